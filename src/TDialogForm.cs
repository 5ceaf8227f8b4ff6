/*
 * Collects one folder path, typed or picked with the folder browser, and stores it in the first
 * free field of TForm1.WorkDir1..WorkDir12. The number of that slot goes into WorkDirIndex. OK and
 * Cancel both hide the form, so the same instance stays usable afterwards.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AudioTest
{
    /// <summary>
    /// Adds a folder to setup's list. PortLabel.PlusButton_Click shows it modeless and waits until
    /// it is hidden, so OK and Cancel hide it instead of closing it.
    /// </summary>
    public class TDialogForm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label labelDir;
        private System.Windows.Forms.TextBox textBoxDir;
        private System.Windows.Forms.Button buttonBrowse;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.ComponentModel.IContainer components = null;

        public TDialogForm()
        {
            InitializeComponent();
            // Setup opens this form and stays on top; owned by it, the form shows above it and setup
            // is active again when it closes.
            this.Owner = Form.ActiveForm;

            this.BackColor = TFuncties.kleur(TForm1.FondColor);
            Color kleur = TFuncties.kleur(TForm1.IconColor);
            buttonBrowse.BackColor = kleur;
            buttonOk.BackColor = kleur;
            buttonCancel.BackColor = kleur;

            this.Text = TForm1.S820;
            buttonCancel.Text = TForm1.S755;
        }

        private void BrowseButton_Click(object sender, EventArgs e)
        {
            // A chosen path replaces the typed text; a cancelled browse leaves it unchanged.
            if (folderBrowserDialog1.ShowDialog(this) == DialogResult.OK)
                textBoxDir.Text = folderBrowserDialog1.SelectedPath;
        }

        /// <summary>
        /// Puts the folder into the first empty slot of WorkDir1..WorkDir12 (shorter than two
        /// characters, as PortLabel's list reads them). The slot's number goes into WorkDirIndex.
        /// </summary>
        private void OkButton_Click(object sender, EventArgs e)
        {
            // Trimming makes a path of spaces count as empty. In that case the message shows and
            // the form stays open for another try.
            string folder = textBoxDir.Text.Trim();
            if (folder.Length < 2)
            {
                MessageBox.Show("Select a directory first");
                return;
            }

            // The array holds copies, used only to search. Writing must go through the switch,
            // because assigning into the array would not change the static fields.
            string[] slots = { TForm1.WorkDir1, TForm1.WorkDir2, TForm1.WorkDir3, TForm1.WorkDir4, TForm1.WorkDir5, TForm1.WorkDir6,
                               TForm1.WorkDir7, TForm1.WorkDir8, TForm1.WorkDir9, TForm1.WorkDir10, TForm1.WorkDir11, TForm1.WorkDir12 };
            // A slot is free when its text is shorter than two characters, so a stored folder is
            // never overwritten. A folder already in the list is added again without a check.
            // Example: WorkDir1 and WorkDir2 hold folders and WorkDir3 is empty, so slot is 2 and
            // WorkDir3 receives the folder.
            int slot = Array.FindIndex(slots, s => s.Length < 2);
            switch (slot)
            {
                case 0: TForm1.WorkDir1 = folder; break;
                case 1: TForm1.WorkDir2 = folder; break;
                case 2: TForm1.WorkDir3 = folder; break;
                case 3: TForm1.WorkDir4 = folder; break;
                case 4: TForm1.WorkDir5 = folder; break;
                case 5: TForm1.WorkDir6 = folder; break;
                case 6: TForm1.WorkDir7 = folder; break;
                case 7: TForm1.WorkDir8 = folder; break;
                case 8: TForm1.WorkDir9 = folder; break;
                case 9: TForm1.WorkDir10 = folder; break;
                case 10: TForm1.WorkDir11 = folder; break;
                case 11: TForm1.WorkDir12 = folder; break;
            }
            // When all twelve are taken, FindIndex gives -1. No case matches, so nothing is stored
            // and WorkDirIndex keeps its old value.
            if (slot < 0)
                MessageBox.Show("All 12 folders are in use. Remove one first.");
            else
                TForm1.WorkDirIndex = slot;
            // The dialog also hides after the full-list message.
            Hide();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            Hide();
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
            this.labelDir = new System.Windows.Forms.Label();
            this.textBoxDir = new System.Windows.Forms.TextBox();
            this.buttonBrowse = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.SuspendLayout();
            // 
            // labelDir
            // 
            this.labelDir.AutoSize = true;
            this.labelDir.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDir.Location = new System.Drawing.Point(12, 18);
            this.labelDir.Name = "labelDir";
            this.labelDir.Size = new System.Drawing.Size(90, 25);
            this.labelDir.TabIndex = 0;
            this.labelDir.Text = "Directory";
            // 
            // textBoxDir
            // 
            this.textBoxDir.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxDir.Location = new System.Drawing.Point(110, 15);
            this.textBoxDir.Name = "textBoxDir";
            this.textBoxDir.Size = new System.Drawing.Size(400, 30);
            this.textBoxDir.TabIndex = 1;
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonBrowse.Location = new System.Drawing.Point(516, 13);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new System.Drawing.Size(52, 34);
            this.buttonBrowse.TabIndex = 2;
            this.buttonBrowse.Text = "...";
            this.buttonBrowse.UseVisualStyleBackColor = true;
            this.buttonBrowse.Click += new System.EventHandler(this.BrowseButton_Click);
            // 
            // buttonOk
            // 
            this.buttonOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonOk.Location = new System.Drawing.Point(12, 62);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(157, 47);
            this.buttonOk.TabIndex = 3;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCancel.Location = new System.Drawing.Point(200, 62);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(157, 47);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // TDialogForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 121);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonBrowse);
            this.Controls.Add(this.textBoxDir);
            this.Controls.Add(this.labelDir);
            this.Name = "TDialogForm";
            this.Text = "Directory";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
