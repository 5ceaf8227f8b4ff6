using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AudioTest.Tests
{
    /// <summary>Setup (PortLabel) opened from the main window, as a user opens it.</summary>
    public class SetupTests : IDisposable
    {
        public SetupTests()
        {
            Ui.Language(3);
            TForm1.WorkDirIndex = 0;
            TForm1.WorkDir1 = Ui.TempFolder();
            TForm1.WorkDir2 = TForm1.WorkDir3 = TForm1.WorkDir4 = TForm1.WorkDir5 = TForm1.WorkDir6 = "";
            TForm1.WorkDir7 = TForm1.WorkDir8 = TForm1.WorkDir9 = TForm1.WorkDir10 = TForm1.WorkDir11 = TForm1.WorkDir12 = "";
        }

        public void Dispose()
        {
            Ui.CloseAll();
            Ui.Language(3);
        }

        [Fact]
        public void ChoosingALanguageShowsItsTextsAtOnce()
        {
            PortLabel setup = Ui.OpenSetup(out TForm1 main);
            string[][] expected =
            {
                new[] { "radioButton1", "Gebruiker(s)", "Setup automatische opname", "msec maximaal", "Afbreken", "Comport:" },
                new[] { "radioButton2", "Benutzer", "Konfiguration automatische Aufnahme", "msec maximal", "Afbrechen", "Comport:" },
                new[] { "radioButton3", "User(s)", "Setup automatic recording", "msec maximal", "Cancel", "Comport:" },
                new[] { "radioButton4", "Utilisateur(s)", "Configuration de l'enregistrement automatique", "msec maximum", "Annuler", "Port COM:" },
                new[] { "radioButton9", "Usuario(s)", "Automatic recording", "mseg máximo", "Anular", "Puerto COM:" },
            };
            foreach (string[] language in expected)
            {
                Ui.Find<RadioButton>(setup, language[0]).Checked = true;
                Assert.Equal(language[1], Ui.Find<Button>(setup, "buttonUser").Text);
                Assert.Equal(language[2], Ui.Find<Button>(setup, "buttonSetupAutomatic").Text);
                Assert.Equal(language[3], Ui.Find<Label>(setup, "label1").Text);
                Assert.Equal(language[4], Ui.Find<Button>(setup, "buttonCancel").Text);
                Assert.Equal(language[5], Ui.Find<Label>(setup, "labelComport").Text);
            }
        }

        [Fact]
        public void OkStoresAndClampsTheToneSettings()
        {
            // time, count, tone, pause -> stored values
            object[][] cases =
            {
                new object[] { "8000", "9", "2000", "1500", 5000, 6, 1000, 1000 },
                new object[] { "100", "1", "10", "20", 500, 2, 50, 50 },
                new object[] { "abc", "x", "y", "", 3000, 3, 200, 200 },
                new object[] { "2500", "4", "150", "250", 2500, 4, 150, 250 },
            };
            foreach (object[] c in cases)
            {
                PortLabel setup = Ui.OpenSetup(out TForm1 main);
                Ui.Find<RadioButton>(setup, "radioButton2").Checked = true;
                Ui.Find<RadioButton>(setup, "radioButtonXML").Checked = true;
                Ui.Find<RadioButton>(setup, "radioButtonContinuous").Checked = true;
                Ui.Find<TextBox>(setup, "textBoxSerialNr").Text = "1234";
                Ui.Find<TextBox>(setup, "TimeTextBox").Text = (string)c[0];
                Ui.Find<ComboBox>(setup, "comboBoxPulsCounter").Text = (string)c[1];
                Ui.Find<ComboBox>(setup, "comboBoxPuls").Text = (string)c[2];
                Ui.Find<ComboBox>(setup, "comboBoxPause").Text = (string)c[3];
                Ui.Find<Button>(setup, "buttonOk").PerformClick();
                Ui.Pump(() => setup.IsDisposed);

                Assert.True(setup.IsDisposed);
                Assert.Equal(new[] { c[4], c[5], c[6], c[7] }, new object[] { TForm1.TimePuls, TForm1.PulsCount, TForm1.PulsMs, TForm1.PulsPauseMs });
                Assert.Equal(2, TForm1.TAAL);
                Assert.Equal(3, TForm1.Interfacing);
                Assert.Equal(1, TForm1.Continuous);
                Assert.Equal(1234, TForm1.GlobalSerialNumber);
                Assert.Equal("Konfiguration", Ui.Find<Button>(main, "buttonSetup").Text);
                Ui.CloseAll();
            }
        }

        [Fact]
        public void OkStaysOpenOnABadSerialNumberOrAShortFolder()
        {
            TForm1.GlobalSerialNumber = 4321;
            PortLabel setup = Ui.OpenSetup(out TForm1 main);
            Button ok = Ui.Find<Button>(setup, "buttonOk");
            Ui.Find<TextBox>(setup, "textBoxSerialNr").Text = "12a4";
            Assert.Equal("Enter a valid serial number with 4 digits like 1234", Ui.Answer("OK", ok.PerformClick));
            Assert.False(setup.IsDisposed);
            Assert.Equal(4321, TForm1.GlobalSerialNumber);

            Ui.Find<TextBox>(setup, "textBoxSerialNr").Text = "1234";
            Ui.Find<ComboBox>(setup, "ComboBoxDir").Text = "x";
            Assert.Equal("Select a directory first", Ui.Answer("OK", ok.PerformClick));
            Assert.False(setup.IsDisposed);
        }

        [Fact]
        public void OkCreatesAMissingFolderAndTakesItAsWorkDir()
        {
            string folder = Path.Combine(Ui.TempFolder(), "recordings");
            PortLabel setup = Ui.OpenSetup(out TForm1 main);
            Ui.Find<ComboBox>(setup, "ComboBoxDir").Text = folder;
            Ui.Find<Button>(setup, "buttonOk").PerformClick();

            Assert.True(Directory.Exists(folder));
            Assert.Equal(folder, TForm1.WorkDir);
        }

        [Fact]
        public void CancelClosesWithoutStoringTheToneSettings()
        {
            TForm1.TimePuls = 3000;
            PortLabel setup = Ui.OpenSetup(out TForm1 main);
            Ui.Find<TextBox>(setup, "TimeTextBox").Text = "4000";
            Ui.Find<Button>(setup, "buttonCancel").PerformClick();
            Ui.Pump(() => setup.IsDisposed);

            Assert.True(setup.IsDisposed);
            Assert.Equal(3000, TForm1.TimePuls);
        }

        [Fact]
        public void PlusPutsTheChosenFolderInTheFirstEmptySlotAndTheBoxShowsIt()
        {
            string folder = Ui.TempFolder();
            PortLabel setup = Ui.OpenSetup(out TForm1 main);
            ComboBox box = Ui.Find<ComboBox>(setup, "ComboBoxDir");
            Ui.During(Ui.Find<Button>(setup, "buttonPlus").PerformClick, () =>
            {
                TDialogForm dialog = Application.OpenForms.OfType<TDialogForm>().FirstOrDefault();
                if (dialog == null || !dialog.Visible) return false;
                Ui.Find<TextBox>(dialog, "textBoxDir").Text = folder;
                Ui.Find<Button>(dialog, "buttonOk").PerformClick();
                return true;
            });

            Assert.Equal(folder, TForm1.WorkDir2);
            Assert.Equal(1, TForm1.WorkDirIndex);
            Assert.Equal(folder, TForm1.WorkDir);
            Assert.Equal(folder, box.Text);
            Assert.Equal(new object[] { TForm1.WorkDir1, folder }, box.Items.Cast<object>().ToArray());
        }

        [Fact]
        public void TheFolderDialogChangesNothingWhenAllSlotsAreFullOrOnCancel()
        {
            TForm1.WorkDir2 = TForm1.WorkDir3 = TForm1.WorkDir4 = TForm1.WorkDir5 = TForm1.WorkDir6 = "/data/a";
            TForm1.WorkDir7 = TForm1.WorkDir8 = TForm1.WorkDir9 = TForm1.WorkDir10 = TForm1.WorkDir11 = TForm1.WorkDir12 = "/data/b";
            TDialogForm dialog = new TDialogForm();
            dialog.Show();
            Ui.Find<TextBox>(dialog, "textBoxDir").Text = "/data/new";
            string message = Ui.Answer("OK", Ui.Find<Button>(dialog, "buttonOk").PerformClick);

            Assert.Equal("All 12 folders are in use. Remove one first.", message);
            Assert.False(dialog.Visible);
            Assert.Equal("/data/b", TForm1.WorkDir12);
            Assert.Equal(0, TForm1.WorkDirIndex);

            TForm1.WorkDir12 = "";
            dialog.Show();
            Ui.Find<Button>(dialog, "buttonCancel").PerformClick();
            Assert.False(dialog.Visible);
            Assert.Equal("", TForm1.WorkDir12);
        }

        [Fact]
        public void MinusClearsTheSlotOfTheSelectedFolderOnlyAfterYes()
        {
            // Slot 2 is empty, so the third slot's folder is the second in the list.
            TForm1.WorkDir3 = Ui.TempFolder();
            PortLabel setup = Ui.OpenSetup(out TForm1 main);
            ComboBox box = Ui.Find<ComboBox>(setup, "ComboBoxDir");
            box.SelectedIndex = 1;
            Assert.Equal(2, TForm1.WorkDirIndex);
            Button minus = Ui.Find<Button>(setup, "buttonMin");

            Assert.Equal("Delete " + TForm1.WorkDir3 + " ?", Ui.Answer("No", minus.PerformClick));
            Assert.NotEqual("", TForm1.WorkDir3);
            Assert.Equal(2, box.Items.Count);

            Ui.Answer("Yes", minus.PerformClick);
            Assert.Equal("", TForm1.WorkDir3);
            Assert.Equal(new object[] { TForm1.WorkDir1 }, box.Items.Cast<object>().ToArray());
        }

        [Fact]
        public void ATypedFolderStaysWhenSetupIsOpenedAgain()
        {
            string folder = Ui.TempFolder();
            TForm1.WorkDirIndex = -1;
            TForm1.WorkDir = folder;
            PortLabel setup = Ui.OpenSetup(out TForm1 main);
            Assert.Equal(folder, Ui.Find<ComboBox>(setup, "ComboBoxDir").Text);
            Ui.Find<Button>(setup, "buttonCancel").PerformClick();

            Assert.Equal(folder, TForm1.WorkDir);
        }
    }
}
