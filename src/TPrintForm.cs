/*
 * Lets the user pick an installed printer and print a one-page report with two frequency/level
 * charts, and tune how the curves are drawn. The constructor fills the printer list and restores
 * the stored choice from TForm1.PrinterKeuze. Start, or a double-click in the list, runs
 * PrintReport, whose PrintPage handler Printen draws the header, patient and tone text, then calls
 * PrintGrid and PrintTable, and finally draws the RL and LL curves on top. The settings menu and
 * the Default button change the shared thickness, size and colour values and force a repaint,
 * which redraws a random sample curve so the effect can be judged before printing. All data and
 * drawing settings are static members of TForm1, and PrintTable writes averaged totals back into
 * them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;


namespace AudioTest
{
    /// <summary>
    /// Apart from designer controls this form keeps no state: the chosen printer, patient data,
    /// results and drawing settings are read from and written to static members of TForm1, so
    /// changes made here remain for the rest of the program.
    /// </summary>
    public class TPrintForm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button QuitButton;
        private System.Windows.Forms.Button StartButton;
        /// <summary>
        /// Reused by GridButton_Click to pick the grid colour; it is preset from the stored colour
        /// each time it opens.
        /// </summary>
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// Holds installed printer names in the order the system lists them. The stored
        /// TForm1.PrinterKeuze is a position in this list, not a name, so it can select a different
        /// printer if the installed list changes.
        /// </summary>
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        /// <summary>
        /// panel1 supplies the size and background colour for the preview; pictureBox1 is stretched
        /// over it on every paint and is the surface the sample curve is drawn on.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button RefreshButton;
        private System.Windows.Forms.Button DefaultButton;
        private System.Windows.Forms.Button SettingsButton;
        /// <summary>
        /// Container for components that must be disposed with the form; toolTip1 is created inside
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public TPrintForm()
        {
            // Must run first, because every control used below is created there.
            InitializeComponent();
            listBox1.Items.Clear();
            
            // InstalledPrinters is read once here; a printer added while the form is open does not
            // appear until the form is opened again.
            foreach (string sPrinter in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                listBox1.Items.Add(sPrinter);
            }

            // A stored index past the end is clamped to the last printer, e.g. PrinterKeuze 5 with
            // three printers selects index 2. A stored -1, which QuitButton_Click saves when
            // nothing was selected, leaves the list unselected. With no printers nothing is
            // selected and OkButton_Click does nothing.
            if (listBox1.Items.Count > 0)
            {
                if (TForm1.PrinterKeuze < listBox1.Items.Count)
                    listBox1.SelectedIndex = TForm1.PrinterKeuze;
                else
                    listBox1.SelectedIndex = listBox1.Items.Count - 1;
            }

            // Colours are stored values converted by TFuncties.kleur; one IconColor is shared by
            // all five buttons.
            this.BackColor = TFuncties.kleur(TForm1.FondColor);
            Color IconColor = TFuncties.kleur(TForm1.IconColor);
            StartButton.BackColor = IconColor;
            QuitButton.BackColor = IconColor;
            SettingsButton.BackColor = IconColor;
            DefaultButton.BackColor = IconColor;
            RefreshButton.BackColor = IconColor;

            // Captions are replaced by TForm1 strings, overriding the designer text. Only the Quit
            // tooltip is replaced; the Start and Refresh tooltips keep their designer text.
            SettingsButton.Text = TForm1.StrConfiguration;
            DefaultButton.Text = TForm1.StrDefault;
            RefreshButton.Text = TForm1.StrRefresh;
            StartButton.Text = TForm1.StrStart;
            this.toolTip1.SetToolTip(this.QuitButton, TForm1.S70);
            this.QuitButton.Text = TForm1.S70;
            



        }
        /// <summary>
        /// Closes without printing but still stores the selection, which is -1 when nothing is
        /// selected.
        /// </summary>
        private void QuitButton_Click(object sender, System.EventArgs e)
        {
            TForm1.PrinterKeuze = listBox1.SelectedIndex;
            this.Close();
        }

        /// <summary>
        /// Also wired to the printer list's double-click. The selection is saved after printing,
        /// and the form closes either way. With no printer selected nothing happens.
        /// </summary>
        private void OkButton_Click(object sender, System.EventArgs e)
        {
            if (listBox1.SelectedIndex < 0) return;
            // PrintDocument.Print runs the PrintPage handler synchronously on this thread, so the
            // wait cursor stays up for the whole rendering.
            this.Cursor = Cursors.WaitCursor;
            PrintReport();

            TForm1.PrinterKeuze = listBox1.SelectedIndex;
            this.Cursor = Cursors.Default;
            this.Close();
        }

        /// <summary>
        /// Builds a fresh PrintDocument for each job, so the PrintPage handler is attached exactly
        /// once per print. The local printDocument1 hides the designer field of the same name, and
        /// only the local is printed.
        /// </summary>
        private void PrintReport()
        {
            // Set printer name.
            string sPrinter = listBox1.Items[listBox1.SelectedIndex].ToString();
            PrintDocument printDocument1 = new PrintDocument();
            // The PageSetupDialog is never shown. Assigning Document ties its PageSettings to the
            // document's default page settings, so setting Landscape to false makes the job print
            // in portrait.
            PageSetupDialog printSetup = new PageSetupDialog();
            printSetup.Document = printDocument1;
            printSetup.PageSettings.Landscape = false;
            printDocument1.PrinterSettings.PrinterName = sPrinter;
            // Printen never sets HasMorePages, so each job prints one page.
            printDocument1.PrintPage += new PrintPageEventHandler(Printen);
            printDocument1.Print();
        }

        /// <summary>
        /// Every position is a fraction of PageSettings.Bounds, so the layout scales with the paper
        /// size. With Bounds 850 by 1100 the title sits at x 283, y 26 (1100/42), and the four
        /// header rows at y 84, 105, 126 and 148 (yPage times 4 to 7 over 52), with labels at x 20
        /// and values at x 283.
        /// </summary>
        private void Printen(object sender, PrintPageEventArgs e)
        {

            int xPage, yPage, i;
            int yStart = 0;
            
            Graphics g = e.Graphics;
            // Bounds is the full paper size, not the printable area, so printer margins are not
            // subtracted.
            xPage = e.PageSettings.Bounds.Width;
            yPage = e.PageSettings.Bounds.Height;
            yStart = yPage / 42;

            // Labels start 20 units from the left page edge; PrintTable uses the same margin.
            int marginLeft = 20;

            Font font = new Font("Arial", 20);
            g.DrawString(TForm1.S406, font, Brushes.Black, xPage/3, yStart);

            font = new Font("Arial", 11);
            DateTime dateValue = DateTime.Now;
            // The print time uses the current culture's default DateTime format.
            g.DrawString(dateValue.ToString(), font, Brushes.Black, xPage * 2 / 3, yPage / 40);

            g.DrawString(TForm1.S400, font, Brushes.Black, marginLeft, yPage * 4 / 52);
            g.DrawString(TForm1.S401, font, Brushes.Black, marginLeft, yPage * 5 / 52);
            g.DrawString(TForm1.S402, font, Brushes.Black, marginLeft, yPage * 6 / 52);
            g.DrawString(TForm1.S403, font, Brushes.Black, marginLeft, yPage * 7 / 52);


            g.DrawString(TForm1.PatientName, font, Brushes.Black, xPage / 3, yPage * 4 / 52);
            g.DrawString(TForm1.PatientFirstName, font, Brushes.Black, xPage / 3, yPage * 5 / 52);
            g.DrawString(TForm1.PatientBirthDate, font, Brushes.Black, xPage / 3, yPage * 6 / 52);
            g.DrawString(TForm1.PatientDossier, font, Brushes.Black, xPage / 3, yPage * 7 / 52);


            string txt = TForm1.StrRecordingDate + ": " + TForm1.RecordDate.ToString();
            g.DrawString(txt, font, Brushes.Black, marginLeft, yPage * 8 / 52);
            int hour = 0;
            int minute = 0;
            int second = 0;
            // The recording-time row is printed only when TotalTime is positive; PrintTable uses
            // the same test to choose its layout.
            if (TForm1.TotalTime > 0)
            {
                g.DrawString(TForm1.StrRecordingTime, font, Brushes.Black, marginLeft, yPage * 9 / 52);

                // TotalTime is in milliseconds. 125000 gives hour 0, minute 2, second 5 and prints
                // "2 min 5 sec"; hours are shown as minutes, so 3725000 prints "62 min 5 sec".
                hour = TForm1.TotalTime / 3600000;
                minute = (TForm1.TotalTime - (hour * 60 * 60 * 1000)) / 60000;
                second = (TForm1.TotalTime - ( (hour * 60 * 60 * 1000) + (minute * 60 * 1000))) / 1000;
                string duration = (hour * 60 + minute).ToString() + " min " + second.ToString() + " sec";
                g.DrawString(duration, font, Brushes.Black, xPage / 3, yPage * 9 / 52);
            }



            // Headings S290 and S300 sit over the two charts at 18/90 and 64/90 of the width, just
            // above the chart top at 34/160 of the height. S731 is placed at 129/160, below the
            // tone line at 124/160.
            font = new Font("Arial", 14);
            g.DrawString(TForm1.S290, font, Brushes.Black, xPage * 18 / 90, yPage*33/160);
            g.DrawString(TForm1.S300, font, Brushes.Black, xPage * 64 / 90, yPage*33/160);
            g.DrawString(TForm1.S731, font, Brushes.Black, marginLeft, yPage * 129 / 160);

            font = new Font("Arial", 11);

            // Both tone texts are built every time, and LoadedContinuous picks which one is drawn:
            // 10 prints a fixed English line, 1 prints tone1 with TimePuls, and any other value
            // prints tone2 with the pulse count, pulse length and pause.
            string tone1 = TForm1.StrTone + " " + TForm1.StrContinu + " " + TForm1.TimePuls.ToString() + " ms";
            string tone2 = TForm1.StrTone + "   " + TForm1.LoadedPulsCount.ToString() + "  , " + TForm1.StrPulsedTone+" " + TForm1.LoadedPulsMs + " ms,   " + TForm1.LoadedPulsPauseMs.ToString() + " ms pause";
            if (TForm1.LoadedContinuous == 10)
                g.DrawString("Continuous tone", font, Brushes.Black, marginLeft, yPage * 124 / 160);
            else
            {
                if (TForm1.LoadedContinuous == 1)
                {
                    g.DrawString(tone1, font, Brushes.Black, marginLeft, yPage * 124 / 160);
                }
                else
                {
                    g.DrawString(tone2, font, Brushes.Black, marginLeft, yPage * 124 / 160);
                }

            }

            // The six note lines start empty, so a TAAL value outside 1 to 5 leaves all of them
            // empty and none is printed.
            string txt1="";
            string txt2="";
            string txt3="";
            string txt4="";
            string txt5="";
            string txt6="";

            // TAAL selects one of five parallel sets of six TForm1 strings; each case fills the
            // same six slots in the same order.
            switch (TForm1.TAAL)
            {
                case 1:

                    txt1 = TForm1.SG9;
                    txt2 = TForm1.SG10;
                    txt3 = TForm1.SG11;
                    txt4 = TForm1.SG12;
                    txt5 = TForm1.SG13;
                    txt6 = TForm1.SG14;
                    break;

                case 2:

                    txt1 = TForm1.DG9;
                    txt2 = TForm1.DG10;
                    txt3 = TForm1.DG11;
                    txt4 = TForm1.DG12;
                    txt5 = TForm1.DG13;
                    txt6 = TForm1.DG14;
                    break;

                case 3:

                    txt1 = TForm1.EG9;
                    txt2 = TForm1.EG10;
                    txt3 = TForm1.EG11;
                    txt4 = TForm1.EG12;
                    txt5 = TForm1.EG13;
                    txt6 = TForm1.EG14;
                    break;

                case 4:

                    txt1 = TForm1.FG9;
                    txt2 = TForm1.FG10;
                    txt3 = TForm1.FG11;
                    txt4 = TForm1.FG12;
                    txt5 = TForm1.FG13;
                    txt6 = TForm1.FG14;
                    break;
                case 5:
                    txt1 = TForm1.ESG9;
                    txt2 = TForm1.ESG10;
                    txt3 = TForm1.ESG11;
                    txt4 = TForm1.ESG12;
                    txt5 = TForm1.ESG13;
                    txt6 = TForm1.ESG14;
                    break;
            }


            // A line is skipped when it is empty or contains the lowercase text temp (the check is
            // case-sensitive). Printed lines are 9/400 of the height apart, from y 913 to y 1036
            // on a page 1100 high.
            if (txt1.Length > 0 && txt1.Contains("temp") == false)
                g.DrawString(txt1, font, Brushes.Black, marginLeft, yPage * 332 / 400);

            if (txt2.Length > 0 && txt2.Contains("temp") == false)
            g.DrawString(txt2, font, Brushes.Black, marginLeft, yPage * 341 / 400);

            if (txt3.Length > 0 && txt3.Contains("temp") == false)
            g.DrawString(txt3, font, Brushes.Black, marginLeft, yPage * 350 / 400);

            if (txt4.Length > 0 && txt4.Contains("temp") == false)
                g.DrawString(txt4, font, Brushes.Black, marginLeft, yPage * 359 / 400);

            if (txt5.Length > 0 && txt5.Contains("temp") == false)
            g.DrawString(txt5, font, Brushes.Black, marginLeft, yPage * 368 / 400);

            if (txt6.Length > 0 && txt6.Contains("temp") == false)
            g.DrawString(txt6, font, Brushes.Black, marginLeft, yPage * 377 / 400);

            // The footer row at 390/400 of the height holds the S750 and SG15 text on the left and
            // a fixed text in 8 point type from four fifths of the width.
            txt = TForm1.S750 + " " + TForm1.SG15;
            g.DrawString(txt, font, Brushes.Black, marginLeft, yPage * 390 / 400);

            txt = "http://www.audiometry-vendor.example";
            font = new Font("Arial", 8);
            g.DrawString(txt, font, Brushes.Black, xPage * 4 / 5, yPage * 390 / 400);

            // Grid and table are drawn before the curves, so the curves and markers end up on top
            // of the grid lines.
            PrintGrid(g, xPage, yPage);
            PrintTable(g, xPage, yPage);

            Pen redPen =
                   new Pen(Color.Red, TForm1.PrintSignalThickness);

            Pen markerPen =
                   new Pen(Color.Black, TForm1.PrintEllipseThickness);


            // Index k of RL maps to x = k times xPage/28 in the left half, and LL to the same plus
            // xPage/2 in the right half. A value v maps to y = yStart + v times yPage/60. Only
            // values above 0 and below 1255 are drawn. With yPage 1100, yStart is 233, and v 30
            // lands at 233 + 550 = 783.
            yStart = yPage * 34 / 160;
            int ybase = 60;
            i = 0;
            int previous = 0;
            // Finds the first index from 0 to 12 with a drawable value; if there is none, i stops
            // at 13.
            while (i < 13)
            {
                if (TForm1.RL[i] > 0 && TForm1.RL[i] < 1255)
                {
                    break;
                }
                i++;
            }

            // The line loop starts at 1, so a start index of 0 is moved to 1. When the first
            // drawable index is 1 or higher, its first segment has zero length. Each later
            // drawable index joins back to previous and then becomes previous, so skipped entries
            // are bridged by one straight segment.
            previous = i;
            if (previous == 0)
                previous = 1;
            for (i = 1; i < 14; i++)
            {

                if (TForm1.RL[i] > 0 && TForm1.RL[i] < 1255)
                {

                    g.DrawLine(redPen,
                    previous * xPage / 28,
                    yStart + (TForm1.RL[previous] * yPage / ybase),
                    i * xPage / 28,
                    yStart + (TForm1.RL[i] * yPage / ybase)
                    );
                    previous = i;
                }
            }


            // Markers are drawn after all segments so they sit on top. Each RL point gets a circle
            // of diameter PrintEllipse, centred on the point and drawn with PrintEllipseThickness.
            for (i = 0; i < 14; i++)
            {

                if (TForm1.RL[i] > 0 && TForm1.RL[i] < 1255)
                    g.DrawEllipse(markerPen,
                        i * xPage / 28 - TForm1.PrintEllipse / 2,
                        yStart + (TForm1.RL[i] * yPage / ybase) - TForm1.PrintEllipse / 2,
                        TForm1.PrintEllipse, TForm1.PrintEllipse);
            }

            // The LL curve repeats the same scan and bridging, shifted by half the page width and
            // drawn in blue.
            Pen bluePen =
                  new Pen(Color.Blue, TForm1.PrintSignalThickness);


            i = 0;
            previous = 0;
            while (i < 13)
            {
                if (TForm1.LL[i] > 0 && TForm1.LL[i] < 1255)
                {
                    break;
                }
                i++;
            }
            previous = i;
            if (previous == 0)
                previous = 1;
            for (i = 1; i < 14; i++)
            {

                if (TForm1.LL[i] > 0 && TForm1.LL[i] < 1255)
                {

                    g.DrawLine(bluePen,
                    xPage / 2 + previous * xPage / 28,
                    yStart + (TForm1.LL[previous] * yPage / ybase),
                    xPage / 2 + i * xPage / 28,
                    yStart + (TForm1.LL[i] * yPage / ybase)
                    );

                    previous = i;
                }
            }

            // LL points get an X instead of a circle: two diagonals through the point, each
            // spanning PrintEllipse in both directions. The preview in TPrintForm_Paint uses the
            // same circle and X styles.
            for (i = 0; i < 14; i++)
            {

                if (TForm1.LL[i] > 0 && TForm1.LL[i] < 1255)
                    g.DrawLine(markerPen,
                        xPage / 2 + i * xPage / 28 - TForm1.PrintEllipse / 2,
                        yStart + (TForm1.LL[i] * yPage / ybase) - TForm1.PrintEllipse / 2,
                        xPage / 2 + i * xPage / 28 + TForm1.PrintEllipse / 2,
                        yStart + (TForm1.LL[i] * yPage / ybase) + TForm1.PrintEllipse / 2
                    );

                if (TForm1.LL[i] > 0 && TForm1.LL[i] < 1255)
                    g.DrawLine(markerPen,
                        xPage / 2 + i * xPage / 28 - TForm1.PrintEllipse / 2,
                        yStart + (TForm1.LL[i] * yPage / ybase) + TForm1.PrintEllipse / 2,
                        xPage / 2 + i * xPage / 28 + TForm1.PrintEllipse / 2,
                        yStart + (TForm1.LL[i] * yPage / ybase) - TForm1.PrintEllipse / 2
                    );
            }
        }

        /// <summary>
        /// Draws two identical charts in the left and right halves of the page. Each chart runs
        /// from yStart, 34/160 of the height, down to yStart + sh, where sh is 14/42 of the height.
        /// Both pens use the stored grid colour; the second is twice as thick and marks the 1000
        /// column and the 0 level.
        /// </summary>
        private void PrintGrid(Graphics g, Int32 xPage, Int32 yPage)
        {
            int i, j;
            int yStart = 0;


            Color Rcolor = TFuncties.kleur(TForm1.PrintGridColor);
            var gridthickness = new Pen(Rcolor, TForm1.PrintGridThickness);
            var gridthickness2 = new Pen(Rcolor, TForm1.PrintGridThickness * 2);

            Font font = new Font("Arial", 10);

            yStart = yPage * 34 / 160;
            Int32 sh = yPage * 14 / 42;
            Int32 max = 100;

            // Solid frequency lines: i doubles from 125 to 8000, and 16000 ends the loop. That
            // gives seven columns, j = 1 to 7, at x = (2j - 1)/28 of the width, so 125 sits at
            // 1/28 and 1000 at 7/28. These are also the x positions of odd curve indices in
            // Printen.
            i=125;
            j = 1;
            while (i < 10000)
            {
                g.DrawLine(gridthickness, xPage * (j * 2 - 1) / 28, yStart + yPage / 56, xPage * (j * 2 - 1) / 28, yStart + sh);
                g.DrawLine(gridthickness, xPage / 2 + xPage * (j * 2 - 1) / 28, yStart + yPage / 56, xPage / 2 + xPage * (j * 2 - 1) / 28, yStart + sh);
                // The 1000 column is drawn a second time with the double-width pen, over the thin
                // line.
                if (i == 1000)
                {
                    g.DrawLine(gridthickness2, xPage * (j * 2 - 1) / 28, yStart + yPage / 56, xPage * (j * 2 - 1) / 28, yStart + sh);
                    g.DrawLine(gridthickness2, xPage / 2 + xPage * (j * 2 - 1) / 28, yStart + yPage / 56, xPage / 2 + xPage * (j * 2 - 1) / 28, yStart + sh);
                }

                j += 1;
                i *= 2;
            }

             // Frequency labels go 20 units below yStart + sh, each placed xPage/80 to the right
             // of (j - 1)/14 of the width.
             i = 125;
            j = 1;
            while (i < 10000)
            {
                g.DrawString(i.ToString(),
                 font,
                 Brushes.Black,
                 new System.Drawing.Point(xPage / 80 + xPage * (j - 1) / 14, yStart + sh + 20)
                );
                g.DrawString(i.ToString(),
                 font,
                 Brushes.Black,
                 new System.Drawing.Point(xPage / 2 + xPage / 80 + xPage * (j - 1) / 14, yStart + sh + 20)
                );

                j += 1;
                i *= 2;
            }

            // Dotted lines start at j = 3 and run four times (125 to 1000), giving x = 6/28, 8/28,
            // 10/28 and 12/28 of the width, the positions of even curve indices 6 to 12. The dash
            // style is set on the shared pen, so it must be set back to Solid before the level
            // lines.
            i = 125;
            j = 3;
            gridthickness.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            while (i < 2000)
            {
                g.DrawLine(gridthickness, xPage * j * 2 / 28, yStart + yPage / 56, xPage * j * 2 / 28, yStart + sh);
                g.DrawLine(gridthickness, xPage / 2 + xPage * j * 2 / 28, yStart + yPage / 56, xPage / 2 + xPage * j * 2 / 28, yStart + sh);
                j += 1;
                i *= 2;
            }



            font = new Font("Arial", 9);
            gridthickness.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            // Level lines run from -10 to 85 in steps of 5, twenty lines, at y = yStart + sh times
            // (level + 15)/100. With sh 366, -10 lands 18 below yStart, 0 lands at 54 and 85 at
            // 366, the chart bottom. Labels sit 8 units above each line, at x 10 for the left
            // chart and at mid-page for the right one.
            i = -10;
            j = 1;
            while (i < 90)
            {
                g.DrawString(i.ToString(),
                 font,
                 Brushes.Black,
                 new System.Drawing.Point(10, yStart + (sh * (i + 15) / max) - 8)
                );
                g.DrawString(i.ToString(),
                 font,
                 Brushes.Black,
                 new System.Drawing.Point(xPage / 2, yStart + (sh * (i + 15) / max) - 8)
                );

                g.DrawLine(gridthickness,
                    xPage / 28, yStart + (sh * (i + 15) / max),
                    xPage / 2 - xPage / 28, yStart + (sh * (i + 15) / max));


                g.DrawLine(gridthickness,
                    xPage / 2 + xPage / 28, yStart + (sh * (i + 15) / max),
                    xPage - xPage / 28, yStart + (sh * (i + 15) / max));

                // The 0 level is redrawn with the double-width pen across both charts.
                if (i == 0)
                {
                    g.DrawLine(gridthickness2,
                    xPage / 28, yStart + (sh * (i + 15) / max),
                    xPage / 2 - xPage / 28, yStart + (sh * (i + 15) / max));

                    g.DrawLine(gridthickness2,
                        xPage / 2 + xPage / 28, yStart + (sh * (i + 15) / max),
                        xPage - xPage / 28, yStart + (sh * (i + 15) / max));
                }

                j += 1;
                i += 5;
            }

            gridthickness.Dispose();
            gridthickness2.Dispose();

        }

        /// <summary>
        /// Prints a summary block below the charts, with rows at yPage times k/52 around
        /// aantal_posities (33). When TotalTime is positive it prints a full table, otherwise four
        /// lines of mean levels and error. On a page 1100 high, rows 31, 33 and 39 fall at y 655,
        /// 698 and 825. Table labels sit at x 20, and the three value columns start at a third of
        /// the width, stepping by yPage/18 (61 for 1100), a step derived from the page height.
        /// </summary>
        private void PrintTable(Graphics g, Int32 xPage, Int32 yPage)
        {
            int aantal_posities = 33;
            int marginLeft = 20;
            int sh = 52;
            int woord2 = yPage / 18;
            int woord4 = xPage*10 / 30;

            Font font = new Font("Arial", 14);
            string txt = "";

            int ystart = yPage*32 / sh;


            if (TForm1.TotalTime > 0)
            {
                ystart = yPage * (aantal_posities - 2) / sh;
                txt =  "Meta data";
                g.DrawString(txt,
                    font,
                    Brushes.Black,
                    new System.Drawing.Point(marginLeft, ystart)
                    );
                // Only the heading uses 14 point; the rest of the table is 11 point.
                font = new Font("Arial", 11);

                ystart = yPage * (aantal_posities - 1) / sh;
                txt = TForm1.StrRe;
                g.DrawString(txt,
                    font,
                    Brushes.Black,
                    new System.Drawing.Point(woord4, ystart)
                    );

                txt = TForm1.StrLi;
                g.DrawString(txt,
                    font,
                    Brushes.Black,
                    new System.Drawing.Point(woord4 + woord2, ystart)
                    );

                txt = "Tot";
                g.DrawString(txt,
                    font,
                    Brushes.Black,
                    new System.Drawing.Point(woord4 + woord2 * 2, ystart)
                    );

                txt = TForm1.StrMeandB;
                ystart = yPage * aantal_posities / sh;
                g.DrawString(txt,
                    font,
                    Brushes.Black,
                    new System.Drawing.Point(marginLeft, ystart)
                    );

                txt = TForm1.LossDbRe.ToString();
                g.DrawString(txt,
                    font,
                    Brushes.Black,
                    new System.Drawing.Point(woord4, ystart)
                    );

                txt = TForm1.LossDbLi.ToString();
                g.DrawString(txt,
                    font,
                    Brushes.Black,
                    new System.Drawing.Point(woord4 + woord2, ystart)
                    );

                // The total column is the mean of the Re and Li values. It is written into
                // TForm1.LossDbTot before it is printed, so printing changes that shared value;
                // every later total row works the same way.
                TForm1.LossDbTot = (TForm1.LossDbRe + TForm1.LossDbLi) / 2;
                txt = TForm1.LossDbTot.ToString();
                g.DrawString(txt,
                    font,
                    Brushes.Black,
                    new System.Drawing.Point(woord4 + woord2 * 2, ystart)
                    );

                txt = TForm1.StrEmitted;
                ystart = yPage * (aantal_posities + 1) / sh;
                g.DrawString(txt,
                    font,
                    Brushes.Black,
                    new System.Drawing.Point(marginLeft, ystart)
                    );

                txt = TForm1.EmittedRe.ToString();
                g.DrawString(txt,
                    font,
                    Brushes.Black,
                    new System.Drawing.Point(woord4, ystart)
                    );

                txt =  TForm1.EmittedLi.ToString();
                g.DrawString(txt,
                    font,
                    Brushes.Black,
                    new System.Drawing.Point(woord4 + woord2, ystart)
                    );

                TForm1.EmittedTot = (TForm1.EmittedRe + TForm1.EmittedLi) / 2;
                txt = TForm1.EmittedTot.ToString();
                g.DrawString(txt,
                    font,
                    Brushes.Black,
                    new System.Drawing.Point(woord4 + woord2 * 2, ystart)
                    );

                txt = TForm1.StrReactions;
                ystart = yPage * (aantal_posities + 2) / sh;
                g.DrawString(txt,
                    font,
                    Brushes.Black,
                    new System.Drawing.Point(marginLeft, ystart)
                    );

                txt = TForm1.ReactionRe.ToString();
                g.DrawString(txt,
                    font,
                    Brushes.Black,
                    new System.Drawing.Point(woord4, ystart)
                    );

                txt = TForm1.ReactionLi.ToString();
                g.DrawString(txt,
                    font,
                    Brushes.Black,
                    new System.Drawing.Point(woord4 + woord2, ystart)
                    );

                TForm1.ReactionTot = (TForm1.ReactionRe + TForm1.ReactionLi) / 2;
                txt = TForm1.ReactionTot.ToString();
                g.DrawString(txt,
                    font,
                    Brushes.Black,
                    new System.Drawing.Point(woord4 + woord2 * 2, ystart)
                    );

                txt = TForm1.StrError;
                ystart = yPage * (aantal_posities + 3) / sh;
                g.DrawString(txt,
                    font,
                    Brushes.Black,
                    new System.Drawing.Point(marginLeft, ystart)
                    );

                txt = TForm1.ErrorRe.ToString();
                g.DrawString(txt,
                    font,
                    Brushes.Black,
                    new System.Drawing.Point(woord4, ystart)
                    );

                txt = TForm1.ErrorLi.ToString();
                g.DrawString(txt,
                    font,
                    Brushes.Black,
                    new System.Drawing.Point(woord4 + woord2, ystart)
                    );

                TForm1.ErrorTot = (TForm1.ErrorRe + TForm1.ErrorLi) / 2;
                txt = TForm1.ErrorTot.ToString();
                g.DrawString(txt,
                    font,
                    Brushes.Black,
                    new System.Drawing.Point(woord4 + woord2 * 2, ystart)
                    );

                txt = TForm1.StrNoReaction;
                ystart = yPage * (aantal_posities + 4) / sh;
                g.DrawString(txt,
                    font,
                    Brushes.Black,
                    new System.Drawing.Point(marginLeft, ystart)
                    );


                txt =   TForm1.NoReactionRe.ToString();
                g.DrawString(txt,
                    font,
                    Brushes.Black,
                    new System.Drawing.Point(woord4, ystart)
                    );

                txt =   TForm1.NoReactionLi.ToString();
                g.DrawString(txt,
                    font,
                    Brushes.Black,
                    new System.Drawing.Point(woord4 + woord2, ystart)
                    );

                TForm1.NoReactionTot = (TForm1.NoReactionRe + TForm1.NoReactionLi) / 2;
                txt = TForm1.NoReactionTot.ToString();
                g.DrawString(txt,
                    font,
                    Brushes.Black,
                    new System.Drawing.Point(woord4 + woord2 * 2, ystart)
                    );

                txt = TForm1.StrTrialsTone;
                ystart = yPage * (aantal_posities + 5) / sh;
                g.DrawString(txt,
                    font,
                    Brushes.Black,
                    new System.Drawing.Point(marginLeft, ystart)
                    );

                // Trials per tone are divided by ten and printed with at most two decimals: 25
                // prints 2.5 and 30 prints 3.
                txt = (TForm1.TrialsPerToneRe / 10f).ToString("0.##");
                g.DrawString(txt,
                    font,
                    Brushes.Black,
                    new System.Drawing.Point(woord4, ystart)
                    );

                txt = (TForm1.TrialsPerToneLi / 10f).ToString("0.##");
                g.DrawString(txt,
                    font,
                    Brushes.Black,
                    new System.Drawing.Point(woord4 + woord2, ystart)
                    );

                TForm1.TrialsPerToneTot = (TForm1.TrialsPerToneRe + TForm1.TrialsPerToneLi) / 2;
                txt = (TForm1.TrialsPerToneTot / 10f).ToString("0.##");
                g.DrawString(txt,
                    font,
                    Brushes.Black,
                    new System.Drawing.Point(woord4 + woord2 * 2, ystart)
                    );

                txt = TForm1.StrReactionTime;
                ystart = yPage * (aantal_posities + 6) / sh;
                g.DrawString(txt,
                    font,
                    Brushes.Black,
                    new System.Drawing.Point(marginLeft, ystart)
                    );

                // Reaction times are divided by 1000 and rounded to two decimals: 1234 prints
                // 1.23.
                txt = (TForm1.MeanReactionTimeRe / 1000f).ToString("0.##");
                g.DrawString(txt,
                    font,
                    Brushes.Black,
                    new System.Drawing.Point(woord4, ystart)
                    );

                txt = (TForm1.MeanReactionTimeLi / 1000f).ToString("0.##");
                g.DrawString(txt,
                    font,
                    Brushes.Black,
                    new System.Drawing.Point(woord4 + woord2, ystart)
                    );

                TForm1.MeanReactionTimeTot = (TForm1.MeanReactionTimeRe + TForm1.MeanReactionTimeLi) / 2;
                txt = (TForm1.MeanReactionTimeTot / 1000f).ToString("0.##");
                g.DrawString(txt,
                    font,
                    Brushes.Black,
                    new System.Drawing.Point(woord4 + woord2 * 2, ystart)
                    );

            }
            else
            {
                font = new Font("Arial", 12);
                // Called before MeanDecibelsRe and MeanDecibelsLi are read below; the third line
                // prints their average.
                TFuncties.MeanDecibelsReLiBepalen();

                txt = TForm1.StrMeanDbRight + " " + TForm1.MeanDecibelsRe.ToString() + " dB"; 
                ystart = yPage * (aantal_posities - 1) / sh;
                g.DrawString(txt,
                    font,
                    Brushes.Black,
                    new System.Drawing.Point(marginLeft, ystart)
                    );


                txt = TForm1.StrMeanDbLeft + " " + TForm1.MeanDecibelsLi.ToString() + " dB";
                ystart = yPage * (aantal_posities + 0) / sh;
                g.DrawString(txt,
                    font,
                    Brushes.Black,
                    new System.Drawing.Point(marginLeft, ystart)
                    );

                txt = TForm1.StrMeandB + "- " + ((TForm1.MeanDecibelsRe + TForm1.MeanDecibelsLi) / 2).ToString() + " dB";
                ystart = yPage * (aantal_posities + 1) / sh;
                g.DrawString(txt,
                    font,
                    Brushes.Black,
                    new System.Drawing.Point(marginLeft, ystart)
                    );

                txt = TForm1.StrError+": " + TForm1.GlobalErrorPercent.ToString();
                ystart = yPage * (aantal_posities + 2) / sh;
                g.DrawString(txt,
                    font,
                    Brushes.Black,
                    new System.Drawing.Point(marginLeft, ystart)
                    );            
            }
        }

        /// <summary>
        /// Builds a new context menu on each left click. The underscore rows are plain items with
        /// no handler, used as dividers. Every other entry changes one stored drawing setting and
        /// repaints the preview.
        /// </summary>
        private void SettingsButton_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ContextMenuStrip cms = new ContextMenuStrip();
                cms.Items.Add(TForm1.StrGridColor, null, GridButton_Click);

                cms.Items.Add("___________________________", null, null);



                cms.Items.Add(TForm1.StrThicknessSignalPlus, null, SignalPlusButton_Click);
                cms.Items.Add(TForm1.StrThicknessSignalMin, null, SignalMinButton_Click);

                cms.Items.Add("___________________________", null, null);

                cms.Items.Add(TForm1.StrThicknessGridPlus, null, GridPlusButton_Click);
                cms.Items.Add(TForm1.StrThicknessGridMin, null, GridMinButton_Click);


                cms.Items.Add("___________________________", null, null);

                cms.Items.Add(TForm1.StrEllipseThicknessPlus, null, EllipsePlusButton_Click);
                cms.Items.Add(TForm1.StrEllipseThicknessMin, null, EllipseMinButton_Click);

                cms.Items.Add("___________________________", null, null);

                cms.Items.Add(TForm1.StrEllipsePlus, null, EllipseLargePlusButton_Click);
                cms.Items.Add(TForm1.StrEllipseMin, null, EllipseLargeMinButton_Click);


                // Disposal is posted with BeginInvoke, so it runs after the Closed event has
                // returned rather than while the menu is still raising it.
                cms.Closed += delegate { BeginInvoke(new MethodInvoker(cms.Dispose)); };
                // Shown at the button's left edge, 10 units below the click height, in form client
                // coordinates.
                cms.Show(this, new Point(SettingsButton.Left, SettingsButton.Top + e.Y + 10));
            }

        }

        /// <summary>
        /// Invalidate followed by Update makes the form's Paint run at once, which redraws the
        /// preview with the new value; each settings handler ends this way.
        /// </summary>
        private void SignalPlusButton_Click(object sender, System.EventArgs e)
        {
            TForm1.PrintSignalThickness++;
            this.Invalidate();
            this.Update();
        }
        /// <summary>
        /// Decrements only above 2, so this button never makes the signal line thinner than 2.
        /// </summary>
        private void SignalMinButton_Click(object sender, System.EventArgs e)
        {
            if (TForm1.PrintSignalThickness > 2)
                TForm1.PrintSignalThickness--;
            this.Invalidate();
            this.Update();
        }

        private void GridPlusButton_Click(object sender, System.EventArgs e)
        {
            TForm1.PrintGridThickness++;
            this.Invalidate();
            this.Update();
        }
        /// <summary>
        /// The grid line width cannot go below 1 through this button.
        /// </summary>
        private void GridMinButton_Click(object sender, System.EventArgs e)
        {
            if (TForm1.PrintGridThickness > 1)
                TForm1.PrintGridThickness--;
            this.Invalidate();
            this.Update();
        }

        private void EllipsePlusButton_Click(object sender, System.EventArgs e)
        {
            TForm1.PrintEllipseThickness += 2;
            this.Invalidate();
            this.Update();
        }

        /// <summary>
        /// Plus adds 2 but minus removes 3, and only while the value is above 4: 5 becomes 2, 7
        /// becomes 4, and 4 or less stays unchanged. The marker-size handler below follows the same
        /// rule.
        /// </summary>
        private void EllipseMinButton_Click(object sender, System.EventArgs e)
        {
            if (TForm1.PrintEllipseThickness > 4)
                TForm1.PrintEllipseThickness -= 3;
            this.Invalidate();
            this.Update();
        }

        private void EllipseLargePlusButton_Click(object sender, System.EventArgs e)
        {
            TForm1.PrintEllipse += 2;
            this.Invalidate();
            this.Update();
        }

        private void EllipseLargeMinButton_Click(object sender, System.EventArgs e)
        {
            if (TForm1.PrintEllipse > 4)
                TForm1.PrintEllipse -= 3;
            this.Invalidate();
            this.Update();
        }

        /// <summary>
        /// Resets the five drawing settings only on Yes; the preview is repainted either way.
        /// </summary>
        private void DefaultButton_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show(TForm1.StrResetDefault, "Reset ?", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
            == DialogResult.Yes)
            {
                TForm1.PrintSignalThickness = 6;
                TForm1.PrintGridColor = 0xff00;
                TForm1.PrintGridThickness = 1;
                TForm1.PrintEllipse = 12;
                TForm1.PrintEllipseThickness = 4;
            }
            this.Invalidate();
            this.Update();
        }

        /// <summary>
        /// Presets the dialog through Color.FromArgb(int), which reads the stored value as ARGB. On
        /// OK the colour is packed as red shifted by 16, plus green shifted by 8, plus blue; for
        /// example 255, 128, 0 becomes 16744448. Math.Abs runs whether or not the dialog was
        /// confirmed.
        /// </summary>
        private void GridButton_Click(object sender, System.EventArgs e)
        {
            colorDialog1.Color = Color.FromArgb(TForm1.PrintGridColor);
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                Int32 R = colorDialog1.Color.R;
                Int32 G = colorDialog1.Color.G;
                Int32 B = colorDialog1.Color.B;
                TForm1.PrintGridColor = (R << 16) + (G << 8) + B;
            }
            TForm1.PrintGridColor = Math.Abs(TForm1.PrintGridColor);
            this.Invalidate();
            this.Update();
        }


        private void RefreshButton_Click(object sender, System.EventArgs e)
        {
            this.Invalidate();
            this.Update();
        }

        /// <summary>
        /// Draws a sample of the print styles through pictureBox1.CreateGraphics rather than
        /// e.Graphics. The picture box does not keep the picture, so it is redrawn only when the
        /// form's Paint event runs again.
        /// </summary>
        private void TPrintForm_Paint(object sender, PaintEventArgs e)
        {
            int i = 0;


            // The picture box is resized to cover panel1 on every paint, so its designer size and
            // position have no effect.
            pictureBox1.Left = 0;
            pictureBox1.Top = 0;
            pictureBox1.Width = panel1.Width;
            pictureBox1.Height = panel1.Height;


            Graphics g = pictureBox1.CreateGraphics();

            // Filling with panel1's background colour wipes the previous sample before the new one
            // is drawn.
            Color kleur = panel1.BackColor;
            SolidBrush brush = new SolidBrush(kleur);
            Rectangle rec = new Rectangle(0, 0, panel1.Width, panel1.Height);
            g.FillRectangle(brush, rec);
            brush.Dispose();



            Color Rcolor = TFuncties.kleur(TForm1.PrintGridColor);
            Pen gridPen =
                   new Pen(Rcolor, TForm1.PrintGridThickness);

            // Three horizontal lines start at a sixth of the panel height and are a third apart.
            // For a panel 561 by 208 they land at y 34, 102 and 171.
            for (i = 0; i < 3; i++)
            {
                g.DrawLine(gridPen, 0,
                    panel1.Height / 6 + (panel1.Height - 2) * i / 3,
                    panel1.Width,
                    panel1.Height / 6 + (panel1.Height - 2) * i / 3);
            }

            // Nine vertical lines start at a tenth of the width and are a ninth apart: x 56, 118,
            // 180 and so on, up to 554 for a panel 561 wide.
            for (i = 0; i < 9; i++)
            {
                g.DrawLine(gridPen,
                    panel1.Width / 10 + panel1.Width * i / 9, 0,
                    panel1.Width / 10 + panel1.Width * i / 9, panel1.Height);
            }
            // Each paint picks new random levels 0, 1 or 2 for points 0 to 8, so the sample curve
            // changes on every repaint. The y position is a sixth of the height plus level times a
            // third: 34, 103 or 172 for height 208.
            int[] temp = new int[10];
            Random random = new Random();

            for (i = 0; i < 9; i++)
                temp[i] = random.Next(3);


            Pen redPen =
                  new Pen(Color.Red, TForm1.PrintSignalThickness);

            Pen markerPen =
                  new Pen(Color.Black, TForm1.PrintEllipseThickness);



            // Red segments join points 0 to 4, with circles at points 0 to 3, the style Printen
            // uses for RL.
            for (i = 0; i < 4; i++)
            {
                g.DrawLine(redPen,
                panel1.Width / 10 + panel1.Width * i / 9,
                panel1.Height / 6 + panel1.Height * temp[i] / 3,
                panel1.Width / 10 + panel1.Width * (i + 1) / 9,
                panel1.Height / 6 + panel1.Height * temp[i + 1] / 3
                );

                g.DrawEllipse(markerPen,
                    panel1.Width / 10 - TForm1.PrintEllipse / 2 + panel1.Width * i / 9,
                    panel1.Height / 6 - TForm1.PrintEllipse / 2 + panel1.Height * temp[i] / 3, TForm1.PrintEllipse, TForm1.PrintEllipse);
            }



            Pen bluePen =
                  new Pen(Color.Blue, TForm1.PrintSignalThickness);

            // Blue segments join points 4 to 8, with X markers at points 4 to 7, the style Printen
            // uses for LL. The red and blue parts share point 4.
            for (i = 4; i < 8; i++)
            {
                g.DrawLine(bluePen,
                panel1.Width / 10 + panel1.Width * i / 9,
                panel1.Height / 6 + panel1.Height * temp[i] / 3,
                panel1.Width / 10 + panel1.Width * (i + 1) / 9,
                panel1.Height / 6 + panel1.Height * temp[i + 1] / 3
                );
                g.DrawLine(markerPen,
                panel1.Width / 10 - TForm1.PrintEllipse / 2 + panel1.Width * i / 9,
                panel1.Height / 6 - TForm1.PrintEllipse / 2 + panel1.Height * temp[i] / 3,
                panel1.Width / 10 + TForm1.PrintEllipse / 2 + panel1.Width * i / 9,
                panel1.Height / 6 + TForm1.PrintEllipse / 2 + panel1.Height * temp[i] / 3);
                g.DrawLine(markerPen,
                panel1.Width / 10 - TForm1.PrintEllipse / 2 + panel1.Width * i / 9,
                panel1.Height / 6 + TForm1.PrintEllipse / 2 + panel1.Height * temp[i] / 3,
                panel1.Width / 10 + TForm1.PrintEllipse / 2 + panel1.Width * i / 9,
                panel1.Height / 6 - TForm1.PrintEllipse / 2 + panel1.Height * temp[i] / 3);
            }

            // The pens and the Graphics created by CreateGraphics are disposed once drawing ends.
            gridPen.Dispose();
            redPen.Dispose();
            markerPen.Dispose();
            bluePen.Dispose();
            g.Dispose();
        }



        /// <summary>
        /// Disposes the designer container, which also disposes toolTip1 because it was created
        /// with that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. StartButton's click and a double-click in listBox1 both go to
        /// OkButton_Click. RefreshButton is hidden inside panel1, and the form's Paint event drives
        /// the preview.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TPrintForm));
            this.QuitButton = new System.Windows.Forms.Button();
            this.StartButton = new System.Windows.Forms.Button();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.RefreshButton = new System.Windows.Forms.Button();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.DefaultButton = new System.Windows.Forms.Button();
            this.SettingsButton = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // QuitButton
            // 
            this.QuitButton.Image = ((System.Drawing.Image)(resources.GetObject("QuitButton.Image")));
            this.QuitButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.QuitButton.Location = new System.Drawing.Point(33, 256);
            this.QuitButton.Margin = new System.Windows.Forms.Padding(4);
            this.QuitButton.Name = "QuitButton";
            this.QuitButton.Size = new System.Drawing.Size(179, 78);
            this.QuitButton.TabIndex = 0;
            this.QuitButton.Text = "&Quit";
            this.QuitButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.QuitButton, "Quit");
            this.QuitButton.UseVisualStyleBackColor = true;
            this.QuitButton.Click += new System.EventHandler(this.QuitButton_Click);
            // 
            // StartButton
            // 
            this.StartButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 16.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StartButton.Location = new System.Drawing.Point(31, 176);
            this.StartButton.Margin = new System.Windows.Forms.Padding(4);
            this.StartButton.Name = "StartButton";
            this.StartButton.Size = new System.Drawing.Size(181, 72);
            this.StartButton.TabIndex = 0;
            this.StartButton.Text = "&Start";
            this.toolTip1.SetToolTip(this.StartButton, "Print");
            this.StartButton.UseVisualStyleBackColor = true;
            this.StartButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // RefreshButton
            // 
            this.RefreshButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.RefreshButton.Image = ((System.Drawing.Image)(resources.GetObject("RefreshButton.Image")));
            this.RefreshButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.RefreshButton.Location = new System.Drawing.Point(493, -11);
            this.RefreshButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.RefreshButton.Name = "RefreshButton";
            this.RefreshButton.Size = new System.Drawing.Size(35, 62);
            this.RefreshButton.TabIndex = 69;
            this.RefreshButton.Text = "Refresh";
            this.toolTip1.SetToolTip(this.RefreshButton, "refresh");
            this.RefreshButton.UseVisualStyleBackColor = true;
            this.RefreshButton.Visible = false;
            this.RefreshButton.Click += new System.EventHandler(this.RefreshButton_Click);
            // 
            // listBox1
            // 
            this.listBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 25;
            this.listBox1.Location = new System.Drawing.Point(229, 234);
            this.listBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(561, 104);
            this.listBox1.TabIndex = 7;
            this.listBox1.DoubleClick += new System.EventHandler(this.OkButton_Click);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.RefreshButton);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Location = new System.Drawing.Point(229, 22);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(561, 208);
            this.panel1.TabIndex = 2;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(129, 32);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(100, 50);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // DefaultButton
            // 
            this.DefaultButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.DefaultButton.Location = new System.Drawing.Point(31, 97);
            this.DefaultButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.DefaultButton.Name = "DefaultButton";
            this.DefaultButton.Size = new System.Drawing.Size(181, 73);
            this.DefaultButton.TabIndex = 68;
            this.DefaultButton.Text = "Default";
            this.DefaultButton.UseVisualStyleBackColor = true;
            this.DefaultButton.Click += new System.EventHandler(this.DefaultButton_Click);
            // 
            // SettingsButton
            // 
            this.SettingsButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.SettingsButton.Location = new System.Drawing.Point(33, 22);
            this.SettingsButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.SettingsButton.Name = "SettingsButton";
            this.SettingsButton.Size = new System.Drawing.Size(179, 71);
            this.SettingsButton.TabIndex = 67;
            this.SettingsButton.Text = "Settings";
            this.SettingsButton.UseVisualStyleBackColor = true;
            this.SettingsButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SettingsButton_MouseClick);
            // 
            // TPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 370);
            this.Controls.Add(this.DefaultButton);
            this.Controls.Add(this.SettingsButton);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.StartButton);
            this.Controls.Add(this.QuitButton);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "TPrintForm";
            this.Text = "Print";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.TPrintForm_Paint);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
