using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AudioTest.Tests
{
    /// <summary>The dialogs that setup opens: User(s), Equalizer and Automatic recording.</summary>
    public class DialogTests : IDisposable
    {
        public void Dispose()
        {
            Ui.CloseAll();
            Ui.Language(3);
        }

        static TUsers OpenUsers(int taal)
        {
            Ui.Language(taal);
            PortLabel setup = Ui.OpenSetup(out TForm1 main);
            return Ui.Open<TUsers>(Ui.Find<Button>(setup, "buttonUser"));
        }

        [Fact]
        public void UsersOkStoresTheLinesIntoTheSetOfTheCurrentLanguage()
        {
            TForm1.SG9 = TForm1.FG9 = TForm1.EG9 = "";
            TUsers users = OpenUsers(1);
            Assert.Equal("Gebruiker(s)", users.Text);
            Ui.Find<TextBox>(users, "textBox1").Text = "Praktijk Janssens";
            Ui.Find<TextBox>(users, "textBox6").Text = "Gent";
            Ui.Find<TextBox>(users, "textBox7").Text = "Dr. K. Janssens";
            Ui.Find<Button>(users, "buttonOk").PerformClick();
            Assert.Equal("Praktijk Janssens", TForm1.SG9);
            Assert.Equal("Gent", TForm1.SG14);
            Assert.Equal("Dr. K. Janssens", TForm1.SG15);
            Assert.Equal("", TForm1.FG9);
            Ui.CloseAll();

            users = OpenUsers(4);
            Assert.Equal("", Ui.Find<TextBox>(users, "textBox1").Text);
            Assert.Equal("Dr. K. Janssens", Ui.Find<TextBox>(users, "textBox7").Text);
            Ui.Find<TextBox>(users, "textBox1").Text = "Cabinet Dupont";
            Ui.Find<Button>(users, "buttonOk").PerformClick();
            Assert.Equal("Cabinet Dupont", TForm1.FG9);
            Assert.Equal("Praktijk Janssens", TForm1.SG9);
            Assert.Equal("", TForm1.EG9);
        }

        [Fact]
        public void UsersCancelStoresNothing()
        {
            TForm1.EG10 = "Main street 1";
            TUsers users = OpenUsers(3);
            Assert.Equal("Main street 1", Ui.Find<TextBox>(users, "textBox2").Text);
            Ui.Find<TextBox>(users, "textBox2").Text = "changed";
            Ui.Find<Button>(users, "buttonCancel").PerformClick();
            Assert.True(users.IsDisposed);
            Assert.Equal("Main street 1", TForm1.EG10);
        }

        [Fact]
        public void EqualizerOkStoresTheCorrectionsFallingBackAndClamping()
        {
            PortLabel setup = Ui.OpenSetup(out TForm1 main);
            Ui.Find<TextBox>(setup, "textBoxSerialNr").Text = "1234";
            TEqualForm equal = Ui.Open<TEqualForm>(Ui.Find<Button>(setup, "buttonEqual"));
            Assert.Equal(1234, TForm1.GlobalSerialNumber);
            Assert.Equal("Equalizer 1234", equal.Text);

            Ui.Find<TextBox>(equal, "textBoxRe125").Text = "5";
            Ui.Find<TextBox>(equal, "textBoxRe750").Text = "-35";
            Ui.Find<TextBox>(equal, "textBoxLi8000").Text = "99";
            Ui.Find<TextBox>(equal, "textBoxLi1000").Text = "loud";
            Ui.Find<Button>(equal, "buttonOk").PerformClick();

            Assert.Equal(5, TForm1.EqualizerRe[1]);
            Assert.Equal(-20, TForm1.EqualizerRe[6]);
            Assert.Equal(20, TForm1.EqualizerLi[13]);
            Assert.Equal(0, TForm1.EqualizerLi[7]);
        }

        [Fact]
        public void AutomaticOkStoresTheEntriesFallingBackAndClamping()
        {
            Ui.Language(4);
            PortLabel setup = Ui.OpenSetup(out TForm1 main);
            TAutomaticForm auto = Ui.Open<TAutomaticForm>(Ui.Find<Button>(setup, "buttonSetupAutomatic"));
            Assert.Equal("Configuration de l'enregistrement automatique", auto.Text);

            Ui.Find<TextBox>(auto, "textBoxMinimal").Text = "-40";
            Ui.Find<TextBox>(auto, "textBoxMaximal").Text = "much";
            Ui.Find<ComboBox>(auto, "comboBoxCorrectReaction").Text = "2";
            Ui.Find<CheckBox>(auto, "checkBoxArbitrary").Checked = true;
            Ui.Find<CheckBox>(auto, "checkBox750").Checked = false;
            Ui.Find<Button>(auto, "buttonOk").PerformClick();

            Assert.Equal(-10, TForm1.AutoMinimal);
            Assert.Equal(85, TForm1.AutoMaximal);
            Assert.Equal(2, TForm1.AutoCorrectReactions);
            Assert.Equal(1, TForm1.AutoArbitrary);
            Assert.Equal(new[] { 0, 1, 0, 1, 0, 1, 0, 1, 1, 1, 1, 1, 1, 1 }, TForm1.AutoFrequency);

            auto = Ui.Open<TAutomaticForm>(Ui.Find<Button>(setup, "buttonSetupAutomatic"));
            Ui.Find<TextBox>(auto, "textBoxMinimal").Text = "40";
            Ui.Find<ComboBox>(auto, "comboBoxCorrectReaction").Text = "5";
            Ui.Find<Button>(auto, "buttonCancel").PerformClick();
            Assert.Equal(-10, TForm1.AutoMinimal);

            auto = Ui.Open<TAutomaticForm>(Ui.Find<Button>(setup, "buttonSetupAutomatic"));
            Ui.Find<ComboBox>(auto, "comboBoxCorrectReaction").Text = "5";
            Ui.Find<Button>(auto, "buttonOk").PerformClick();
            Assert.Equal(3, TForm1.AutoCorrectReactions);
        }
    }
}
