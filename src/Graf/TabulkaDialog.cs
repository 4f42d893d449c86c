/*
 * A dialog for editing a graph that is passed in, showing its vertices and edges in two list
 * views. Each insert, edit, delete, sort or load is applied to that graph object as soon as it is
 * done. After changes that can touch several rows, the tables are rebuilt from the graph through
 * VypisVypis. After single inserts or edits, only the affected row is patched. The posledniKlic
 * counter produces keys of the form "V" plus four digits for new vertices. It advances only after
 * an insert succeeds and is recomputed from the keys after a file is loaded. Rows map back to
 * graph elements by key, or for edges by key pair, and never by row position.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;
using System.Text.RegularExpressions;

namespace DiplomovaPrace
{
    public class TabulkaDialog : System.Windows.Forms.Form
    {

        /// <summary>
        /// The graph shown and changed by every handler; the dialog never replaces it, only calls
        /// its methods and reads its collections.
        /// </summary>
        private Graf graf;
        /// <summary>
        /// Number used to build the next generated vertex key; the PosledniKlic property lets the
        /// owner of the dialog set or read it.
        /// </summary>
        private int posledniKlic;
        public int PosledniKlic
        {
            get { return posledniKlic; }
            set { posledniKlic = value; }
        }
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.Button upravitButton;
        private System.Windows.Forms.Button setriditButton;
        private System.Windows.Forms.Button nacistButton;
        private System.Windows.Forms.Button ulozitButton;
        private System.Windows.Forms.Button vlozVrcholDialog;
        private System.Windows.Forms.ListView vypisVrcholuListView;
        private System.Windows.Forms.ColumnHeader columnKlic;
        private System.Windows.Forms.ColumnHeader columnNazev;
        private System.Windows.Forms.ColumnHeader columnOhodnoceni;

        // Required designer variable.
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button OKbutton;
        private System.Windows.Forms.Button stornoButton;
        private System.Windows.Forms.TextBox pocetVrcholuTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListView vypisHranListView;
        private System.Windows.Forms.ColumnHeader columnKlic1Hrana;
        private System.Windows.Forms.ColumnHeader columnNazevHrana;
        private System.Windows.Forms.ColumnHeader columnOhodnoceníHrana;
        private System.Windows.Forms.ColumnHeader columnZdrojeHrana;
        private System.Windows.Forms.Button vlozHranuButton;
        private ColumnHeader pocetPredColumnHeader;
        private ColumnHeader predIndexColumnHeader;
        private ColumnHeader pocetNaslColumnHeader;
        private ColumnHeader naslIndexColumnHeader;
        private Button upravitHranuButton;
        private ColumnHeader columnKlic2Hrana;
        private Button infoVrcholButton;
        private Button odstranitVrcholButton;
        private Button odstranitHranuButton;
        private ListBox predchudciListBox;
        private ListBox nasledniciListBox;
        private Button nasledniciPredchudciButton;

        /// <summary>
        /// The fields are stored before InitializeComponent; the tables stay empty until the Load
        /// event fills them.
        /// </summary>
        public TabulkaDialog(Graf graf, int posledniKlic)
        {
            this.graf = graf;
            this.posledniKlic = posledniKlic;
            InitializeComponent();
        }

        /// <summary>
        /// Full refresh: rebuilds both tables and the vertex count from the graph, discarding any
        /// rows that were patched by hand.
        /// </summary>
        private void VypisVypis()
        {
            VypisVrcholu();
            VypisHran();
            pocetVrcholuTextBox.Text = graf.PocetVrcholu.ToString();
        }

        /// <summary>
        /// Writes one row per vertex with seven cells in the same order as the seven column
        /// headers: key, name, MaximalniCas, predecessor count, index of first predecessor,
        /// successor count, index of first successor.
        /// </summary>
        private void VypisVrcholu()
        {
            // BeginUpdate pauses redrawing during the rebuild; the finally block makes sure
            // EndUpdate runs even if reading a vertex property throws.
            vypisVrcholuListView.BeginUpdate();
            try
            {
                    vypisVrcholuListView.Items.Clear();
                    ListViewItem item;
                    foreach (Vrchol vrchol in graf.vrcholy)
                    {
                        item = new ListViewItem(vrchol.Klic.GetKlic());
                        item.SubItems.Add(vrchol.Nazev);
                        item.SubItems.Add(vrchol.MaximalniCas.ToString());
                        item.SubItems.Add(vrchol.PocetPredchudcu.ToString());
                        item.SubItems.Add(vrchol.IndexPrvnihoPredchudce.ToString());
                        item.SubItems.Add(vrchol.PocetNasledniku.ToString());
                        item.SubItems.Add(vrchol.IndexPrvnihoNaslednika.ToString());

                        vypisVrcholuListView.Items.Add(item);
                    }
            }
            finally
            {
                vypisVrcholuListView.EndUpdate();
            }
        }

        /// <summary>
        /// Builds one row per entry of graf.naslednici: both endpoint keys, the activity name, its
        /// weight and a comma-joined list of its resource names.
        /// </summary>
        private void VypisHran()
        {
            vypisHranListView.BeginUpdate();
            try
            {
                vypisHranListView.Items.Clear();
                ListViewItem item;
                String zdrojeText;
                foreach (Hrana hrana in graf.naslednici)
                {
                    item = new ListViewItem(hrana.Vrchol1.GetKlic());
                    item.SubItems.Add(hrana.Vrchol2.GetKlic());
                    item.SubItems.Add(hrana.Data.Nazev);
                    item.SubItems.Add(hrana.Data.Ohodnoceni.ToString());

                    zdrojeText = "";
                    foreach (ZdrojHrany zdroj in hrana.Data.zdrojeHrany)
                    {
                        // Each name is followed by a comma; for resources A and B this builds
                        // "A,B," and the trailing comma is cut below to give "A,B".
                        zdrojeText += zdroj.Nazev + ",";
                    }
                    //odstan carku na konci
                    if (zdrojeText.Length > 0)
                        zdrojeText = zdrojeText.Remove(zdrojeText.Length - 1);
                    // With no resources the text stays empty, and the length check above skips
                    // Remove, which would otherwise be called with -1 and throw.
                    item.SubItems.Add(zdrojeText);
               
                    vypisHranListView.Items.Add(item);
                }
            }
            finally
            {
                vypisHranListView.EndUpdate();
            }
        }

        private void TabulkaDialog_Load(object sender, EventArgs e)
        {
            VypisVypis();
        }

    #region "Pojmenovane obslužne metody"
        /// <summary>
        /// Adds a vertex. The default key and name come from the counter padded to four digits, so
        /// with posledniKlic 7 both start as "V0007" and can still be changed in the dialog.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {

            using (VrcholDialog vrcholDialog = new VrcholDialog())
            {
                vrcholDialog.Vrchol = new Vrchol();
                String klic = "V" + posledniKlic.ToString("D4");
                vrcholDialog.Vrchol.Klic.SetKlic(klic);
                vrcholDialog.Vrchol.Nazev = klic;

                if (vrcholDialog.ShowDialog() == DialogResult.OK)
                {
                    // A return value of 1 from VlozVrchol means the graph rejected the vertex. The
                    // method then leaves without advancing the counter, adding a row or updating
                    // the count box.
                    if (graf.VlozVrchol(vrcholDialog.Vrchol) == 1)
                        return;
                    posledniKlic++;
                    // Only the key, name and time cells are filled here; the count and index
                    // columns appear on the next full rebuild.
                    ListViewItem item = new ListViewItem(vrcholDialog.Vrchol.Klic.GetKlic());
                    item.SubItems.Add(vrcholDialog.Vrchol.Nazev);
                    item.SubItems.Add(vrcholDialog.Vrchol.MaximalniCas.ToString());

                    vypisVrcholuListView.Items.Add(item);
                }
            }
            pocetVrcholuTextBox.Text = graf.PocetVrcholu.ToString();
        }

        private void upravitButton_Click(object sender, EventArgs e)
        {
            // The vertex list has MultiSelect off, so in practice this rejects the case where
            // nothing is selected.
            if (vypisVrcholuListView.SelectedIndices.Count != 1)
            {//neni oznacena prave jedna polozka - nedovol editaci
                MessageBox.Show("Není vybrána pouze jedna položka", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            using (VrcholDialog vrcholDialog = new VrcholDialog())
            {
                // A blank vertex carrying only the selected row's key serves as the search probe;
                // Najdi gives the position in graf.vrcholy, and a negative result means no match.
                Vrchol vrcholHolder = new Vrchol();
                vrcholHolder.Klic.SetKlic(vypisVrcholuListView.SelectedItems[0].SubItems[0].Text);
                int pozice = graf.vrcholy.Najdi(vrcholHolder, 0);
                if (pozice <= -1)//nenalezen
                {
                    MessageBox.Show("Prvek nenalezen", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                vrcholDialog.Vrchol = (Vrchol)graf.vrcholy[pozice];

                // On OK only the row's first three cells are rewritten from the dialog's vertex;
                // the other columns keep their old text until a full rebuild.
                if (vrcholDialog.ShowDialog() == DialogResult.OK)
                {
                    vypisVrcholuListView.SelectedItems[0].SubItems[0].Text = vrcholDialog.Vrchol.Klic.GetKlic();
                    vypisVrcholuListView.SelectedItems[0].SubItems[1].Text = vrcholDialog.Vrchol.Nazev;
                    vypisVrcholuListView.SelectedItems[0].SubItems[2].Text = vrcholDialog.Vrchol.MaximalniCas.ToString();
                }
            }
        }

        private void setriditButton_Click(object sender, EventArgs e)
        {
            // Sorts the graph's own vertex collection by key, not just the display, then redraws
            // so the table shows the new order.
            graf.vrcholy.Sort(new CompareKlic(true));
            VypisVypis();
        }

        /// <summary>
        /// FilterIndex is 1-based and follows the filter string: 1 means text (*.txt) through a
        /// StreamWriter, 2 means binary (*.bin) through a BinaryWriter. File.Create overwrites an
        /// existing file, and the using block closes the writer, which flushes it.
        /// </summary>
        private void ulozitButton_Click(object sender, EventArgs e)
        {

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                switch (saveFileDialog.FilterIndex)
                {
                    case 1:
                        using (StreamWriter soubor = new StreamWriter(File.Create(saveFileDialog.FileName)))
                        {
                            graf.UlozDoSouboru(soubor);
                        }
                        break;
                    case 2:
                        using (BinaryWriter soubor = new BinaryWriter(File.Create(saveFileDialog.FileName)))
                        {
                            graf.UlozDoSouboru(soubor);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Reads the graph from the chosen file in text or binary form, picked by the filter index
        /// the same way as when saving.
        /// </summary>
        private void nacistButton_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                switch (openFileDialog.FilterIndex)
                {
                    case 1:
                        using (StreamReader soubor = new StreamReader(File.OpenRead(openFileDialog.FileName)))
                        {
                            graf.NactiZeSouboru(soubor);
                            
                        }
                        break;
                    case 2:
                        using (BinaryReader soubor = new BinaryReader(File.OpenRead(openFileDialog.FileName)))
                        {
                            graf.NactiZeSouboru(soubor);
                        }
                        break;
                }
                // Loading replaces the graph contents, so both tables and the count are rebuilt,
                // and new keys go on after the highest "V" + four-digit key that was loaded.
                posledniKlic = 0;
                // Only keys of exactly "V" plus four digits count. Loaded keys V0003, V0010 and K1
                // give posledniKlic 11, so the next new key is V0011. If no key matches, the
                // counter stays 0.
                foreach (Vrchol vrchol in graf.vrcholy)
                    if (Regex.IsMatch(vrchol.Klic.GetKlic(), @"^V\d{4}$"))
                        posledniKlic = Math.Max(posledniKlic, Int32.Parse(vrchol.Klic.GetKlic().Substring(1)) + 1);
                VypisVypis();
                pocetVrcholuTextBox.Text = graf.PocetVrcholu.ToString();
            }
        }

        /// <summary>
        /// Adds an edge through HranaDialog, which is given the graph. If VlozHranu returns 1, the
        /// method returns at once and the table is not refreshed.
        /// </summary>
        private void vlozHranuButton_Click(object sender, EventArgs e)
        {
            using (HranaDialog hranaDialog = new HranaDialog(graf))
            {
                hranaDialog.Hrana = new Hrana();

                if (hranaDialog.ShowDialog() == DialogResult.OK)
                {
                    if (graf.VlozHranu(hranaDialog.Hrana) == 1)
                        return;
                    ListViewItem item = new ListViewItem(hranaDialog.Hrana.Vrchol1.GetKlic());
                    item.SubItems.Add(hranaDialog.Hrana.Vrchol2.GetKlic());
                    item.SubItems.Add(hranaDialog.Hrana.Data.Nazev);
                    item.SubItems.Add(hranaDialog.Hrana.Data.Ohodnoceni.ToString());
                    vypisHranListView.Items.Add(item);
                }
            }
            // The full edge rebuild here refills the table from graf.naslednici, including the
            // resources column that the hand-added row lacks.
            VypisHran();
        }

        private void reloadButton_Click(object sender, EventArgs e)
        {
            VypisVypis();
        }
        #endregion

        /// <summary>
        /// Edges are identified by their pair of endpoint keys. The edge list has ascending Sorting
        /// on the first column, so row order can differ from the order in graf.naslednici and the
        /// row index cannot be used to find the edge.
        /// </summary>
        private void upravitHranuButton_Click(object sender, EventArgs e)
        {
            if (vypisHranListView.SelectedIndices.Count != 1)
            {//neni oznacena prave jedna polozka - nedovol editaci
                MessageBox.Show("Není vybrána pouze jedna položka", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            using (HranaDialog hranaDialog = new HranaDialog(graf))
            {
                // A probe edge carrying only the two keys from the row's first two cells is looked
                // up in graf.naslednici.
                Hrana hranaHolder = new Hrana();
                hranaHolder.Vrchol1.SetKlic(vypisHranListView.SelectedItems[0].SubItems[0].Text);
                hranaHolder.Vrchol2.SetKlic(vypisHranListView.SelectedItems[0].SubItems[1].Text);
                int pozice = graf.naslednici.Najdi(hranaHolder, 0);
                if (pozice <= -1)
                {
                    MessageBox.Show("Hrana nenalezena", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                hranaDialog.Hrana = (Hrana)graf.naslednici[pozice];

                // On OK the keys, name and weight cells are rewritten; the resources cell keeps
                // its old text until VypisHran runs again.
                if (hranaDialog.ShowDialog() == DialogResult.OK)
                {
                    vypisHranListView.SelectedItems[0].SubItems[0].Text = hranaDialog.Hrana.Vrchol1.GetKlic();
                    vypisHranListView.SelectedItems[0].SubItems[1].Text = hranaDialog.Hrana.Vrchol2.GetKlic();
                    vypisHranListView.SelectedItems[0].SubItems[2].Text = hranaDialog.Hrana.Data.Nazev;
                    vypisHranListView.SelectedItems[0].SubItems[3].Text = hranaDialog.Hrana.Data.Ohodnoceni.ToString();
                }
            }
        }

        /// <summary>
        /// Opens the incidence view for the selected vertex, giving it both the vertex's position
        /// in graf.vrcholy and the vertex found there; the dialog's result is not used.
        /// </summary>
        private void infoVrcholButton_Click(object sender, EventArgs e)
        {
            if (vypisVrcholuListView.SelectedIndices.Count != 1)
            {
                MessageBox.Show("Není vybrána pouze jedna položka", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            using (VypisIncidenciDialog vypisIncidenciDialog = new VypisIncidenciDialog(graf))
            {
                Vrchol vrcholHolder = new Vrchol();
                vrcholHolder.Klic.SetKlic(vypisVrcholuListView.SelectedItems[0].SubItems[0].Text);
                // Pozice is set before the not-found check, so on a negative result the method
                // returns before Vrchol is assigned or the dialog is shown.
                vypisIncidenciDialog.Pozice = graf.vrcholy.Najdi(vrcholHolder, 0);
                if (vypisIncidenciDialog.Pozice <= -1)//nenalezen
                {
                    MessageBox.Show("Prvek nenalezen", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                vypisIncidenciDialog.Vrchol =  (Vrchol)graf.vrcholy[vypisIncidenciDialog.Pozice];
                if (vypisIncidenciDialog.ShowDialog() == DialogResult.OK)
                {
                }
            }
        }

        /// <summary>
        /// Double-clicking a row runs the same path as the edit button, including the
        /// single-selection check.
        /// </summary>
        private void vypisVrcholuListView_DoubleClick(object sender, EventArgs e)
        {
            upravitButton_Click(sender, e);
        }

        private void vypisHranListView_DoubleClick(object sender, EventArgs e)
        {
            upravitHranuButton_Click(sender, e);
        }

        /// <summary>
        /// Deletes the vertex whose key is the selected row's Text, which is the same string as its
        /// first cell. A return of 1 from OdeberVrchol means failure and leaves the table as it
        /// was; otherwise everything is rebuilt so the count and index columns match the graph.
        /// </summary>
        private void odstranitVrcholButton_Click(object sender, EventArgs e)
        {
            if (vypisVrcholuListView.SelectedIndices.Count != 1)
            {
                MessageBox.Show("Není vybrána pouze jedna položka", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Vrchol vrchol = new Vrchol();

            vrchol.Klic.SetKlic(vypisVrcholuListView.SelectedItems[0].Text);

            int odebrano = graf.OdeberVrchol(vrchol);
            if  (odebrano == 1)
                MessageBox.Show("Vrchol nebyl smazán", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
                VypisVypis();
        }

        /// <summary>
        /// Deletes the edge matching the selected row's key pair; a return of 1 from OdeberHranu is
        /// reported as a failure, anything else triggers a full rebuild.
        /// </summary>
        private void odstranitHranuButton_Click(object sender, EventArgs e)
        {
            if (vypisHranListView.SelectedIndices.Count != 1)
            {
                MessageBox.Show("Není vybrána pouze jedna položka", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Hrana hrana = new Hrana();

            hrana.Vrchol1.SetKlic(vypisHranListView.SelectedItems[0].SubItems[0].Text);
            hrana.Vrchol2.SetKlic(vypisHranListView.SelectedItems[0].SubItems[1].Text);

            int odebrano = graf.OdeberHranu(hrana);
            if (odebrano == 1)
                MessageBox.Show("Hrana nebyla smazána", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
                VypisVypis();
        }

        /// <summary>
        /// Lists every entry of the graph's two edge collections, not just those of the selected
        /// vertex. For graf.predchudci it shows each edge's first key, and for graf.naslednici each
        /// edge's second key.
        /// </summary>
        private void nasledniciPredchudciButton_Click(object sender, EventArgs e)
        {
            predchudciListBox.BeginUpdate();
            nasledniciListBox.BeginUpdate();
                predchudciListBox.Items.Clear();
                nasledniciListBox.Items.Clear();
                Hrana hrana;
                foreach (object pred in graf.predchudci)
                {
                    // Each element is cast to Hrana, so an element of any other type in these
                    // collections would throw InvalidCastException.
                    hrana = (Hrana)pred;
                    predchudciListBox.Items.Add(hrana.Vrchol1.GetKlic());
                }

                foreach (object naslednik in graf.naslednici)
                {
                    hrana = (Hrana)naslednik;
                    nasledniciListBox.Items.Add(hrana.Vrchol2.GetKlic());
                }
                
            predchudciListBox.EndUpdate();
            nasledniciListBox.EndUpdate();
        }

    #region "Designer kod"
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.upravitButton = new System.Windows.Forms.Button();
            this.setriditButton = new System.Windows.Forms.Button();
            this.nacistButton = new System.Windows.Forms.Button();
            this.ulozitButton = new System.Windows.Forms.Button();
            this.vlozVrcholDialog = new System.Windows.Forms.Button();
            this.vypisVrcholuListView = new System.Windows.Forms.ListView();
            this.columnKlic = new System.Windows.Forms.ColumnHeader();
            this.columnNazev = new System.Windows.Forms.ColumnHeader();
            this.columnOhodnoceni = new System.Windows.Forms.ColumnHeader();
            this.pocetPredColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.predIndexColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.pocetNaslColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.naslIndexColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.OKbutton = new System.Windows.Forms.Button();
            this.stornoButton = new System.Windows.Forms.Button();
            this.pocetVrcholuTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.vypisHranListView = new System.Windows.Forms.ListView();
            this.columnKlic1Hrana = new System.Windows.Forms.ColumnHeader();
            this.columnKlic2Hrana = new System.Windows.Forms.ColumnHeader();
            this.columnNazevHrana = new System.Windows.Forms.ColumnHeader();
            this.columnOhodnoceníHrana = new System.Windows.Forms.ColumnHeader();
            this.columnZdrojeHrana = new System.Windows.Forms.ColumnHeader();
            this.vlozHranuButton = new System.Windows.Forms.Button();
            this.upravitHranuButton = new System.Windows.Forms.Button();
            this.infoVrcholButton = new System.Windows.Forms.Button();
            this.odstranitVrcholButton = new System.Windows.Forms.Button();
            this.odstranitHranuButton = new System.Windows.Forms.Button();
            this.predchudciListBox = new System.Windows.Forms.ListBox();
            this.nasledniciListBox = new System.Windows.Forms.ListBox();
            this.nasledniciPredchudciButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "grafVzorDsaUpa";
            this.openFileDialog.Filter = "Textové soubory (*.txt)|*.txt|Binární soubory (*.bin)|*.bin";
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.Filter = "Textové soubory (*.txt)|*.txt|Binární soubory (*.bin)|*.bin";
            // 
            // upravitButton
            // 
            this.upravitButton.Location = new System.Drawing.Point(511, 74);
            this.upravitButton.Name = "upravitButton";
            this.upravitButton.Size = new System.Drawing.Size(75, 23);
            this.upravitButton.TabIndex = 11;
            this.upravitButton.Text = "Upravit";
            this.upravitButton.UseVisualStyleBackColor = true;
            this.upravitButton.Click += new System.EventHandler(this.upravitButton_Click);
            // 
            // setriditButton
            // 
            this.setriditButton.Location = new System.Drawing.Point(511, 245);
            this.setriditButton.Name = "setriditButton";
            this.setriditButton.Size = new System.Drawing.Size(75, 23);
            this.setriditButton.TabIndex = 10;
            this.setriditButton.Text = "Setřídit";
            this.setriditButton.UseVisualStyleBackColor = true;
            this.setriditButton.Click += new System.EventHandler(this.setriditButton_Click);
            // 
            // nacistButton
            // 
            this.nacistButton.Location = new System.Drawing.Point(511, 158);
            this.nacistButton.Name = "nacistButton";
            this.nacistButton.Size = new System.Drawing.Size(75, 23);
            this.nacistButton.TabIndex = 9;
            this.nacistButton.Text = "Načíst";
            this.nacistButton.UseVisualStyleBackColor = true;
            this.nacistButton.Click += new System.EventHandler(this.nacistButton_Click);
            // 
            // ulozitButton
            // 
            this.ulozitButton.Location = new System.Drawing.Point(511, 187);
            this.ulozitButton.Name = "ulozitButton";
            this.ulozitButton.Size = new System.Drawing.Size(75, 23);
            this.ulozitButton.TabIndex = 8;
            this.ulozitButton.Text = "Uložit";
            this.ulozitButton.UseVisualStyleBackColor = true;
            this.ulozitButton.Click += new System.EventHandler(this.ulozitButton_Click);
            // 
            // vlozVrcholDialog
            // 
            this.vlozVrcholDialog.Location = new System.Drawing.Point(511, 45);
            this.vlozVrcholDialog.Name = "vlozVrcholDialog";
            this.vlozVrcholDialog.Size = new System.Drawing.Size(75, 23);
            this.vlozVrcholDialog.TabIndex = 7;
            this.vlozVrcholDialog.Text = "Vložit uzel";
            this.vlozVrcholDialog.UseVisualStyleBackColor = true;
            this.vlozVrcholDialog.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // vypisVrcholuListView
            // 
            this.vypisVrcholuListView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.vypisVrcholuListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnKlic,
            this.columnNazev,
            this.columnOhodnoceni,
            this.pocetPredColumnHeader,
            this.predIndexColumnHeader,
            this.pocetNaslColumnHeader,
            this.naslIndexColumnHeader});
            this.vypisVrcholuListView.FullRowSelect = true;
            this.vypisVrcholuListView.GridLines = true;
            this.vypisVrcholuListView.HideSelection = false;
            this.vypisVrcholuListView.Location = new System.Drawing.Point(12, 3);
            this.vypisVrcholuListView.MultiSelect = false;
            this.vypisVrcholuListView.Name = "vypisVrcholuListView";
            this.vypisVrcholuListView.Size = new System.Drawing.Size(493, 207);
            this.vypisVrcholuListView.TabIndex = 12;
            this.vypisVrcholuListView.UseCompatibleStateImageBehavior = false;
            this.vypisVrcholuListView.View = System.Windows.Forms.View.Details;
            this.vypisVrcholuListView.DoubleClick += new System.EventHandler(this.vypisVrcholuListView_DoubleClick);
            // 
            // columnKlic
            // 
            this.columnKlic.Text = "Klíč";
            // 
            // columnNazev
            // 
            this.columnNazev.Text = "Název";
            // 
            // columnOhodnoceni
            // 
            this.columnOhodnoceni.Text = "Ohodnocení";
            this.columnOhodnoceni.Width = 64;
            // 
            // pocetPredColumnHeader
            // 
            this.pocetPredColumnHeader.Text = "Předchůdců";
            this.pocetPredColumnHeader.Width = 78;
            // 
            // predIndexColumnHeader
            // 
            this.predIndexColumnHeader.Text = "Index předchůdců";
            this.predIndexColumnHeader.Width = 73;
            // 
            // pocetNaslColumnHeader
            // 
            this.pocetNaslColumnHeader.Text = "Následníků";
            this.pocetNaslColumnHeader.Width = 69;
            // 
            // naslIndexColumnHeader
            // 
            this.naslIndexColumnHeader.Text = "Index následníků";
            this.naslIndexColumnHeader.Width = 85;
            // 
            // OKbutton
            // 
            this.OKbutton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKbutton.Location = new System.Drawing.Point(538, 383);
            this.OKbutton.Name = "OKbutton";
            this.OKbutton.Size = new System.Drawing.Size(102, 23);
            this.OKbutton.TabIndex = 13;
            this.OKbutton.Text = "Potvrdit změny";
            this.OKbutton.UseVisualStyleBackColor = true;
            // 
            // stornoButton
            // 
            this.stornoButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.stornoButton.Location = new System.Drawing.Point(646, 383);
            this.stornoButton.Name = "stornoButton";
            this.stornoButton.Size = new System.Drawing.Size(75, 23);
            this.stornoButton.TabIndex = 14;
            this.stornoButton.Text = "Storno";
            this.stornoButton.UseVisualStyleBackColor = true;
            // 
            // pocetVrcholuTextBox
            // 
            this.pocetVrcholuTextBox.Location = new System.Drawing.Point(514, 19);
            this.pocetVrcholuTextBox.Name = "pocetVrcholuTextBox";
            this.pocetVrcholuTextBox.ReadOnly = true;
            this.pocetVrcholuTextBox.Size = new System.Drawing.Size(100, 20);
            this.pocetVrcholuTextBox.TabIndex = 15;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(511, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "Počet uzlů";
            // 
            // vypisHranListView
            // 
            this.vypisHranListView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.vypisHranListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnKlic1Hrana,
            this.columnKlic2Hrana,
            this.columnNazevHrana,
            this.columnOhodnoceníHrana,
            this.columnZdrojeHrana});
            this.vypisHranListView.FullRowSelect = true;
            this.vypisHranListView.GridLines = true;
            this.vypisHranListView.Location = new System.Drawing.Point(620, 3);
            this.vypisHranListView.Name = "vypisHranListView";
            this.vypisHranListView.Size = new System.Drawing.Size(274, 365);
            this.vypisHranListView.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.vypisHranListView.TabIndex = 17;
            this.vypisHranListView.UseCompatibleStateImageBehavior = false;
            this.vypisHranListView.View = System.Windows.Forms.View.Details;
            this.vypisHranListView.DoubleClick += new System.EventHandler(this.vypisHranListView_DoubleClick);
            // 
            // columnKlic1Hrana
            // 
            this.columnKlic1Hrana.Text = "Klíč1";
            this.columnKlic1Hrana.Width = 49;
            // 
            // columnKlic2Hrana
            // 
            this.columnKlic2Hrana.Text = "Klíč2";
            // 
            // columnNazevHrana
            // 
            this.columnNazevHrana.Text = "Činnost";
            this.columnNazevHrana.Width = 54;
            // 
            // columnOhodnoceníHrana
            // 
            this.columnOhodnoceníHrana.Text = "Časové ohodnocení";
            this.columnOhodnoceníHrana.Width = 42;
            // 
            // columnZdrojeHrana
            // 
            this.columnZdrojeHrana.Text = "Zdroje";
            this.columnZdrojeHrana.Width = 65;
            // 
            // vlozHranuButton
            // 
            this.vlozHranuButton.Location = new System.Drawing.Point(900, 45);
            this.vlozHranuButton.Name = "vlozHranuButton";
            this.vlozHranuButton.Size = new System.Drawing.Size(75, 23);
            this.vlozHranuButton.TabIndex = 18;
            this.vlozHranuButton.Text = "Vlož hranu";
            this.vlozHranuButton.UseVisualStyleBackColor = true;
            this.vlozHranuButton.Click += new System.EventHandler(this.vlozHranuButton_Click);
            // 
            // upravitHranuButton
            // 
            this.upravitHranuButton.Location = new System.Drawing.Point(900, 74);
            this.upravitHranuButton.Name = "upravitHranuButton";
            this.upravitHranuButton.Size = new System.Drawing.Size(75, 23);
            this.upravitHranuButton.TabIndex = 20;
            this.upravitHranuButton.Text = "Upravit";
            this.upravitHranuButton.UseVisualStyleBackColor = true;
            this.upravitHranuButton.Click += new System.EventHandler(this.upravitHranuButton_Click);
            // 
            // infoVrcholButton
            // 
            this.infoVrcholButton.Location = new System.Drawing.Point(511, 216);
            this.infoVrcholButton.Name = "infoVrcholButton";
            this.infoVrcholButton.Size = new System.Drawing.Size(75, 23);
            this.infoVrcholButton.TabIndex = 21;
            this.infoVrcholButton.Text = "Incidence";
            this.infoVrcholButton.UseVisualStyleBackColor = true;
            this.infoVrcholButton.Click += new System.EventHandler(this.infoVrcholButton_Click);
            // 
            // odstranitVrcholButton
            // 
            this.odstranitVrcholButton.Location = new System.Drawing.Point(511, 103);
            this.odstranitVrcholButton.Name = "odstranitVrcholButton";
            this.odstranitVrcholButton.Size = new System.Drawing.Size(75, 23);
            this.odstranitVrcholButton.TabIndex = 22;
            this.odstranitVrcholButton.Text = "Odstranit";
            this.odstranitVrcholButton.UseVisualStyleBackColor = true;
            this.odstranitVrcholButton.Click += new System.EventHandler(this.odstranitVrcholButton_Click);
            // 
            // odstranitHranuButton
            // 
            this.odstranitHranuButton.Location = new System.Drawing.Point(900, 103);
            this.odstranitHranuButton.Name = "odstranitHranuButton";
            this.odstranitHranuButton.Size = new System.Drawing.Size(75, 23);
            this.odstranitHranuButton.TabIndex = 23;
            this.odstranitHranuButton.Text = "Odstranit";
            this.odstranitHranuButton.UseVisualStyleBackColor = true;
            this.odstranitHranuButton.Click += new System.EventHandler(this.odstranitHranuButton_Click);
            // 
            // predchudciListBox
            // 
            this.predchudciListBox.FormattingEnabled = true;
            this.predchudciListBox.Location = new System.Drawing.Point(12, 216);
            this.predchudciListBox.Name = "predchudciListBox";
            this.predchudciListBox.Size = new System.Drawing.Size(120, 186);
            this.predchudciListBox.TabIndex = 24;
            // 
            // nasledniciListBox
            // 
            this.nasledniciListBox.FormattingEnabled = true;
            this.nasledniciListBox.Location = new System.Drawing.Point(160, 216);
            this.nasledniciListBox.Name = "nasledniciListBox";
            this.nasledniciListBox.Size = new System.Drawing.Size(120, 186);
            this.nasledniciListBox.TabIndex = 25;
            // 
            // nasledniciPredchudciButton
            // 
            this.nasledniciPredchudciButton.Location = new System.Drawing.Point(295, 216);
            this.nasledniciPredchudciButton.Name = "nasledniciPredchudciButton";
            this.nasledniciPredchudciButton.Size = new System.Drawing.Size(75, 23);
            this.nasledniciPredchudciButton.TabIndex = 26;
            this.nasledniciPredchudciButton.Text = "Zobraz";
            this.nasledniciPredchudciButton.UseVisualStyleBackColor = true;
            this.nasledniciPredchudciButton.Click += new System.EventHandler(this.nasledniciPredchudciButton_Click);
            // 
            // TabulkaDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.ClientSize = new System.Drawing.Size(1035, 418);
            this.Controls.Add(this.nasledniciPredchudciButton);
            this.Controls.Add(this.nasledniciListBox);
            this.Controls.Add(this.predchudciListBox);
            this.Controls.Add(this.odstranitHranuButton);
            this.Controls.Add(this.odstranitVrcholButton);
            this.Controls.Add(this.infoVrcholButton);
            this.Controls.Add(this.upravitHranuButton);
            this.Controls.Add(this.vlozHranuButton);
            this.Controls.Add(this.vypisHranListView);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pocetVrcholuTextBox);
            this.Controls.Add(this.stornoButton);
            this.Controls.Add(this.OKbutton);
            this.Controls.Add(this.vypisVrcholuListView);
            this.Controls.Add(this.upravitButton);
            this.Controls.Add(this.setriditButton);
            this.Controls.Add(this.nacistButton);
            this.Controls.Add(this.ulozitButton);
            this.Controls.Add(this.vlozVrcholDialog);
            this.Name = "TabulkaDialog";
            this.Text = "Editace grafu";
            this.Load += new System.EventHandler(this.TabulkaDialog_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    #endregion
    }
}
