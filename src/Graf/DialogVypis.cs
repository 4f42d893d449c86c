/*
 * Shows the step-by-step listing of an algorithm run in a list box, lets the user read one entry
 * in a message box, and can save all entries to a UTF-8 text file. The caller assigns Postup and
 * optionally NazevProjektu, then calls Zobraz to fill the list. The save button reads Postup again
 * rather than the list box. Closing by the user only hides the form, so one instance can be shown
 * repeatedly.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace DiplomovaPrace
{
    public class DialogVypis : Form
    {
        private ListBox informaceAlgoritmusListBox;
        private Button button1;
        private Button ulozitButton;
        private SaveFileDialog saveFileDialog;
        /// <summary>
        /// Source of the lines that are shown and saved; both Zobraz and the save handler iterate
        /// its VycetPostupu, so it must be set before either runs.
        /// </summary>
        private VypocetPostup postup;
        /// <summary>
        /// Only used to build the suggested file name; if it is null, concatenation yields just
        /// "Postup.txt".
        /// </summary>
        private string nazevProjektu;

        public string NazevProjektu
        {
            get { return nazevProjektu; }
            set { nazevProjektu = value; }
        }


        public VypocetPostup Postup
        {
            get { return postup; }
            set { postup = value; }
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.informaceAlgoritmusListBox = new System.Windows.Forms.ListBox();
            this.button1 = new System.Windows.Forms.Button();
            this.ulozitButton = new System.Windows.Forms.Button();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // informaceAlgoritmusListBox
            // 
            this.informaceAlgoritmusListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.informaceAlgoritmusListBox.FormattingEnabled = true;
            this.informaceAlgoritmusListBox.Location = new System.Drawing.Point(12, 12);
            this.informaceAlgoritmusListBox.Name = "informaceAlgoritmusListBox";
            this.informaceAlgoritmusListBox.Size = new System.Drawing.Size(282, 511);
            this.informaceAlgoritmusListBox.TabIndex = 16;
            this.informaceAlgoritmusListBox.DoubleClick += new System.EventHandler(this.informaceAlgoritmusListBox_DoubleClick);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button1.Location = new System.Drawing.Point(300, 500);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 17;
            this.button1.Text = "Zavřít";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // ulozitButton
            // 
            this.ulozitButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ulozitButton.Location = new System.Drawing.Point(300, 471);
            this.ulozitButton.Name = "ulozitButton";
            this.ulozitButton.Size = new System.Drawing.Size(75, 23);
            this.ulozitButton.TabIndex = 18;
            this.ulozitButton.Text = "Uložit";
            this.ulozitButton.UseVisualStyleBackColor = true;
            this.ulozitButton.Click += new System.EventHandler(this.ulozitButton_Click);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.Filter = "Textové soubory (*.txt)|*.txt";
            // 
            // DialogVypis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(377, 538);
            this.Controls.Add(this.ulozitButton);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.informaceAlgoritmusListBox);
            this.Name = "DialogVypis";
            this.Text = "Výpis algoritmu";
            this.Load += new System.EventHandler(this.DialogVypis_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DialogVypis_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion

        public DialogVypis()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clearing first replaces any earlier contents, so calling this again after Postup changes
        /// shows only the new listing; BeginUpdate and EndUpdate stop the box from redrawing for
        /// each added line.
        /// </summary>
        public void Zobraz()
        {
            informaceAlgoritmusListBox.Items.Clear();
            informaceAlgoritmusListBox.BeginUpdate();
            foreach (string s in postup.VycetPostupu)
            {
                informaceAlgoritmusListBox.Items.Add(s);
            }
            informaceAlgoritmusListBox.EndUpdate();
        }

        private void DialogVypis_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Cancelling a user's close keeps the form and its list alive for the next showing. The
        /// Zavřít button ends up here too; an application exit or shutdown closes it.
        /// </summary>
        private void DialogVypis_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Hide();
            e.Cancel = e.CloseReason == CloseReason.UserClosing;
        }

        private void informaceAlgoritmusListBox_DoubleClick(object sender, EventArgs e)
        {
            // With the default single-selection mode the count is 0 or 1, so the error appears
            // when nothing is selected.
            if (informaceAlgoritmusListBox.SelectedIndices.Count != 1)
            {
                MessageBox.Show("Není vybrána pouze jedna položka", "Chyba",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
                MessageBox.Show(informaceAlgoritmusListBox.SelectedItem.ToString(), "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        private void ulozitButton_Click(object sender, EventArgs e)
        {
            // Example: NazevProjektu "Most" suggests "PostupMost.txt".
            saveFileDialog.FileName = "Postup" + nazevProjektu + ".txt";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // File.Create truncates an existing file; the using block flushes and closes the
                // writer and the wrapped file stream even if a write throws.
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(System.IO.File.Create(saveFileDialog.FileName), Encoding.UTF8))
                {
                    foreach (string s in postup.VycetPostupu)
                    {
                        sw.WriteLine(s);
                    }
                }
            }

        
        }

        /// <summary>
        /// Close raises FormClosing, whose handler hides the form instead of letting it be
        /// disposed.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }
    }

}
