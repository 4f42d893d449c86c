/*
 * A Windows Forms dialog that shows the activities of the shared Graf as a table. It lets the user
 * add, edit and remove them, and turns the edited list back into an activity-on-arrow network when
 * the form closes. The constructor reads each arrow of graf and stores, in its PoleHran, the
 * arrows ending at its start node as its predecessors. VytvorGraf rebuilds the network from that
 * list, and the list is then read again so the table matches the rebuilt arrows. Vypis fills the
 * ListView from cinnosti, and the add, edit and remove handlers change cinnosti or graf and then
 * call Vypis. On closing, VytvorGraf runs once more: a refusal keeps the form open, otherwise
 * UrciSouradnice gives every node its drawing position.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DiplomovaPrace
{
    public class DialogTabulkovaEditace : Form
    {
        /// <summary>
        /// The grid's first two columns hold an activity's start and end node keys; the
        /// double-click and remove handlers read SubItems[0] and SubItems[1] to find the arrow, so
        /// these two columns must stay first.
        /// </summary>
        private System.Windows.Forms.ListView cinnostiListView;
        private System.Windows.Forms.ColumnHeader klicColumnHeader;
        private System.Windows.Forms.ColumnHeader nazevColumnHeader;
        private System.Windows.Forms.ColumnHeader dobaTrvaniColumnHeader;
        private System.Windows.Forms.ColumnHeader predchudciColumnHeader;
        private System.Windows.Forms.ColumnHeader zdrojeColumnHeader;
        private System.Windows.Forms.ColumnHeader klic2ColumnHeader;
        private System.Windows.Forms.Button vytvoritCinnostButton;
        /// <summary>
        /// Wired to button2_Click, which removes the selected row's activity from cinnosti.
        /// </summary>
        private System.Windows.Forms.Button button2;
        /// <summary>
        /// Its DialogResult of OK closes the modal form, which raises FormClosing and so runs
        /// VytvorGraf.
        /// </summary>
        private System.Windows.Forms.Button editaceOKButton;
        private System.Windows.Forms.ColumnHeader zkratkaColumnHeader;
        /// <summary>
        /// The network being edited; the handlers, VytvorGraf and UrciSouradnice change it in
        /// place, and each DialogCinnost opened here receives it too.
        /// </summary>
        private Graf graf;
        /// <summary>
        /// Only the value "PERT" changes behaviour: Vypis then shows the A-M-B estimates instead of
        /// Ohodnoceni.
        /// </summary>
        private string typEditace;

        /// <summary>
        /// Vyčistí všechny používané prostředky.
        /// </summary>
        /// <param name="disposing">pravda, když by se měl spravovaný prostředek zlikvidovat; v opačném případě nepravda.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kód generovaný pomocí Návrháře systému Windows Form

        /// <summary>
        /// Vyžadovaná metoda pro podporu Návrháře - neupravovat
        /// obsah této metody v editoru kódu.
        /// </summary>
        private void InitializeComponent()
        {
            this.cinnostiListView = new System.Windows.Forms.ListView();
            this.klicColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.klic2ColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.nazevColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.dobaTrvaniColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.zdrojeColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.predchudciColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.vytvoritCinnostButton = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.editaceOKButton = new System.Windows.Forms.Button();
            this.zkratkaColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // cinnostiListView
            // 
            this.cinnostiListView.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.cinnostiListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cinnostiListView.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.cinnostiListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.klicColumnHeader,
            this.klic2ColumnHeader,
            this.zkratkaColumnHeader,
            this.nazevColumnHeader,
            this.dobaTrvaniColumnHeader,
            this.zdrojeColumnHeader,
            this.predchudciColumnHeader});
            this.cinnostiListView.FullRowSelect = true;
            this.cinnostiListView.GridLines = true;
            this.cinnostiListView.Location = new System.Drawing.Point(12, 12);
            this.cinnostiListView.MultiSelect = false;
            this.cinnostiListView.Name = "cinnostiListView";
            this.cinnostiListView.Size = new System.Drawing.Size(631, 403);
            this.cinnostiListView.TabIndex = 0;
            this.cinnostiListView.UseCompatibleStateImageBehavior = false;
            this.cinnostiListView.View = System.Windows.Forms.View.Details;
            this.cinnostiListView.SelectedIndexChanged += new System.EventHandler(this.cinnostiListView_SelectedIndexChanged);
            this.cinnostiListView.DoubleClick += new System.EventHandler(this.cinnostiListView_DoubleClick);
            // 
            // klicColumnHeader
            // 
            this.klicColumnHeader.Text = "Klíč";
            this.klicColumnHeader.Width = 35;
            // 
            // klic2ColumnHeader
            // 
            this.klic2ColumnHeader.Text = "Klíč";
            this.klic2ColumnHeader.Width = 38;
            // 
            // nazevColumnHeader
            // 
            this.nazevColumnHeader.Text = "Název činnosti";
            this.nazevColumnHeader.Width = 94;
            // 
            // dobaTrvaniColumnHeader
            // 
            this.dobaTrvaniColumnHeader.Text = "Doba trvání";
            this.dobaTrvaniColumnHeader.Width = 75;
            // 
            // zdrojeColumnHeader
            // 
            this.zdrojeColumnHeader.Text = "Zdroje";
            this.zdrojeColumnHeader.Width = 182;
            // 
            // predchudciColumnHeader
            // 
            this.predchudciColumnHeader.Text = "Předchůdci";
            this.predchudciColumnHeader.Width = 202;
            // 
            // vytvoritCinnostButton
            // 
            this.vytvoritCinnostButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vytvoritCinnostButton.Location = new System.Drawing.Point(663, 12);
            this.vytvoritCinnostButton.Name = "vytvoritCinnostButton";
            this.vytvoritCinnostButton.Size = new System.Drawing.Size(75, 34);
            this.vytvoritCinnostButton.TabIndex = 1;
            this.vytvoritCinnostButton.Text = "Vytvořit činnost";
            this.vytvoritCinnostButton.UseVisualStyleBackColor = true;
            this.vytvoritCinnostButton.Click += new System.EventHandler(this.vytvoritCinnostButton_Click);
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.Location = new System.Drawing.Point(663, 52);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 34);
            this.button2.TabIndex = 2;
            this.button2.Text = "Odeber činnost";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // editaceOKButton
            // 
            this.editaceOKButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.editaceOKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.editaceOKButton.Location = new System.Drawing.Point(663, 377);
            this.editaceOKButton.Name = "editaceOKButton";
            this.editaceOKButton.Size = new System.Drawing.Size(75, 23);
            this.editaceOKButton.TabIndex = 3;
            this.editaceOKButton.Text = "OK";
            this.editaceOKButton.UseVisualStyleBackColor = true;
            this.editaceOKButton.Click += new System.EventHandler(this.editaceOKButton_Click);
            // 
            // zkratkaColumnHeader
            // 
            this.zkratkaColumnHeader.Text = "Zkratka";
            // 
            // DialogTabulkovaEditace
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.ClientSize = new System.Drawing.Size(745, 412);
            this.Controls.Add(this.editaceOKButton);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.vytvoritCinnostButton);
            this.Controls.Add(this.cinnostiListView);
            this.Name = "DialogTabulkovaEditace";
            this.Text = "Tabulková editace";
            this.Load += new System.EventHandler(this.DialogTabulkovaEditace_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DialogTabulkovaEditace_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DialogTabulkovaEditace_FormClosing);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Read by Vypis on every refresh; a value set after Load shows only at the next refresh.
        /// </summary>
        public string TypEditace
        {
            get { return typEditace; }
            set { typEditace = value; }
        }
                

        /// <summary>
        /// Stays null unless designer components are added, which is why Dispose checks it first.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The activity list the table shows and VytvorGraf builds from. Entries are looked up by
        /// their two node keys, and PoleHran on each holds the key pairs of its predecessor arrows,
        /// or null when it has none.
        /// </summary>
        private SeznamHran cinnosti = new SeznamHran();
        #endregion

        /// <summary>
        /// The dialog reads and rewrites the given graf from construction on, so the network is
        /// already rebuilt before the form is shown.
        /// </summary>
        public DialogTabulkovaEditace(Graf graf)
        {
            
            InitializeComponent();
            this.graf = graf;
            this.cinnosti.Clear();
            Hrana h;
            Vrchol v;
            int index;
            Hrana tempHrana;
            ADTHrana hranaAdt;
            // First pass: an arrow's predecessors are the arrows that end at its start node, read
            // from graf.predchudci starting at IndexPrvnihoPredchudce for PocetPredchudcu entries.
            foreach (Hrana hrana in graf.naslednici)
            {
                h = hrana;
                v = new Vrchol(h.Vrchol1.GetKlic());
                // Najdi is given a bare Vrchol carrying only the key, and the stored vertex is
                // fetched so its predecessor counts can be read.
                v = (Vrchol)graf.vrcholy[graf.vrcholy.Najdi(v, 0)];
                // With no predecessors PoleHran is not touched; VytvorGraf treats a null PoleHran
                // as a start activity.
                if (v.PocetPredchudcu > 0)
                {
                    h.Data.PoleHran = new ADTHrana[v.PocetPredchudcu];
                    // The index runs over absolute positions in graf.predchudci, so subtracting
                    // IndexPrvnihoPredchudce gives the PoleHran slot. Example:
                    // IndexPrvnihoPredchudce 4 and PocetPredchudcu 2 copy predchudci[4] and [5]
                    // into PoleHran[0] and [1].
                    for (index = v.IndexPrvnihoPredchudce; index < v.PocetPredchudcu + v.IndexPrvnihoPredchudce; index++)
                    {
                        tempHrana = (Hrana)graf.predchudci[index];
                        hranaAdt = new ADTHrana(tempHrana.Vrchol1.GetKlic(), tempHrana.Vrchol2.GetKlic());
                        h.Data.PoleHran[index - v.IndexPrvnihoPredchudce] = hranaAdt;
                    }
                }
                // The arrow object taken from graf.naslednici goes into cinnosti, so changes to
                // its Data are shared with the arrow in graf.
                cinnosti.Add(h);
            }

            // The list is turned into a network, then read back from graf.naslednici in a second
            // pass identical to the first, so the rows carry the keys of the rebuilt arrows rather
            // than the old ones.
            VytvorGraf();
            cinnosti.Clear();
            foreach (Hrana hrana in graf.naslednici)
            {
                h = hrana;
                v = new Vrchol(h.Vrchol1.GetKlic());
                v = (Vrchol)graf.vrcholy[graf.vrcholy.Najdi(v, 0)];
                if (v.PocetPredchudcu > 0)
                {
                    h.Data.PoleHran = new ADTHrana[v.PocetPredchudcu];
                    for (index = v.IndexPrvnihoPredchudce; index < v.PocetPredchudcu + v.IndexPrvnihoPredchudce; index++)
                    {
                        tempHrana = (Hrana)graf.predchudci[index];
                        hranaAdt = new ADTHrana(tempHrana.Vrchol1.GetKlic(), tempHrana.Vrchol2.GetKlic());
                        h.Data.PoleHran[index - v.IndexPrvnihoPredchudce] = hranaAdt;
                    }
                }
                cinnosti.Add(h);
            }
        }


        /// <summary>
        /// Refills the table from cinnosti. BeginUpdate, with EndUpdate in finally, keeps the
        /// ListView from redrawing per row and from staying frozen if a row throws.
        /// </summary>
        private void Vypis()
        {
            try
            {
                cinnostiListView.BeginUpdate();
                cinnostiListView.Items.Clear();
                string s, s2;
                ListViewItem lvi;
                Vrchol v;
                int index, index2;
                Hrana h;
                foreach (Hrana hrana in cinnosti)
                {
                    lvi = new ListViewItem(hrana.Vrchol1.GetKlic());
                    lvi.SubItems.Add(hrana.Vrchol2.GetKlic());
                    lvi.SubItems.Add(hrana.Data.Zkratka);
                    lvi.SubItems.Add(hrana.Data.Nazev);
                    // PERT mode shows the three estimates joined by dashes, e.g. 2-4-8; any other
                    // mode shows the single weight Ohodnoceni.
                    if (typEditace == "PERT")
                        lvi.SubItems.Add(hrana.Data.A + "-" + hrana.Data.M + "-" + hrana.Data.B);
                    else
                        lvi.SubItems.Add(hrana.Data.Ohodnoceni.ToString());
                    s = "";
                    // Resources are listed as name(consumption) joined by commas. The trailing
                    // comma is cut off, and an empty list shows "-". Example: two resources with
                    // consumption 2 and 1 give "X(2),Y(1),", trimmed to "X(2),Y(1)".
                    foreach (ZdrojHrany zdroj in hrana.Data.zdrojeHrany)
                    {
                        s += zdroj.Nazev + "(" + zdroj.Spotreba + ")" + ",";
                    }
                    if (s.Length > 0)
                        s = s.Remove(s.Length - 1);
                    if (s == "") s = "-";
                    lvi.SubItems.Add(s);
                    s = "";
                    v = new Vrchol(hrana.Vrchol1.GetKlic());
                    v = (Vrchol)graf.vrcholy[graf.vrcholy.Najdi(v, 0)];
                    index = 0;
                    // Each stored predecessor pair is looked up among graf's arrows and shown by
                    // that arrow's Zkratka. Pairs with no matching arrow are left out, and an
                    // activity without predecessors gets an empty cell, not "-".
                    if (hrana.Data.poleHran != null)
                    {
                        for (index2 = 0; index2 < hrana.Data.PoleHran.Length; index2++)
                        {
                            h = new Hrana(hrana.Data.PoleHran[index2].Vrchol1, hrana.Data.poleHran[index2].Vrchol2);
                            index = graf.naslednici.Najdi(h, 0);
                            if (index >= 0)
                            {
                                h = (Hrana)graf.naslednici[index];
                                s2 = h.Data.Zkratka + ",";
                                s = s + s2;
                            }
                        }
                    }
                    if (s.Length > 0)
                        s = s.Remove(s.Length - 1);
                    lvi.SubItems.Add(s);
                    cinnostiListView.Items.Add(lvi);
                }
            }
            finally
            {
                cinnostiListView.EndUpdate();
            }
        }

        /// <summary>
        /// The table is filled on Load, after the constructor has rebuilt the network, so a
        /// typEditace set before the form loads already applies.
        /// </summary>
        private void DialogTabulkovaEditace_Load(object sender, EventArgs e)
        {
            Vypis();
        }

        private void cinnostiListView_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Edits exactly one selected activity. The row's two key cells identify the arrow in
        /// graf.naslednici, and DialogCinnost receives graf's own arrow, so its changes need no
        /// copying back. The table is refreshed whatever the dialog returns.
        /// </summary>
        private void cinnostiListView_DoubleClick(object sender, EventArgs e)
        {
            if (cinnostiListView.SelectedIndices.Count != 1)
            {
                MessageBox.Show("Není vybrána pouze jedna položka", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            using (DialogCinnost dialog = new DialogCinnost(graf, cinnosti))
            {
                Hrana h = new Hrana();
                h.Vrchol1.SetKlic(cinnostiListView.SelectedItems[0].SubItems[0].Text);
                h.Vrchol2.SetKlic(cinnostiListView.SelectedItems[0].SubItems[1].Text);
                int index = graf.naslednici.Najdi(h, 0);
                // Najdi gives a negative index when no arrow has these two keys, and the edit is
                // then refused.
                if (index <= -1)
                {
                    MessageBox.Show("Hrana nenalezena", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                dialog.Hrana = (Hrana)graf.naslednici[index];
                if (dialog.ShowDialog() == DialogResult.OK)
                {

                }
            }
            Vypis();
        }

        /// <summary>
        /// Lays out node positions for drawing and returns 0, or -1 when graf has no nodes or the
        /// ordering call fails. Columns come from each node's MinimalniCas after the first
        /// ordering, rows from a count per MaximalniCas after the second, and clashing nodes are
        /// pushed down.
        /// </summary>
        private int UrciSouradnice()
        {

            if (graf.vrcholy.Count == 0) return -1;
            Hrana h;
            // Every weight is set to 1 for the layout, with the real one kept in
            // DocasneOhodnoceni, so the ordering calls below work on arrow counts rather than
            // durations.
            foreach (Hrana hrana in graf.naslednici)
            {
                h = hrana;
                h.Data.DocasneOhodnoceni = h.Data.Ohodnoceni;
                h.Data.Ohodnoceni = 1;
            }
            Vrchol v = null;
            // The last node found with no predecessors is taken as the start and placed at (70,
            // 70).
            foreach (Vrchol vrchol in graf.vrcholy)
            {
                if (vrchol.PocetPredchudcu == 0)
                    v = vrchol;
            }
            v.SouradniceX = 70;
            v.SouradniceY = 70;
            double temp = 0;
            int uroven = 0;
            // A result of -1 makes the network be rebuilt from cinnosti through VytvorGraf before
            // the layout returns -1.
            temp = graf.AlgoritmusTopologickehoUsporadani(true);
            uroven = (int)temp;
            if (uroven == -1)
            {
                VytvorGraf();
            }
            if (uroven < 0) return -1;
            int i = 0;
            int maxUroven = 0;
            // Columns are 140 pixels apart: a node with MinimalniCas 2 gets X = 70 + 140 * 2 =
            // 350. The largest level found sizes the per-level counters below.
            foreach (Vrchol vrchol in graf.vrcholy)
            {
                i = (int)vrchol.MinimalniCas;
                vrchol.SouradniceX = 70 + 140 * i;
                if (i > maxUroven)
                    maxUroven = i;
            }
            temp = graf.AlgoritmusTopologickehoUsporadaniMin(true);
            // Nodes with the same integer MaximalniCas are stacked 70 pixels apart: the first at Y
            // = 70, the second at 140, and so on.
            int[] pocetDleUrovne = new int[maxUroven + 2];
            foreach (Vrchol vrchol in graf.vrcholy)
            {
                i = (int)vrchol.MaximalniCas;
                pocetDleUrovne[i]++;
                vrchol.SouradniceY = 70 * pocetDleUrovne[i];
                
            }
            // The real weights are put back from DocasneOhodnoceni once both orderings are done.
            foreach (Hrana hrana in graf.naslednici)
            {
                h = hrana;
                h.Data.Ohodnoceni = h.Data.DocasneOhodnoceni;
            }
            graf.Prohlidka(graf.ZpristupniPocatecniUzel());
            // Repeats until no two distinct nodes share a position. Each clash moves the outer
            // node 70 pixels down, which can cause a new clash and another pass. Example: with two
            // nodes at (210, 140), the first moves to (210, 210) and the next pass finds them
            // apart.
            bool pokracuj = true;
            while (pokracuj)
            {
                pokracuj = false;
                foreach (Vrchol vrchol in graf.vrcholy)
                {
                    foreach (Vrchol vrchol2 in graf.vrcholy)
                    {
                        if (vrchol.SouradniceX == vrchol2.SouradniceX && vrchol.SouradniceY == vrchol2.SouradniceY &&
                            vrchol2.Klic.GetKlic() != vrchol.Klic.GetKlic())
                        {
                            pokracuj = true;
                            vrchol.SouradniceY += 70;
                        }
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Creates an activity between two new nodes and opens it in DialogCinnost. The activity is
        /// kept only if the dialog returns OK.
        /// </summary>
        private void vytvoritCinnostButton_Click(object sender, EventArgs e)
        {
            using (DialogCinnost dialog = new DialogCinnost(graf, cinnosti))
            {
                Hrana h = new Hrana();

                Vrchol v1 = new Vrchol();
                Vrchol v2 = new Vrchol();
                string s;
                int status;
                int i = 0;
                // A VlozVrchol status of 1 or more counts as a refused insert, so the counter
                // climbs until a free key is found. Keys here are V plus four digits, e.g. V0000,
                // unlike the three-digit keys VytvorGraf gives; the second node continues from the
                // first one's number.
                do
                {
                    s = "V" + i.ToString("D4");
                    v1.Klic.SetKlic(s);
                    v1.Nazev = s;
                    status = graf.VlozVrchol(v1);
                    i++;
                } while (status >= 1);
                do
                {
                    s = "V" + i.ToString("D4");
                    v2.Klic.SetKlic(s);
                    v2.Nazev = s;
                    status = graf.VlozVrchol(v2);
                    i++;
                } while (status >= 1);
                h.Vrchol1.SetKlic(v1.Klic.GetKlic());
                h.Vrchol2.SetKlic(v2.Klic.GetKlic());
                // The name joins the two keys, and the short name takes the last digit of each:
                // V0003 and V0004 give Nazev "V0003V0004" and Zkratka "H34". Indices 4 and 9 rely
                // on both keys being five characters.
                h.Data.Nazev = v1.Klic.GetKlic() + v2.Klic.GetKlic();
                h.Data.Zkratka = "H" + h.Data.Nazev[4] + h.Data.Nazev[9];
                // The arrow goes into graf and cinnosti before the dialog opens, since
                // DialogCinnost edits it in place.
                graf.VlozHranu(h);
                cinnosti.Add(h);
                dialog.Hrana = h;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    Vypis();

                }
                else
                {
                    // A cancelled activity is taken back out of the graph and the list.
                    graf.OdeberHranu(h);
                    cinnosti.OdeberHranu(h);
                }
            }
        }

        private void DialogTabulkovaEditace_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        private void editaceOKButton_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Every close, by the OK button or the window's close box alike, rebuilds the network. A
        /// result of 1 cancels the close so the user can fix the list, and only a successful
        /// rebuild is laid out.
        /// </summary>
        private void DialogTabulkovaEditace_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (VytvorGraf() == 1)
            {
                e.Cancel = true;
            }
            else
                UrciSouradnice();
        }

        /// <summary>
        /// Rebuilds the activity-on-arrow network from the activity list: activities with no
        /// predecessors start at node V000, the rest are grouped by how many predecessors they
        /// have, and dummy activities keep any two arrows from sharing both end nodes. Returns 1
        /// when some activities can never be placed, and 0 otherwise.
        /// </summary>
        /// <summary>
        /// Puts the list back as it was when VytvorGraf began, each activity with the
        /// predecessors it had then, for a list that VytvorGraf refuses.
        /// </summary>
        private void ObnovCinnosti(SeznamHran puvodni, List<ADTHrana[]> predchudci)
        {
            // puvodni and predchudci are filled together in VytvorGraf, so index n in one matches
            // index n in the other.
            cinnosti.Clear();
            for (int index = 0; index < puvodni.Count; index++)
            {
                Hrana h = (Hrana)puvodni[index];
                // PoleHran is set back to the array saved at the start, replacing the one-element
                // arrays that VytvorGraf gives placed activities.
                h.Data.PoleHran = predchudci[index];
                cinnosti.Add(h);
            }
        }

        private int VytvorGraf()
        {
            // The list and each activity's PoleHran are saved first, because placement below
            // overwrites PoleHran and empties cinnosti; ObnovCinnosti uses this copy when the
            // build is refused.
            SeznamHran c = new SeznamHran();
            List<ADTHrana[]> predchudci = new List<ADTHrana[]>();
            Hrana h;
            string s;
            int status;
            foreach (Hrana hrana in cinnosti)
            {
                c.Add(hrana);
                predchudci.Add(hrana.Data.PoleHran);
            }
            // From here the nodes are rebuilt in graf. New keys are V plus three digits, V000 is
            // the common start node, and i counts up from 1.
            graf.InitKeepZdroje();
            int i = 1;
            // visited holds the activities already placed, one entry per key pair. Once an
            // activity is placed, its PoleHran is replaced by a single pair: the nodes of its own
            // arrow in graf. Later steps use that pair to find where a predecessor ends.
            SeznamHran visited = new SeznamHran();
            SeznamHran visited2 = new SeznamHran();
            Vrchol nula = new Vrchol("V000");
            nula.Nazev = "V000";
            graf.VlozVrchol(nula);
            // Each activity without predecessors gets a fresh end node and an arrow from V000.
            foreach (Hrana hrana in cinnosti)
            {
                h = hrana;
                if (h.Data.PoleHran == null)
                {
                    Vrchol v1;
                    v1 = new Vrchol();
                    do
                    {
                        s = "V" + i.ToString("D3");
                        v1.Klic.SetKlic(s);
                        v1.Nazev = s;
                        status = graf.VlozVrchol(v1);
                        i++;
                    } while (status >= 1);
                    Hrana tempH;
                    // tempH is the arrow put into graf: h.Kopie fills it from h, and Zkratka is
                    // copied after that. h keeps its old keys so that activities naming it by
                    // those keys still find it in visited.
                    tempH = new Hrana(nula.Klic, v1.Klic);
                    h.Kopie(tempH);
                    tempH.Data.Zkratka = h.Data.Zkratka;
                    h.Data.PoleHran = null;
                    h.Data.PoleHran = new ADTHrana[1];
                    h.Data.PoleHran[0] = new ADTHrana(nula.Klic.GetKlic(), v1.Klic.GetKlic());
                    
                
                    // Removing before adding keeps a single entry for the key pair in visited.
                    if (visited.Najdi(h,0) >= 0)
                    {
                        visited.OdeberHranu(h);
                    }
                    visited.Add(h);
                    visited2.Add(h);
                    // If graf already has an arrow between the same two nodes, the new arrow ends
                    // at a fresh node v2 instead, and a zero-weight dummy from v2 to the intended
                    // end joins them.
                    if (graf.naslednici.Najdi(tempH, 0) >= 0)
                    {
                        Vrchol v2 = new Vrchol();
                        s = "V" + i.ToString("D3");
                        v2.Klic.SetKlic(s);
                        v2.Nazev = s;
                        status = graf.VlozVrchol(v2);
                        i++;
                        Hrana novaHrana = new Hrana();
                        novaHrana.Vrchol1.SetKlic(v2.Klic.GetKlic());
                        novaHrana.Vrchol2.SetKlic(tempH.Vrchol2.GetKlic());
                        tempH.Vrchol2.SetKlic(v2.Klic.GetKlic());
                        novaHrana.Data.Nazev = "Fiktivní činnost";
                        novaHrana.Data.Ohodnoceni = 0;
                        novaHrana.Data.Typ = TypHrany.Fiktivni;

                        graf.VlozHranu(novaHrana);
                    }
                    graf.VlozHranu(tempH);
                }
            }


            // When no activity lacks predecessors, the network cannot start, so the list is put
            // back from the copy taken at the start. An empty list closes; any other is refused
            // like a cycle.
            if (visited.Count == 0)
            {
                ObnovCinnosti(c, predchudci);
                if (c.Count == 0) return 0;
                MessageBox.Show("Graf není acyklický nebo není souvislý.");
                return 1;
            }

            // Start activities leave cinnosti, which from now on holds only what remains to be
            // placed; the outer loop ends when it is empty.
            foreach (Hrana hrana in visited)
            {
                h = hrana;
                cinnosti.OdeberHranu(h);
            }
            bool visitedAll = true;
            SeznamHran nowVisit = new SeznamHran();
            // Each round takes every remaining activity whose predecessors are all in visited,
            // matched by key pair. Those with the most predecessors are placed first, since
            // maximumHran counts down by one per pass. Example: ready activities with 3 and 1
            // predecessors are placed in passes 3 and 1, and pass 2 places nothing.
            while (cinnosti.Count > 0)
            {
                nowVisit.Clear();
                int maximumHran = 0;
                foreach (Hrana hrana in cinnosti)
                {
                    h = hrana;
                    visitedAll = true;
                    for (int j = 0; j < h.Data.PoleHran.Length; j++)
                    {
                        Hrana tempH = new Hrana(h.Data.PoleHran[j].Vrchol1, h.Data.PoleHran[j].Vrchol2);
                        if (visited.Najdi(tempH, 0) < 0)
                        {
                            visitedAll = false;
                            break;
                        }
                    }
                    if (visitedAll == true)
                    {
                        nowVisit.Add(h);
                        if (h.Data.PoleHran.Length > maximumHran)
                            maximumHran = h.Data.PoleHran.Length;
                    }
                }
                // If no remaining activity has all of its predecessors placed, the list holds a
                // cycle or refers to an activity that is not in it. Returning 1 here makes the
                // closing handler cancel the close; the list and every activity's predecessors
                // are put back first, so the user can mend them.
                if (nowVisit.Count == 0 && cinnosti.Count > 0)
                {
                    MessageBox.Show("Graf není acyklický nebo není souvislý.");
                    ObnovCinnosti(c, predchudci);
                    return 1;
                }    
                while (nowVisit.Count > 0)
                {

                    foreach(Hrana h2 in nowVisit)
                    {
                        h = (Hrana)h2;
                        // Placing h: v1 becomes its end node, and the first predecessor's arrow
                        // decides where it starts.
                        if (h.Data.PoleHran.Length == maximumHran)
                        {
                            Vrchol v1;
                            v1 = new Vrchol();
                            do
                            {
                                s = "V" + i.ToString("D3");
                                v1.Klic.SetKlic(s);
                                v1.Nazev = s;
                                status = graf.VlozVrchol(v1);
                                i++;
                            } while (status >= 1);
                            Vrchol predchudce = null;
                            Vrchol tempVrchol = null;
                            // For predecessor k, tempHrana is that activity in visited and
                            // tempHrana2 is its arrow in graf, found through the pair stored in
                            // tempHrana's PoleHran.
                            for (int k = 0; k < h.Data.PoleHran.Length; k++)
                            {
                                Hrana tempHrana = new Hrana(h.Data.PoleHran[k].Vrchol1, h.Data.PoleHran[k].Vrchol2);
                                tempHrana = (Hrana)visited[visited.Najdi(tempHrana,0)];
                                Hrana tempHrana2 = new Hrana(tempHrana.Data.PoleHran[0].Vrchol1, tempHrana.Data.PoleHran[0].Vrchol2);
                                tempHrana2 = (Hrana)graf.naslednici[graf.naslednici.Najdi(tempHrana2,0)];
                                    
                                // h starts at the end node of its first predecessor's arrow.
                                if (k == 0)
                                {
                                    
                                    
                                    predchudce = new Vrchol(tempHrana2.Vrchol2.GetKlic());
                                    predchudce = (Vrchol)graf.vrcholy[graf.vrcholy.Najdi(predchudce,0)];

                                    Hrana ho = new Hrana(predchudce.Klic, v1.Klic);
                                    h.Kopie(ho);
                                    
                                    if (visited.Najdi(h,0) >= 0)
                                    {
                                        visited.OdeberHranu(h);
                                    }
                                    visited.Add(h);
                                    visited2.Add(h);
                                    // An existing arrow with the same two ends is avoided as for
                                    // start activities, with a dummy from a fresh node into v1.
                                    if (graf.naslednici.Najdi(ho, 0) >= 0)
                                    {
                                        Vrchol v2;
                                        v2 = new Vrchol();
                                        s = "V" + i.ToString("D3");
                                        v2.Klic.SetKlic(s);
                                        v2.Nazev = s;
                                        status = graf.VlozVrchol(v2);
                                        i++;
                                        Hrana novaHrana = new Hrana();
                                        novaHrana.Vrchol1.SetKlic(v2.Klic.GetKlic());
                                        novaHrana.Vrchol2.SetKlic(ho.Vrchol2.GetKlic());
                                        ho.Vrchol2.SetKlic(v2.Klic.GetKlic()) ;
                                        novaHrana.Data.Nazev = "Fiktivní činnost";
                                        novaHrana.Data.Ohodnoceni = 0;
                                        novaHrana.Data.Typ = TypHrany.Fiktivni;
                                        
                                        graf.VlozHranu(novaHrana);

                                        
                                    }
                                    else
                                    {
                                        // Otherwise h may start at predchudce only if every arrow
                                        // entering that node belongs to one of h's predecessors;
                                        // those that do are gathered in deleteVisit. Any other
                                        // arrow there would make h follow an activity it does not
                                        // list.
                                        bool exists = false;
                                        bool allSuccesfull = true;
                                        SeznamHran deleteVisit = new SeznamHran();
                                        foreach (Hrana tempHrana4 in graf.IncidencePredchudci(predchudce))
                                        {
                                            exists = false;
                                            for (int m = 0; m < h.Data.PoleHran.Length; m++)
                                            {
                                                tempHrana = new Hrana(h.Data.PoleHran[m].Vrchol1, h.Data.PoleHran[m].Vrchol2);
                                                tempHrana = (Hrana)visited[visited.Najdi(tempHrana, 0)];
                                                Hrana tempHrana3 = new Hrana(tempHrana.Data.PoleHran[0].Vrchol1, tempHrana.Data.PoleHran[0].Vrchol2);
                                                tempHrana3 = (Hrana)graf.naslednici[graf.naslednici.Najdi(tempHrana3, 0)];

                                                if (tempHrana3.Vrchol1.GetKlic() == tempHrana4.Vrchol1.GetKlic() && tempHrana3.Vrchol2.GetKlic() == tempHrana4.Vrchol2.GetKlic())
                                                {
                                                    exists = true;
                                                    deleteVisit.Add(tempHrana3);
                                                    break;
                                                }
                                            }                                       
                                            if (!exists)
                                                allSuccesfull = false;
                                        }

                                        
                                        // The split: h starts at a new node v2, the matching
                                        // predecessor arrows are moved to end at v2, and a dummy
                                        // from v2 to predchudce keeps whatever started at
                                        // predchudce after them. Example: if arrows of P and Q
                                        // enter predchudce but h lists only P, P's arrow moves to
                                        // v2 and Q's stays.
                                        if (allSuccesfull == false)
                                        {
                                            Vrchol v2;
                                            v2 = new Vrchol();
                                            s = "V" + i.ToString("D3");
                                            v2.Klic.SetKlic(s);
                                            v2.Nazev = s;
                                            status = graf.VlozVrchol(v2);
                                            i++;
                                            ho.Vrchol1.SetKlic(v2.Klic.GetKlic());
                                            ho.Vrchol2.SetKlic(v1.Klic.GetKlic());
                                            // PoleHran keeps the predecessors until the last one is
                                            // placed, so the loop over them runs to its end.
                                            if (k == h.Data.PoleHran.Length - 1)
                                            {
                                                h.Data.PoleHran = null;
                                                h.Data.PoleHran = new ADTHrana[1];
                                                h.Data.PoleHran[0] = new ADTHrana(ho.Vrchol1.GetKlic(), ho.Vrchol2.GetKlic());
                                            }

                                            Hrana novaHrana = new Hrana();
                                            novaHrana.Vrchol1.SetKlic(v2.Klic.GetKlic());
                                            novaHrana.Vrchol2.SetKlic(predchudce.Klic.GetKlic());
                                            novaHrana.Data.Nazev = "Fiktivní činnost";
                                            novaHrana.Data.Ohodnoceni = 0;
                                            novaHrana.Data.Typ = TypHrany.Fiktivni;

                                            graf.VlozHranu(novaHrana);

                                            // Moved arrows are taken out of graf before their end
                                            // changes. Each placed activity whose stored pair
                                            // named a moved arrow is pointed at v2, so later
                                            // lookups through PoleHran[0] still find the arrow.
                                            foreach (Hrana tempH in deleteVisit)
                                            {
                                                graf.OdeberHranu(tempH);
                                            }
                                            foreach (Hrana deletedHrana in deleteVisit)
                                            {
                                                foreach (Hrana visitedHrana in visited)
                                                {

                                                    if (deletedHrana.Vrchol1.GetKlic() == visitedHrana.Data.PoleHran[0].Vrchol1.GetKlic() && deletedHrana.Vrchol2.GetKlic() == visitedHrana.Data.PoleHran[0].Vrchol2.GetKlic())
                                                    {
                                                        visitedHrana.Data.PoleHran[0].Vrchol2.SetKlic(v2.Klic.GetKlic());
                                                    }
                                                }
                                            }
                                            // The moved arrows are inserted again, now ending at
                                            // v2.
                                            for (int n = 0; n < deleteVisit.Count; n++)
                                            {
                                                Hrana movedHrana = (Hrana)deleteVisit[n];
                                                movedHrana.Vrchol2.SetKlic(v2.Klic.GetKlic());
                                                graf.VlozHranu(movedHrana);
                                            }
                                            // The later predecessors end at a start node of this
                                            // activity alone, reached from v2 by a dummy, so what
                                            // starts at the old node does not follow them too.
                                            if (h.Data.PoleHran.Length > 1)
                                            {
                                                Vrchol v3 = new Vrchol();
                                                s = "V" + i.ToString("D3");
                                                v3.Klic.SetKlic(s);
                                                v3.Nazev = s;
                                                status = graf.VlozVrchol(v3);
                                                i++;
                                                Hrana spojka = new Hrana();
                                                spojka.Vrchol1.SetKlic(v2.Klic.GetKlic());
                                                spojka.Vrchol2.SetKlic(v3.Klic.GetKlic());
                                                spojka.Data.Nazev = "Fiktivní činnost";
                                                spojka.Data.Ohodnoceni = 0;
                                                spojka.Data.Typ = TypHrany.Fiktivni;
                                                graf.VlozHranu(spojka);
                                                ho.Vrchol1.SetKlic(v3.Klic.GetKlic());
                                                predchudce = v3;
                                            }
                                        }


                                    }
                                    // h's arrow is inserted. tempVrchol takes a copy of v1 so the
                                    // end node is still known when a later predecessor sets h's
                                    // stored pair.
                                    graf.VlozHranu(ho);
                                    tempVrchol = new Vrchol();
                                    v1.Kopie(tempVrchol);
                                    // With a single predecessor the loop ends here, and h's
                                    // PoleHran becomes the pair of its own arrow.
                                    if (k == h.Data.PoleHran.Length - 1)
                                    {
                                        h.Data.PoleHran = null;
                                        h.Data.PoleHran = new ADTHrana[1];
                                        h.Data.PoleHran[0] = new ADTHrana(ho.Vrchol1.GetKlic(), ho.Vrchol2.GetKlic());
                                    }
                                }
                                else
                                {
                                    // Each later predecessor's arrow is taken out and re-ended at
                                    // h's start node, and the pair stored on that predecessor is
                                    // changed to match.
                                    graf.OdeberHranu(tempHrana2);
                                    tempHrana2.Vrchol2.SetKlic( predchudce.Klic.GetKlic());
                                    tempHrana.Data.poleHran[0].Vrchol2.SetKlic(tempHrana2.Vrchol2.GetKlic());
                                    if (visited.Najdi(h, 0) >= 0)
                                    {
                                        visited.OdeberHranu(h);
                                    }
                                    visited.Add(h);
                                    visited2.Add(h);
                                    // A clash with an arrow already between those nodes is avoided
                                    // with a fresh node and a dummy into h's start, as for the
                                    // first predecessor.
                                    if (graf.naslednici.Najdi(tempHrana2, 0) >= 0)
                                    {
                                        Vrchol v2 = new Vrchol();
                                        s = "V" + i.ToString("D3");
                                        v2.Klic.SetKlic(s);
                                        v2.Nazev = s;
                                        status = graf.VlozVrchol(v2);
                                        i++;
                                        Hrana novaHrana = new Hrana();
                                        novaHrana.Vrchol1.SetKlic(v2.Klic.GetKlic());
                                        novaHrana.Vrchol2.SetKlic(tempHrana2.Vrchol2.GetKlic());
                                        tempHrana2.Vrchol2.SetKlic(v2.Klic.GetKlic());
                                        novaHrana.Data.Nazev = "Fiktivní činnost";
                                        novaHrana.Data.Ohodnoceni = 0;
                                        novaHrana.Data.Typ = TypHrany.Fiktivni;
                                        
                                        graf.VlozHranu(novaHrana);
                                    }
                                    graf.VlozHranu(tempHrana2);
                                    // After the last predecessor, h's PoleHran holds its own
                                    // arrow, from predchudce to the key kept in tempVrchol.
                                    if (k == h.Data.PoleHran.Length - 1)
                                    {
                                        h.Data.PoleHran = null;
                                        h.Data.PoleHran = new ADTHrana[1];
                                        h.Data.PoleHran[0] = new ADTHrana(predchudce.Klic.GetKlic(), tempVrchol.Klic.GetKlic());
                                    }
                                }
                                
                            }
                        }                       
                    }
                    // After each pass, every activity now in visited leaves both cinnosti and
                    // nowVisit, so the inner loop ends once every ready activity is placed.
                    maximumHran--;
                    foreach (Hrana hrana in visited)
                    {
                        h = hrana;
                        cinnosti.OdeberHranu(h);
                        nowVisit.OdeberHranu(h);

                    }
                }
            }

            // Final tidying walks over allNodes, a copy of graf.vrcholy. Isolated nodes are
            // dropped, and every end node after the first one found is merged into it, so the
            // network has one finish node.
            PoleVrcholu toDelete = new PoleVrcholu();
            PoleVrcholu allNodes = new PoleVrcholu();
            foreach (Vrchol vrchol in graf.vrcholy)
            {
                allNodes.Add(vrchol);
            }
            bool isFirst = false;
            Vrchol firstEnd = null;
            foreach (Vrchol vrchol in allNodes)
            {
                if (vrchol.PocetNasledniku == 0 && vrchol.PocetPredchudcu == 0)
                {
                    toDelete.Add(vrchol);
                }
                // The first node with arrows in but none out becomes firstEnd and is kept.
                if (vrchol.PocetNasledniku == 0 && vrchol.PocetPredchudcu > 0)
                {
                    if (isFirst == false)
                    {
                        firstEnd = vrchol;
                        isFirst = true;
                    }
                    else
                    {
                        // Each arrow into a later end node is taken out and re-ended at firstEnd,
                        // with a fresh node and a dummy when that pair of nodes is already used.
                        // The emptied end node is queued for removal once per arrow.
                        for (int k = vrchol.IndexPrvnihoPredchudce; k < vrchol.IndexPrvnihoPredchudce + vrchol.PocetPredchudcu; k++)
                        {
                            Hrana hranaTemp = (Hrana)graf.predchudci[k];
                            toDelete.Add(new Vrchol(hranaTemp.Vrchol2.GetKlic()));
                            graf.OdeberHranu(hranaTemp);
                            hranaTemp.Vrchol2.SetKlic(firstEnd.Klic.GetKlic());
                            if (graf.naslednici.Najdi(hranaTemp, 0) >= 0)
                            {
                                Vrchol v2 = new Vrchol();
                                s = "V" + i.ToString("D3");
                                v2.Klic.SetKlic(s);
                                v2.Nazev = s;
                                status = graf.VlozVrchol(v2);
                                i++;
                                Hrana novaHrana = new Hrana();
                                novaHrana.Vrchol1.SetKlic(v2.Klic.GetKlic());
                                novaHrana.Vrchol2.SetKlic(hranaTemp.Vrchol2.GetKlic());
                                hranaTemp.Vrchol2.SetKlic(v2.Klic.GetKlic());
                                novaHrana.Data.Nazev = "Fiktivní činnost";
                                novaHrana.Data.Ohodnoceni = 0;
                                novaHrana.Data.Typ = TypHrany.Fiktivni;

                                graf.VlozHranu(novaHrana);
                            }
                            graf.VlozHranu(hranaTemp);
                        }
                    }
                }
            }
            // Nodes are removed only after the walk, including each emptied end node.
            foreach (Vrchol vrchol in toDelete)
            {
                graf.OdeberVrchol(vrchol);
            }
            return 0;


            
        }

        /// <summary>
        /// Removes the selected activity from cinnosti only, matched by the row's two keys;
        /// VytvorGraf builds from the list when the form closes. A return above zero from
        /// OdeberHranu is reported as a failure, and the table is then not refreshed.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (cinnostiListView.SelectedIndices.Count != 1)
            {
                MessageBox.Show("Není vybrána pouze jedna položka", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Hrana h = new Hrana();
            h.Vrchol1.SetKlic(cinnostiListView.SelectedItems[0].SubItems[0].Text);
            h.Vrchol2.SetKlic(cinnostiListView.SelectedItems[0].SubItems[1].Text);
            if (cinnosti.OdeberHranu(h) > 0)
                MessageBox.Show("Hrana nebyl smazána", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
                Vypis();

        }

    }
}
