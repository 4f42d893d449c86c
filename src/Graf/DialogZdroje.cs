/*
 * Edits the resource collection of a Graf in a grid with one row per resource: name, original
 * capacity, current capacity, a renewable flag shown as ANO or NE, and price. Vypis rebuilds every
 * row from graf.zdroje; it runs on load, after an edit and after a successful removal, while
 * adding appends one row itself. Rows are tied to resources only by the name in the first column,
 * which the edit and remove paths copy into a new Zdroj used as a lookup key. The OK button
 * carries DialogResult.OK and has no click handler, so it only closes the dialog when it is shown
 * modally.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DiplomovaPrace
{
    public class DialogZdroje : Form
    {
        /// <summary>
        /// Additions and removals are applied to this object immediately through VlozZdroj and
        /// OdeberZdroj, not when OK is pressed.
        /// </summary>
        private Graf graf;
        private ListView zdrojeListView;
        private ColumnHeader nazevColumnHeader;
        private ColumnHeader pocKapacitaColumnHeader;
        private ColumnHeader aktKapacitaColumnHeader;
        private ColumnHeader obnovitelnostColumnHeader;
        private Button pridatButton;
        private Button upravitButton;
        private Button odebratButton;
        private Button OKButton;
        private ColumnHeader cenaColumnHeader;
        private System.ComponentModel.IContainer components = null;

        public DialogZdroje(Graf graf)
        {
            this.graf = graf;
            InitializeComponent();

        }
        /// <summary>
        /// Clears the list and refills it from scratch; the try/finally pairs EndUpdate with
        /// BeginUpdate, so the list resumes drawing even if reading a resource throws.
        /// </summary>
        private void Vypis()
        {
            zdrojeListView.BeginUpdate();
            try
            {
                zdrojeListView.Items.Clear();
                foreach (Zdroj z in graf.zdroje)
                {
                    ListViewItem item = new ListViewItem(z.Nazev);
                    item.SubItems.Add(z.PuvodniKapacita.ToString());
                    item.SubItems.Add(z.AktualniKapacita.ToString());
                    if (z.Obnovitelnost) item.SubItems.Add("ANO");
                    else item.SubItems.Add("NE");
                    // Price goes into the fifth column, matching the header order set up in
                    // InitializeComponent.
                    item.SubItems.Add(z.Cena.ToString());

                    zdrojeListView.Items.Add(item);

                }
            }
            finally
            {
                zdrojeListView.EndUpdate();
            }
        }

        /// <summary>
        /// The list is filled on Load rather than in the constructor, so it reflects graf.zdroje as
        /// it is when the dialog is shown.
        /// </summary>
        private void DialogZdroje_Load(object sender, EventArgs e)
        {
            Vypis();
        }

        private void pridatButton_Click(object sender, EventArgs e)
        {
            using (ZdrojDialog dialog = new ZdrojDialog())
            {
                // A fresh Zdroj is handed to the editor and is passed to graf only if the user
                // confirms with OK.
                dialog.Zdroj = new Zdroj();
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // A return value of 1 is treated as a duplicate and no row is added; any other
                    // value adds the row.
                    if (graf.VlozZdroj(dialog.Zdroj) == 1)
                    {
                        MessageBox.Show("Zdroj nebyl přidán - takový zdroj již existuje.", "Chyba",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // Only the new row is appended instead of calling Vypis, so its cells are
                    // built exactly as Vypis builds them to keep the same column order.
                    ListViewItem item = new ListViewItem(dialog.Zdroj.Nazev);
                    item.SubItems.Add(dialog.Zdroj.PuvodniKapacita.ToString());
                    item.SubItems.Add(dialog.Zdroj.AktualniKapacita.ToString());
                    if (dialog.Zdroj.Obnovitelnost) item.SubItems.Add("ANO");
                    else item.SubItems.Add("NE");
                    item.SubItems.Add(dialog.Zdroj.Cena.ToString());
                    zdrojeListView.Items.Add(item);
                }
            }
        }

        private void upravitButton_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so this branch runs only when no row is selected.
            if (zdrojeListView.SelectedIndices.Count != 1)
            {
                MessageBox.Show("Není vybrána pouze jedna položka", "Chyba",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                using (ZdrojDialog dialog = new ZdrojDialog())
                {
                    Zdroj z = new Zdroj();
                    // The probe carries only the name from the first column; Najdi is called with
                    // it and 0, and a negative index means no match.
                    z.Nazev = zdrojeListView.SelectedItems[0].SubItems[0].Text;
                    int index = graf.zdroje.Najdi(z, 0);
                    if (index <= -1)
                    {
                        MessageBox.Show("Zdroj nenalezen", "Chyba",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // The cast assumes that the entry at the found index is a Zdroj.
                    dialog.Zdroj = (Zdroj)graf.zdroje[index];
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        // Only the first four cells are set here; the price column is refreshed by
                        // the Vypis call below.
                        zdrojeListView.SelectedItems[0].SubItems[0].Text = dialog.Zdroj.Nazev;
                        zdrojeListView.SelectedItems[0].SubItems[1].Text = dialog.Zdroj.PuvodniKapacita.ToString();
                        zdrojeListView.SelectedItems[0].SubItems[2].Text = dialog.Zdroj.AktualniKapacita.ToString();
                        if (dialog.Zdroj.Obnovitelnost) zdrojeListView.SelectedItems[0].SubItems[3].Text = "ANO";
                        else zdrojeListView.SelectedItems[0].SubItems[3].Text = "NE";
                    }
                }
                // Reached after the editor closes with any result, but not after the not-found
                // return above; every row is rebuilt from graf.zdroje.
                Vypis();
            }
            
        }

        private void odebratButton_Click(object sender, EventArgs e)
        {
            if (zdrojeListView.SelectedIndices.Count != 1)
            {
                MessageBox.Show("Není vybrána pouze jedna položka", "Chyba",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                Zdroj z = new Zdroj();
                // item.Text is the same first-column text that the edit path reads through
                // SubItems[0].
                z.Nazev = zdrojeListView.SelectedItems[0].Text;
                // A return value of 1 is reported as failure and leaves the list untouched;
                // otherwise the list is rebuilt from graf.zdroje.
                if (graf.OdeberZdroj(z) == 1)
                    MessageBox.Show("Zdroj nebyl smazán", "Chyba",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                else Vypis();
            }
        }

        /// <summary>
        /// Double-clicking a row runs the same lookup, edit and refresh steps as the Upravit zdroj
        /// button.
        /// </summary>
        private void zdrojeListView_DoubleClick(object sender, EventArgs e)
        {
            if (zdrojeListView.SelectedIndices.Count != 1)
            {
                MessageBox.Show("Není vybrána pouze jedna položka", "Chyba",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                using (ZdrojDialog dialog = new ZdrojDialog())
                {
                    Zdroj z = new Zdroj();
                    z.Nazev = zdrojeListView.SelectedItems[0].SubItems[0].Text;
                    int index = graf.zdroje.Najdi(z, 0);
                    if (index <= -1)
                    {
                        MessageBox.Show("Zdroj nenalezen", "Chyba",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    dialog.Zdroj = (Zdroj)graf.zdroje[index];
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        zdrojeListView.SelectedItems[0].SubItems[0].Text = dialog.Zdroj.Nazev;
                        zdrojeListView.SelectedItems[0].SubItems[1].Text = dialog.Zdroj.PuvodniKapacita.ToString();
                        zdrojeListView.SelectedItems[0].SubItems[2].Text = dialog.Zdroj.AktualniKapacita.ToString();
                        if (dialog.Zdroj.Obnovitelnost) zdrojeListView.SelectedItems[0].SubItems[3].Text = "ANO";
                        else zdrojeListView.SelectedItems[0].SubItems[3].Text = "NE";
                    }
                }
                Vypis();
            }
        }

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
            this.zdrojeListView = new System.Windows.Forms.ListView();
            this.nazevColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.pocKapacitaColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.aktKapacitaColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.obnovitelnostColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.cenaColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.pridatButton = new System.Windows.Forms.Button();
            this.upravitButton = new System.Windows.Forms.Button();
            this.odebratButton = new System.Windows.Forms.Button();
            this.OKButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // zdrojeListView
            // 
            this.zdrojeListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.zdrojeListView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.zdrojeListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.nazevColumnHeader,
            this.pocKapacitaColumnHeader,
            this.aktKapacitaColumnHeader,
            this.obnovitelnostColumnHeader,
            this.cenaColumnHeader});
            this.zdrojeListView.FullRowSelect = true;
            this.zdrojeListView.GridLines = true;
            this.zdrojeListView.Location = new System.Drawing.Point(12, 12);
            this.zdrojeListView.MultiSelect = false;
            this.zdrojeListView.Name = "zdrojeListView";
            this.zdrojeListView.Size = new System.Drawing.Size(603, 341);
            this.zdrojeListView.TabIndex = 0;
            this.zdrojeListView.UseCompatibleStateImageBehavior = false;
            this.zdrojeListView.View = System.Windows.Forms.View.Details;
            this.zdrojeListView.DoubleClick += new System.EventHandler(this.zdrojeListView_DoubleClick);
            // 
            // nazevColumnHeader
            // 
            this.nazevColumnHeader.Text = "Název";
            this.nazevColumnHeader.Width = 101;
            // 
            // pocKapacitaColumnHeader
            // 
            this.pocKapacitaColumnHeader.Text = "Počáteční kapacita";
            this.pocKapacitaColumnHeader.Width = 108;
            // 
            // aktKapacitaColumnHeader
            // 
            this.aktKapacitaColumnHeader.Text = "Aktuální kapacita";
            this.aktKapacitaColumnHeader.Width = 99;
            // 
            // obnovitelnostColumnHeader
            // 
            this.obnovitelnostColumnHeader.Text = "Obnovitelný";
            this.obnovitelnostColumnHeader.Width = 83;
            // 
            // cenaColumnHeader
            // 
            this.cenaColumnHeader.Text = "Ocenění";
            this.cenaColumnHeader.Width = 103;
            // 
            // pridatButton
            // 
            this.pridatButton.Location = new System.Drawing.Point(621, 9);
            this.pridatButton.Name = "pridatButton";
            this.pridatButton.Size = new System.Drawing.Size(86, 23);
            this.pridatButton.TabIndex = 1;
            this.pridatButton.Text = "Přidat zdroj";
            this.pridatButton.UseVisualStyleBackColor = true;
            this.pridatButton.Click += new System.EventHandler(this.pridatButton_Click);
            // 
            // upravitButton
            // 
            this.upravitButton.Location = new System.Drawing.Point(621, 38);
            this.upravitButton.Name = "upravitButton";
            this.upravitButton.Size = new System.Drawing.Size(86, 23);
            this.upravitButton.TabIndex = 2;
            this.upravitButton.Text = "Upravit zdroj";
            this.upravitButton.UseVisualStyleBackColor = true;
            this.upravitButton.Click += new System.EventHandler(this.upravitButton_Click);
            // 
            // odebratButton
            // 
            this.odebratButton.Location = new System.Drawing.Point(621, 67);
            this.odebratButton.Name = "odebratButton";
            this.odebratButton.Size = new System.Drawing.Size(86, 23);
            this.odebratButton.TabIndex = 3;
            this.odebratButton.Text = "Odebrat zdroj";
            this.odebratButton.UseVisualStyleBackColor = true;
            this.odebratButton.Click += new System.EventHandler(this.odebratButton_Click);
            // 
            // OKButton
            // 
            this.OKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKButton.Location = new System.Drawing.Point(632, 330);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(75, 23);
            this.OKButton.TabIndex = 4;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            // 
            // DialogZdroje
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.ClientSize = new System.Drawing.Size(719, 365);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.odebratButton);
            this.Controls.Add(this.upravitButton);
            this.Controls.Add(this.pridatButton);
            this.Controls.Add(this.zdrojeListView);
            this.Name = "DialogZdroje";
            this.Text = "Zdroje projektu";
            this.Load += new System.EventHandler(this.DialogZdroje_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
