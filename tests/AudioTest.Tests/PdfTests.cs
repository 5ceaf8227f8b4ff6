using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PdfSharp.Pdf.Content;
using PdfSharp.Pdf.Content.Objects;
using PdfSharp.Pdf.IO;
using Xunit;

namespace AudioTest.Tests
{
    /// <summary>The PDF report: main window, PDF, Start.</summary>
    public class PdfTests : IDisposable
    {
        readonly string folder = Ui.TempFolder();
        readonly string startFolder = Environment.CurrentDirectory;

        public PdfTests()
        {
            Environment.CurrentDirectory = folder;
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = startFolder;
            Directory.Delete(folder, true);
            Ui.CloseAll();
            Ui.Language(3);
        }

        /// <summary>Opens the PDF dialog for the loaded recording and presses Start; returns the file written.</summary>
        string WriteReport(int nameChoice, string password = "")
        {
            TForm1 main = new TForm1();
            main.Show();
            Ui.Pump(() => Form.ActiveForm == main);
            TPDFForm form = Ui.Open<TPDFForm>(Ui.Find<Button>(main, "buttonPDF"));
            Ui.Find<ComboBox>(form, "comboBox3").SelectedIndex = nameChoice;
            Ui.Find<TextBox>(form, "textBox2").Text = password;
            string fileName = Ui.Find<TextBox>(form, "textBox1").Text;
            try
            {
                Ui.Find<Button>(form, "StartButton").PerformClick();
            }
            catch (Win32Exception)
            {
                // Mono cannot open a document in its viewer; the PDF is written before.
            }
            return Path.Combine(folder, fileName);
        }

        [Fact]
        public void StartWritesTheReportOfTheLoadedRecordingInTheChosenLanguage()
        {
            Ui.Load(Ui.Recording, folder);
            Ui.Language(4);
            TForm1.FG9 = "Cabinet Dupont";
            TForm1.SG15 = "Dr Dupont";

            string file = WriteReport(1);
            Assert.Equal(Path.Combine(folder, "Peeters_Anna.pdf"), file);
            string text = Ui.Run("pdftotext", "\"" + file + "\" -");
            foreach (string expected in new[] { "Audiogramme", "Nom", "Prénom", "Peeters", "Anna", "D-2041", "Oreille droite",
                "Oreille gauche", "Date de l'enregistrement: 12/01/2026 10:30:00", "2 min 5 sec", "Meta data", "Cabinet\n",
                "Cabinet Dupont", "Examinateur: Dr Dupont", "sons 3 , Sons pulsatif 200 ms, 200 ms pause", "8000" })
                Assert.Contains(expected, text);
            Assert.DoesNotContain("Pertes moyennes", text);
        }

        [Fact]
        public void WithoutARecordingTimeTheReportShowsTheMeanLossAndTheFileNameFollowsTheChoice()
        {
            Ui.Load(Ui.Recording.Replace("TotalTime=125000", "TotalTime=0"), folder);
            Ui.Language(3);

            string text = Ui.Run("pdftotext", "\"" + WriteReport(0) + "\" -");
            Assert.Contains("Mean decibels at right - 27 dB", text);
            Assert.Contains("Mean decibels at left - 23 dB", text);
            Assert.Contains("Error: 4", text);
            Assert.DoesNotContain("Meta data", text);
            Assert.True(File.Exists(Path.Combine(folder, "test7.pdf")));
            WriteReport(2);
            Assert.True(File.Exists(Path.Combine(folder, "Peeters_Annatest7.pdf")));
        }

        [Fact]
        public void APasswordEncryptsTheReport()
        {
            Ui.Load(Ui.Recording, folder);
            string file = WriteReport(1, "secret");

            Assert.Contains("Incorrect password", Ui.Run("sh", "-c \"pdftotext '" + file + "' - 2>&1\""));
            Assert.Contains("Peeters", Ui.Run("pdftotext", "-upw secret \"" + file + "\" -"));
        }

        [Fact]
        public void StartShowsWhyTheFileCannotBeWrittenAndTheFormStaysUsable()
        {
            Ui.Load(Ui.Recording, folder);
            TForm1 main = new TForm1();
            main.Show();
            Ui.Pump(() => Form.ActiveForm == main);
            TPDFForm form = Ui.Open<TPDFForm>(Ui.Find<Button>(main, "buttonPDF"));
            Ui.Find<TextBox>(form, "textBox1").Text = Path.Combine("missing", "report.pdf");

            Assert.Contains("report.pdf", Ui.Answer("OK", Ui.Find<Button>(form, "StartButton").PerformClick));
            Assert.Equal(Cursors.Default, form.Cursor);
            Assert.False(form.IsDisposed);
        }

