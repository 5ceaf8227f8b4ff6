/*
 * Edits the per-ear equalizer corrections for the 11 audiogram frequencies, held in
 * TForm1.EqualizerRe and EqualizerLi at each frequency's FrequencyIndex position. The constructor
 * builds a label and two text boxes per column and fills them from the arrays. OK passes every box
 * through ReadCorrection and writes all 22 values back. Cancel closes without writing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AudioTest
{
    /// <summary>
    /// Equalizer for the headphone whose serial number setup stored: a correction in dB for each
    /// audiogram frequency and each ear, kept in TForm1.EqualizerRe and EqualizerLi.
    /// </summary>
    public class TEqualForm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label labelRe;
        private System.Windows.Forms.Label labelLi;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Box k edits the value at FrequencyIndex[k]: k = 0 (125 Hz) maps to index 1, and k = 3
        /// (750 Hz) to index 6.
        /// </summary>
        private TextBox[] textBoxRe = new TextBox[11];
        private TextBox[] textBoxLi = new TextBox[11];

        public TEqualForm()
        {
            InitializeComponent();
            // Setup opens this form and stays on top; owned by it, the form shows above it and setup
            // is active again when it closes.
            this.Owner = Form.ActiveForm;

            // One column per frequency, the right ear above the left.
            for (int k = 0; k < 11; k++)
            {
                Label labelHz = new Label();
                labelHz.AutoSize = true;
                // Columns start at x = 70 and are 72 pixels apart. The last one (k = 10) starts at
                // 790, and its 60-pixel box ends at 850, inside the 872-wide client area.
                labelHz.Location = new Point(70 + k * 72, 15);
                labelHz.Text = TForm1.FrequencyHz[k].ToString();
                textBoxRe[k] = new TextBox();
                textBoxRe[k].Name = "textBoxRe" + TForm1.FrequencyHz[k].ToString();
                textBoxRe[k].Location = new Point(70 + k * 72, 45);
                textBoxRe[k].Width = 60;
                textBoxRe[k].Text = TForm1.EqualizerRe[TForm1.FrequencyIndex[k]].ToString();
                textBoxLi[k] = new TextBox();
                textBoxLi[k].Name = "textBoxLi" + TForm1.FrequencyHz[k].ToString();
                textBoxLi[k].Location = new Point(70 + k * 72, 85);
                textBoxLi[k].Width = 60;
                textBoxLi[k].Text = TForm1.EqualizerLi[TForm1.FrequencyIndex[k]].ToString();
                this.Controls.Add(labelHz);
                this.Controls.Add(textBoxRe[k]);
                this.Controls.Add(textBoxLi[k]);
            }

            this.BackColor = TFuncties.kleur(TForm1.FondColor);
            Color kleur = TFuncties.kleur(TForm1.IconColor);
            buttonOk.BackColor = kleur;
            buttonCancel.BackColor = kleur;

            this.Text = TForm1.StrEqualizer + " " + TForm1.GlobalSerialNumber.ToString();
            labelRe.Text = TForm1.StrRe;
            labelLi.Text = TForm1.StrLi;
            buttonCancel.Text = TForm1.S755;
        }

        /// <summary>
        /// An entry that isn't a whole number becomes 0 dB, then the value is clamped to -20..20 dB.
        /// </summary>
        private static int ReadCorrection(string text)
        {
            int value;
            try
            {
                // Examples: "5" stays 5 and "25" becomes 20. "-30" becomes -20, while "" or "2.5"
                // fails to parse and becomes 0 dB.
                value = int.Parse(text);
            }
            catch
            {
                value = 0;
            }
            if (value > 20) value = 20;
            if (value < -20) value = -20;
            return value;
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            // Indices 0, 2 and 4 of both arrays have no box, so they keep their values.
            for (int k = 0; k < 11; k++)
            {
                TForm1.EqualizerRe[TForm1.FrequencyIndex[k]] = ReadCorrection(textBoxRe[k].Text);
                TForm1.EqualizerLi[TForm1.FrequencyIndex[k]] = ReadCorrection(textBoxLi[k].Text);
            }
            Close();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            // Edits typed into the boxes are dropped with the form; both arrays stay as they were.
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
            this.labelRe = new System.Windows.Forms.Label();
            this.labelLi = new System.Windows.Forms.Label();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelRe
            // 
            this.labelRe.AutoSize = true;
            this.labelRe.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRe.ForeColor = System.Drawing.Color.Red;
            this.labelRe.Location = new System.Drawing.Point(12, 47);
            this.labelRe.Name = "labelRe";
            this.labelRe.Size = new System.Drawing.Size(30, 25);
            this.labelRe.TabIndex = 0;
            this.labelRe.Text = "R";
            // 
            // labelLi
            // 
            this.labelLi.AutoSize = true;
            this.labelLi.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLi.ForeColor = System.Drawing.Color.Blue;
            this.labelLi.Location = new System.Drawing.Point(12, 87);
            this.labelLi.Name = "labelLi";
            this.labelLi.Size = new System.Drawing.Size(30, 25);
            this.labelLi.TabIndex = 1;
            this.labelLi.Text = "L";
            // 
            // buttonOk
            // 
            this.buttonOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonOk.Location = new System.Drawing.Point(12, 130);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(157, 47);
            this.buttonOk.TabIndex = 2;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCancel.Location = new System.Drawing.Point(200, 130);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(157, 47);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // TEqualForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(872, 190);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.labelLi);
            this.Controls.Add(this.labelRe);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TEqualForm";
            this.Text = "Equalizer";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
