/*
 * Edits the automatic-recording settings held in TForm1's static fields: the intensity range,
 * whether the order is arbitrary, which of the 11 audiogram frequencies are examined and how many
 * correct reactions are needed. The constructor builds one check box per frequency and copies the
 * current values into the controls. Nothing is written back until OK, which reads each number
 * through ReadNumber and stores every field. Cancel closes and leaves all of them as they were.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AudioTest
{
    /// <summary>
    /// Setup of the automatic recording: the intensity range, an arbitrary sequence, the
    /// frequencies to examine and the correct reactions needed per frequency. Setup sets its title
    /// to S407.
    /// </summary>
    public class TAutomaticForm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label labelMinimal;
        private System.Windows.Forms.TextBox textBoxMinimal;
        private System.Windows.Forms.Label labelMaximal;
        private System.Windows.Forms.TextBox textBoxMaximal;
        private System.Windows.Forms.CheckBox checkBoxArbitrary;
        private System.Windows.Forms.GroupBox groupBoxFrequency;
        private System.Windows.Forms.Label labelCorrectReaction;
        private System.Windows.Forms.ComboBox comboBoxCorrectReaction;
        private System.Windows.Forms.Label labelAutoReactions;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Slot k stands for FrequencyHz[k] and for the flag AutoFrequency[FrequencyIndex[k]].
        /// </summary>
        private CheckBox[] checkBoxFrequency = new CheckBox[11];

        public TAutomaticForm()
        {
            // Must run first, because groupBoxFrequency is null until it does and the lines below
            // replace the designer's captions and values.
            InitializeComponent();
            // Setup opens this form and stays on top; owned by it, the form shows above it and setup
            // is active again when it closes.
            this.Owner = Form.ActiveForm;

            for (int k = 0; k < 11; k++)
            {
                checkBoxFrequency[k] = new CheckBox();
                checkBoxFrequency[k].Name = "checkBox" + TForm1.FrequencyHz[k].ToString();
                checkBoxFrequency[k].AutoSize = true;
                // Six boxes per row: k = 4 (1000 Hz) sits at (530, 30), and k = 10 (8000 Hz)
                // starts the second row's fifth column at (530, 64).
                checkBoxFrequency[k].Location = new Point(10 + (k % 6) * 130, 30 + (k / 6) * 34);
                checkBoxFrequency[k].Text = TForm1.FrequencyHz[k].ToString() + " Hz";
                // Only a stored 1 shows as checked; OK then writes 0 for any box left unchecked.
                checkBoxFrequency[k].Checked = TForm1.AutoFrequency[TForm1.FrequencyIndex[k]] == 1;
                groupBoxFrequency.Controls.Add(checkBoxFrequency[k]);
            }

            this.BackColor = TFuncties.kleur(TForm1.FondColor);
            Color kleur = TFuncties.kleur(TForm1.IconColor);
            groupBoxFrequency.BackColor = kleur;
            buttonOk.BackColor = kleur;
            buttonCancel.BackColor = kleur;

            this.Text = TForm1.StrSetupAuto;
            labelMinimal.Text = TForm1.StrMinimal + " (dB)";
            labelMaximal.Text = TForm1.StrMaximal + " (dB)";
            checkBoxArbitrary.Text = TForm1.StrArbitrary;
            groupBoxFrequency.Text = TForm1.StrFrequencyToExaminate;
            labelCorrectReaction.Text = TForm1.StrCorrectReaction;
            labelAutoReactions.Text = TForm1.StrAutoReactions;
            buttonCancel.Text = TForm1.S755;

            textBoxMinimal.Text = TForm1.AutoMinimal.ToString();
            textBoxMaximal.Text = TForm1.AutoMaximal.ToString();
            checkBoxArbitrary.Checked = TForm1.AutoArbitrary == 1;
            // The combo box accepts typed text as well as its two items, so anything entered
            // reaches ReadNumber on OK.
            comboBoxCorrectReaction.Text = TForm1.AutoCorrectReactions.ToString();
        }

        /// <summary>
        /// Reads a whole number as setup reads its own: one that can't be read becomes the
        /// default, then it is clamped to minimum..maximum.
        /// </summary>
        private static int ReadNumber(string text, int standard, int minimum, int maximum)
        {
            int value;
            try
            {
                // An empty, decimal or out-of-int-range entry fails here and takes the default.
                // The clamp applies after that, so for (-10, -10, 85) "90" gives 85, "-15" gives
                // -10 and "" gives -10.
                value = int.Parse(text);
            }
            catch
            {
                value = standard;
            }
            if (value > maximum) value = maximum;
            if (value < minimum) value = minimum;
            return value;
        }

        /// <summary>
        /// The intensities stay within the audiogram's -10..85 dB; two or three correct reactions
        /// lead to the next frequency.
        /// </summary>
        private void OkButton_Click(object sender, EventArgs e)
        {
            TForm1.AutoMinimal = ReadNumber(textBoxMinimal.Text, -10, -10, 85);
            TForm1.AutoMaximal = ReadNumber(textBoxMaximal.Text, 85, -10, 85);
            // A typed "4" is stored as 3, "1" as 2, and unreadable text as 3.
            TForm1.AutoCorrectReactions = ReadNumber(comboBoxCorrectReaction.Text, 3, 2, 3);
            if (checkBoxArbitrary.Checked) TForm1.AutoArbitrary = 1;
            else TForm1.AutoArbitrary = 0;
            // Writes 0 or 1 for every frequency at once. The AutoFrequency entries at indices 0, 2
            // and 4, which FrequencyIndex never names, keep their values.
            for (int k = 0; k < 11; k++)
            {
                if (checkBoxFrequency[k].Checked) TForm1.AutoFrequency[TForm1.FrequencyIndex[k]] = 1;
                else TForm1.AutoFrequency[TForm1.FrequencyIndex[k]] = 0;
            }
            Close();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelMinimal = new System.Windows.Forms.Label();
            this.textBoxMinimal = new System.Windows.Forms.TextBox();
            this.labelMaximal = new System.Windows.Forms.Label();
            this.textBoxMaximal = new System.Windows.Forms.TextBox();
            this.checkBoxArbitrary = new System.Windows.Forms.CheckBox();
            this.groupBoxFrequency = new System.Windows.Forms.GroupBox();
            this.labelCorrectReaction = new System.Windows.Forms.Label();
            this.comboBoxCorrectReaction = new System.Windows.Forms.ComboBox();
            this.labelAutoReactions = new System.Windows.Forms.Label();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelMinimal
            // 
            this.labelMinimal.AutoSize = true;
            this.labelMinimal.Location = new System.Drawing.Point(12, 18);
            this.labelMinimal.Name = "labelMinimal";
            this.labelMinimal.Size = new System.Drawing.Size(200, 25);
            this.labelMinimal.TabIndex = 0;
            this.labelMinimal.Text = "Minimal intensity";
            // 
            // textBoxMinimal
            // 
            this.textBoxMinimal.Location = new System.Drawing.Point(300, 15);
            this.textBoxMinimal.Name = "textBoxMinimal";
            this.textBoxMinimal.Size = new System.Drawing.Size(80, 30);
            this.textBoxMinimal.TabIndex = 1;
            // 
            // labelMaximal
            // 
            this.labelMaximal.AutoSize = true;
            this.labelMaximal.Location = new System.Drawing.Point(12, 58);
            this.labelMaximal.Name = "labelMaximal";
            this.labelMaximal.Size = new System.Drawing.Size(200, 25);
            this.labelMaximal.TabIndex = 2;
            this.labelMaximal.Text = "Maximal intensity";
            // 
            // textBoxMaximal
            // 
            this.textBoxMaximal.Location = new System.Drawing.Point(300, 55);
            this.textBoxMaximal.Name = "textBoxMaximal";
            this.textBoxMaximal.Size = new System.Drawing.Size(80, 30);
            this.textBoxMaximal.TabIndex = 3;
            // 
            // checkBoxArbitrary
            // 
            this.checkBoxArbitrary.AutoSize = true;
            this.checkBoxArbitrary.Location = new System.Drawing.Point(420, 17);
            this.checkBoxArbitrary.Name = "checkBoxArbitrary";
            this.checkBoxArbitrary.Size = new System.Drawing.Size(200, 29);
            this.checkBoxArbitrary.TabIndex = 4;
            this.checkBoxArbitrary.Text = "Arbitrary sequence";
            this.checkBoxArbitrary.UseVisualStyleBackColor = true;
            // 
            // groupBoxFrequency
            // 
            this.groupBoxFrequency.Location = new System.Drawing.Point(12, 100);
            this.groupBoxFrequency.Name = "groupBoxFrequency";
            this.groupBoxFrequency.Size = new System.Drawing.Size(800, 105);
            this.groupBoxFrequency.TabIndex = 5;
            this.groupBoxFrequency.TabStop = false;
            this.groupBoxFrequency.Text = "Frequencies";
            // 
            // labelCorrectReaction
            // 
            this.labelCorrectReaction.AutoSize = true;
            this.labelCorrectReaction.Location = new System.Drawing.Point(12, 223);
            this.labelCorrectReaction.Name = "labelCorrectReaction";
            this.labelCorrectReaction.Size = new System.Drawing.Size(200, 25);
            this.labelCorrectReaction.TabIndex = 6;
            this.labelCorrectReaction.Text = "Correct reactions";
            // 
            // comboBoxCorrectReaction
            // 
            this.comboBoxCorrectReaction.FormattingEnabled = true;
            this.comboBoxCorrectReaction.Items.AddRange(new object[] {
            "2",
            "3"});
            this.comboBoxCorrectReaction.Location = new System.Drawing.Point(300, 220);
            this.comboBoxCorrectReaction.Name = "comboBoxCorrectReaction";
            this.comboBoxCorrectReaction.Size = new System.Drawing.Size(80, 33);
            this.comboBoxCorrectReaction.TabIndex = 7;
            this.comboBoxCorrectReaction.Text = "3";
            // 
            // labelAutoReactions
            // 
            this.labelAutoReactions.Location = new System.Drawing.Point(12, 260);
            this.labelAutoReactions.Name = "labelAutoReactions";
            this.labelAutoReactions.Size = new System.Drawing.Size(800, 75);
            this.labelAutoReactions.TabIndex = 8;
            this.labelAutoReactions.Text = "Number of correct reactions";
            // 
            // buttonOk
            // 
            this.buttonOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonOk.Location = new System.Drawing.Point(12, 345);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(157, 47);
            this.buttonOk.TabIndex = 9;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCancel.Location = new System.Drawing.Point(200, 345);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(157, 47);
            this.buttonCancel.TabIndex = 10;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // TAutomaticForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(824, 404);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.labelAutoReactions);
            this.Controls.Add(this.comboBoxCorrectReaction);
            this.Controls.Add(this.labelCorrectReaction);
            this.Controls.Add(this.groupBoxFrequency);
            this.Controls.Add(this.checkBoxArbitrary);
            this.Controls.Add(this.textBoxMaximal);
            this.Controls.Add(this.labelMaximal);
            this.Controls.Add(this.textBoxMinimal);
            this.Controls.Add(this.labelMinimal);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TAutomaticForm";
            this.Text = "Setup automatic recording";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
