/*
 * A setup form that edits program-wide settings held as static fields on TForm1. These cover
 * language, serial port, device serial number, interface mode, tone timing, and a work folder
 * picked from twelve WorkDir slots. The constructor copies those fields into the controls and lays
 * the controls out again from the form size, and OkButton_Click validates the values and writes
 * them back before closing. Some edits reach TForm1 at once rather than on OK: the language
 * handler sets TAAL and reloads strings, the folder list sets WorkDirIndex, and the + and -
 * buttons rewrite the WorkDir slots. The remaining buttons open other forms without waiting for
 * them.
 */
using System;
using System.ComponentModel;
using System.IO.Ports;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;

namespace AudioTest
  {
    /// <summary>
    /// Shown without a control box and kept on top, so it closes through OK or Cancel, and both of
    /// those close Form.ActiveForm rather than this instance.
    /// </summary>
    public class PortLabel : System.Windows.Forms.Form
    {
        private System.Windows.Forms.GroupBox groupBoxLanguage;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.ComboBox comboBoxComport;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.Button buttonCancel;
        /// <summary>
        /// Hidden in the designer; the constructor loads WorkDir into it, but OkButton_Click takes
        /// the folder from ComboBoxDir.Text instead.
        /// </summary>
        private System.Windows.Forms.TextBox DirTextBox;
        private System.Windows.Forms.Label labelDir;
        private System.Windows.Forms.RadioButton radioButtonNone;
        private System.Windows.Forms.GroupBox groupBoxInterface;
        private System.Windows.Forms.RadioButton radioButtonArguments;
        private System.Windows.Forms.RadioButton radioButtonXML;
        private System.Windows.Forms.RadioButton radioButtonDataTxt;
        private System.Windows.Forms.Button buttonUser;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button ProtocolButton;
        private System.Windows.Forms.Button buttonEqual;
        private System.Windows.Forms.Button buttonSetupAutomatic;
        private System.Windows.Forms.Label labelComport;
        /// <summary>
        /// Filled from the WorkDir slots by the constructor and by PlusButton_Click; its Text, not
        /// its selected item, is what OkButton_Click stores in WorkDir.
        /// </summary>
        private System.Windows.Forms.ComboBox ComboBoxDir;
        private System.Windows.Forms.Button buttonPlus;
        private System.Windows.Forms.Button buttonMin;
        private System.Windows.Forms.RadioButton radioButton9;
        private System.Windows.Forms.Label labelArrow;
        private System.Windows.Forms.GroupBox groupBoxTone;
        private System.Windows.Forms.RadioButton radioButtonContinuous;
        private System.Windows.Forms.RadioButton radioButtonPulsed;
        private System.Windows.Forms.ComboBox comboBoxPuls;
        /// <summary>
        /// Maximum tone time in ms for continuous mode; OK clamps it to 500..5000 and uses 3000
        /// when the text does not parse.
        /// </summary>
        private System.Windows.Forms.TextBox TimeTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelPulsCount;
        /// <summary>
        /// Pulse count; OK uses 3 when the text does not parse and clamps the result to 2..6.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxPulsCounter;
        private System.Windows.Forms.Label labelMsPause;
        private System.Windows.Forms.Label labelMsPuls;
        private System.Windows.Forms.ComboBox comboBoxPause;
        private System.Windows.Forms.Label labelSetupSound;
        private System.Windows.Forms.TextBox textBoxSerialNr;
        private System.Windows.Forms.Label labelSerialNr;
        private System.Windows.Forms.Label labelAttention;
        /// <summary>
        /// Holds serialPort1 and toolTip1, which InitializeComponent creates with this container,
        /// so Dispose releases them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public PortLabel()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Replaces the designer's position and size, then derives a grid from them: y_sep is a
            // hundredth of the height and x_sep a sixth of the width. With integer division
            // 640/100 gives 6 and 940/6 gives 156.
            this.Left = 0;
            this.Top = 0;
            this.Width = 940;
            this.Height = 640;
            int sep   = 10;
            int y_sep = this.Height / 100;
            int x_sep = this.Width / 6;

            groupBoxLanguage.Location = new System.Drawing.Point(sep, y_sep*2);
            // 156*6 - 4*10 = 896, which frm_lg keeps for spacing the language buttons further
            // down.
            groupBoxLanguage.Width = x_sep * 6 - sep * 4;
            groupBoxLanguage.Height = y_sep * 12;
            int frm_lg = groupBoxLanguage.Width;

            labelComport.Left = sep;
            labelComport.Top =  y_sep * 18;

            comboBoxComport.Top = labelComport.Top;
            comboBoxComport.Width = x_sep;
            // Columns sit at multiples of x_sep plus a few sep, here 156 + 20 = 176, and every
            // control in this row shares labelComport.Top (6*18 = 108).
            comboBoxComport.Left = x_sep+sep*2;

            labelArrow.Top = labelComport.Top;
            labelArrow.Left = x_sep*2+sep*3;

            labelSerialNr.Left = sep+x_sep*3;
            labelSerialNr.Top = labelComport.Top;

            textBoxSerialNr.Top = labelComport.Top;
            textBoxSerialNr.Left = sep + x_sep * 4;

            labelAttention.Top = labelComport.Top;
            // Follows the serial box at 2 px, so it moves if that box's width changes.
            labelAttention.Left = textBoxSerialNr.Left + textBoxSerialNr.Width + 2;


            labelDir.Left = sep;
            // 6*26 + 4 = 160; buttonPlus and buttonMin below start at 156, 4 px higher.
            labelDir.Top = y_sep * 26 + 4;

            ComboBoxDir.Top = labelDir.Top;
            ComboBoxDir.Left = x_sep+sep*2;
            ComboBoxDir.Width = x_sep * 3 - sep * 3;
            ComboBoxDir.Height = 8;
           
            buttonPlus.Top = labelDir.Top-4;
            buttonPlus.Left = x_sep*4+sep;
            buttonPlus.Width = x_sep - sep * 2;
            buttonPlus.Height = y_sep * 10;
            
            buttonMin.Top = buttonPlus.Top;
            buttonMin.Left = x_sep*5;
            buttonMin.Width = x_sep - sep * 2;
            buttonMin.Height = buttonPlus.Height;

            buttonUser.Left = sep;
            buttonUser.Top = y_sep * 38;
            buttonUser.Height = y_sep * 12;
            buttonUser.Width = x_sep;

            groupBoxInterface.Top    = buttonUser.Top;
            groupBoxInterface.Left = buttonUser.Left + buttonUser.Width + sep;
            groupBoxInterface.Height = buttonUser.Height;
            groupBoxInterface.Width = x_sep * 5 - sep * 5;

            // These lefts are relative to groupBoxInterface, because the four interface buttons
            // are its children.
            radioButtonNone.Left = sep;
            radioButtonNone.Top  = y_sep * 6;

            radioButtonArguments.Left = sep*2+x_sep;
            radioButtonArguments.Top  = radioButtonNone.Top;

            radioButtonXML.Left = sep * 3 + x_sep * 2;
            radioButtonXML.Top  = radioButtonNone.Top;
            radioButtonDataTxt.Left = sep * 4 + x_sep * 3;
            radioButtonDataTxt.Top  = radioButtonNone.Top;

            labelSetupSound.Left = sep;
            labelSetupSound.Top  = y_sep * 52;
            labelSetupSound.Text = TForm1.StrSetupSoundTones;
    
            buttonEqual.Left = sep;
            buttonEqual.Top  = y_sep * 60;
            buttonEqual.Height=y_sep*8;
            buttonEqual.Width=x_sep * 2;

            buttonSetupAutomatic.Left = buttonEqual.Left + buttonEqual.Width +sep;
            buttonSetupAutomatic.Top  = buttonEqual.Top;
            buttonSetupAutomatic.Height = buttonEqual.Height;
            buttonSetupAutomatic.Width = x_sep*3;

            groupBoxTone.Left = sep;
            groupBoxTone.Top  = y_sep * 70;
            groupBoxTone.Height = y_sep * 18;
            groupBoxTone.Width = x_sep*5+sep;

            radioButtonPulsed.Text     = TForm1.StrPulsedTone;
            radioButtonContinuous.Text = TForm1.StrContinu;

            labelPulsCount.Text = TForm1.StrTone;
            labelMsPause.Text = "ms " + TForm1.StrPause;
            labelMsPuls.Text  = "ms " + TForm1.StrDuration;

            buttonOk.Left = sep;
            buttonOk.Top = y_sep * 90;
            buttonOk.Width = x_sep;
            buttonOk.Height = y_sep * 9;

            buttonCancel.Top = buttonOk.Top;
            buttonCancel.Left = x_sep*2;
            buttonCancel.Width = buttonOk.Width;
            buttonCancel.Height = buttonOk.Height;


            // kleur turns the stored FondColor and IconColor into Colors; the second one tints the
            // group boxes and buttons.
            this.BackColor = TFuncties.kleur(TForm1.FondColor);
            Color lighten_color = TFuncties.kleur(TForm1.IconColor);
            groupBoxLanguage.BackColor = lighten_color;
            groupBoxInterface.BackColor = lighten_color;
            buttonOk.BackColor = lighten_color;
            buttonUser.BackColor = lighten_color;
            buttonEqual.BackColor = lighten_color;
            buttonSetupAutomatic.BackColor = lighten_color;
            groupBoxTone.BackColor = lighten_color;
            buttonPlus.BackColor = lighten_color;
            buttonMin.BackColor = lighten_color;
            buttonCancel.BackColor = lighten_color;
            
            // radioButton1_CheckedChanged sets these same captions again, so a caption added here
            // also has to be set there to follow a language switch.
            buttonUser.Text = TForm1.S180;
            buttonSetupAutomatic.Text = TForm1.S856;
            label1.Text = TForm1.S410;
            buttonCancel.Text = TForm1.S755;
            groupBoxInterface.Text = TForm1.StrInterface;
            labelComport.Text = TForm1.S716;

            // Fixed multilingual title; no language handler changes it.
            groupBoxLanguage.Text = "Taal-Sprache-Language-Langue-Lengua";

            radioButton1.Location = new System.Drawing.Point(8 , 28);
            radioButton1.Name = "radioButton1";
            radioButton1.Text = "Nederlands";
            // Each language button starts a fifth of frm_lg further right: 896*10/50 = 179, then
            // 358, 537 and 716.
            radioButton2.Location = new System.Drawing.Point(frm_lg*10/50, 28);
            radioButton2.Name = "radioButton2";
            radioButton2.Text = "Deutsch";
            radioButton3.Location = new System.Drawing.Point(frm_lg*20/50, 28);
            radioButton3.Name = "radioButton3";
            radioButton3.Text = "English";
            radioButton4.Location = new System.Drawing.Point(frm_lg*30/50, 28);
            radioButton4.Name = "radioButton4";
            radioButton4.Text = "Français";
            radioButton9.Location = new System.Drawing.Point(frm_lg*40/50, 28);
            radioButton9.Name = "radioButton9";
            radioButton9.Text = "Espagnol";


            // The language buttons are already wired to radioButton1_CheckedChanged, so checking
            // one here runs that handler and reloads the strings for the same TAAL. A TAAL outside
            // 1..5 leaves all five unchecked.
            if (TForm1.TAAL == 1) radioButton1.Checked = true;
            if (TForm1.TAAL == 2) radioButton2.Checked = true;
            if (TForm1.TAAL == 3) radioButton3.Checked = true;
            if (TForm1.TAAL == 4) radioButton4.Checked = true;
            if (TForm1.TAAL == 5) radioButton9.Checked = true;

            // Outside 1..4 the designer default, None, stays checked.
            if (TForm1.Interfacing == 1) radioButtonNone.Checked = true;
            if (TForm1.Interfacing == 2) radioButtonArguments.Checked = true;
            if (TForm1.Interfacing == 3) radioButtonXML.Checked = true;
            if (TForm1.Interfacing == 4) radioButtonDataTxt.Checked = true;
  
            comboBoxComport.Text = TForm1.CMPRT;

            TimeTextBox.Text = TForm1.TimePuls.ToString();

            textBoxSerialNr.Text = TForm1.GlobalSerialNumber.ToString();

            comboBoxPulsCounter.Text = TForm1.PulsCount.ToString();

            comboBoxPuls.Text = TForm1.PulsMs.ToString();

            comboBoxPause.Text = TForm1.PulsPauseMs.ToString();

            // Checking Continuous unchecks Pulsed in the same group box, and the Pulsed handler
            // then shows the continuous fields. Otherwise Pulsed keeps its designer check and the
            // pulse controls stay visible.
            if (TForm1.Continuous == 1) radioButtonContinuous.Checked = true;
            else radioButtonContinuous.Checked = false;

            DirTextBox.Text = TForm1.WorkDir;

            // Slots of length 0 or 1 are left out; PlusButton_Click rebuilds the list with the
            // same filter.
            if (TForm1.WorkDir1.Length > 1) ComboBoxDir.Items.Add(TForm1.WorkDir1);
            if (TForm1.WorkDir2.Length > 1) ComboBoxDir.Items.Add(TForm1.WorkDir2);
            if (TForm1.WorkDir3.Length > 1) ComboBoxDir.Items.Add(TForm1.WorkDir3);
            if (TForm1.WorkDir4.Length > 1) ComboBoxDir.Items.Add(TForm1.WorkDir4);
            if (TForm1.WorkDir5.Length > 1) ComboBoxDir.Items.Add(TForm1.WorkDir5);
            if (TForm1.WorkDir6.Length > 1) ComboBoxDir.Items.Add(TForm1.WorkDir6);
            if (TForm1.WorkDir7.Length > 1) ComboBoxDir.Items.Add(TForm1.WorkDir7);
            if (TForm1.WorkDir8.Length > 1) ComboBoxDir.Items.Add(TForm1.WorkDir8);
            if (TForm1.WorkDir9.Length > 1) ComboBoxDir.Items.Add(TForm1.WorkDir9);
            if (TForm1.WorkDir10.Length > 1) ComboBoxDir.Items.Add(TForm1.WorkDir10);
            if (TForm1.WorkDir11.Length > 1) ComboBoxDir.Items.Add(TForm1.WorkDir11);
            if (TForm1.WorkDir12.Length > 1) ComboBoxDir.Items.Add(TForm1.WorkDir12);

            // WorkDirIndex 0..11 selects WorkDir1..WorkDir12, and -1 (a typed folder) keeps
            // WorkDir. Any other index falls back to the fixed default folder.
            switch (TForm1.WorkDirIndex)
            {
                case -1: break;
                case 0: TForm1.WorkDir = TForm1.WorkDir1; break;
                case 1: TForm1.WorkDir = TForm1.WorkDir2; break;
                case 2: TForm1.WorkDir = TForm1.WorkDir3; break;
                case 3: TForm1.WorkDir = TForm1.WorkDir4; break;
                case 4: TForm1.WorkDir = TForm1.WorkDir5; break;
                case 5: TForm1.WorkDir = TForm1.WorkDir6; break;
                case 6: TForm1.WorkDir = TForm1.WorkDir7; break;
                case 7: TForm1.WorkDir = TForm1.WorkDir8; break;
                case 8: TForm1.WorkDir = TForm1.WorkDir9; break;
                case 9: TForm1.WorkDir = TForm1.WorkDir10; break;
                case 10: TForm1.WorkDir = TForm1.WorkDir11; break;
                case 11: TForm1.WorkDir = TForm1.WorkDir12; break;
                default: TForm1.WorkDir = "C:\\AudioTest"; break;
            }
            // Covers a chosen slot that holds nothing; for example, WorkDirIndex 2 with an empty
            // WorkDir3 ends on C:\AudioTest.
            if (TForm1.WorkDir == "") TForm1.WorkDir = "C:\\AudioTest";
            ComboBoxDir.Text = TForm1.WorkDir;

            toolTip1.SetToolTip(this.buttonPlus, TForm1.S820);
            toolTip1.SetToolTip(this.buttonMin, TForm1.S830);
            toolTip1.SetToolTip(this.buttonSetupAutomatic, TForm1.S856);

        }

        /// <summary>
        /// Wired to all five language buttons. A switch changes two buttons, so CheckedChanged
        /// fires twice: once for the button losing its check and once for the button gaining it.
        /// The new button is already checked during both runs, so the second run repeats the same
        /// work. TAAL changes at once, and Cancel does not restore it.
        /// </summary>
        private void radioButton1_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            if (radioButton1.Checked) TForm1.TAAL = 1;
            if (radioButton2.Checked) TForm1.TAAL = 2;
            if (radioButton3.Checked) TForm1.TAAL = 3;
            if (radioButton4.Checked) TForm1.TAAL = 4;
            if (radioButton9.Checked) TForm1.TAAL = 5;
            // PartLoadResources runs after Translate, so the S fields it loads hold the resource
            // table's values for the new TAAL.
            TLanguage.Translate();
            PartLoadResources();

            buttonUser.Text = TForm1.S180;
            buttonSetupAutomatic.Text = TForm1.S856;
            label1.Text = TForm1.S410;
            buttonCancel.Text = TForm1.S755;
            labelComport.Text = TForm1.S716;
            labelSetupSound.Text = TForm1.StrSetupSoundTones;
            groupBoxInterface.Text = TForm1.StrInterface;

            toolTip1.SetToolTip(this.buttonPlus, TForm1.S820);
            toolTip1.SetToolTip(this.buttonMin, TForm1.S830);
            toolTip1.SetToolTip(this.buttonSetupAutomatic, TForm1.S856);

            radioButtonPulsed.Text = TForm1.StrPulsedTone;
            radioButtonContinuous.Text = TForm1.StrContinu;

            labelPulsCount.Text = TForm1.StrTone;
            labelMsPause.Text = "ms " + TForm1.StrPause;
            labelMsPuls.Text = "ms " + TForm1.StrDuration;


        }

        /// <summary>
        /// Runs each time the form gains focus, so ports added while it is open appear. Names are
        /// listed as reported, unlike the trimmed list built on a mouse click.
        /// </summary>
        private void SetupForm_Activated(object sender, System.EventArgs e)
        {
            string[] ports = SerialPort.GetPortNames();

            comboBoxComport.Items.Clear();
            foreach (string port in ports)
                comboBoxComport.Items.Add(port);
        }

        private void CancelButton_Click(object sender, System.EventArgs e)
        {
            // Form.ActiveForm is the application's active form, not necessarily this one. Settings
            // already written to TForm1 by the live handlers stay changed.
            ActiveForm.Close();
        }

        private void radioButtonArguments_CheckedChanged(object sender, System.EventArgs e)
        {

        }

        private void UserButton_Click(object sender, System.EventArgs e)
        {
            // Opened without waiting, so this form stays usable alongside it.
            TUsers Form_out = new TUsers();
            Form_out.Show();
        }

        private void ProtocolButton_Click(object sender, System.EventArgs e)
        {
            // Its button is hidden in the designer, and nothing shown here makes it visible.
            THardwareForm hardware = new THardwareForm();
            hardware.Show();
        }

        private void EqualButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Written to TForm1 before TEqualForm is created, and kept even if Cancel is
                // pressed later.
                TForm1.GlobalSerialNumber = int.Parse(textBoxSerialNr.Text);
            }
            catch
            {
                // Only a parse failure stops here: any integer int.Parse accepts, such as 12 or
                // -5, passes despite the four-digit wording.
                System.Windows.Forms.MessageBox.Show("Enter a valid serial number with 4 digits like 1234");
                textBoxSerialNr.Focus();
                return;
            }

            TEqualForm Form_out = new TEqualForm();
            Form_out.Show();
        }

        private void SetupAutomaticButton_Click(System.Object sender, System.EventArgs e)
        {
            TAutomaticForm Form_out = new TAutomaticForm();
            Form_out.Text = TForm1.S407;
            Form_out.Show();
        }

        private void PlusButton_Click(System.Object sender, System.EventArgs e)
        {
            // The dialog is shown without blocking, then the loop pumps messages with
            // Application.DoEvents until the dialog is hidden. This handler therefore waits while
            // both forms keep responding, and clicks on this form can run other handlers during
            // the wait.
            TDialogForm dialog = new TDialogForm();
            dialog.Show();
            while (true)
            {
                if (dialog.Visible == false)
                {
                    break;
                }
                else Application.DoEvents() ;
            }
            // Rebuilt after the dialog is hidden, from the same slots and with the same length
            // filter as the constructor, so slots changed in the meantime show up.
            ComboBoxDir.Items.Clear();
            if (TForm1.WorkDir1.Length > 1) ComboBoxDir.Items.Add(TForm1.WorkDir1);
            if (TForm1.WorkDir2.Length > 1) ComboBoxDir.Items.Add(TForm1.WorkDir2);
            if (TForm1.WorkDir3.Length > 1) ComboBoxDir.Items.Add(TForm1.WorkDir3);
            if (TForm1.WorkDir4.Length > 1) ComboBoxDir.Items.Add(TForm1.WorkDir4);
            if (TForm1.WorkDir5.Length > 1) ComboBoxDir.Items.Add(TForm1.WorkDir5);
            if (TForm1.WorkDir6.Length > 1) ComboBoxDir.Items.Add(TForm1.WorkDir6);
            if (TForm1.WorkDir7.Length > 1) ComboBoxDir.Items.Add(TForm1.WorkDir7);
            if (TForm1.WorkDir8.Length > 1) ComboBoxDir.Items.Add(TForm1.WorkDir8);
            if (TForm1.WorkDir9.Length > 1) ComboBoxDir.Items.Add(TForm1.WorkDir9);
            if (TForm1.WorkDir10.Length > 1) ComboBoxDir.Items.Add(TForm1.WorkDir10);
            if (TForm1.WorkDir11.Length > 1) ComboBoxDir.Items.Add(TForm1.WorkDir11);
            if (TForm1.WorkDir12.Length > 1) ComboBoxDir.Items.Add(TForm1.WorkDir12);

            // An index outside the listed cases, or an empty slot, leaves WorkDir on this fallback
            // folder. A typed folder (-1) stays.
            switch (TForm1.WorkDirIndex)
            {
                case -1: break;
                case 0: TForm1.WorkDir = TForm1.WorkDir1; break;
                case 1: TForm1.WorkDir = TForm1.WorkDir2; break;
                case 2: TForm1.WorkDir = TForm1.WorkDir3; break;
                case 3: TForm1.WorkDir = TForm1.WorkDir4; break;
                case 4: TForm1.WorkDir = TForm1.WorkDir5; break;
                case 5: TForm1.WorkDir = TForm1.WorkDir6; break;
                case 6: TForm1.WorkDir = TForm1.WorkDir7; break;
                case 7: TForm1.WorkDir = TForm1.WorkDir8; break;
                case 8: TForm1.WorkDir = TForm1.WorkDir9; break;
                case 9: TForm1.WorkDir = TForm1.WorkDir10; break;
                case 10: TForm1.WorkDir = TForm1.WorkDir11; break;
                case 11: TForm1.WorkDir = TForm1.WorkDir12; break;
                default: TForm1.WorkDir = "C:\\Audio_B"; break;
            }
            if (TForm1.WorkDir == "") TForm1.WorkDir = "C:\\Audio_B";
            ComboBoxDir.Text = TForm1.WorkDir;

        }

        /// <summary>
        /// Clears the slot that holds the selected folder and then removes the item. Nothing is
        /// selected when the folder was typed, so no slot is cleared in that case.
        /// </summary>
        private void MinButton_Click(System.Object sender, System.EventArgs e)
        {
            // Asks with S50 as both the title and the prompt prefix, naming the folder in the
            // combo text; answering No changes nothing.
            if (System.Windows.Forms.MessageBox.Show(TForm1.S50 + " " + ComboBoxDir.Text + " ?", TForm1.S50, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Array.IndexOf on the slot array compares with Equals, so a slot matches when its
                // text equals the selected item; with duplicate paths only the first slot is
                // cleared. WorkDirIndex and WorkDir are not touched.
                switch (Array.IndexOf(new string[] { TForm1.WorkDir1, TForm1.WorkDir2, TForm1.WorkDir3, TForm1.WorkDir4, TForm1.WorkDir5, TForm1.WorkDir6,
                    TForm1.WorkDir7, TForm1.WorkDir8, TForm1.WorkDir9, TForm1.WorkDir10, TForm1.WorkDir11, TForm1.WorkDir12 }, ComboBoxDir.SelectedItem))
                {
                    case 0: TForm1.WorkDir1 = ""; break;
                    case 1: TForm1.WorkDir2 = ""; break;
                    case 2: TForm1.WorkDir3 = ""; break;
                    case 3: TForm1.WorkDir4 = ""; break;
                    case 4: TForm1.WorkDir5 = ""; break;
                    case 5: TForm1.WorkDir6 = ""; break;
                    case 6: TForm1.WorkDir7 = ""; break;
                    case 7: TForm1.WorkDir8 = ""; break;
                    case 8: TForm1.WorkDir9 = ""; break;
                    case 9: TForm1.WorkDir10 = ""; break;
                    case 10: TForm1.WorkDir11 = ""; break;
                    case 11: TForm1.WorkDir12 = ""; break;
                }
                try
                {
                    // The slot is already cleared at this point, so it stays cleared even when
                    // removal throws and the exception is swallowed.
                    ComboBoxDir.Items.Remove(ComboBoxDir.SelectedItem);
                }
                catch { }
            }
        }

        /// <summary>
        /// Writes WorkDirIndex at once, so Cancel does not restore it. When two slots hold the same
        /// path, the lower slot number is the one stored.
        /// </summary>
        private void DirComboBox_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // The slot of the chosen folder: the list leaves out empty slots, so a list position
            // can differ from its slot. Becomes -1 when the operator types a path instead.
            TForm1.WorkDirIndex = Array.IndexOf(new string[] { TForm1.WorkDir1, TForm1.WorkDir2, TForm1.WorkDir3, TForm1.WorkDir4, TForm1.WorkDir5, TForm1.WorkDir6,
                TForm1.WorkDir7, TForm1.WorkDir8, TForm1.WorkDir9, TForm1.WorkDir10, TForm1.WorkDir11, TForm1.WorkDir12 }, ComboBoxDir.SelectedItem);
        }

        /// <summary>
        /// Loads fifteen S fields for the current language from the AudioTest.TAudResource table in
        /// TForm1's assembly. Each key is "String" followed by TAAL*1000 plus the string's number:
        /// with TAAL 3, S180 comes from String3180 and S716 from String3716. A key missing from the
        /// table leaves its field null.
        /// </summary>
        public void PartLoadResources()
        {
            int Taal;
            string r_string;
            Taal = TForm1.TAAL * 1000;
            // A new ResourceManager is built on every call, which means on every language switch.
            System.Resources.ResourceManager S = new System.Resources.ResourceManager("AudioTest.TAudResource", typeof(TForm1).Assembly);
            r_string = "String" + (Taal + 70).ToString();
            TForm1.S70 = S.GetString(r_string);

            r_string = "String" + (Taal + 170).ToString();
            TForm1.S170 = S.GetString(r_string);
            r_string = "String" + (Taal + 180).ToString();
            TForm1.S180 = S.GetString(r_string);

            r_string = "String" + (Taal + 290).ToString();
            TForm1.S290 = S.GetString(r_string);
            r_string = "String" + (Taal + 300).ToString();
            TForm1.S300 = S.GetString(r_string);

            r_string = "String" + (Taal + 410).ToString();
            TForm1.S410 = S.GetString(r_string);

            r_string = "String" + (Taal + 480).ToString();
            TForm1.S480 = S.GetString(r_string);
            r_string = "String" + (Taal + 490).ToString();
            TForm1.S490 = S.GetString(r_string);
            r_string = "String" + (Taal + 500).ToString();
            TForm1.S500 = S.GetString(r_string);

            r_string = "String" + (Taal + 713).ToString();
            TForm1.S713 = S.GetString(r_string);
            r_string = "String" + (Taal + 716).ToString();
            TForm1.S716 = S.GetString(r_string);

            r_string = "String" + (Taal + 755).ToString();
            TForm1.S755 = S.GetString(r_string);

            r_string = "String" + (Taal + 820).ToString();
            TForm1.S820 = S.GetString(r_string);
            r_string = "String" + (Taal + 830).ToString();
            TForm1.S830 = S.GetString(r_string);

            r_string = "String" + (Taal + 856).ToString();
            TForm1.S856 = S.GetString(r_string);

            
        }


        /// <summary>
        /// Writes back in a fixed order and can stop partway. CMPRT is stored before the serial
        /// number is checked, and language, interface and tone values are stored before the folder
        /// check. An early return therefore leaves those already changed in TForm1 while the form
        /// stays open.
        /// </summary>
        private void OkButton_Click(object sender, EventArgs e)
        {
            TForm1.CMPRT = comboBoxComport.Text;

            try
            {
                TForm1.GlobalSerialNumber = int.Parse(textBoxSerialNr.Text);
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("Enter a valid serial number with 4 digits like 1234");
                textBoxSerialNr.Focus();
                return;
            }

            // Same mapping the language handler already applied to TAAL when a button was clicked.
            if (radioButton1.Checked) TForm1.TAAL = 1;
            if (radioButton2.Checked) TForm1.TAAL = 2;
            if (radioButton3.Checked) TForm1.TAAL = 3;
            if (radioButton4.Checked) TForm1.TAAL = 4;
            if (radioButton9.Checked) TForm1.TAAL = 5;

            if (radioButtonNone.Checked) TForm1.Interfacing = 1;
            if (radioButtonArguments.Checked) TForm1.Interfacing = 2;
            if (radioButtonXML.Checked) TForm1.Interfacing = 3;
            if (radioButtonDataTxt.Checked) TForm1.Interfacing = 4;

            // Read even while hidden in pulsed mode. Unparsable text gives 3000, and the result is
            // then forced into 500..5000, so 7000 becomes 5000 and 200 becomes 500.
            try
                    {
                    TForm1.TimePuls = int.Parse(TimeTextBox.Text);
                    }
                    catch
                    {
                    TForm1.TimePuls = 3000;
                }
                    if (TForm1.TimePuls > 5000) TForm1.TimePuls = 5000;
                if (TForm1.TimePuls < 500) TForm1.TimePuls = 500;
            if (radioButtonContinuous.Checked) TForm1.Continuous = 1;
            else TForm1.Continuous = 0;
                    // The 2..6 clamp matches the drop-down's items, but typed text is accepted
                    // too, so 9 becomes 6 and 1 becomes 2.
                    try
                    {
                        TForm1.PulsCount = int.Parse(comboBoxPulsCounter.Text);
                    }
                    catch
                    {
                        TForm1.PulsCount = 3;
                    }
                    if (TForm1.PulsCount > 6) TForm1.PulsCount = 6;
                if (TForm1.PulsCount < 2) TForm1.PulsCount = 2;

                // Pulse and pause lengths both default to 200 ms and are clamped to 50..1000, a
                // wider range than the 100..300 drop-down lists, so a typed 40 becomes 50 and 1500
                // becomes 1000.
                try
                    {
                        TForm1.PulsMs = int.Parse(comboBoxPuls.Text);
                    }
                    catch
                    {
                    TForm1.PulsMs = 200;
            }
                    if (TForm1.PulsMs > 1000) TForm1.PulsMs = 1000;
                if (TForm1.PulsMs < 50) TForm1.PulsMs = 50;

                try
                    {
                    TForm1.PulsPauseMs = int.Parse(comboBoxPause.Text);
            }
                    catch
                    {
                        TForm1.PulsPauseMs = 200;
                    }
                    if (TForm1.PulsPauseMs > 1000) TForm1.PulsPauseMs = 1000;
                if (TForm1.PulsPauseMs < 50) TForm1.PulsPauseMs = 50;

            // Uses the same one-character limit as the filter that lists folder slots.
            if (ComboBoxDir.Text.Length < 2)
            {
                System.Windows.Forms.MessageBox.Show("Select a directory first");
                return;
            }

            // A missing folder is created. If creation fails, the message is shown but the code
            // carries on, stores the text in WorkDir anyway and closes the form.
            if (!System.IO.Directory.Exists(ComboBoxDir.Text))
            {
                try
                {
                    System.IO.Directory.CreateDirectory(ComboBoxDir.Text);
                    TForm1.WorkDir = ComboBoxDir.Text;
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Directory " + ComboBoxDir.Text + " could not be created");
                }
            }

            TForm1.WorkDir = ComboBoxDir.Text;

            ActiveForm.Close();
        }

        /// <summary>
        /// Rebuilt on each click. For names longer than four characters a trailing non-digit is
        /// dropped, so "COM12x" lists as "COM12", while "COM3" and "COM12" are listed unchanged.
        /// </summary>
        private void comboBoxComport_MouseClick(object sender, MouseEventArgs e)
        {
            string[] ports = SerialPort.GetPortNames();

            comboBoxComport.Items.Clear();
            foreach (string port in ports)
                if (port.Length > 4)
                {
                    if (Char.IsNumber(port,port.Length-1)) comboBoxComport.Items.Add(port);
                    else comboBoxComport.Items.Add(port.Substring(0, port.Length - 1));
                }
                else comboBoxComport.Items.Add(port);
        }

        /// <summary>
        /// Wired only to Pulsed, but Pulsed and Continuous share groupBoxTone, so a switch either
        /// way changes Pulsed and runs this handler. Every timing control is hidden first, then the
        /// pulse set or the time box and its label is shown; if neither button is checked, all stay
        /// hidden.
        /// </summary>
        private void radioButtonPulsed_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            label1.Visible=false; TimeTextBox.Visible=false;
            comboBoxPulsCounter.Visible=false;
            labelPulsCount.Visible=false;
            comboBoxPuls.Visible=false; 
            labelMsPuls.Visible=false;
            comboBoxPause.Visible=false; 
            labelMsPause.Visible=false;

            if (radioButtonPulsed.Checked) 
                {
                comboBoxPulsCounter.Visible=true;
                labelPulsCount.Visible=true;
                comboBoxPuls.Visible=true; 
                labelMsPuls.Visible=true;
                comboBoxPause.Visible=true; 
                labelMsPause.Visible=true;
            }
            if (radioButtonContinuous.Checked) 
            {
                label1.Visible=true; TimeTextBox.Visible=true;
            }
        }

        private void labelAttention_Click(object sender, EventArgs e)
        {
            // The help text names 1234 as the number to enter when running without the device, the
            // same example the serial parse errors give.
            MessageBox.Show("Enter the 4 digit number on the yellow label of the headphone connector.\nIf want to try out the software without apparatus, enter here   1234");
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
        /// Designer layout and event wiring. The constructor runs afterwards and replaces most
        /// positions, sizes and captions, so what holds from here is mainly the fonts, colors, list
        /// items, initial checks, hidden controls and handler hookups.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxLanguage = new System.Windows.Forms.GroupBox();
            this.radioButton9 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.buttonOk = new System.Windows.Forms.Button();
            this.comboBoxComport = new System.Windows.Forms.ComboBox();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.buttonCancel = new System.Windows.Forms.Button();
            this.DirTextBox = new System.Windows.Forms.TextBox();
            this.labelDir = new System.Windows.Forms.Label();
            this.radioButtonNone = new System.Windows.Forms.RadioButton();
            this.groupBoxInterface = new System.Windows.Forms.GroupBox();
            this.radioButtonDataTxt = new System.Windows.Forms.RadioButton();
            this.radioButtonArguments = new System.Windows.Forms.RadioButton();
            this.radioButtonXML = new System.Windows.Forms.RadioButton();
            this.buttonUser = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.buttonEqual = new System.Windows.Forms.Button();
            this.buttonSetupAutomatic = new System.Windows.Forms.Button();
            this.TimeTextBox = new System.Windows.Forms.TextBox();
            this.ProtocolButton = new System.Windows.Forms.Button();
            this.labelComport = new System.Windows.Forms.Label();
            this.ComboBoxDir = new System.Windows.Forms.ComboBox();
            this.buttonPlus = new System.Windows.Forms.Button();
            this.buttonMin = new System.Windows.Forms.Button();
            this.labelArrow = new System.Windows.Forms.Label();
            this.groupBoxTone = new System.Windows.Forms.GroupBox();
            this.labelPulsCount = new System.Windows.Forms.Label();
            this.comboBoxPulsCounter = new System.Windows.Forms.ComboBox();
            this.labelMsPause = new System.Windows.Forms.Label();
            this.labelMsPuls = new System.Windows.Forms.Label();
            this.comboBoxPause = new System.Windows.Forms.ComboBox();
            this.comboBoxPuls = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.radioButtonContinuous = new System.Windows.Forms.RadioButton();
            this.radioButtonPulsed = new System.Windows.Forms.RadioButton();
            this.labelSetupSound = new System.Windows.Forms.Label();
            this.textBoxSerialNr = new System.Windows.Forms.TextBox();
            this.labelSerialNr = new System.Windows.Forms.Label();
            this.labelAttention = new System.Windows.Forms.Label();
            this.groupBoxLanguage.SuspendLayout();
            this.groupBoxInterface.SuspendLayout();
            this.groupBoxTone.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxLanguage
            // 
            this.groupBoxLanguage.Controls.Add(this.radioButton9);
            this.groupBoxLanguage.Controls.Add(this.radioButton4);
            this.groupBoxLanguage.Controls.Add(this.radioButton3);
            this.groupBoxLanguage.Controls.Add(this.radioButton2);
            this.groupBoxLanguage.Controls.Add(this.radioButton1);
            this.groupBoxLanguage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxLanguage.Location = new System.Drawing.Point(16, 14);
            this.groupBoxLanguage.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxLanguage.Name = "groupBoxLanguage";
            this.groupBoxLanguage.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxLanguage.Size = new System.Drawing.Size(871, 68);
            this.groupBoxLanguage.TabIndex = 0;
            this.groupBoxLanguage.TabStop = false;
            this.groupBoxLanguage.Text = "groupBoxLanguage";
            // 
            // radioButton9
            // 
            this.radioButton9.AutoSize = true;
            this.radioButton9.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton9.Location = new System.Drawing.Point(674, 31);
            this.radioButton9.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton9.Name = "radioButton9";
            this.radioButton9.Size = new System.Drawing.Size(143, 29);
            this.radioButton9.TabIndex = 4;
            this.radioButton9.TabStop = true;
            this.radioButton9.Text = "radioButton9";
            this.radioButton9.UseVisualStyleBackColor = true;
            this.radioButton9.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton4.Location = new System.Drawing.Point(494, 31);
            this.radioButton4.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(143, 29);
            this.radioButton4.TabIndex = 3;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "radioButton4";
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton3.Location = new System.Drawing.Point(333, 31);
            this.radioButton3.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(143, 29);
            this.radioButton3.TabIndex = 2;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "radioButton3";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton2.Location = new System.Drawing.Point(166, 31);
            this.radioButton2.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(143, 29);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "radioButton2";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton1.Location = new System.Drawing.Point(11, 31);
            this.radioButton1.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(143, 29);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "radioButton1";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // buttonOk
            // 
            this.buttonOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonOk.Location = new System.Drawing.Point(21, 557);
            this.buttonOk.Margin = new System.Windows.Forms.Padding(4);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(189, 47);
            this.buttonOk.TabIndex = 0;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // comboBoxComport
            // 
            this.comboBoxComport.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxComport.ForeColor = System.Drawing.Color.Red;
            this.comboBoxComport.FormattingEnabled = true;
            this.comboBoxComport.Location = new System.Drawing.Point(234, 96);
            this.comboBoxComport.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxComport.Name = "comboBoxComport";
            this.comboBoxComport.Size = new System.Drawing.Size(161, 37);
            this.comboBoxComport.TabIndex = 2;
            this.comboBoxComport.MouseClick += new System.Windows.Forms.MouseEventHandler(this.comboBoxComport_MouseClick);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCancel.Location = new System.Drawing.Point(334, 557);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(4);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(157, 47);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // DirTextBox
            // 
            this.DirTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DirTextBox.Location = new System.Drawing.Point(539, 565);
            this.DirTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.DirTextBox.Name = "DirTextBox";
            this.DirTextBox.Size = new System.Drawing.Size(96, 30);
            this.DirTextBox.TabIndex = 7;
            this.DirTextBox.Visible = false;
            // 
            // labelDir
            // 
            this.labelDir.AutoSize = true;
            this.labelDir.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDir.Location = new System.Drawing.Point(14, 163);
            this.labelDir.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelDir.Name = "labelDir";
            this.labelDir.Size = new System.Drawing.Size(109, 29);
            this.labelDir.TabIndex = 8;
            this.labelDir.Text = "Directory";
            // 
            // radioButtonNone
            // 
            this.radioButtonNone.AutoSize = true;
            this.radioButtonNone.Checked = true;
            this.radioButtonNone.Location = new System.Drawing.Point(33, 31);
            this.radioButtonNone.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonNone.Name = "radioButtonNone";
            this.radioButtonNone.Size = new System.Drawing.Size(80, 29);
            this.radioButtonNone.TabIndex = 3;
            this.radioButtonNone.TabStop = true;
            this.radioButtonNone.Text = "None";
            this.radioButtonNone.UseVisualStyleBackColor = true;
            // 
            // groupBoxInterface
            // 
            this.groupBoxInterface.Controls.Add(this.radioButtonDataTxt);
            this.groupBoxInterface.Controls.Add(this.radioButtonNone);
            this.groupBoxInterface.Controls.Add(this.radioButtonArguments);
            this.groupBoxInterface.Controls.Add(this.radioButtonXML);
            this.groupBoxInterface.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxInterface.Location = new System.Drawing.Point(222, 200);
            this.groupBoxInterface.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxInterface.Name = "groupBoxInterface";
            this.groupBoxInterface.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxInterface.Size = new System.Drawing.Size(627, 68);
            this.groupBoxInterface.TabIndex = 4;
            this.groupBoxInterface.TabStop = false;
            this.groupBoxInterface.Text = "Interface";
            // 
            // radioButtonDataTxt
            // 
            this.radioButtonDataTxt.AutoSize = true;
            this.radioButtonDataTxt.Location = new System.Drawing.Point(491, 31);
            this.radioButtonDataTxt.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonDataTxt.Name = "radioButtonDataTxt";
            this.radioButtonDataTxt.Size = new System.Drawing.Size(99, 29);
            this.radioButtonDataTxt.TabIndex = 4;
            this.radioButtonDataTxt.Text = "Data.txt";
            this.radioButtonDataTxt.UseVisualStyleBackColor = true;
            // 
            // radioButtonArguments
            // 
            this.radioButtonArguments.AutoSize = true;
            this.radioButtonArguments.Location = new System.Drawing.Point(160, 31);
            this.radioButtonArguments.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonArguments.Name = "radioButtonArguments";
            this.radioButtonArguments.Size = new System.Drawing.Size(128, 29);
            this.radioButtonArguments.TabIndex = 2;
            this.radioButtonArguments.Text = "Arguments";
            this.radioButtonArguments.UseVisualStyleBackColor = true;
            this.radioButtonArguments.CheckedChanged += new System.EventHandler(this.radioButtonArguments_CheckedChanged);
            // 
            // radioButtonXML
            // 
            this.radioButtonXML.AutoSize = true;
            this.radioButtonXML.Location = new System.Drawing.Point(346, 31);
            this.radioButtonXML.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonXML.Name = "radioButtonXML";
            this.radioButtonXML.Size = new System.Drawing.Size(75, 29);
            this.radioButtonXML.TabIndex = 1;
            this.radioButtonXML.Text = "XML";
            this.radioButtonXML.UseVisualStyleBackColor = true;
            // 
            // buttonUser
            // 
            this.buttonUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonUser.Location = new System.Drawing.Point(19, 200);
            this.buttonUser.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonUser.Name = "buttonUser";
            this.buttonUser.Size = new System.Drawing.Size(174, 46);
            this.buttonUser.TabIndex = 10;
            this.buttonUser.Text = "User(s)";
            this.buttonUser.UseVisualStyleBackColor = true;
            this.buttonUser.Click += new System.EventHandler(this.UserButton_Click);
            // 
            // buttonEqual
            // 
            this.buttonEqual.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonEqual.Location = new System.Drawing.Point(12, 340);
            this.buttonEqual.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonEqual.Name = "buttonEqual";
            this.buttonEqual.Size = new System.Drawing.Size(250, 46);
            this.buttonEqual.TabIndex = 12;
            this.buttonEqual.Text = "Equalizer";
            this.toolTip1.SetToolTip(this.buttonEqual, "Gleichmacher-Equalisateur-Igualador");
            this.buttonEqual.UseVisualStyleBackColor = true;
            this.buttonEqual.Click += new System.EventHandler(this.EqualButton_Click);
            // 
            // buttonSetupAutomatic
            // 
            this.buttonSetupAutomatic.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSetupAutomatic.Location = new System.Drawing.Point(295, 340);
            this.buttonSetupAutomatic.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonSetupAutomatic.Name = "buttonSetupAutomatic";
            this.buttonSetupAutomatic.Size = new System.Drawing.Size(286, 46);
            this.buttonSetupAutomatic.TabIndex = 13;
            this.buttonSetupAutomatic.Text = "Automatic recording";
            this.toolTip1.SetToolTip(this.buttonSetupAutomatic, "Setup automatic recording");
            this.buttonSetupAutomatic.UseVisualStyleBackColor = true;
            this.buttonSetupAutomatic.Click += new System.EventHandler(this.SetupAutomaticButton_Click);
            // 
            // TimeTextBox
            // 
            this.TimeTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TimeTextBox.Location = new System.Drawing.Point(226, 80);
            this.TimeTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.TimeTextBox.Name = "TimeTextBox";
            this.TimeTextBox.Size = new System.Drawing.Size(91, 30);
            this.TimeTextBox.TabIndex = 17;
            this.TimeTextBox.Text = "3000";
            this.toolTip1.SetToolTip(this.TimeTextBox, "milliseconds");
            this.TimeTextBox.Visible = false;
            // 
            // ProtocolButton
            // 
            this.ProtocolButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ProtocolButton.ForeColor = System.Drawing.Color.Red;
            this.ProtocolButton.Location = new System.Drawing.Point(664, 560);
            this.ProtocolButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ProtocolButton.Name = "ProtocolButton";
            this.ProtocolButton.Size = new System.Drawing.Size(123, 46);
            this.ProtocolButton.TabIndex = 11;
            this.ProtocolButton.Text = "Hardware";
            this.ProtocolButton.UseVisualStyleBackColor = true;
            this.ProtocolButton.Visible = false;
            this.ProtocolButton.Click += new System.EventHandler(this.ProtocolButton_Click);
            // 
            // labelComport
            // 
            this.labelComport.AutoSize = true;
            this.labelComport.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelComport.ForeColor = System.Drawing.Color.Red;
            this.labelComport.Location = new System.Drawing.Point(21, 101);
            this.labelComport.Name = "labelComport";
            this.labelComport.Size = new System.Drawing.Size(120, 29);
            this.labelComport.TabIndex = 16;
            this.labelComport.Text = "Comport:";
            // 
            // ComboBoxDir
            // 
            this.ComboBoxDir.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ComboBoxDir.ForeColor = System.Drawing.Color.Red;
            this.ComboBoxDir.FormattingEnabled = true;
            this.ComboBoxDir.Location = new System.Drawing.Point(102, 157);
            this.ComboBoxDir.Margin = new System.Windows.Forms.Padding(4);
            this.ComboBoxDir.MaxDropDownItems = 12;
            this.ComboBoxDir.Name = "ComboBoxDir";
            this.ComboBoxDir.Size = new System.Drawing.Size(479, 37);
            this.ComboBoxDir.TabIndex = 17;
            this.ComboBoxDir.SelectedIndexChanged += new System.EventHandler(this.DirComboBox_SelectedIndexChanged);
            // 
            // buttonPlus
            // 
            this.buttonPlus.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonPlus.Location = new System.Drawing.Point(594, 157);
            this.buttonPlus.Margin = new System.Windows.Forms.Padding(4);
            this.buttonPlus.Name = "buttonPlus";
            this.buttonPlus.Size = new System.Drawing.Size(52, 37);
            this.buttonPlus.TabIndex = 18;
            this.buttonPlus.Text = "+";
            this.buttonPlus.UseVisualStyleBackColor = true;
            this.buttonPlus.Click += new System.EventHandler(this.PlusButton_Click);
            // 
            // buttonMin
            // 
            this.buttonMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonMin.Location = new System.Drawing.Point(667, 155);
            this.buttonMin.Margin = new System.Windows.Forms.Padding(4);
            this.buttonMin.Name = "buttonMin";
            this.buttonMin.Size = new System.Drawing.Size(45, 37);
            this.buttonMin.TabIndex = 19;
            this.buttonMin.Text = "-";
            this.buttonMin.UseVisualStyleBackColor = true;
            this.buttonMin.Click += new System.EventHandler(this.MinButton_Click);
            // 
            // labelArrow
            // 
            this.labelArrow.AutoSize = true;
            this.labelArrow.Font = new System.Drawing.Font("Courier New", 19.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelArrow.ForeColor = System.Drawing.Color.Crimson;
            this.labelArrow.Location = new System.Drawing.Point(399, 93);
            this.labelArrow.Margin = new System.Windows.Forms.Padding(0);
            this.labelArrow.Name = "labelArrow";
            this.labelArrow.Size = new System.Drawing.Size(57, 37);
            this.labelArrow.TabIndex = 81;
            this.labelArrow.Text = "<=";
            // 
            // groupBoxTone
            // 
            this.groupBoxTone.Controls.Add(this.labelPulsCount);
            this.groupBoxTone.Controls.Add(this.comboBoxPulsCounter);
            this.groupBoxTone.Controls.Add(this.labelMsPause);
            this.groupBoxTone.Controls.Add(this.labelMsPuls);
            this.groupBoxTone.Controls.Add(this.comboBoxPause);
            this.groupBoxTone.Controls.Add(this.comboBoxPuls);
            this.groupBoxTone.Controls.Add(this.TimeTextBox);
            this.groupBoxTone.Controls.Add(this.label1);
            this.groupBoxTone.Controls.Add(this.radioButtonContinuous);
            this.groupBoxTone.Controls.Add(this.radioButtonPulsed);
            this.groupBoxTone.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxTone.Location = new System.Drawing.Point(12, 423);
            this.groupBoxTone.Name = "groupBoxTone";
            this.groupBoxTone.Size = new System.Drawing.Size(859, 132);
            this.groupBoxTone.TabIndex = 82;
            this.groupBoxTone.TabStop = false;
            this.groupBoxTone.Text = "Tone";
            // 
            // labelPulsCount
            // 
            this.labelPulsCount.AutoSize = true;
            this.labelPulsCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPulsCount.Location = new System.Drawing.Point(294, 37);
            this.labelPulsCount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelPulsCount.Name = "labelPulsCount";
            this.labelPulsCount.Size = new System.Drawing.Size(69, 25);
            this.labelPulsCount.TabIndex = 23;
            this.labelPulsCount.Text = "pulses";
            // 
            // comboBoxPulsCounter
            // 
            this.comboBoxPulsCounter.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxPulsCounter.ForeColor = System.Drawing.Color.Black;
            this.comboBoxPulsCounter.FormattingEnabled = true;
            this.comboBoxPulsCounter.Items.AddRange(new object[] {
            "2",
            "3",
            "4",
            "5",
            "6"});
            this.comboBoxPulsCounter.Location = new System.Drawing.Point(226, 33);
            this.comboBoxPulsCounter.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxPulsCounter.Name = "comboBoxPulsCounter";
            this.comboBoxPulsCounter.Size = new System.Drawing.Size(60, 33);
            this.comboBoxPulsCounter.TabIndex = 22;
            this.comboBoxPulsCounter.Text = "3";
            // 
            // labelMsPause
            // 
            this.labelMsPause.AutoSize = true;
            this.labelMsPause.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMsPause.Location = new System.Drawing.Point(737, 33);
            this.labelMsPause.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelMsPause.Name = "labelMsPause";
            this.labelMsPause.Size = new System.Drawing.Size(118, 25);
            this.labelMsPause.TabIndex = 21;
            this.labelMsPause.Text = "msec pause";
            // 
            // labelMsPuls
            // 
            this.labelMsPuls.AutoSize = true;
            this.labelMsPuls.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMsPuls.Location = new System.Drawing.Point(499, 37);
            this.labelMsPuls.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelMsPuls.Name = "labelMsPuls";
            this.labelMsPuls.Size = new System.Drawing.Size(115, 25);
            this.labelMsPuls.TabIndex = 20;
            this.labelMsPuls.Text = "msec signal";
            // 
            // comboBoxPause
            // 
            this.comboBoxPause.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxPause.ForeColor = System.Drawing.Color.Black;
            this.comboBoxPause.FormattingEnabled = true;
            this.comboBoxPause.Items.AddRange(new object[] {
            "100",
            "110",
            "120",
            "130",
            "140",
            "150",
            "160",
            "170",
            "180",
            "190",
            "200",
            "210",
            "220",
            "230",
            "240",
            "250",
            "260",
            "270",
            "280",
            "290",
            "300"});
            this.comboBoxPause.Location = new System.Drawing.Point(643, 33);
            this.comboBoxPause.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxPause.Name = "comboBoxPause";
            this.comboBoxPause.Size = new System.Drawing.Size(86, 33);
            this.comboBoxPause.TabIndex = 19;
            this.comboBoxPause.Text = "200";
            // 
            // comboBoxPuls
            // 
            this.comboBoxPuls.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxPuls.ForeColor = System.Drawing.Color.Black;
            this.comboBoxPuls.FormattingEnabled = true;
            this.comboBoxPuls.Items.AddRange(new object[] {
            "100",
            "110",
            "120",
            "130",
            "140",
            "150",
            "160",
            "170",
            "180",
            "190",
            "200",
            "210",
            "220",
            "230",
            "240",
            "250",
            "260",
            "270",
            "280",
            "290",
            "300"});
            this.comboBoxPuls.Location = new System.Drawing.Point(405, 33);
            this.comboBoxPuls.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxPuls.Name = "comboBoxPuls";
            this.comboBoxPuls.Size = new System.Drawing.Size(86, 33);
            this.comboBoxPuls.TabIndex = 18;
            this.comboBoxPuls.Text = "200";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(325, 83);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(136, 25);
            this.label1.TabIndex = 16;
            this.label1.Text = "msec maximal";
            this.label1.Visible = false;
            // 
            // radioButtonContinuous
            // 
            this.radioButtonContinuous.AutoSize = true;
            this.radioButtonContinuous.Location = new System.Drawing.Point(9, 81);
            this.radioButtonContinuous.Name = "radioButtonContinuous";
            this.radioButtonContinuous.Size = new System.Drawing.Size(133, 29);
            this.radioButtonContinuous.TabIndex = 1;
            this.radioButtonContinuous.Text = "Continuous";
            this.radioButtonContinuous.UseVisualStyleBackColor = true;
            // 
            // radioButtonPulsed
            // 
            this.radioButtonPulsed.AutoSize = true;
            this.radioButtonPulsed.Checked = true;
            this.radioButtonPulsed.Location = new System.Drawing.Point(9, 41);
            this.radioButtonPulsed.Name = "radioButtonPulsed";
            this.radioButtonPulsed.Size = new System.Drawing.Size(93, 29);
            this.radioButtonPulsed.TabIndex = 0;
            this.radioButtonPulsed.TabStop = true;
            this.radioButtonPulsed.Text = "Pulsed";
            this.radioButtonPulsed.UseVisualStyleBackColor = true;
            this.radioButtonPulsed.CheckedChanged += new System.EventHandler(this.radioButtonPulsed_CheckedChanged);
            // 
            // labelSetupSound
            // 
            this.labelSetupSound.AutoSize = true;
            this.labelSetupSound.Font = new System.Drawing.Font("Microsoft Sans Serif", 16.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSetupSound.Location = new System.Drawing.Point(21, 282);
            this.labelSetupSound.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSetupSound.Name = "labelSetupSound";
            this.labelSetupSound.Size = new System.Drawing.Size(300, 32);
            this.labelSetupSound.TabIndex = 83;
            this.labelSetupSound.Text = "Setup sound signals:";
            // 
            // textBoxSerialNr
            // 
            this.textBoxSerialNr.BackColor = System.Drawing.Color.Yellow;
            this.textBoxSerialNr.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxSerialNr.ForeColor = System.Drawing.Color.Black;
            this.textBoxSerialNr.Location = new System.Drawing.Point(690, 101);
            this.textBoxSerialNr.Name = "textBoxSerialNr";
            this.textBoxSerialNr.Size = new System.Drawing.Size(100, 34);
            this.textBoxSerialNr.TabIndex = 84;
            this.textBoxSerialNr.Text = "6111";
            // 
            // labelSerialNr
            // 
            this.labelSerialNr.AutoSize = true;
            this.labelSerialNr.BackColor = System.Drawing.Color.Yellow;
            this.labelSerialNr.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSerialNr.ForeColor = System.Drawing.Color.Black;
            this.labelSerialNr.Location = new System.Drawing.Point(546, 104);
            this.labelSerialNr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSerialNr.Name = "labelSerialNr";
            this.labelSerialNr.Size = new System.Drawing.Size(119, 29);
            this.labelSerialNr.TabIndex = 85;
            this.labelSerialNr.Text = "Serial nr:";
            // 
            // labelAttention
            // 
            this.labelAttention.AutoSize = true;
            this.labelAttention.BackColor = System.Drawing.Color.DarkKhaki;
            this.labelAttention.Font = new System.Drawing.Font("Courier New", 16.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAttention.ForeColor = System.Drawing.Color.Crimson;
            this.labelAttention.Location = new System.Drawing.Point(793, 104);
            this.labelAttention.Margin = new System.Windows.Forms.Padding(0);
            this.labelAttention.Name = "labelAttention";
            this.labelAttention.Size = new System.Drawing.Size(82, 31);
            this.labelAttention.TabIndex = 86;
            this.labelAttention.Text = "Info";
            this.labelAttention.Click += new System.EventHandler(this.labelAttention_Click);
            // 
            // PortLabel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(895, 617);
            this.ControlBox = false;
            this.Controls.Add(this.labelAttention);
            this.Controls.Add(this.labelSerialNr);
            this.Controls.Add(this.textBoxSerialNr);
            this.Controls.Add(this.labelSetupSound);
            this.Controls.Add(this.groupBoxTone);
            this.Controls.Add(this.labelArrow);
            this.Controls.Add(this.buttonMin);
            this.Controls.Add(this.buttonPlus);
            this.Controls.Add(this.ComboBoxDir);
            this.Controls.Add(this.labelComport);
            this.Controls.Add(this.buttonSetupAutomatic);
            this.Controls.Add(this.buttonEqual);
            this.Controls.Add(this.ProtocolButton);
            this.Controls.Add(this.buttonUser);
            this.Controls.Add(this.groupBoxInterface);
            this.Controls.Add(this.labelDir);
            this.Controls.Add(this.DirTextBox);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.comboBoxComport);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.groupBoxLanguage);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "PortLabel";
            this.Text = "Setup - Configuration";
            this.TopMost = true;
            this.Activated += new System.EventHandler(this.SetupForm_Activated);
            this.groupBoxLanguage.ResumeLayout(false);
            this.groupBoxLanguage.PerformLayout();
            this.groupBoxInterface.ResumeLayout(false);
            this.groupBoxInterface.PerformLayout();
            this.groupBoxTone.ResumeLayout(false);
            this.groupBoxTone.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


    }
}
