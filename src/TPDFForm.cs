/*
 * Builds a one-page PDF audiogram report from the static test data held on TForm1 and lets the
 * user tune how its curves, grid and markers look. The constructor and the combo box handler
 * derive the output file name from the loaded file and the patient name. StartButton_Click creates
 * a Document with optional password encryption, Printen draws the whole page, and the file is
 * written and then opened. The settings menu and the Default button change shared style values on
 * TForm1, and each then repaints so TPDFForm_Paint shows a sample chart drawn with them. Printen
 * reads the same values, so changes apply to the next PDF.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using dbAutoTrack.PDFWriter;
using dbAutoTrack.PDFWriter.Graphics;
using System.IO;

namespace AudioTest
{
	/// <summary>
	/// Dialog for the PDF export. Report data and style settings live in static members of TForm1
	/// and are read when they are used, so this form keeps no copies of them.
	/// </summary>
	public class TPDFForm : Form
	{ 
		private Button QuitButton;
		private Button StartButton;
		/// <summary>
		/// Shared by both grid colour handlers, which preload it with the stored grid colour before
		/// showing it.
		/// </summary>
		private ColorDialog colorDialog1;
		/// <summary>
		/// Preview area: on each paint, pictureBox1 is stretched over this panel and the sample
		/// chart is drawn on it.
		/// </summary>
		private Panel panel1;
		private ProgressBar progressBar1;
		/// <summary>
		/// Output path for the PDF. It is filled from the chosen name pattern and can be edited by
		/// hand before Start.
		/// </summary>
		private TextBox textBox1;
		/// <summary>
		/// Password box. A non-blank value switches on AES-256 encryption and becomes the user
		/// password.
		/// </summary>
		private TextBox textBox2;
		private Label PassWordLabel;
		private Label label3;
		private ToolTip toolTip1;
		/// <summary>
		/// Name pattern selector. Its index is persisted in TForm1.PDFIndex.
		/// </summary>
		private ComboBox comboBox3;
		private PictureBox pictureBox1;
		private Button DefaultButton;
		private Button SettingsButton;
		/// <summary>
		/// Hidden by the designer; when clicked it only repaints the preview.
		/// </summary>
		private Button RefreshButton;

		private System.ComponentModel.IContainer components = null;

		public TPDFForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Three name patterns matching comboBox3 indexes 0..2. Input test7.adf with names Name
			// and First gives test7.pdf, Name_First.pdf and Name_Firsttest7.pdf. The two names made
			// from the patient's name have '/' replaced by '_'.
			string partial1, partial2, FileN;
			// FileInfo.Name drops the folder, so textBox1 holds a bare file name and the PDF is
			// written relative to the current directory unless the user types a path.
			FileInfo inputFile = new FileInfo(TForm1.AudFileName);
			partial1 = inputFile.Name;
			// Replace is case-sensitive, so only a lower-case ".adf" is swapped; a name such as
			// TEST7.ADF keeps its extension.
			partial1 = partial1.Replace(".adf", ".pdf");
			partial2 = TForm1.PatientName.Trim()+"_"+TForm1.PatientFirstName.Trim()+".pdf";
			partial2 = partial2.Replace("/","_");
			FileN     = TForm1.PatientName.Trim()+"_"+TForm1.PatientFirstName.Trim()+partial1;
			FileN = FileN.Replace("/","_");

			textBox1.Text = partial1;
			// The designer items are replaced by localized labels, which must stay in the same
			// order as the three patterns tested below.
			comboBox3.Items.Clear();
			comboBox3.Items.Add(TForm1.S840);
			comboBox3.Items.Add(TForm1.S841);
			comboBox3.Items.Add(TForm1.S842);
			// Setting SelectedIndex raises SelectedIndexChanged, which already fills textBox1 and
			// writes PDFIndex back. A stored index outside -1..2 makes this setter throw
			// ArgumentOutOfRangeException.
			comboBox3.SelectedIndex = TForm1.PDFIndex;
			if (comboBox3.SelectedIndex==0) textBox1.Text = partial1;
			if (comboBox3.SelectedIndex==1) textBox1.Text = partial2;
			if (comboBox3.SelectedIndex==2) textBox1.Text = FileN;

			// Form and button colours come from stored colour values converted by TFuncties.kleur.
			this.BackColor = TFuncties.kleur(TForm1.FondColor);
			Color kleur = TFuncties.kleur(TForm1.IconColor);
			StartButton.BackColor = kleur;
			QuitButton.BackColor = kleur;
			SettingsButton.BackColor = kleur;
			DefaultButton.BackColor = kleur;
			RefreshButton.BackColor = kleur;
			SettingsButton.Text = TForm1.StrConfiguration;
			DefaultButton.Text = TForm1.StrDefault;
			RefreshButton.Text = TForm1.StrRefresh;

			StartButton.Text = TForm1.StrStart;
 
			// The Quit button's tooltip and caption use the same string.
			this.toolTip1.SetToolTip(this.QuitButton, TForm1.S70);
			QuitButton.Text = TForm1.S70;
		}

		private void QuitButton_Click(object sender, System.EventArgs e)
		{
			Close ();
		}
		/// <summary>
		/// Lays out the whole report on one 2000 by 3000 page and appends it to doc as its last
		/// step. Header and patient data sit at the top, the two audiogram panels in the middle,
		/// and the table, tone description and legend below them. Almost all positions are
		/// fractions of the page width or height, so changing the page size rescales the layout.
		/// </summary>
		private void Printen(Document doc, int mode)
		{
			int i, j, times;
			float screenX, screenY, Yas, graphStartX, graphStepX, Xspacing;
			float Yspacing = 0;
			string Tekst;
			Page page = new Page(2000, 3000);

			PDFGraphics graphics = page.Graphics;
			System.Drawing.Font font  = new System.Drawing.Font("Arial", 12);
			PDFFont  theFont = new PDFFont(font, true);

			screenX = page.Width;
			screenY = page.Height;

			// Table columns: with a width of 2000, Re is at 600, Li at about 766.7 and Tot at
			// about 933.3.
			graphStartX = 9*screenX/30;
			graphStepX = screenX/12;
			DateTime now = DateTime.Now;

			// Called before anything is drawn; the TotalTime == 0 branch calls it again just
			// before reading MeanDecibelsRe and MeanDecibelsLi.
			TFuncties.MeanDecibelsReLiBepalen();

			Xspacing = 20;
			// Divides the page height into text rows of 62.5 units, so row 4 is at 250 and row 9
			// at 562.5. It is reset to 62 later to scale the curves.
			int ybase = 48;

			// Current date and time in row 1 at two thirds of the width, with the title below it
			// in a larger size.
			graphics.DrawString(screenX*2/3, screenY/ybase, now.ToString(), theFont, 36);
			graphics.DrawString(screenX/3, screenY/20, TForm1.S406, theFont, 72);
         
			// Labels at x = 20 and values at one third of the width, sharing rows 4 to 7.
			graphics.DrawString(20, screenY*4/ybase, TForm1.S400, theFont, 36);
			graphics.DrawString(20, screenY*5/ybase, TForm1.S401, theFont, 36);
			graphics.DrawString(20, screenY*6/ybase, TForm1.S402, theFont, 36);
			graphics.DrawString(20, screenY*7/ybase, TForm1.S403, theFont, 36);
			graphics.DrawString(screenX/3, screenY*4/ybase, TForm1.PatientName.Trim(), theFont, 36);
			graphics.DrawString(screenX/3, screenY*5/ybase, TForm1.PatientFirstName.Trim(), theFont, 36);
			graphics.DrawString(screenX/3, screenY*6/ybase, TForm1.PatientBirthDate, theFont, 36);
			graphics.DrawString(screenX/3, screenY*7/ybase, TForm1.PatientDossier, theFont, 36);

			Tekst = TForm1.StrRecordingDate+": "+TForm1.RecordDate.ToString();
			graphics.DrawString(20, screenY*8/ybase, Tekst, theFont, 36);

			int totSec=0, totMin=0, totHour=0;
			// The recording time row appears only for a timed run, with TotalTime in milliseconds.
			if (TForm1.TotalTime > 0)
			{
				graphics.DrawString(20, screenY*9/ybase, TForm1.StrRecordingTime, theFont, 36);
				// Integer division splits milliseconds, e.g. 125000 → 0 h, 2 min, 5 sec. Hours are
				// shown as minutes, so 3725000 prints as "62 min 5 sec".
				totHour = TForm1.TotalTime/3600000;
				totMin = (TForm1.TotalTime - totHour*60*60*1000)/60000;
				totSec = (TForm1.TotalTime - (totHour*60*60*1000 + totMin*60*1000))/1000;

				string duration = (totHour*60 + totMin).ToString() + " min " + totSec.ToString() +" sec";
				graphics.DrawString(screenX/3, screenY*9/ybase, duration, theFont, 36);
			}

			// Headings over the two audiogram panels, at 35/160 of the height, just above the grid
			// top.
			graphics.DrawString(2*screenX/9, 35*screenY/160, TForm1.S290, theFont, 40);
			graphics.DrawString(13*screenX/18, 35*screenY/160, TForm1.S300, theFont, 40);
		
			// Metadata table with Re, Li and Tot columns in rows 28 to 36. Each Tot value is (Re +
			// Li) / 2 and is written back to TForm1 as well as printed.
			if (TForm1.TotalTime > 0)
			{
				Yas = screenY*28/ybase;
				Tekst = "Meta data";
				graphics.DrawString(Xspacing, Yas, Tekst, theFont, 48);
            
				Yas = screenY*29/ybase;
				Tekst = TForm1.StrRe;
				graphics.DrawString(graphStartX, Yas, Tekst, theFont, 36);
				Tekst = TForm1.StrLi;
				graphics.DrawString(graphStartX + graphStepX, Yas, Tekst, theFont, 36);
				Tekst = "Tot";
				graphics.DrawString(graphStartX + graphStepX*2, Yas, Tekst, theFont, 36);

				Tekst = TForm1.StrMeandB;
				Yas = screenY*30/ybase;
				graphics.DrawString(Xspacing, Yas, Tekst, theFont, 36);
				Tekst = TForm1.LossDbRe.ToString();
				graphics.DrawString(graphStartX, Yas, Tekst, theFont, 36);
				Tekst = TForm1.LossDbLi.ToString();
				graphics.DrawString(graphStartX + graphStepX, Yas, Tekst, theFont, 36);
				// Drawing this row also stores the combined value on TForm1; the same pattern
				// repeats for each row below.
				TForm1.LossDbTot = (TForm1.LossDbRe + TForm1.LossDbLi)/2;
				Tekst = TForm1.LossDbTot.ToString();
				graphics.DrawString(graphStartX + 2*graphStepX, Yas, Tekst, theFont, 36);

				Tekst = TForm1.StrEmitted;
				Yas = screenY*31/ybase;
				graphics.DrawString(Xspacing, Yas, Tekst, theFont, 36);
				Tekst = TForm1.EmittedRe.ToString();
				graphics.DrawString(graphStartX, Yas, Tekst, theFont, 36);
				Tekst = TForm1.EmittedLi.ToString();
				graphics.DrawString(graphStartX + graphStepX, Yas, Tekst, theFont, 36);
				TForm1.EmittedTot = (TForm1.EmittedRe + TForm1.EmittedLi)/2;
				Tekst = TForm1.EmittedTot.ToString();
				graphics.DrawString(graphStartX + 2*graphStepX, Yas, Tekst, theFont, 36);

				Tekst = TForm1.StrReactions;
				Yas = screenY*32/ybase;
				graphics.DrawString(Xspacing, Yas, Tekst, theFont, 36);
				Tekst = TForm1.ReactionRe.ToString();
				graphics.DrawString(graphStartX, Yas, Tekst, theFont, 36);
				Tekst = TForm1.ReactionLi.ToString();
				graphics.DrawString(graphStartX + graphStepX, Yas, Tekst, theFont, 36);
				TForm1.ReactionTot = (TForm1.ReactionRe + TForm1.ReactionLi)/2;
				Tekst = TForm1.ReactionTot.ToString();
				graphics.DrawString(graphStartX + 2*graphStepX, Yas, Tekst, theFont, 36);

				Tekst = TForm1.StrError;
				Yas = screenY*33/ybase;
				graphics.DrawString(Xspacing, Yas, Tekst, theFont, 36);
				Tekst = TForm1.ErrorRe.ToString();
				graphics.DrawString(graphStartX, Yas, Tekst, theFont, 36);
				Tekst = TForm1.ErrorLi.ToString();
				graphics.DrawString(graphStartX + graphStepX, Yas, Tekst, theFont, 36);
				TForm1.ErrorTot = (TForm1.ErrorRe + TForm1.ErrorLi)/2;
				Tekst = TForm1.ErrorTot.ToString();
				graphics.DrawString(graphStartX + 2*graphStepX, Yas, Tekst, theFont, 36);

				Tekst = TForm1.StrNoReaction;
				Yas = screenY*34/ybase;
				graphics.DrawString(Xspacing, Yas, Tekst, theFont, 36);
				Tekst = TForm1.NoReactionRe.ToString();
				graphics.DrawString(graphStartX, Yas, Tekst, theFont, 36);
				Tekst = TForm1.NoReactionLi.ToString();
				graphics.DrawString(graphStartX + graphStepX, Yas, Tekst, theFont, 36);
				TForm1.NoReactionTot = (TForm1.NoReactionRe + TForm1.NoReactionLi)/2;
				Tekst = TForm1.NoReactionTot.ToString();
				graphics.DrawString(graphStartX + 2*graphStepX, Yas, Tekst, theFont, 36);

				Tekst = TForm1.StrTrialsTone;
				Yas = screenY*35/ybase;
				graphics.DrawString(Xspacing, Yas, Tekst, theFont, 36);
				// Displayed as the stored value divided by 10, e.g. 35 → "3.5" and 0 → "0".
				Tekst = (TForm1.TrialsPerToneRe/10f).ToString("0.##");
				graphics.DrawString(graphStartX, Yas, Tekst, theFont, 36);
				Tekst = (TForm1.TrialsPerToneLi/10f).ToString("0.##");
				graphics.DrawString(graphStartX + graphStepX, Yas, Tekst, theFont, 36);
				TForm1.TrialsPerToneTot = (TForm1.TrialsPerToneRe + TForm1.TrialsPerToneLi)/2;
				Tekst = (TForm1.TrialsPerToneTot/10f).ToString("0.##");
				graphics.DrawString(graphStartX + 2*graphStepX, Yas, Tekst, theFont, 36);

				Tekst = TForm1.StrReactionTime;
				Yas = screenY*36/ybase;
				graphics.DrawString(Xspacing, Yas, Tekst, theFont, 36);
				// Reaction times are divided by 1000 and shown with up to two decimals, e.g. 1234
				// → "1.23".
				Tekst = (TForm1.MeanReactionTimeRe/1000f).ToString("0.##");
				graphics.DrawString(graphStartX, Yas, Tekst, theFont, 36);
				Tekst = (TForm1.MeanReactionTimeLi/1000f).ToString("0.##");
				graphics.DrawString(graphStartX + graphStepX, Yas, Tekst, theFont, 36);
				TForm1.MeanReactionTimeTot = (TForm1.MeanReactionTimeRe + TForm1.MeanReactionTimeLi)/2;
				Tekst = (TForm1.MeanReactionTimeTot/1000f).ToString("0.##");
				graphics.DrawString(graphStartX + 2*graphStepX, Yas, Tekst, theFont, 36);
			}
			// Without a recording time, only the per-ear mean dB values, their average and the
			// global error percentage are printed, in rows 32 to 35.
			if (TForm1.TotalTime == 0)
			{
				TFuncties.MeanDecibelsReLiBepalen();
                
				Tekst = TForm1.StrMeanDbRight+" "+TForm1.MeanDecibelsRe.ToString()+" dB";
				Yas = screenY*32/ybase;
				graphics.DrawString(Xspacing, Yas, Tekst, theFont, 36);
				Tekst = TForm1.StrMeanDbLeft+" "+TForm1.MeanDecibelsLi.ToString()+" dB";
				Yas = screenY*33/ybase;
				graphics.DrawString(Xspacing, Yas, Tekst, theFont, 36);
				Tekst = TForm1.StrMeandB+"- "+((TForm1.MeanDecibelsRe+TForm1.MeanDecibelsLi)/2).ToString()+" dB";
				Yas = screenY*34/ybase;
				graphics.DrawString(Xspacing, Yas, Tekst, theFont, 36);
				Tekst = TForm1.StrError+": "+TForm1.GlobalErrorPercent.ToString();
				Yas = screenY*35/ybase;
				graphics.DrawString(Xspacing, Yas, Tekst, theFont, 36);
			}

			// Yspacing = 18.75 on a 3000-unit page and is used to tighten the legend rows.
			Yspacing = screenY/160;

			// LoadedContinuous picks the tone description: 10 and 1 give continuous-tone texts,
			// and any other value gives the pulse count, pulse length and pause.
			if (TForm1.LoadedContinuous==10) graphics.DrawString(Xspacing, screenY*31/40, "Continuous tone", theFont, 36);// continuous test used another program		
			else
			{
				if (TForm1.LoadedContinuous==1)	// continuous test with this program		
					graphics.DrawString(Xspacing, screenY*31/40, TForm1.StrTone+" "+TForm1.StrContinu+" "+TForm1.TimePuls.ToString()+" ms", theFont, 36);
				else					// pulsed file
					graphics.DrawString(Xspacing, screenY*31/40,
						TForm1.StrTone+"   "+TForm1.LoadedPulsCount.ToString()+"  , "+TForm1.StrPulsedTone+" "+TForm1.LoadedPulsMs+" ms,   "+TForm1.LoadedPulsPauseMs.ToString()+" ms pause", theFont, 36);
			}

			string SG15;
			string a1 = "", a2 = "", a3 = "", a4 = "", a5 = "", a6 = "";
			// TAAL selects one of five localized legend sets. Any other value leaves a1 to a6
			// empty, so only the heading and the S750 line show text.
			switch (TForm1.TAAL)
			{
				case 1:
					a1 = TForm1.SG9;
					a2 = TForm1.SG10;
					a3 = TForm1.SG11;
					a4 = TForm1.SG12;
					a5 = TForm1.SG13;
					a6 = TForm1.SG14;
					break;
				case 2:
					a1 = TForm1.DG9;
					a2 = TForm1.DG10;
					a3 = TForm1.DG11;
					a4 = TForm1.DG12;
					a5 = TForm1.DG13;
					a6 = TForm1.DG14;
					break;
				case 3:
					a1 = TForm1.EG9;
					a2 = TForm1.EG10;
					a3 = TForm1.EG11;
					a4 = TForm1.EG12;
					a5 = TForm1.EG13;
					a6 = TForm1.EG14;
					break;
				case 4:
					a1 = TForm1.FG9;
					a2 = TForm1.FG10;
					a3 = TForm1.FG11;
					a4 = TForm1.FG12;
					a5 = TForm1.FG13;
					a6 = TForm1.FG14;
					break;
				case 5:
					a1 = TForm1.ESG9;
					a2 = TForm1.ESG10;
					a3 = TForm1.ESG11;
					a4 = TForm1.ESG12;
					a5 = TForm1.ESG13;
					a6 = TForm1.ESG14;
					break;
			}

			// Each legend row is raised by one more Yspacing than the one before. The
			// heading-to-a1 gap stays 75 units, and later gaps shrink to 56.25, e.g. a1 at 2512.5
			// and a2 at 2568.75.
			graphics.DrawString(Xspacing, (float)(screenY*32/40.0+ 2.0*Yspacing), TForm1.S731, theFont, 48);
			graphics.DrawString(Xspacing, (float)(screenY*33/40.0+ 2.0*Yspacing), a1, theFont, 36);
			graphics.DrawString(Xspacing, (float)(screenY*34/40.0+ 1.0*Yspacing), a2, theFont, 36);
			graphics.DrawString(Xspacing, (float)(screenY*35/40.0), a3, theFont, 36);
			graphics.DrawString(Xspacing, (float)(screenY*36/40.0- 1.0*Yspacing), a4, theFont, 36);
			graphics.DrawString(Xspacing, (float)(screenY*37/40.0- 2.0*Yspacing), a5, theFont, 36);
			graphics.DrawString(Xspacing, (float)(screenY*38/40.0- 3.0*Yspacing), a6, theFont, 36);
			SG15 = TForm1.S750+" "+TForm1.SG15;
			graphics.DrawString(Xspacing, screenY*39/40, SG15, theFont, 32);

			// hier een speciale WEB text
			graphics.DrawString(screenX*4/5, screenY*39/40, "WEB  http://www.sytatix.example", theFont, 22);

			// The grid colour comes from the stored integer through Color.FromArgb(int).
			RGBColor kleur =  new RGBColor(Color.FromArgb(TForm1.PDFGridColor));

			float PDFGrid = TForm1.PDFGridThickness;
  
			// The grid top is at 425 and ny1 = 1350, so the frequency labels sit at 3000 - 1350 =
			// 1650.
			Yas = (float)(screenY*34/160.0);
			float ny1 =  (float)(screenY*72/160.0);

			// times runs through 125, 250, 500, 1000, 2000, 4000 and 8000, so j goes from 1 to 7.
			// Lines are at x = screenX*(2j-1)/28, from about 71.4 to 928.6, and repeated half a
			// page to the right. The 1000 line is drawn at double thickness, then the thickness is
			// restored.
			for (times=125, j=1; times<10000; times*=2)
			{
				graphics.DrawString(screenX/40+screenX*((j-1))/14, screenY - ny1, times.ToString(), theFont, 28);
				graphics.DrawString(screenX/2+screenX/40+screenX*((j-1))/14, screenY - ny1, times.ToString(), theFont, 28);
				if (times==1000) PDFGrid *= 2;
				graphics.DrawLine(screenX*(2*j-1)/28, Yas+screenY/60, screenX*(2*j-1)/28,  screenY - (ny1+screenY/66), PDFGrid, LineStyle.Solid, kleur);
				graphics.DrawLine(screenX/2+screenX*(2*j-1)/28, Yas+screenY/60, screenX/2+screenX*(2*j-1)/28, screenY - (ny1+screenY/66), PDFGrid, LineStyle.Solid, kleur);
				if (times==1000) PDFGrid /= 2.0f;
				j++;
			}

			// Four iterations (j = 3..6) add intermediate lines at even 28ths: 6/28, 8/28, 10/28
			// and 12/28 of the width. These fall midway between the 500…8000 lines. Lines are
			// dotted in the left panel and dashed in the right one.
			for (times=125, j=3; times<2000; times *=2)
			{
				graphics.DrawLine(screenX*(j*2)/28, Yas+screenY/60, screenX*(j*2)/28,  screenY - (ny1+screenY/66), PDFGrid, LineStyle.Dot, kleur);
				graphics.DrawLine(screenX/2+screenX*(j*2)/28, Yas+screenY/60, screenX/2+screenX*(j*2)/28, screenY - (ny1+screenY/66), PDFGrid, LineStyle.Dash, kleur);
				j++;
			}

			// times runs from -10 to 85 in steps of 5, giving 20 rows with j = 1..20 and y = Yas +
			// screenY*j/62 (about 48.4 units per row). The 0 row (j = 3) is drawn again at double
			// thickness.
			for (times = -10, j = 1; times < 90 ; times+=5)
			{
				graphics.DrawString(10, Yas + 10 +screenY*(j)/62, times.ToString(), theFont, 28);
				graphics.DrawString(screenX/2, Yas + 10 +screenY*(j)/62, times.ToString(), theFont, 28);
				graphics.DrawLine(screenX/28, Yas+screenY*(j)/62, screenX/2-screenX/28, Yas+screenY*(j)/62, PDFGrid, LineStyle.Solid, kleur);
				graphics.DrawLine(screenX/2+screenX/28, Yas+screenY*(j)/62, screenX-screenX/28, Yas+screenY*(j)/62, PDFGrid, LineStyle.Solid, kleur);
				if (times==0)
				{
					graphics.DrawLine(screenX/28, Yas+screenY*(j)/62, screenX/2-screenX/28, Yas+screenY*(j)/62, PDFGrid*2, LineStyle.Solid, kleur);
					graphics.DrawLine(screenX/2+screenX/28, Yas+screenY*(j)/62, screenX-screenX/28, Yas+screenY*(j)/62, PDFGrid*2, LineStyle.Solid, kleur);
				}
				++j;
			}
            
			float PDFSignalThickness = TForm1.PDFSignalThickness;
			RGBColor kleurR =  new RGBColor(Color.Red);
			RGBColor kleurB =  new RGBColor(Color.FromArgb(0, 0, 0));
			RGBColor kleurW =  new RGBColor(Color.FromArgb(255, 255, 255));

			// Finds the first index 0..12 whose value lies in 1..1254. If none does, i ends at 13.
			// The value is scaled like the grid, so a value of 3 lands on the 0 row and 13 on the
			// 50 row.
			for (i=0; i<13; i++)
			{
				if ((TForm1.RL[i] > 0) && (TForm1.RL[i] < 1255))
				{
					break;
				}
			}
			// Matches the grid row spacing of screenY/62, so curve values line up with the dB
			// labels.
			ybase = 62;

			int begin;
			begin = i;
			// Index 0 is never plotted. Index i is drawn at x = i*screenX/28, so odd indices 1..13
			// fall on the 125…8000 lines.
			if (begin == 0) begin = 1;
			int previous = begin;
			for (i=begin; i<14; i++)
			{
				// Each valid value is joined to the previous valid one, so out-of-range values are
				// bridged, not broken. The first pass draws a zero-length segment because previous
				// still equals begin.
				if ((TForm1.RL[i] > 0) && (TForm1.RL[i] < 1255))
				{
					graphics.DrawLine(previous*screenX/28, Yas + TForm1.RL[previous]*screenY/ybase, i*screenX/28, Yas + TForm1.RL[i]*screenY/ybase, PDFSignalThickness, LineStyle.Solid, kleurR);
					previous = i;
				}
			}
			// The markers are drawn in a second pass, after every line, so they are painted on top
			// of the curve.
			for (i=begin; i<14; i++)
				// ellips en kruisjes
			{
				if ((TForm1.RL[i] > 0) && (TForm1.RL[i] < 1255))
				{
					// Right-ear points are black-outlined, white-filled circles centred on the
					// point. The default size and thickness 12 give a 32-unit diameter and a 7-unit line.
					graphics.DrawEllipse(i*screenX/28-TForm1.PDFEllipse*4/3, Yas + TForm1.RL[i]*screenY/ybase -TForm1.PDFEllipse*4/3, TForm1.PDFEllipse*8/3, TForm1.PDFEllipse*8/3, TForm1.PDFEllipseThickness*7/12, LineStyle.Solid, PDFColor.Black, PDFColor.White, GraphicsMode.Draw);
				}
			}

			// The same variable is reused for the blue left-ear curve.
			kleurR =  new RGBColor(Color.Blue);

			// The same first-valid search as for RL, but on LL. This curve is offset by half the
			// page width into the right panel.
			for (i=0; i<13; i++)
			{
				if ((TForm1.LL[i] > 0) && (TForm1.LL[i] < 1255))
				{
					break;
				}
			}
			begin = i;
			if (begin == 0) begin = 1;
			previous = begin;

			for (i=begin; i<14; i++)
			{
				if ((TForm1.LL[i] > 0) && (TForm1.LL[i] < 1255))
				{
					graphics.DrawLine(screenX/2+previous*screenX/28, Yas + TForm1.LL[previous]*screenY/ybase, screenX/2+i*screenX/28, Yas + TForm1.LL[i]*screenY/ybase, PDFSignalThickness, LineStyle.Solid, kleurR);
					previous = i;
				}
			}
			// Each left-ear point gets a black cross about 36 units wide, made of two diagonal
			// strokes.
			for (i=begin; i<14; i++)
				// kruisjesin
			{
				if ((TForm1.LL[i] > 0) && (TForm1.LL[i] < 1255))
				{
					graphics.DrawLine(screenX/2+i*screenX/28-18, Yas + TForm1.LL[i]*screenY/ybase -18, screenX/2+i*screenX/28+18, Yas + TForm1.LL[i]*screenY/ybase +18, PDFSignalThickness, LineStyle.Solid, kleurB);
					graphics.DrawLine(screenX/2+i*screenX/28-20, Yas + TForm1.LL[i]*screenY/ybase +20, screenX/2+i*screenX/28+18, Yas + TForm1.LL[i]*screenY/ybase -18, PDFSignalThickness, LineStyle.Solid, kleurB);
				}
			}
			// The page is added only after all drawing succeeds; an exception above leaves doc
			// without this page.
			doc.Pages.Add(page);
		}

		/// <summary>
		/// Rebuilds the same three names as the constructor, and the two copies must stay in sync.
		/// Changing the selection overwrites any text typed into textBox1 and saves the index in
		/// TForm1.PDFIndex.
		/// </summary>
		private void comboBox3_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			string partial1, partial2, FileN;
			FileInfo inputFile = new FileInfo(TForm1.AudFileName);
			partial1 = inputFile.Name;
			partial1 = partial1.Replace(".adf", ".pdf");
			partial2 = TForm1.PatientName.Trim()+"_"+TForm1.PatientFirstName.Trim()+".pdf";
			partial2 = partial2.Replace("/","_");
			FileN     = TForm1.PatientName.Trim()+"_"+TForm1.PatientFirstName.Trim()+partial1;
			FileN = FileN.Replace("/","_");

			if (comboBox3.SelectedIndex==0) textBox1.Text = partial1;
			if (comboBox3.SelectedIndex==1) textBox1.Text = partial2;
			if (comboBox3.SelectedIndex==2) textBox1.Text = FileN;

			TForm1.PDFIndex = comboBox3.SelectedIndex;
		}

		/// <summary>
		/// Builds the document, writes it to the path in textBox1 and opens it. The progress bar,
		/// hidden by the designer, is only reset here.
		/// </summary>
		private void StartButton_Click(object sender, System.EventArgs e)
		{
			Application.DoEvents();
			progressBar1.Value = 0;

			this.Cursor = Cursors.WaitCursor;

			Document doc;
			string fileName;
			doc = new Document();
			doc.Title = "Audiometry.pdf file";
			doc.Author = "TALNORIO Sytatix";
			doc.Creator = "dbAutoTrack.PDFWriter";

			SecurityManager security = new SecurityManager();
			// A blank password means no encryption, though the owner password and permissions are
			// still assigned.
			security.Encryption = textBox2.Text.Trim().Length > 0 ? Encryption.AES256 : Encryption.None;
			security.OwnerPassword = "owner";
			security.UserPassword = textBox2.Text.Trim();
			security.AllowCopy = true;
			security.AllowEdit = true;
			security.AllowPrint = true;
			doc.SecurityManager = security;
  
			// The page is built before the file is opened, so a failed open discards the built
			// document.
			Printen(doc, 3);
			fileName = textBox1.Text;

			FileStream ps;
			// Only IOException is caught here.
			try
			{
				ps = new FileStream(fileName, FileMode.Create, FileAccess.Write);
			}
			catch (IOException ex)
			{
				// The file is open in a viewer, or its folder does not exist.
				this.Cursor = Cursors.Default;
				MessageBox.Show(ex.Message);
				return;
			}

			try
			{
				// The finally block closes the stream even if Generate throws. The exception then
				// propagates, and the file is not opened.
				doc.Generate(ps);
			}
			finally
			{
				ps.Flush();
				ps.Close();
			}
			// Passes the path to the shell, which opens it with the application registered for its
			// extension.
			Process.Start(fileName);

			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Increments the signal thickness with no upper bound. Invalidate followed by Update
		/// repaints the preview at once; every style handler below ends the same way.
		/// </summary>
		private void SignalPlusButton_Click(object sender, System.EventArgs e)
		{
			TForm1.PDFSignalThickness++;
			this.Invalidate();
			this.Update();
		}

		private void SignalMinButton_Click(object sender, System.EventArgs e)
		{
			// The signal thickness never drops below 2 through this button.
			if (TForm1.PDFSignalThickness > 2) TForm1.PDFSignalThickness -- ;
			this.Invalidate();
			this.Update();
		}

		private void GridPlusButton_Click(object sender, System.EventArgs e)
		{
			TForm1.PDFGridThickness ++;
			this.Invalidate();
			this.Update();
		}

		private void GridMinButton_Click(object sender, System.EventArgs e)
		{
			// The grid thickness never drops below 1 through this button.
			if (TForm1.PDFGridThickness > 1) TForm1.PDFGridThickness --;
			this.Invalidate();
			this.Update();
		}

		private void EllipsePlusButton_Click(object sender, System.EventArgs e)
		{
			// Steps are +2 up and -3 down, and only while the value is above 4. For example, 12 →
			// 9 → 6 → 3, and then it stays at 3.
			TForm1.PDFEllipseThickness += 2;
			this.Invalidate();
			this.Update();
		}

		private void EllipseMinButton_Click(object sender, System.EventArgs e)
		{
			if (TForm1.PDFEllipseThickness > 4) TForm1.PDFEllipseThickness -= 3;
			this.Invalidate();
			this.Update();
		}

		private void EllipseLargePlusButton_Click(object sender, System.EventArgs e)
		{
			TForm1.PDFEllipse += 2;
			this.Invalidate();
			this.Update();
		}

		private void EllipseLargeMinButton_Click(object sender, System.EventArgs e)
		{
			// Uses the same asymmetric steps for marker size, so a value of 5 drops to 2 and stops
			// there.
			if (TForm1.PDFEllipse > 4) TForm1.PDFEllipse -= 3;
			this.Invalidate();
			this.Update();
		}

		/// <summary>
		/// Restores all five style values only if the user answers Yes. The preview is repainted
		/// either way.
		/// </summary>
		private void DefaultButton_Click(object sender, System.EventArgs e)
		{
			if (MessageBox.Show(TForm1.StrResetDefault, "Reset ?", MessageBoxButtons.YesNo, MessageBoxIcon.Question)==DialogResult.Yes)
			{
				TForm1.PDFSignalThickness = 8;
				TForm1.PDFGridColor = 0x00ff00;
				TForm1.PDFGridThickness = 2;
				TForm1.PDFEllipse = 12;
				TForm1.PDFEllipseThickness = 12;
			}
			this.Invalidate();
			this.Update();
		}

		/// <summary>
		/// Builds a fresh context menu on each left click. The underscore items have no handler and
		/// act only as visual separators.
		/// </summary>
		private void SettingsButton_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if( e.Button == MouseButtons.Left )
			{
				//Create a ContextMenuStrip
				ContextMenuStrip cmenu = new ContextMenuStrip();

				//Create menu sections
				cmenu.Items.Add(TForm1.StrGridColor, null , new EventHandler(GridButton_Click));
				cmenu.Items.Add("___________________________", null);				

				cmenu.Items.Add(TForm1.StrThicknessSignalPlus, null , new EventHandler(SignalPlusButton_Click));
				cmenu.Items.Add(TForm1.StrThicknessSignalMin, null , new EventHandler(SignalMinButton_Click));

				// een enkele regel blijkt niet mogelijk
				cmenu.Items.Add("___________________________", null);				
				cmenu.Items.Add(TForm1.StrThicknessGridPlus, null , new EventHandler(GridPlusButton_Click));
				cmenu.Items.Add(TForm1.StrThicknessGridMin, null , new EventHandler(GridMinButton_Click));

				cmenu.Items.Add("___________________________", null);				
				cmenu.Items.Add(TForm1.StrEllipseThicknessPlus, null , new EventHandler(EllipsePlusButton_Click));
				cmenu.Items.Add(TForm1.StrEllipseThicknessMin, null , new EventHandler(EllipseMinButton_Click));

				cmenu.Items.Add("___________________________", null);				
				cmenu.Items.Add(TForm1.StrEllipsePlus, null , new EventHandler(EllipseLargePlusButton_Click));
				cmenu.Items.Add(TForm1.StrEllipseMin, null , new EventHandler(EllipseLargeMinButton_Click));

				// Disposal is queued with BeginInvoke so it runs after the Closed event has
				// finished.
				cmenu.Closed += delegate { BeginInvoke(new MethodInvoker(cmenu.Dispose)); };
				// The menu opens at the button's left edge, 10 pixels below the click point.
				cmenu.Show(this,new System.Drawing.Point(SettingsButton.Left, SettingsButton.Top+e.Y+10)); 
			}
		}

		/// <summary>
		/// Packs the chosen colour as 0xRRGGBB with a zero top byte, e.g. R=255, G=128, B=0 →
		/// 16744448.
		/// </summary>
		private void GridButton_Click(object sender, System.EventArgs e)
		{
			colorDialog1.Color = Color.FromArgb(TForm1.PDFGridColor);

			if (colorDialog1.ShowDialog() == DialogResult.OK)
			{
				int xcol, ycol, zcol;
				xcol = colorDialog1.Color.R;
				ycol = colorDialog1.Color.G;
				zcol = colorDialog1.Color.B;
				TForm1.PDFGridColor = (xcol << 16) + (ycol << 8) + zcol;
			}
			// Also runs after Cancel, so a negative stored value, such as one written via ToArgb
			// in PDFGridColorButton_Click, becomes positive.
			TForm1.PDFGridColor = System.Math.Abs(TForm1.PDFGridColor);

			this.Invalidate();
			this.Update();
		}

		private void RefreshButton_Click(object sender, System.EventArgs e)
		{
			this.Invalidate();
			this.Update();
		}

		/// <summary>
		/// Draws a sample chart on pictureBox1 using the current style values. The form's Paint
		/// event triggers it, and every style handler forces it.
		/// </summary>
		private void TPDFForm_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			int i = 0;

			pictureBox1.Left = 0;
			pictureBox1.Top = 0;
			pictureBox1.Width = panel1.Width;
			pictureBox1.Height = panel1.Height;
			// Drawing goes through CreateGraphics on the picture box rather than e.Graphics, so it
			// is disposed at the end.
			Graphics pe = pictureBox1.CreateGraphics();

			Color kleur = panel1.BackColor;
			SolidBrush solidBrush =  new SolidBrush(kleur);
			Rectangle rect = new Rectangle(0, 0, panel1.Width, panel1.Height);
			pe.FillRectangle(solidBrush, rect);
			solidBrush.Dispose();

			kleur =  TFuncties.kleur(TForm1.PDFGridColor);
			Pen pen = new Pen(kleur, TForm1.PDFGridThickness);

			// Three horizontal grid lines start at one sixth of the height and are a third of the
			// height apart.
			for (i = 0; i < 3; i++)
			{
				pe.DrawLine(pen, 0, (panel1.Height/6+ (panel1.Height-2)*i/3), panel1.Width, (panel1.Height/6+ (panel1.Height-2)*i/3));
			}

			for (i = 0; i < 9; i++)
			{
				pe.DrawLine(pen, panel1.Width/10+panel1.Width*i/9, 0, panel1.Width/10+panel1.Width*i/9, panel1.Height);
			}

			int [] HL = new int[10];
			// A new Random on each paint gives HL[0..8] values of 0, 1 or 2, so the sample curve
			// changes on every repaint.
			System.Random myRandomSequence = new System.Random();

			for (i=0; i<9; i++) HL[i] = myRandomSequence.Next(3);

			kleur =  Color.Black;
			Pen markerPen = new Pen(kleur, TForm1.PDFEllipseThickness*2/3);
			Pen penpdf = new Pen(Color.Red, TForm1.PDFSignalThickness);

			// Points 0 to 3 get red segments to the next point and circle markers of diameter
			// PDFEllipse*4/3, e.g. 16 for the default 12.
			for (i = 0; i<4; i++)
			{
				pe.DrawLine(penpdf, (panel1.Width/10+panel1.Width*i /9), (panel1.Height/6+panel1.Height*HL[i]/3), (panel1.Width/10+panel1.Width*(i+1) /9), (panel1.Height/6+panel1.Height*HL [i+1]/3));
				pe.DrawEllipse(markerPen, (panel1.Width/10-TForm1.PDFEllipse*2/3+panel1.Width*i/9), (panel1.Height/6-TForm1.PDFEllipse*2/3+panel1.Height*HL[i]/3), TForm1.PDFEllipse*4/3, TForm1.PDFEllipse*4/3);
			}

			penpdf.Dispose();
			penpdf = new Pen(Color.Blue, TForm1.PDFSignalThickness);

			// Points 4 to 7 get blue segments and crosses, which mirror the PDF's left-ear style.
			for (i=4; i<8; i++)
			{
				pe.DrawLine(penpdf, panel1.Width/10+panel1.Width*i/9, panel1.Height/6+panel1.Height*HL[i]/3,panel1.Width/10+panel1.Width*(i+1)/9, panel1.Height/6+panel1.Height*HL[i+1]/3);
				pe.DrawLine(markerPen, panel1.Width/10-TForm1.PDFEllipse*2/3+panel1.Width*i/9, panel1.Height/6-TForm1.PDFEllipse*2/3+panel1.Height*HL[i]/3, panel1.Width/10+TForm1.PDFEllipse*2/3+panel1.Width*i/9, panel1.Height/6+TForm1.PDFEllipse*2/3+panel1.Height*HL[i]/3);
				pe.DrawLine(markerPen, panel1.Width/10-TForm1.PDFEllipse/2+panel1.Width*i/9, panel1.Height/6+TForm1.PDFEllipse*2/3+panel1.Height*HL[i]/3, panel1.Width/10+TForm1.PDFEllipse*2/3+panel1.Width*i/9, panel1.Height/6-TForm1.PDFEllipse*2/3+panel1.Height*HL[i]/3);
			}
			pen.Dispose();
			markerPen.Dispose();
			penpdf.Dispose();
			pe.Dispose();
		}

		/// <summary>
		/// Stores the full ARGB value, including alpha, unlike GridButton_Click, which stores only
		/// the RGB bits.
		/// </summary>
		private void PDFGridColorButton_Click(object sender, System.EventArgs e)
		{
			colorDialog1.Color = Color.FromArgb(TForm1.PDFGridColor);

			if (colorDialog1.ShowDialog()==DialogResult.OK)
				TForm1.PDFGridColor =	colorDialog1.Color.ToArgb();

			this.Invalidate();
			this.Update();
		}

		/// <summary>
		/// Releases the components container, which holds the tooltip, and then runs the base
		/// form's disposal.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if  (components != null) 
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TPDFForm));
			this.QuitButton = new System.Windows.Forms.Button();
			this.StartButton = new System.Windows.Forms.Button();
			this.colorDialog1 = new System.Windows.Forms.ColorDialog();
			this.panel1 = new System.Windows.Forms.Panel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.PassWordLabel = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.RefreshButton = new System.Windows.Forms.Button();
			this.comboBox3 = new System.Windows.Forms.ComboBox();
			this.DefaultButton = new System.Windows.Forms.Button();
			this.SettingsButton = new System.Windows.Forms.Button();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// QuitButton
			// 
			this.QuitButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.QuitButton.Image = ((System.Drawing.Image)(resources.GetObject("QuitButton.Image")));
			this.QuitButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.QuitButton.Location = new System.Drawing.Point(35, 313);
			this.QuitButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.QuitButton.Name = "QuitButton";
			this.QuitButton.Size = new System.Drawing.Size(207, 60);
			this.QuitButton.TabIndex = 1;
			this.QuitButton.Text = "Quit";
			this.QuitButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.QuitButton.UseVisualStyleBackColor = true;
			this.QuitButton.Click += new System.EventHandler(this.QuitButton_Click);
			// 
			// StartButton
			// 
			this.StartButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 16.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.StartButton.Location = new System.Drawing.Point(34, 245);
			this.StartButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.StartButton.Name = "StartButton";
			this.StartButton.Size = new System.Drawing.Size(207, 60);
			this.StartButton.TabIndex = 0;
			this.StartButton.Text = "&Start";
			this.StartButton.UseVisualStyleBackColor = true;
			this.StartButton.Click += new System.EventHandler(this.StartButton_Click);
			// 
			// panel1
			// 
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.pictureBox1);
			this.panel1.Location = new System.Drawing.Point(247, 115);
			this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(402, 258);
			this.panel1.TabIndex = 3;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Location = new System.Drawing.Point(115, 41);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(100, 50);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// progressBar1
			// 
			this.progressBar1.Location = new System.Drawing.Point(34, 393);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(615, 10);
			this.progressBar1.Step = 1;
			this.progressBar1.TabIndex = 10;
			this.progressBar1.Visible = false;
			// 
			// textBox1
			// 
			this.textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBox1.Location = new System.Drawing.Point(170, 19);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(479, 28);
			this.textBox1.TabIndex = 11;
			// 
			// textBox2
			// 
			this.textBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBox2.Location = new System.Drawing.Point(170, 67);
			this.textBox2.Name = "textBox2";
			this.textBox2.Size = new System.Drawing.Size(244, 30);
			this.textBox2.TabIndex = 12;
			// 
			// PassWordLabel
			// 
			this.PassWordLabel.AutoSize = true;
			this.PassWordLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PassWordLabel.Location = new System.Drawing.Point(29, 67);
			this.PassWordLabel.Name = "PassWordLabel";
			this.PassWordLabel.Size = new System.Drawing.Size(104, 25);
			this.PassWordLabel.TabIndex = 13;
			this.PassWordLabel.Text = "Password:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.Location = new System.Drawing.Point(29, 22);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(135, 25);
			this.label3.TabIndex = 14;
			this.label3.Text = "PDF filename:";
			// 
			// RefreshButton
			// 
			this.RefreshButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.RefreshButton.Image = ((System.Drawing.Image)(resources.GetObject("RefreshButton.Image")));
			this.RefreshButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.RefreshButton.Location = new System.Drawing.Point(247, 378);
			this.RefreshButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.RefreshButton.Name = "RefreshButton";
			this.RefreshButton.Size = new System.Drawing.Size(44, 25);
			this.RefreshButton.TabIndex = 63;
			this.RefreshButton.Text = "Refresh";
			this.toolTip1.SetToolTip(this.RefreshButton, "refresh");
			this.RefreshButton.UseVisualStyleBackColor = true;
			this.RefreshButton.Visible = false;
			this.RefreshButton.Click += new System.EventHandler(this.RefreshButton_Click);
			// 
			// comboBox3
			// 
			this.comboBox3.FormattingEnabled = true;
			this.comboBox3.Items.AddRange(new object[] {
            "Date+Time",
            "Name+Firstname",
            "Both"});
			this.comboBox3.Location = new System.Drawing.Point(485, 67);
			this.comboBox3.Name = "comboBox3";
			this.comboBox3.Size = new System.Drawing.Size(164, 28);
			this.comboBox3.TabIndex = 24;
			this.comboBox3.SelectedIndexChanged += new System.EventHandler(this.comboBox3_SelectedIndexChanged);
			// 
			// DefaultButton
			// 
			this.DefaultButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.DefaultButton.Location = new System.Drawing.Point(35, 183);
			this.DefaultButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.DefaultButton.Name = "DefaultButton";
			this.DefaultButton.Size = new System.Drawing.Size(207, 56);
			this.DefaultButton.TabIndex = 3;
			this.DefaultButton.Text = "Default";
			this.DefaultButton.UseVisualStyleBackColor = true;
			this.DefaultButton.Click += new System.EventHandler(this.DefaultButton_Click);
			// 
			// SettingsButton
			// 
			this.SettingsButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SettingsButton.Location = new System.Drawing.Point(35, 123);
			this.SettingsButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.SettingsButton.Name = "SettingsButton";
			this.SettingsButton.Size = new System.Drawing.Size(207, 56);
			this.SettingsButton.TabIndex = 2;
			this.SettingsButton.Text = "Settings";
			this.SettingsButton.UseVisualStyleBackColor = true;
			this.SettingsButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SettingsButton_MouseClick);
			// 
			// TPDFForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 20F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(672, 448);
			this.Controls.Add(this.RefreshButton);
			this.Controls.Add(this.DefaultButton);
			this.Controls.Add(this.SettingsButton);
			this.Controls.Add(this.comboBox3);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.PassWordLabel);
			this.Controls.Add(this.textBox2);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.progressBar1);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.StartButton);
			this.Controls.Add(this.QuitButton);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Name = "TPDFForm";
			this.Text = "      PDF Audiometrie";
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.TPDFForm_Paint);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
