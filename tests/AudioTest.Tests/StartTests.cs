/*
 * Checks TForm1's start-up through its static state: the main window's captions follow TAAL,
 * ReadAdf fills the patient and result fields from a recording file and reports the lines it
 * cannot parse, and LoadResources switches the text fields to another language. Tests set the
 * statics they rely on before acting. Dispose closes all forms and restores language 3 so no test
 * inherits another's state.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace AudioTest.Tests
{
    public class StartTests : IDisposable
    {
        public void Dispose()
        {
            // xUnit calls Dispose after each test; Ui.Language also translates and reloads the
            // texts, so the next test sees language 3's strings.
            Ui.CloseAll();
            Ui.Language(3);
        }

        [Fact]
        public void MainWindowShowsItsCaptionsInTheLanguageOfTaal()
        {
            TForm1.TAAL = 4;
            // AudFileName is static, and ReadingARecordingSetsTheFields leaves it pointing at
            // test7.adf, so it is cleared here.
            TForm1.AudFileName = "";
            TForm1 main = new TForm1();
            main.Show();
            // Without a condition, Pump runs the message loop for about 200 ms so the window
            // finishes showing before its controls are read.
            Ui.Pump();

            Assert.Equal("Fichier", Ui.Find<Button>(main, "buttonOpen").Text);
            Assert.Equal("Configuration", Ui.Find<Button>(main, "buttonSetup").Text);
            Assert.Equal("Imprimer", Ui.Find<Button>(main, "buttonPrint").Text);
            Assert.False(Ui.Find<Button>(main, "buttonPrint").Enabled);
            Assert.False(Ui.Find<Button>(main, "buttonPDF").Enabled);
            Assert.Equal("Audiogramme", TForm1.S406);
        }

        [Fact]
        public void ReadingARecordingSetsTheFields()
        {
            // An empty string means ReadAdf named no unreadable line.
            Assert.Equal("", Ui.Load(Ui.Recording));

            Assert.EndsWith("test7.adf", TForm1.AudFileName);
            Assert.Equal("Peeters", TForm1.PatientName);
            Assert.Equal("D-2041", TForm1.PatientDossier);
            Assert.Equal(new DateTime(2026, 12, 1, 10, 30, 0), TForm1.RecordDate);
            Assert.Equal(125000, TForm1.TotalTime);
            Assert.Equal(new[] { 0, 5, 0, 5, 0, 6, 7, 7, 8, 9, 10, 11, 12, 13 }, TForm1.RL);
            Assert.Equal(15, TForm1.LL[13]);
            Assert.Equal(1180, TForm1.MeanReactionTimeLi);
            Assert.Equal(200, TForm1.LoadedPulsPauseMs);
        }

        [Fact]
        public void LinesThatCannotBeReadAreNamedAndSkipped()
        {
            string errors = Ui.Load("PatientName=Maes\nTotalTime=long\nRL=1;2;3\nColour=red\nno field\nErrorRe=7\n");

            Assert.Contains("Line 2 could not be read: TotalTime=long", errors);
            Assert.Contains("Line 3 could not be read: RL=1;2;3", errors);
            Assert.Contains("Line 4 could not be read: Colour=red", errors);
            Assert.Contains("Line 5 could not be read: no field", errors);
            Assert.DoesNotContain("Line 1 ", errors);
            Assert.Equal("Maes", TForm1.PatientName);
            Assert.Equal(7, TForm1.ErrorRe);
        }

        [Fact]
        public void LoadResourcesFillsTheTextsOfAnotherLanguage()
        {
            TForm1.TAAL = 2;
            TForm1.LoadResources();
            Assert.Equal("Audiogramm", TForm1.S406);
            Assert.Equal("Rechtes Ohr", TForm1.S290);
            Assert.Equal("Datum+Zeit", TForm1.S840);
            // S407 is null under TAAL 2, while TAAL 4 below fills it.
            Assert.Null(TForm1.S407);

            TForm1.TAAL = 4;
            TForm1.LoadResources();
            Assert.Equal("Configuration de l'enregistrement automatique", TForm1.S407);
            Assert.Equal("Supprimer", TForm1.S50);
        }
    }
}
