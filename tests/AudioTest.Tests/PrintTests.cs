using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace AudioTest.Tests
{
    /// <summary>The printed report: main window, print, Start.</summary>
    public class PrintTests : IDisposable
    {
        public void Dispose()
        {
            Ui.CloseAll();
            Ui.Language(3);
        }

        static TPrintForm OpenPrint()
        {
            Ui.Load(Ui.Recording);
            Ui.Language(3);
            TForm1 main = new TForm1();
            main.Show();
            Ui.Pump(() => Form.ActiveForm == main);
            return Ui.Open<TPrintForm>(Ui.Find<Button>(main, "buttonPrint"));
        }

        static bool Near(Bitmap page, int x, int y, Func<Color, bool> colour)
        {
            for (int dx = -2; dx <= 2; dx++)
                for (int dy = -2; dy <= 2; dy++)
                    if (colour(page.GetPixel(x + dx, y + dy))) return true;
            return false;
        }

        [Fact]
        public void ThePageHoldsTheCurvesWhereTheReportPutsThem()
        {
            TPrintForm form = OpenPrint();
            PageSettings settings = new PageSettings();
            settings.PaperSize = new PaperSize("Letter", 850, 1100);
            settings.Margins = new Margins(0, 0, 0, 0);
            int xPage = settings.Bounds.Width, yPage = settings.Bounds.Height;
            Bitmap page = new Bitmap(xPage, yPage);
            Graphics g = Graphics.FromImage(page);
            g.Clear(Color.White);
            typeof(TPrintForm).GetMethod("Printen", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { form, new PrintPageEventArgs(g, settings.Bounds, settings.Bounds, settings) });

            int yStart = yPage * 34 / 160;
            Func<int, int, int> y = (level1, level2) => yStart + (level1 + level2) * yPage / 120;
            // Halfway along the red right-ear line from 2000 Hz (index 9) to 3000 Hz (index 10).
            Assert.True(Near(page, 19 * xPage / 56, y(TForm1.RL[9], TForm1.RL[10]), c => c.R > 200 && c.G < 80 && c.B < 80));
            // The blue left-ear line, half a page to the right.
            Assert.True(Near(page, xPage / 2 + 19 * xPage / 56, y(TForm1.LL[9], TForm1.LL[10]), c => c.B > 200 && c.R < 80 && c.G < 80));
            // A black circle around the 1000 Hz point (index 7).
            int x7 = 7 * xPage / 28, y7 = yStart + TForm1.RL[7] * yPage / 60;
            Assert.True(Near(page, x7 + TForm1.PrintEllipse / 2, y7, c => c.R < 60 && c.G < 60 && c.B < 60));
            // The page's Graphics belongs to the printer, which ends the page with it after the handler.
            g.DrawLine(Pens.Black, 0, 0, 1, 1);
        }

        [Fact]
        public void StartPrintsOnePageOnTheChosenPrinterAndKeepsTheChoice()
        {
            string output = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            string[] before = Directory.Exists(output) ? Directory.GetFiles(output) : new string[0];
            TForm1.EG9 = "Practice Smith";
            TPrintForm form = OpenPrint();
            ListBox printers = Ui.Find<ListBox>(form, "listBox1");
            int pdf = printers.Items.IndexOf("PDF");
            Assert.True(pdf >= 0, "the stand-in printer PDF (cups-pdf) is not installed");
            printers.SelectedIndex = pdf;
            Ui.Find<Button>(form, "StartButton").PerformClick();
            Assert.True(form.IsDisposed);
            Assert.Equal(pdf, TForm1.PrinterKeuze);

            Stopwatch watch = Stopwatch.StartNew();
            string printed = null;
            while (printed == null && watch.Elapsed.TotalSeconds < 60)
            {
                System.Threading.Thread.Sleep(500);
                printed = Directory.Exists(output) ? Directory.GetFiles(output).Except(before).FirstOrDefault() : null;
            }
            Assert.NotNull(printed);
            System.Threading.Thread.Sleep(1000);
            Assert.Contains("Pages:           1", Ui.Run("pdfinfo", "\"" + printed + "\""));
            string text = Ui.Run("pdftotext", "\"" + printed + "\" -");
            foreach (string expected in new[] { "Audiogram", "Peeters", "Right ear", "Left ear", "Meta data", "Practice Smith", "8000" })
                Assert.Contains(expected, text);
        }

        [Fact]
        public void WithNoPrinterStartPrintsNothingAndTheFormStaysOpen()
        {
            TPrintForm form = OpenPrint();
            Ui.Find<ListBox>(form, "listBox1").Items.Clear();
            Ui.Find<Button>(form, "StartButton").PerformClick();

            Assert.False(form.IsDisposed);
            Assert.Equal(Cursors.Default, form.Cursor);
        }

        [Fact]
        public void TheSettingsMenuKeepsItsFloorsAndStepsAndDefaultRestores()
        {
            TPrintForm form = OpenPrint();
            TForm1.PrintSignalThickness = 3;
            TForm1.PrintGridThickness = 2;
            TForm1.PrintEllipseThickness = 4;
            TForm1.PrintEllipse = 12;
            foreach (string handler in new[] { "SignalMinButton_Click", "SignalMinButton_Click", "GridMinButton_Click", "GridMinButton_Click",
                "EllipseMinButton_Click", "EllipsePlusButton_Click", "EllipsePlusButton_Click", "EllipseMinButton_Click",
                "EllipseLargeMinButton_Click", "EllipseLargeMinButton_Click", "EllipseLargeMinButton_Click", "EllipseLargeMinButton_Click",
                "EllipseLargePlusButton_Click", "SignalPlusButton_Click", "GridPlusButton_Click" })
                Ui.Handler(form, handler);
            Assert.Equal(new[] { 3, 2, 5, 5 }, new[] { TForm1.PrintSignalThickness, TForm1.PrintGridThickness, TForm1.PrintEllipseThickness, TForm1.PrintEllipse });

            Ui.Answer("No", () => Ui.Handler(form, "DefaultButton_Click"));
            Assert.Equal(5, TForm1.PrintEllipse);
            Ui.Answer("Yes", () => Ui.Handler(form, "DefaultButton_Click"));
            Assert.Equal(new[] { 6, 0xff00, 1, 12, 4 }, new[] { TForm1.PrintSignalThickness, TForm1.PrintGridColor, TForm1.PrintGridThickness, TForm1.PrintEllipse, TForm1.PrintEllipseThickness });
        }
    }
}
