/*
 * Starts the program and shows the main window, whose buttons open a recording, setup, and the
 * print and PDF reports. The class holds every setting, the translated texts and the loaded
 * recording as public static fields, which the other forms read and write directly. Texts come
 * from two sources loaded in order: TLanguage.Translate fills the Str* fields, LoadResources fills
 * the S* fields for TAAL, and SetTexts then applies them to the window. ReadAdf parses a .adf file
 * line by line into the recording fields.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace AudioTest
{
    /// <summary>
    /// Main window. Every setting, text and the loaded recording are public static fields here, so
    /// all forms share them. They are kept for the session only; nothing is saved between runs.
    /// </summary>
    public class TForm1 : System.Windows.Forms.Form
    {
        // Language: 1 Dutch, 2 German, 3 English, 4 French, 5 Spanish.
        public static int TAAL = 3;
        /// <summary>
        /// Every form converts these through TFuncties.kleur for its background and its buttons.
        /// </summary>
        public static int FondColor = 0xF4F4EC;
        public static int IconColor = 0xDCE6F5;

        // Setup.
        public static string CMPRT = "";
        public static int GlobalSerialNumber = 0;
        public static int Interfacing = 1;
        public static int TimePuls = 3000;
        public static int Continuous = 0;
        public static int PulsCount = 3;
        public static int PulsMs = 200;
        public static int PulsPauseMs = 200;
        public static string WorkDir = "";
        public static int WorkDirIndex = 0;
        public static string WorkDir1 = "", WorkDir2 = "", WorkDir3 = "", WorkDir4 = "", WorkDir5 = "", WorkDir6 = "";
        public static string WorkDir7 = "", WorkDir8 = "", WorkDir9 = "", WorkDir10 = "", WorkDir11 = "", WorkDir12 = "";

        // Audiogram frequencies and the RL/LL index each one is stored at.
        public static int[] FrequencyHz = { 125, 250, 500, 750, 1000, 1500, 2000, 3000, 4000, 6000, 8000 };
        /// <summary>
        /// Runs in step with FrequencyHz; for example, 1000 Hz (k = 4) maps to index 7. Every entry
        /// must stay below 14, the length of RL, LL, both equalizer arrays and AutoFrequency.
        /// </summary>
        public static int[] FrequencyIndex = { 1, 3, 5, 6, 7, 8, 9, 10, 11, 12, 13 };

        // Equalizer: a correction in dB per frequency, indexed like RL and LL.
        public static int[] EqualizerRe = new int[14];
        public static int[] EqualizerLi = new int[14];

        // Automatic recording. AutoFrequency holds 1 at each index (like RL) to examine.
        public static int AutoMinimal = -10;
        public static int AutoMaximal = 85;
        public static int AutoArbitrary = 0;
        /// <summary>
        /// Exactly the indices FrequencyIndex names start at 1, so every frequency is examined
        /// until TAutomaticForm changes them.
        /// </summary>
        public static int[] AutoFrequency = { 0, 1, 0, 1, 0, 1, 1, 1, 1, 1, 1, 1, 1, 1 };
        public static int AutoCorrectReactions = 3;

        // PDF and print settings; the values that DefaultButton_Click restores.
        public static int PDFIndex = 0;
        public static int PDFSignalThickness = 8;
        public static int PDFGridColor = 0x00ff00;
        public static int PDFGridThickness = 2;
        public static int PDFEllipse = 12;
        public static int PDFEllipseThickness = 12;
        public static int PrinterKeuze = 0;
        public static int PrintSignalThickness = 6;
        public static int PrintGridColor = 0xff00;
        public static int PrintGridThickness = 1;
        public static int PrintEllipse = 12;
        public static int PrintEllipseThickness = 4;

        // The loaded recording (.adf).
        public static string AudFileName = "";
        public static string PatientName = "", PatientFirstName = "", PatientBirthDate = "", PatientDossier = "";
        public static DateTime RecordDate;
        public static int TotalTime;
        /// <summary>
        /// ReadLevels replaces this array as a whole. A failing RL line therefore leaves the
        /// previous levels intact rather than half-filled.
        /// </summary>
        public static int[] RL = new int[14];
        public static int[] LL = new int[14];
        public static int LossDbRe, LossDbLi, LossDbTot;
        public static int EmittedRe, EmittedLi, EmittedTot;
        public static int ReactionRe, ReactionLi, ReactionTot;
        public static int ErrorRe, ErrorLi, ErrorTot;
        public static int NoReactionRe, NoReactionLi, NoReactionTot;
        public static int TrialsPerToneRe, TrialsPerToneLi, TrialsPerToneTot;
        public static int MeanReactionTimeRe, MeanReactionTimeLi, MeanReactionTimeTot;
        public static int MeanDecibelsRe, MeanDecibelsLi;
        public static int GlobalErrorPercent;
        public static int LoadedContinuous, LoadedPulsCount, LoadedPulsMs, LoadedPulsPauseMs;

        // The user's texts on the reports: six lines per language and the examiner's name.
        public static string SG9 = "", SG10 = "", SG11 = "", SG12 = "", SG13 = "", SG14 = "", SG15 = "";
        public static string DG9 = "", DG10 = "", DG11 = "", DG12 = "", DG13 = "", DG14 = "";
        public static string EG9 = "", EG10 = "", EG11 = "", EG12 = "", EG13 = "", EG14 = "";
        public static string FG9 = "", FG10 = "", FG11 = "", FG12 = "", FG13 = "", FG14 = "";
        public static string ESG9 = "", ESG10 = "", ESG11 = "", ESG12 = "", ESG13 = "", ESG14 = "";

        // Texts from TAudResource, filled by LoadResources.
        public static string S50 = "", S70 = "", S170 = "", S180 = "", S290 = "", S300 = "";
        public static string S400 = "", S401 = "", S402 = "", S403 = "", S406 = "", S407 = "", S410 = "";
        public static string S480 = "", S490 = "", S500 = "", S713 = "", S716 = "", S731 = "", S750 = "", S755 = "";
        public static string S820 = "", S830 = "", S840 = "", S841 = "", S842 = "", S856 = "";

        // Texts set by TLanguage.Translate.
        public static string StrArbitrary = "", StrAudiometrieImage = "", StrAutoReactions = "", StrCancel = "";
        public static string StrConfiguration = "", StrContinu = "", StrCorrectReaction = "", StrDefault = "";
        public static string StrDuration = "", StrEllipseMin = "", StrEllipsePlus = "", StrEllipseThicknessMin = "";
        public static string StrEllipseThicknessPlus = "", StrEmitted = "", StrEqualizer = "", StrError = "";
        public static string StrFile = "", StrFrequencyToExaminate = "", StrGridColor = "", StrIconColor = "";
        public static string StrImage = "", StrImageFileName = "", StrInterface = "", StrLaunch = "", StrLaunchFile = "";
        public static string StrLi = "", StrMaximal = "", StrMeanDbLeft = "", StrMeanDbRight = "", StrMeandB = "";
        public static string StrMinimal = "", StrNewInstallation = "", StrNoReaction = "", StrOk = "", StrPause = "";
        public static string StrPrint = "", StrPulsedTone = "", StrQuit = "", StrQuitWithoutSaving = "", StrRe = "";
        public static string StrReactionTime = "", StrReactions = "", StrRecordingDate = "", StrRecordingTime = "";
        public static string StrReferenceColor = "", StrRefresh = "", StrResetDefault = "", StrSaveAndQuit = "";
        public static string StrSettings = "", StrSetupAuto = "", StrSetupRecording = "", StrSetupSoundTones = "";
        public static string StrStart = "", StrThicknessGridMin = "", StrThicknessGridPlus = "", StrThicknessSignalMin = "";
        public static string StrThicknessSignalPlus = "", StrTone = "", StrTrialsTone = "", StrType = "";

        private System.Windows.Forms.Button buttonOpen;
        private System.Windows.Forms.Button buttonSetup;
        private System.Windows.Forms.Button buttonPrint;
        private System.Windows.Forms.Button buttonPDF;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.ComponentModel.IContainer components = null;

        [STAThread]
        static void Main()
        {
            // The handler must be attached before Application.Run so that it catches exceptions
            // thrown from the window's event handlers.
            Application.EnableVisualStyles();
            // As .NET does on Windows, an error in a handler is shown and the program goes on;
            // Mono would end the program instead.
            Application.ThreadException += (sender, e) => MessageBox.Show(e.Exception.Message);
            Application.Run(new TForm1());
        }

        public TForm1()
        {
            InitializeComponent();
            // Translate has to run before SetTexts, which reads the Str* fields. LoadResources
            // builds its keys from TAAL.
            TLanguage.Translate();
            LoadResources();
            SetTexts();
        }

        /// <summary>
        /// Sets the captions and colours from the current texts. Print and PDF stay disabled until
        /// a recording is loaded, because both reports read AudFileName.
        /// </summary>
        private void SetTexts()
        {
            this.BackColor = TFuncties.kleur(TForm1.FondColor);
            Color kleur = TFuncties.kleur(TForm1.IconColor);
            buttonOpen.BackColor = kleur;
            buttonSetup.BackColor = kleur;
            buttonPrint.BackColor = kleur;
            buttonPDF.BackColor = kleur;
            buttonOpen.Text = TForm1.StrFile;
            buttonSetup.Text = TForm1.StrConfiguration;
            buttonPrint.Text = TForm1.StrPrint;
            // AudFileName is empty only before the first load. ReadAdf sets it even when some
            // lines failed, so a partly read file still enables both reports.
            buttonPrint.Enabled = TForm1.AudFileName != "";
            buttonPDF.Enabled = TForm1.AudFileName != "";
            // Without a recording, the title keeps the designer's "AudioTest".
            if (TForm1.AudFileName != "")
                this.Text = "AudioTest - " + TForm1.PatientName + " " + TForm1.PatientFirstName;
        }

        /// <summary>
        /// Fills every S* text for the current TAAL, with the keys that PortLabel.PartLoadResources
        /// uses: "String" + (TAAL * 1000 + number). A key that is absent gives null.
        /// </summary>
        public static void LoadResources()
        {
            System.Resources.ResourceManager S = new System.Resources.ResourceManager("AudioTest.TAudResource", typeof(TForm1).Assembly);
            // Example: with TAAL = 3, text(755) looks up "String3755". Calling again after TAAL
            // changes switches every S* field to the new language.
            Func<int, string> text = number => S.GetString("String" + (TForm1.TAAL * 1000 + number).ToString());
            S50 = text(50); S70 = text(70); S170 = text(170); S180 = text(180); S290 = text(290); S300 = text(300);
            S400 = text(400); S401 = text(401); S402 = text(402); S403 = text(403); S406 = text(406); S407 = text(407);
            S410 = text(410); S480 = text(480); S490 = text(490); S500 = text(500); S713 = text(713); S716 = text(716);
            S731 = text(731); S750 = text(750); S755 = text(755); S820 = text(820); S830 = text(830);
            S840 = text(840); S841 = text(841); S842 = text(842); S856 = text(856);
        }

        /// <summary>
        /// Reads a recording: plain text, one Field=Value per line, RL and LL as 14 whole numbers
        /// separated by ';'. Lines that can't be read are skipped; the text naming them is
        /// returned, empty when every line was read.
        /// </summary>
        public static string ReadAdf(string fileName)
        {
            string errors = "";
            // A missing or unreadable file makes ReadAllLines throw. That exception isn't caught
            // here; from a button click, the ThreadException handler in Main shows it.
            string[] lines = File.ReadAllLines(fileName);
            for (int n = 0; n < lines.Length; n++)
            {
                // Blank lines are skipped without being reported.
                if (lines[n].Trim() == "") continue;
                // split > 0 needs an '=' after at least one character. "TotalTime = 120" gives the
                // name "TotalTime" and the value "120". A line with no '=', or one starting with
                // '=', gets an empty name and is reported.
                int split = lines[n].IndexOf('=');
                string name = split > 0 ? lines[n].Substring(0, split).Trim() : "";
                string value = split > 0 ? lines[n].Substring(split + 1).Trim() : "";
                try
                {
                    // Names match case-sensitively. A field given twice keeps the later value.
                    // Nothing is reset first, so fields the file lacks keep what the previous
                    // recording or their initial value left.
                    switch (name)
                    {
                        case "PatientName": PatientName = value; break;
                        case "PatientFirstName": PatientFirstName = value; break;
                        case "PatientBirthDate": PatientBirthDate = value; break;
                        case "PatientDossier": PatientDossier = value; break;
                        // The invariant culture makes the date read the same whatever the
                        // machine's regional settings.
                        case "RecordDate": RecordDate = DateTime.Parse(value, CultureInfo.InvariantCulture); break;
                        case "TotalTime": TotalTime = int.Parse(value); break;
                        case "RL": RL = ReadLevels(value); break;
                        case "LL": LL = ReadLevels(value); break;
                        case "LossDbRe": LossDbRe = int.Parse(value); break;
                        case "LossDbLi": LossDbLi = int.Parse(value); break;
                        case "EmittedRe": EmittedRe = int.Parse(value); break;
                        case "EmittedLi": EmittedLi = int.Parse(value); break;
                        case "ReactionRe": ReactionRe = int.Parse(value); break;
                        case "ReactionLi": ReactionLi = int.Parse(value); break;
                        case "ErrorRe": ErrorRe = int.Parse(value); break;
                        case "ErrorLi": ErrorLi = int.Parse(value); break;
                        case "NoReactionRe": NoReactionRe = int.Parse(value); break;
                        case "NoReactionLi": NoReactionLi = int.Parse(value); break;
                        case "TrialsPerToneRe": TrialsPerToneRe = int.Parse(value); break;
                        case "TrialsPerToneLi": TrialsPerToneLi = int.Parse(value); break;
                        case "MeanReactionTimeRe": MeanReactionTimeRe = int.Parse(value); break;
                        case "MeanReactionTimeLi": MeanReactionTimeLi = int.Parse(value); break;
                        case "GlobalErrorPercent": GlobalErrorPercent = int.Parse(value); break;
                        case "LoadedContinuous": LoadedContinuous = int.Parse(value); break;
                        case "LoadedPulsCount": LoadedPulsCount = int.Parse(value); break;
                        case "LoadedPulsMs": LoadedPulsMs = int.Parse(value); break;
                        case "LoadedPulsPauseMs": LoadedPulsPauseMs = int.Parse(value); break;
                        // Unknown names throw so that the catch lists them in the same way as
                        // values that fail to parse.
                        default: throw new FormatException();
                    }
                }
                catch
                {
                    // The count starts at 1 and includes blank lines, so the number matches the
                    // line in a text editor.
                    errors += "Line " + (n + 1).ToString() + " could not be read: " + lines[n] + "\n";
                }
            }
            // Set even when lines failed, so SetTexts then treats the file as loaded.
            AudFileName = fileName;
            return errors;
        }

        private static int[] ReadLevels(string value)
        {
            string[] parts = value.Split(';');
            // RL and LL need exactly 14 values. A trailing ';' gives 15 parts and "1;2" gives 2,
            // and both reject the whole line.
            if (parts.Length != 14) throw new FormatException();
            int[] levels = new int[14];
            // A bad number throws before the array is returned, so RL or LL changes only when all
            // 14 values parse.
            for (int i = 0; i < 14; i++) levels[i] = int.Parse(parts[i].Trim());
            return levels;
        }

        private void OpenButton_Click(object sender, EventArgs e)
        {
            // The dialog starts in WorkDir only when that folder exists; otherwise it uses its own
            // starting folder.
            if (Directory.Exists(TForm1.WorkDir)) openFileDialog1.InitialDirectory = TForm1.WorkDir;
            if (openFileDialog1.ShowDialog() != DialogResult.OK) return;
            // Errors are shown with the file name as the caption, but the lines that were read
            // stay loaded.
            string errors = ReadAdf(openFileDialog1.FileName);
            if (errors != "") MessageBox.Show(errors, openFileDialog1.FileName);
            SetTexts();
        }

        /// <summary>
        /// When setup closes, the texts are loaded again, so a language chosen there reaches this
        /// window and both reports.
        /// </summary>
        private void SetupButton_Click(object sender, EventArgs e)
        {
            // A new PortLabel is made on each click and shown modeless, so this window stays
            // usable while setup is open.
            PortLabel setup = new PortLabel();
            setup.FormClosed += new FormClosedEventHandler(Setup_FormClosed);
            setup.Show();
        }

        private void Setup_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Same order as the constructor, so a language changed in setup reaches the Str* and
            // S* fields before the captions are set.
            TLanguage.Translate();
            LoadResources();
            SetTexts();
        }

        private void PrintButton_Click(object sender, EventArgs e)
        {
            // Each click opens a new report window.
            TPrintForm Form_out = new TPrintForm();
            Form_out.Show();
        }

        private void PDFButton_Click(object sender, EventArgs e)
        {
            TPDFForm Form_out = new TPDFForm();
            Form_out.Show();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The captions set here are placeholders. SetTexts replaces those of Open, Setup and
        /// Print, and keeps "PDF".
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonOpen = new System.Windows.Forms.Button();
            this.buttonSetup = new System.Windows.Forms.Button();
            this.buttonPrint = new System.Windows.Forms.Button();
            this.buttonPDF = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // buttonOpen
            // 
            this.buttonOpen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonOpen.Location = new System.Drawing.Point(12, 12);
            this.buttonOpen.Name = "buttonOpen";
            this.buttonOpen.Size = new System.Drawing.Size(150, 60);
            this.buttonOpen.TabIndex = 0;
            this.buttonOpen.Text = "File";
            this.buttonOpen.UseVisualStyleBackColor = true;
            this.buttonOpen.Click += new System.EventHandler(this.OpenButton_Click);
            // 
            // buttonSetup
            // 
            this.buttonSetup.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSetup.Location = new System.Drawing.Point(168, 12);
            this.buttonSetup.Name = "buttonSetup";
            this.buttonSetup.Size = new System.Drawing.Size(150, 60);
            this.buttonSetup.TabIndex = 1;
            this.buttonSetup.Text = "Setup";
            this.buttonSetup.UseVisualStyleBackColor = true;
            this.buttonSetup.Click += new System.EventHandler(this.SetupButton_Click);
            // 
            // buttonPrint
            // 
            this.buttonPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonPrint.Location = new System.Drawing.Point(324, 12);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Size = new System.Drawing.Size(150, 60);
            this.buttonPrint.TabIndex = 2;
            this.buttonPrint.Text = "Print";
            this.buttonPrint.UseVisualStyleBackColor = true;
            this.buttonPrint.Click += new System.EventHandler(this.PrintButton_Click);
            // 
            // buttonPDF
            // 
            this.buttonPDF.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonPDF.Location = new System.Drawing.Point(480, 12);
            this.buttonPDF.Name = "buttonPDF";
            this.buttonPDF.Size = new System.Drawing.Size(150, 60);
            this.buttonPDF.TabIndex = 3;
            this.buttonPDF.Text = "PDF";
            this.buttonPDF.UseVisualStyleBackColor = true;
            this.buttonPDF.Click += new System.EventHandler(this.PDFButton_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "AudioTest recording (*.adf)|*.adf";
            // 
            // TForm1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(642, 84);
            this.Controls.Add(this.buttonPDF);
            this.Controls.Add(this.buttonPrint);
            this.Controls.Add(this.buttonSetup);
            this.Controls.Add(this.buttonOpen);
            this.Name = "TForm1";
            this.Text = "AudioTest";
            this.ResumeLayout(false);

        }
    }
}
