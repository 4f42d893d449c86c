/*
 * A Windows Forms dialog for creating or editing one edge (activity) of a Graf: its start and end
 * vertices, name, abbreviation, notes, fictitious flag, either a single weight or three estimates,
 * and the resources it consumes. The constructor fills the vertex and resource lists from the
 * graph, and the caller must assign Hrana before the form loads, because Load copies that edge
 * into the controls. Adding or removing a resource writes to hrana at once. On OK, FormClosing
 * validates the input and, when an endpoint changed, removes and reinserts the edge in the graph,
 * restoring the old keys on failure. FormClosed then copies the remaining fields into hrana.Data.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DiplomovaPrace
{
    /// <summary>
    /// Popis prace okenka Přidání/zobrazení hrany
    /// </summary>
    public class HranaDialog : Form
    {
        private System.ComponentModel.IContainer components = null;

        #region Ovládací prvky
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.TextBox ohodnoceniTextBox;
        private System.Windows.Forms.TextBox nazevTextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox pocatekComboBox;
        private System.Windows.Forms.ComboBox konecComboBox;
        private System.Windows.Forms.ListView zdrojeListView;
        private System.Windows.Forms.ColumnHeader zdrojColumnHeader;
        private System.Windows.Forms.ColumnHeader spotrebaColumnHeader;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox zdrojComboBox;
        private System.Windows.Forms.TextBox spotrebaTextBox;
        private System.Windows.Forms.ListBox infoZdrojListBox;
        private System.Windows.Forms.Button pridatButton;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.CheckBox fiktivniCheckBox;
        private System.Windows.Forms.TextBox pesimistickyTextBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox modusTextBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox optimistickyTextBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox zkratkaTextBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.RichTextBox informaceRichTextBox;
        private System.Windows.Forms.Label label11;
        #endregion

        #region Promenne
        private Vrchol vrchol;
        
        /// <summary>
        /// The edge being edited. It is read in Load, the endpoint handlers and both close
        /// handlers, so it must be set through the Hrana property before the dialog is shown.
        /// </summary>
        private Hrana hrana;
        
        private Zdroj zdroj;
        
        private Graf graf;
        
        /// <summary>
        /// Start-vertex key as it was before the first endpoint change in this dialog. FormClosing
        /// puts it back if reinserting the edge with the new keys fails.
        /// </summary>
        private KlicVrchol staryKlic1;
        
        /// <summary>
        /// End-vertex key captured together with staryKlic1, for the same restore in FormClosing.
        /// </summary>
        private KlicVrchol staryKlic2;
        
        /// <summary>
        /// Pokud byla nějaká změna - při změně klíču vrcholů
        /// </summary>
        private bool zmena = false;
        #endregion

        #region Vygenerovaný kód
        /// <summary>
        /// Disposes the designer container only on an explicit dispose (disposing true). Base Form
        /// disposal handles the child controls in Controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates, positions and wires every control. Because the OK and Storno buttons have
        /// DialogResult set, clicking either one sets the form's DialogResult and starts closing,
        /// which is the value FormClosing and FormClosed test first.
        /// </summary>
        private void InitializeComponent()
        {
            this.button1 = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.ohodnoceniTextBox = new System.Windows.Forms.TextBox();
            this.nazevTextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.pocatekComboBox = new System.Windows.Forms.ComboBox();
            this.konecComboBox = new System.Windows.Forms.ComboBox();
            this.zdrojeListView = new System.Windows.Forms.ListView();
            this.zdrojColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.spotrebaColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.zdrojComboBox = new System.Windows.Forms.ComboBox();
            this.spotrebaTextBox = new System.Windows.Forms.TextBox();
            this.infoZdrojListBox = new System.Windows.Forms.ListBox();
            this.pridatButton = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.fiktivniCheckBox = new System.Windows.Forms.CheckBox();
            this.pesimistickyTextBox = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.modusTextBox = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.optimistickyTextBox = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.zkratkaTextBox = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.informaceRichTextBox = new System.Windows.Forms.RichTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.Location = new System.Drawing.Point(96, 437);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 15;
            this.button1.Text = "Storno";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(15, 437);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 14;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // ohodnoceniTextBox
            // 
            this.ohodnoceniTextBox.BackColor = System.Drawing.Color.White;
            this.ohodnoceniTextBox.Location = new System.Drawing.Point(128, 99);
            this.ohodnoceniTextBox.Name = "ohodnoceniTextBox";
            this.ohodnoceniTextBox.Size = new System.Drawing.Size(100, 20);
            this.ohodnoceniTextBox.TabIndex = 13;
            // 
            // nazevTextBox
            // 
            this.nazevTextBox.BackColor = System.Drawing.Color.White;
            this.nazevTextBox.Location = new System.Drawing.Point(128, 73);
            this.nazevTextBox.Name = "nazevTextBox";
            this.nazevTextBox.Size = new System.Drawing.Size(100, 20);
            this.nazevTextBox.TabIndex = 12;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 102);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Ohodnocení";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 76);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Název";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Počáteční uzel";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 39);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 13);
            this.label4.TabIndex = 16;
            this.label4.Text = "Koncový uzel";
            // 
            // pocatekComboBox
            // 
            this.pocatekComboBox.BackColor = System.Drawing.Color.White;
            this.pocatekComboBox.FormattingEnabled = true;
            this.pocatekComboBox.Location = new System.Drawing.Point(128, 9);
            this.pocatekComboBox.Name = "pocatekComboBox";
            this.pocatekComboBox.Size = new System.Drawing.Size(121, 21);
            this.pocatekComboBox.TabIndex = 17;
            this.pocatekComboBox.SelectedIndexChanged += new System.EventHandler(this.pocatekComboBox_SelectedIndexChanged);
            // 
            // konecComboBox
            // 
            this.konecComboBox.BackColor = System.Drawing.Color.White;
            this.konecComboBox.FormattingEnabled = true;
            this.konecComboBox.Location = new System.Drawing.Point(128, 36);
            this.konecComboBox.Name = "konecComboBox";
            this.konecComboBox.Size = new System.Drawing.Size(121, 21);
            this.konecComboBox.TabIndex = 18;
            this.konecComboBox.SelectedIndexChanged += new System.EventHandler(this.konecComboBox_SelectedIndexChanged);
            // 
            // zdrojeListView
            // 
            this.zdrojeListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.zdrojColumnHeader,
            this.spotrebaColumnHeader});
            this.zdrojeListView.FullRowSelect = true;
            this.zdrojeListView.GridLines = true;
            this.zdrojeListView.Location = new System.Drawing.Point(12, 175);
            this.zdrojeListView.MultiSelect = false;
            this.zdrojeListView.Name = "zdrojeListView";
            this.zdrojeListView.Size = new System.Drawing.Size(228, 182);
            this.zdrojeListView.TabIndex = 19;
            this.zdrojeListView.UseCompatibleStateImageBehavior = false;
            this.zdrojeListView.View = System.Windows.Forms.View.Details;
            // 
            // zdrojColumnHeader
            // 
            this.zdrojColumnHeader.Text = "Zdroj";
            this.zdrojColumnHeader.Width = 135;
            // 
            // spotrebaColumnHeader
            // 
            this.spotrebaColumnHeader.Text = "Spotřeba";
            this.spotrebaColumnHeader.Width = 89;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 362);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 13);
            this.label5.TabIndex = 20;
            this.label5.Text = "Zdroj";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(148, 362);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(51, 13);
            this.label6.TabIndex = 21;
            this.label6.Text = "Spotřeba";
            // 
            // zdrojComboBox
            // 
            this.zdrojComboBox.FormattingEnabled = true;
            this.zdrojComboBox.Location = new System.Drawing.Point(12, 379);
            this.zdrojComboBox.Name = "zdrojComboBox";
            this.zdrojComboBox.Size = new System.Drawing.Size(121, 21);
            this.zdrojComboBox.TabIndex = 22;
            this.zdrojComboBox.MouseHover += new System.EventHandler(this.zdrojComboBox_MouseHover);
            this.zdrojComboBox.SelectedIndexChanged += new System.EventHandler(this.zdrojComboBox_SelectedIndexChanged);
            // 
            // spotrebaTextBox
            // 
            this.spotrebaTextBox.Location = new System.Drawing.Point(151, 379);
            this.spotrebaTextBox.Name = "spotrebaTextBox";
            this.spotrebaTextBox.Size = new System.Drawing.Size(100, 20);
            this.spotrebaTextBox.TabIndex = 23;
            this.spotrebaTextBox.Text = "0";
            // 
            // infoZdrojListBox
            // 
            this.infoZdrojListBox.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.infoZdrojListBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.infoZdrojListBox.FormattingEnabled = true;
            this.infoZdrojListBox.Location = new System.Drawing.Point(257, 365);
            this.infoZdrojListBox.Name = "infoZdrojListBox";
            this.infoZdrojListBox.Size = new System.Drawing.Size(241, 91);
            this.infoZdrojListBox.TabIndex = 24;
            // 
            // pridatButton
            // 
            this.pridatButton.Location = new System.Drawing.Point(12, 406);
            this.pridatButton.Name = "pridatButton";
            this.pridatButton.Size = new System.Drawing.Size(75, 23);
            this.pridatButton.TabIndex = 25;
            this.pridatButton.Text = "Přidat zdroj";
            this.pridatButton.UseVisualStyleBackColor = true;
            this.pridatButton.Click += new System.EventHandler(this.pridatButton_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(257, 150);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 26;
            this.button2.Text = "Odeber zdroj";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // fiktivniCheckBox
            // 
            this.fiktivniCheckBox.AutoSize = true;
            this.fiktivniCheckBox.Location = new System.Drawing.Point(278, 13);
            this.fiktivniCheckBox.Name = "fiktivniCheckBox";
            this.fiktivniCheckBox.Size = new System.Drawing.Size(98, 17);
            this.fiktivniCheckBox.TabIndex = 27;
            this.fiktivniCheckBox.Text = "Fiktivní činnost";
            this.fiktivniCheckBox.UseVisualStyleBackColor = true;
            // 
            // pesimistickyTextBox
            // 
            this.pesimistickyTextBox.BackColor = System.Drawing.Color.White;
            this.pesimistickyTextBox.Location = new System.Drawing.Point(403, 125);
            this.pesimistickyTextBox.Name = "pesimistickyTextBox";
            this.pesimistickyTextBox.Size = new System.Drawing.Size(100, 20);
            this.pesimistickyTextBox.TabIndex = 43;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(252, 128);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(97, 13);
            this.label7.TabIndex = 42;
            this.label7.Text = "Pesimistický odhad";
            // 
            // modusTextBox
            // 
            this.modusTextBox.BackColor = System.Drawing.Color.White;
            this.modusTextBox.Location = new System.Drawing.Point(403, 99);
            this.modusTextBox.Name = "modusTextBox";
            this.modusTextBox.Size = new System.Drawing.Size(100, 20);
            this.modusTextBox.TabIndex = 41;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(252, 102);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(142, 13);
            this.label8.TabIndex = 40;
            this.label8.Text = "Nejpravděpodobnější odhad";
            // 
            // optimistickyTextBox
            // 
            this.optimistickyTextBox.BackColor = System.Drawing.Color.White;
            this.optimistickyTextBox.Location = new System.Drawing.Point(403, 73);
            this.optimistickyTextBox.Name = "optimistickyTextBox";
            this.optimistickyTextBox.Size = new System.Drawing.Size(100, 20);
            this.optimistickyTextBox.TabIndex = 39;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(252, 76);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(106, 13);
            this.label9.TabIndex = 38;
            this.label9.Text = "Optimimistický odhad";
            // 
            // zkratkaTextBox
            // 
            this.zkratkaTextBox.BackColor = System.Drawing.Color.White;
            this.zkratkaTextBox.Location = new System.Drawing.Point(128, 128);
            this.zkratkaTextBox.Name = "zkratkaTextBox";
            this.zkratkaTextBox.Size = new System.Drawing.Size(100, 20);
            this.zkratkaTextBox.TabIndex = 45;
            this.zkratkaTextBox.TextChanged += new System.EventHandler(this.zkratkaTextBox_TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 131);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(44, 13);
            this.label10.TabIndex = 44;
            this.label10.Text = "Zkratka";
            // 
            // informaceRichTextBox
            // 
            this.informaceRichTextBox.Location = new System.Drawing.Point(257, 202);
            this.informaceRichTextBox.Name = "informaceRichTextBox";
            this.informaceRichTextBox.Size = new System.Drawing.Size(241, 155);
            this.informaceRichTextBox.TabIndex = 46;
            this.informaceRichTextBox.Text = "";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(254, 186);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(106, 13);
            this.label11.TabIndex = 47;
            this.label11.Text = "Doplňující informace";
            // 
            // HranaDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.ClientSize = new System.Drawing.Size(510, 471);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.informaceRichTextBox);
            this.Controls.Add(this.zkratkaTextBox);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.pesimistickyTextBox);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.modusTextBox);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.optimistickyTextBox);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.fiktivniCheckBox);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.pridatButton);
            this.Controls.Add(this.infoZdrojListBox);
            this.Controls.Add(this.spotrebaTextBox);
            this.Controls.Add(this.zdrojComboBox);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.zdrojeListView);
            this.Controls.Add(this.konecComboBox);
            this.Controls.Add(this.pocatekComboBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.ohodnoceniTextBox);
            this.Controls.Add(this.nazevTextBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "HranaDialog";
            this.Text = "Editace činnosti";
            this.Load += new System.EventHandler(this.HranaDialog_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.HranaDialog_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HranaDialog_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Zbytek kódu(nevygenerovaný)
        /// <summary>
        /// InitializeComponent must run before the lists are filled, because the controls do not
        /// exist until then. Both vertex combos get the same keys in graph order. The resource
        /// combo is filled after graf.zdroje is ordered with CompareNazevZdroj, so resource names
        /// appear in that order. Sort acts on the graph's own list, so the graph's resource order
        /// changes as well.
        /// </summary>
        public HranaDialog(Graf graf)
        {
            this.graf = graf;
            InitializeComponent();
            graf.zdroje.Sort(new CompareNazevZdroj(true));
            foreach (Vrchol vrch in graf.vrcholy)
            {
                this.pocatekComboBox.Items.Add(vrch.Klic.GetKlic());
                this.konecComboBox.Items.Add(vrch.Klic.GetKlic());
            }
            this.pocatekComboBox.DisplayMember = "Klíč vrcholu";
            foreach (Zdroj zdr in graf.zdroje)
            {
                this.zdrojComboBox.Items.Add(zdr.Nazev);
            }
        }
        #endregion

        #region Metody dialogu
        /// <summary>
        /// Když se zavřelo okno je nutné zde kontrolovat integritu
        /// </summary>
        private void HranaDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Storno closes without checks and without touching the graph.
            if (DialogResult == DialogResult.Cancel) return;
            // The close is cancelled up front, so any failed check below keeps the dialog open.
            // e.Cancel is cleared only at the end of the fully successful path.
            e.Cancel = true;
            if (string.IsNullOrEmpty(this.nazevTextBox.Text))
            {
                MessageBox.Show("Název činnosti není vyplněn.", "Chyba",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (string.IsNullOrEmpty(this.zkratkaTextBox.Text))
            {
                MessageBox.Show("Zkratka činnosti není vyplněna.", "Chyba",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                
            }
            else if (this.zkratkaTextBox.Text.Length > 3)
            {
                // Abbreviations of up to 3 characters pass this check: "ABC" is accepted, "ABCD"
                // is rejected.
                MessageBox.Show("Zkratka činnosti musí být kratší než 3 znaky.", "Chyba",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                
            }
            else if (this.pocatekComboBox.SelectedItem == null)
            {
                MessageBox.Show("Počáteční vrchol není vyplněn.", "Chyba",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                
            }
            else if (this.konecComboBox.SelectedItem == null)
            {
                MessageBox.Show("Koncový vrchol není vyplněn.", "Chyba",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                double pom;
                // All four numeric fields are parsed whatever the weighting mode, even the ones
                // hidden in Load. Load fills the hidden ones with "0" or stored values, so they
                // normally parse. Because pom is reused, the fictitious check below tests the
                // weight value, not an estimate.
                if (!double.TryParse(this.ohodnoceniTextBox.Text, out pom))
                {
                    MessageBox.Show("Není vyplněno korektně ohodnocení hrany",
                        "Chyba v zadávání", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (this.fiktivniCheckBox.Checked && pom != 0)
                {
                    // A fictitious edge must have weight exactly 0. This is also checked in the
                    // non-CPM mode, where the weight box is hidden.
                    MessageBox.Show("Pokud je fiktivní hrana, musí být ohodnocení 0.",
                        "Chyba v zadávání", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (!double.TryParse(this.optimistickyTextBox.Text, out pom))
                {
                    MessageBox.Show("Není vyplněn korektně optimisticky odhad",
                        "Chyba v zadávání", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (!double.TryParse(this.modusTextBox.Text, out pom))
                {
                    MessageBox.Show("Není vyplněn korektně nejpravděpodobnější odhad",
                        "Chyba v zadávání", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (!double.TryParse(this.pesimistickyTextBox.Text, out pom))
                {
                    MessageBox.Show("Není vyplněn korektně pesimistický odhad",
                        "Chyba v zadávání", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // zmena is set by the first endpoint change. Loading an existing edge also
                    // sets it, because selecting its vertices in Load raises the change handlers.
                    // The edge is removed from the graph first so that VlozHranu checks the new
                    // endpoints against the other edges only.
                    if (zmena)
                    {
                        graf.OdeberHranu(hrana);
                        hrana.Vrchol1.SetKlic(this.pocatekComboBox.SelectedItem.ToString());
                        hrana.Vrchol2.SetKlic(this.konecComboBox.SelectedItem.ToString());
                        // The result codes are handled here: 3 means a loop (same start and end)
                        // and 2 means a parallel edge. Any other value is treated as success and
                        // lets the dialog close.
                        int chyba = graf.VlozHranu(hrana);
                        if (chyba == 3)
                        {
                            MessageBox.Show("Nelze vkládat smyčky",
                                "Chyba v zadávání", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            
                            //Vrácení původní hrany
                            hrana.Vrchol1.SetKlic(staryKlic1.GetKlic());
                            // Restores the keys captured before the first change and reinserts the
                            // edge, so the graph again holds the edge as it was when the dialog
                            // opened.
                            hrana.Vrchol2.SetKlic(staryKlic2.GetKlic());
                            graf.VlozHranu(hrana);
                            // The combos are reset to the restored keys. zmena stays true and the
                            // saved keys are kept, so any change handler returns early and the
                            // next OK tries again from the original keys.
                            this.pocatekComboBox.Text = hrana.Vrchol1.GetKlic();
                            this.konecComboBox.Text = hrana.Vrchol2.GetKlic();
                            // Returning leaves e.Cancel true, so the dialog stays open for
                            // correction.
                            return;
                        }
                        else if (chyba == 2)
                        {
                            MessageBox.Show("Nelze vkládat násobné hrany",
                                "Chyba v zadávání", MessageBoxButtons.OK, MessageBoxIcon.Error);

                            //Vrácení původní hrany
                            hrana.Vrchol1.SetKlic(staryKlic1.GetKlic());
                            // Same restore as for the loop case: old keys back, edge reinserted
                            // into the graph.
                            hrana.Vrchol2.SetKlic(staryKlic2.GetKlic());
                            graf.VlozHranu(hrana);
                            // Shows the restored endpoints again; the old keys remain saved
                            // because zmena is still true.
                            this.pocatekComboBox.Text = hrana.Vrchol1.GetKlic();
                            this.konecComboBox.Text = hrana.Vrchol2.GetKlic();
                            return;
                        }
                    }
                    // Reached only when every field is valid and any endpoint change was accepted
                    // by the graph.
                    e.Cancel = false;
                }
            }
        }

        /// <summary>
        /// Nastaví data hrany po dialogu
        /// </summary>
        private void HranaDialog_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Nothing is written to hrana.Data when the dialog was cancelled.
            if (DialogResult == DialogResult.Cancel) return;
            // The checkbox maps to exactly two types: checked gives Fiktivni, unchecked gives
            // Normalni.
            if (this.fiktivniCheckBox.Checked) hrana.Data.Typ = TypHrany.Fiktivni;
            else hrana.Data.Typ = TypHrany.Normalni;
            this.hrana.Data.Nazev = this.nazevTextBox.Text;
            this.hrana.Data.Zkratka = this.zkratkaTextBox.Text;
            this.hrana.Data.Info = this.informaceRichTextBox.Text;
            // Only the values for the current weighting mode are stored. In "CPM" mode that is the
            // single weight. Otherwise it is the optimistic (A), most likely (M) and pessimistic
            // (B) estimates, and Ohodnoceni is left unchanged.
            if (graf.TypOhodnoceniHran == "CPM")
            {
                // double.Parse does not fail here, because FormClosing already accepted the same
                // text with double.TryParse before allowing the close.
                this.hrana.Data.Ohodnoceni = double.Parse(ohodnoceniTextBox.Text);
            }
            else
            {
                this.hrana.Data.A = double.Parse(this.optimistickyTextBox.Text);
                this.hrana.Data.M = double.Parse(this.modusTextBox.Text);
                this.hrana.Data.B = double.Parse(this.pesimistickyTextBox.Text);
            }
        }

        /// <summary>
        /// Při načtení dialogu se má zobrazit objekt(Možnost editovat)
        /// </summary>
        private void HranaDialog_Load(object sender, EventArgs e)
        {
            // Shows only the inputs for the graph's mode. "CPM" hides the three estimates; any
            // other mode hides the single weight.
            if (graf.TypOhodnoceniHran == "CPM")
            {
                this.label7.Visible = false;
                this.label8.Visible = false;
                this.label9.Visible = false;
                this.optimistickyTextBox.Visible = false;
                this.modusTextBox.Visible = false;
                this.pesimistickyTextBox.Visible = false;
            }
            else
            {
                this.ohodnoceniTextBox.Visible = false;
            }
            this.nazevTextBox.Text = hrana.Data.Nazev;
            // Any other Typ value leaves the checkbox as it was.
            switch (hrana.Data.Typ)
            {
                case TypHrany.Normalni:
                    this.fiktivniCheckBox.Checked = false;
                    break;
                case TypHrany.Fiktivni:
                    this.fiktivniCheckBox.Checked = true;
                    break;
            }
            // An empty start key is taken as a new edge. The numeric boxes get "0" so the checks
            // in FormClosing pass, and no vertices are preselected. The notes box keeps its
            // designer default of "".
            if (string.IsNullOrEmpty(hrana.Vrchol1.GetKlic()))
            {
                this.pocatekComboBox.SelectedItem = null;
                this.konecComboBox.SelectedItem = null;
                this.ohodnoceniTextBox.Text = "0";
                this.optimistickyTextBox.Text = "0";
                this.modusTextBox.Text = "0";
                this.pesimistickyTextBox.Text = "0";
                this.zkratkaTextBox.Text = "";
            }
            else
            {
                // For an existing edge, every stored number is shown in both modes, so the hidden
                // boxes also hold parseable values.
                this.ohodnoceniTextBox.Text = hrana.Data.Ohodnoceni.ToString();
                this.optimistickyTextBox.Text = hrana.Data.A.ToString();
                this.modusTextBox.Text = hrana.Data.M.ToString();
                this.pesimistickyTextBox.Text = hrana.Data.B.ToString();
                this.zkratkaTextBox.Text = hrana.Data.Zkratka;
                this.informaceRichTextBox.Text = hrana.Data.Info;
                int poradi = 0;
                string pom;
                
                // Linear search for the item equal to the edge's start key. If none matches,
                // nothing is selected and FormClosing later reports the missing start vertex.
                foreach(object polozka in this.pocatekComboBox.Items)
                {
                    pom = (string)polozka;
                    if (pom == hrana.Vrchol1.GetKlic())
                    {
                        // Setting SelectedIndex raises pocatekComboBox_SelectedIndexChanged, which
                        // sets zmena and saves the current keys before the user changes anything.
                        this.pocatekComboBox.SelectedIndex = poradi;
                        break;
                    }
                    poradi++;
                }
                // The counter is reset so it indexes the end-vertex combo from 0.
                poradi = 0;
                foreach (object polozka in this.konecComboBox.Items)
                {
                    pom = (string)polozka;
                    if (pom == hrana.Vrchol2.GetKlic())
                    {
                        this.konecComboBox.SelectedIndex = poradi;
                        break;
                    }
                    poradi++;
                }
                // The resource list is filled only for existing edges; a new edge starts with an
                // empty list view.
                this.VypisZdrojuHrany();
            }
        }

        private void zdrojComboBox_MouseHover(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Informace o výběru zdroje,jeho kapacitě,stavu obnovitelnosti
        /// </summary>
        private void zdrojComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both guards return without clearing, so an empty or missing selection leaves the
            // previous resource info on screen.
            if (this.zdrojComboBox.SelectedItem == null) return;
            if (string.IsNullOrEmpty(this.zdrojComboBox.SelectedItem.ToString())) return;
            this.infoZdrojListBox.Items.Clear();
            this.infoZdrojListBox.BeginUpdate();
            // A temporary Zdroj carrying only the name is the lookup key. Its position in
            // graf.zdroje is then used to read the real resource's current and original capacity
            // and its renewability.
            Zdroj zdr = new Zdroj();
            zdr.Nazev = this.zdrojComboBox.SelectedItem.ToString();
            int poz = graf.zdroje.Najdi(zdr, 0);
            this.infoZdrojListBox.Items.Add("Zdroj: " + (graf.zdroje[poz] as Zdroj).Nazev);
            this.infoZdrojListBox.Items.Add("Aktuální kapacita: " + (graf.zdroje[poz] as Zdroj).AktualniKapacita.ToString());
            this.infoZdrojListBox.Items.Add("Původní kapacita: " + (graf.zdroje[poz] as Zdroj).PuvodniKapacita.ToString());
            if ((graf.zdroje[poz] as Zdroj).Obnovitelnost)
                this.infoZdrojListBox.Items.Add("Obnovitelný");
            else
                this.infoZdrojListBox.Items.Add("Neobnovitelný");
            this.infoZdrojListBox.EndUpdate();
        }

        /// <summary>
        /// Přidání vybraného zdroje do hrany
        /// </summary>
        private void pridatButton_Click(object sender, EventArgs e)
        {
            // No resource selected means nothing happens, with no message.
            if (this.zdrojComboBox.SelectedItem == null) return;
            if (string.IsNullOrEmpty(this.zdrojComboBox.SelectedItem.ToString())) return;
            ZdrojHrany zdrHrany = new ZdrojHrany();
            zdrHrany.Nazev = this.zdrojComboBox.SelectedItem.ToString();
            double pom = 0;
            if (!double.TryParse(this.spotrebaTextBox.Text, out pom))
            {
                MessageBox.Show("Není vyplněna korekektně spotřeba zdroje.",
                   "Chyba v zadávání", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                zdrHrany.Spotreba = pom;
                // A result of 1 means the edge already uses this resource, so the consumption is
                // not changed here. The list is refreshed in both cases. The change goes straight
                // into hrana, before OK or Storno is chosen.
                if (this.hrana.PridejZdroj(zdrHrany) == 1)
                    MessageBox.Show("Hrana tento zdroj již využívá. Změnte jeho spotřebu.",
                    "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.VypisZdrojuHrany();
            }
        }

        /// <summary>
        /// Výpis množiny zdrojů hrany
        /// </summary>
        private void VypisZdrojuHrany()
        {
            // BeginUpdate and EndUpdate in try/finally keep the list view from redrawing for each
            // row and make sure drawing resumes even if reading the edge's resources throws.
            this.zdrojeListView.BeginUpdate();
            try
            {
                this.zdrojeListView.Items.Clear();
                ListViewItem itm;
                // The list is rebuilt from Hrana.Data.zdrojeHrany, so it always shows the edge's
                // current state after an add or remove. Each row holds the name and the
                // consumption.
                foreach (ZdrojHrany zdH in this.Hrana.Data.zdrojeHrany)
                {
                    itm = new ListViewItem(zdH.Nazev);
                    itm.SubItems.Add(zdH.Spotreba.ToString());
                    this.zdrojeListView.Items.Add(itm);
                }
            }
            finally
            {
                this.zdrojeListView.EndUpdate();
            }
        }

        /// <summary>
        /// Odstranění zdroje z hrany
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // MultiSelect is off in the designer, so this mainly catches the case where no row is
            // selected.
            if (this.zdrojeListView.SelectedIndices.Count != 1)
            {
                MessageBox.Show("Není vybrána pouze jedna položka", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Removal uses a temporary ZdrojHrany that holds only the name taken from the
                // selected row. A result of 1 means the edge did not remove it. Like adding, this
                // changes hrana at once.
                ZdrojHrany zdr = new ZdrojHrany();
                zdr.Nazev = this.zdrojeListView.SelectedItems[0].Text;
                if (this.hrana.OdeberZdroj(zdr) == 1)
                    MessageBox.Show("Zdroj nebyla smazán", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    this.VypisZdrojuHrany();
            }
        }
        private void zkratkaTextBox_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Zaznamená změnu klíče vrchol
        /// </summary>
        private void pocatekComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the first change is recorded. Later changes return early, so staryKlic1 and
            // staryKlic2 keep the keys from before any edit. This works because hrana's endpoints
            // are not modified until FormClosing.
            if (zmena) return;
            zmena = true;
            // Both keys are copied into new KlicVrchol objects, so later SetKlic calls on the
            // edge's vertices do not alter the saved values.
            this.staryKlic1 = new KlicVrchol(this.hrana.Vrchol1.GetKlic());
            this.staryKlic2 = new KlicVrchol(this.hrana.Vrchol2.GetKlic());
        }

        /// <summary>
        /// Zaznamená změnu klíče vrchol
        /// </summary>
        private void konecComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same first-change guard as for the start combo. Whichever combo changes first
            // records both endpoint keys.
            if (zmena) return;
            zmena = true;
            this.staryKlic1 = new KlicVrchol(this.hrana.Vrchol1.GetKlic());
            this.staryKlic2 = new KlicVrchol(this.hrana.Vrchol2.GetKlic());
        }
        #endregion

        #region Vlastnosti
        /// <summary>
        /// Must be assigned before ShowDialog. Load and the close handlers read and write this edge
        /// directly.
        /// </summary>
        public Hrana Hrana
        {
            get { return hrana; }
            set { hrana = value; }
        }

        public Zdroj Zdroj
        {
            get { return zdroj; }
            set { zdroj = value; }
        }

        public Vrchol Vrchol
        {
            get { return vrchol; }
            set { vrchol = value; }
        }
        #endregion
    };
}