        /// <summary>The operators of the first page, each with its operands.</summary>
        static List<COperator> Operators(string file)
        {
            var found = new List<COperator>();
            void Walk(CSequence sequence)
            {
                foreach (CObject item in sequence)
                {
                    if (item is COperator op) found.Add(op);
                    else if (item is CSequence inner) Walk(inner);
                }
            }
            Walk(ContentReader.ReadContent(PdfReader.Open(file, PdfDocumentOpenMode.Import).Pages[0]));
            return found;
        }

        [Fact]
        public void TheCurvesLandWhereTheReportPutsThem()
        {
            // Valid right-ear points at 1, 3, 5, 7, 9, 10, 12 and 13; 0, -1 and 1300 are left out.
            Ui.Load(Ui.Recording.Replace("RL=0;5;0;5;0;6;7;7;8;9;10;11;12;13", "RL=0;5;0;5;0;6;0;7;1300;9;10;-1;12;13"), folder);
            List<COperator> ops = Operators(WriteReport(0));

            // Each circle is a path that starts at its right-hand edge (centre x + 16) and is
            // closed, filled and stroked by B. PDF's y runs upward from the foot of the 3000 page.
            var centres = new List<string>();
            for (int k = 0; k < ops.Count; k++)
                if (ops[k].OpCode.Name == "B")
                {
                    COperator start = ops.Take(k).Last(o => o.OpCode.Name == "m");
                    centres.Add(Math.Round(Coordinate(start, 0) - 16) + "," + Math.Round(3000 - Coordinate(start, 1)));
                }
            var expected = new[] { 1, 3, 5, 7, 9, 10, 12, 13 }
                .Select(i => Math.Round(i * 2000 / 28.0) + "," + Math.Round(3000 * 34 / 160.0 + TForm1.RL[i] * 3000 / 62.0));
            Assert.Equal(expected, centres);

            // The 1000 Hz line of the right-ear grid is drawn at twice the grid thickness.
            int line = ops.FindIndex(o => o.OpCode.Name == "m" && Coordinate(o, 0) == 500.0);
            Assert.Equal(2.0 * TForm1.PDFGridThickness, Coordinate(ops.Take(line).Last(o => o.OpCode.Name == "w"), 0));
        }

        [Fact]
        public void TheSettingsMenuKeepsItsFloorsAndStepsAndDefaultRestores()
        {
            Ui.Load(Ui.Recording, folder);
            TForm1 main = new TForm1();
            main.Show();
            Ui.Pump(() => Form.ActiveForm == main);
            TPDFForm form = Ui.Open<TPDFForm>(Ui.Find<Button>(main, "buttonPDF"));
            TForm1.PDFSignalThickness = 3;
            TForm1.PDFGridThickness = 2;
            TForm1.PDFEllipseThickness = 7;
            TForm1.PDFEllipse = 5;
            foreach (string handler in new[] { "SignalMinButton_Click", "SignalMinButton_Click", "GridMinButton_Click", "GridMinButton_Click",
                "EllipseMinButton_Click", "EllipseMinButton_Click", "EllipsePlusButton_Click", "EllipseLargeMinButton_Click",
                "EllipseLargeMinButton_Click", "EllipseLargePlusButton_Click", "SignalPlusButton_Click", "GridPlusButton_Click" })
                Ui.Handler(form, handler);
            Assert.Equal(new[] { 3, 2, 6, 4 }, new[] { TForm1.PDFSignalThickness, TForm1.PDFGridThickness, TForm1.PDFEllipseThickness, TForm1.PDFEllipse });

            Ui.Answer("No", () => Ui.Handler(form, "DefaultButton_Click"));
            Assert.Equal(4, TForm1.PDFEllipse);
            Ui.Answer("Yes", () => Ui.Handler(form, "DefaultButton_Click"));
            Assert.Equal(new[] { 8, 0x00ff00, 2, 12, 12 }, new[] { TForm1.PDFSignalThickness, TForm1.PDFGridColor, TForm1.PDFGridThickness, TForm1.PDFEllipse, TForm1.PDFEllipseThickness });
        }

        static double Coordinate(COperator op, int index)
        {
            CObject operand = op.Operands[index];
            return operand is CInteger whole ? whole.Value : ((CReal)operand).Value;
        }
    }
}
