using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DiplomovaPrace
{
    public class DialogCinnost : Form
    {
        public Hrana Hrana
        {
            get { return hrana; }
            set { hrana = value; }
        }
        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public DialogCinnost(Graf graf, SeznamHran hrany)
        {
            InitializeComponent();
            this.graf = graf;
            this.hrany = hrany;
        }

        private void VypisZdrojuHrany()
        {
            zdrojeListView.BeginUpdate();
            try
            {
                zdrojeListView.Items.Clear();

                foreach (ZdrojHrany z in Hrana.Data.zdrojeHrany)
                {
                    ListViewItem radek = new ListViewItem(z.Nazev);
                    radek.SubItems.Add(z.Spotreba.ToString());
                    zdrojeListView.Items.Add(radek);
                }
            }
            finally { zdrojeListView.EndUpdate(); }

        }

        private void UpdatePredchudciComboBox()
        {
            predchudciComboBox.Items.Clear();
            foreach (Hrana h in graf.naslednici)
            {

                predchudciComboBox.Items.Add(h.Data.Nazev);
            }
        }

        private void VypisSeznamPredchudcu()
        {
            string nazev;
            Vrchol vrchol = new Vrchol(hrana.Vrchol1.GetKlic());
            vrchol = (Vrchol)graf.vrcholy[graf.vrcholy.Najdi(vrchol, 0)];

            predchudciListView.BeginUpdate();
            predchudciListView.Items.Clear();
            if (hrana.Data.poleHran != null)
            {
                foreach (ADTHrana pom in hrana.Data.PoleHran)
                {
                    Hrana p = new Hrana(pom.Vrchol1, pom.Vrchol2);
                    int index = graf.naslednici.Najdi(p, 0);
                    p = (Hrana)graf.naslednici[index];
                    nazev = p.Data.Nazev;

                    ListViewItem Radek = new ListViewItem(nazev);
                    Radek.SubItems.Add(p.Vrchol1.GetKlic());
                    Radek.SubItems.Add(p.Vrchol2.GetKlic());
                    predchudciListView.Items.Add(Radek);
                }

            }
            predchudciListView.EndUpdate();
        }

        private void DialogCinnost_Load(object sender, EventArgs e)
        {
            if (graf.TypOhodnoceniHran == "CPM")
            {
                label1.Visible = false;
                label4.Visible = false;
                label7.Visible = false;
                optimistickyTextBox.Visible = false;
                modusTextBox.Visible = false;
                pesimistickyTextBox.Visible = false;
            }
            else
            {
                ohodnoceniTextBox.Visible = false;
            }

            UpdatePredchudciComboBox();

            foreach (Zdroj z in graf.zdroje)
            {
                zdrojComboBox.Items.Add(z.Nazev);
            }

            nazevTextBox.Text = hrana.Data.Nazev;
            if (String.IsNullOrEmpty(hrana.Vrchol1.GetKlic()))
            {
                ohodnoceniTextBox.Text = "0";
                optimistickyTextBox.Text = "0";
                modusTextBox.Text = "0";
                pesimistickyTextBox.Text = "0";
            }
            else
            {
                ohodnoceniTextBox.Text = hrana.Data.Ohodnoceni.ToString();
                optimistickyTextBox.Text = hrana.Data.A.ToString();
                modusTextBox.Text = hrana.Data.M.ToString();
                pesimistickyTextBox.Text = hrana.Data.B.ToString();
                zkratkaTextBox.Text = hrana.Data.Zkratka;
                informaceRichTextBox.Text = hrana.Data.Info;
                VypisZdrojuHrany();
            }
            VypisSeznamPredchudcu();
        }

        private void zdrojComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (zdrojComboBox.SelectedItem == null)
                return;
            if (String.IsNullOrEmpty(zdrojComboBox.SelectedItem.ToString()))
                return;
            infoZdrojListBox.Items.Clear();
            infoZdrojListBox.BeginUpdate();
            Zdroj zdroj = new Zdroj();
            zdroj.Nazev = zdrojComboBox.SelectedItem.ToString();
            int index =graf.zdroje.Najdi(zdroj, 0);
            infoZdrojListBox.Items.Add("Zdroj: " + ((Zdroj)graf.zdroje[index]).Nazev);
            infoZdrojListBox.Items.Add("Aktuální kapacita: " + ((Zdroj)graf.zdroje[index]).AktualniKapacita);
            infoZdrojListBox.Items.Add("Původní kapacita: " + ((Zdroj)graf.zdroje[index]).PuvodniKapacita);
            if (((Zdroj)graf.zdroje[index]).Obnovitelnost) infoZdrojListBox.Items.Add("Obnovitelný");
            else infoZdrojListBox.Items.Add("Neobnovitelný");
            infoZdrojListBox.EndUpdate();
        }

        private void pridatButton_Click(object sender, EventArgs e)
        {
            if (zdrojComboBox.SelectedItem == null)
                return;
            if (String.IsNullOrEmpty(zdrojComboBox.SelectedItem.ToString()))
                return;
            ZdrojHrany zdroj = new ZdrojHrany();

            zdroj.Nazev = zdrojComboBox.SelectedItem.ToString();
            double spotreba=0;

            if(!double.TryParse(spotrebaTextBox.Text,out spotreba))
            {
                MessageBox.Show("Není vyplněna korekektně spotřeba zdroje.",
                                                "Chyba v zadávání",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Error);
                return;
            }

            zdroj.Spotreba = spotreba;
            if (hrana.PridejZdroj(zdroj) == 1)
                MessageBox.Show("Hrana tento zdroj již využívá. Změnte jeho spotřebu.",
                    "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);

            VypisZdrojuHrany();

        }

        private void pridatPredchudceButton_Click(object sender, EventArgs e)
        {
            int index = predchudciComboBox.SelectedIndex;

            if (index < 0)
                return;


            Hrana hrana = (Hrana)graf.naslednici[index];

            if (graf.naslednici.Najdi(hrana, 0) < 0)
            {
                MessageBox.Show("Chyba. Činnost nenalezena.");
                return;
            }
            if (this.hrana.Data.poleHran == null)
                this.hrana.Data.poleHran = new ADTHrana[0];

            Array.Resize(ref this.hrana.Data.poleHran, this.hrana.Data.PoleHran.Length + 1);
            ADTHrana pom = new ADTHrana(hrana.Vrchol1.GetKlic(), hrana.Vrchol2.GetKlic());

            this.hrana.Data.PoleHran[this.hrana.Data.PoleHran.Length - 1] = pom;
            VypisSeznamPredchudcu();
        }

        private void DialogCinnost_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.Cancel)
                return;
            e.Cancel = true;


            if (String.IsNullOrEmpty(nazevTextBox.Text))
            {
                MessageBox.Show("Název činnosti není vyplněn.",
                                "Chyba",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
            else if (String.IsNullOrEmpty(zkratkaTextBox.Text))
            {
                MessageBox.Show("Zkratka činnosti není vyplněn.",
                                "Chyba",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
            else
            {
                double hodnota;
                if (!double.TryParse(ohodnoceniTextBox.Text, out hodnota))
                {
                    MessageBox.Show("Není vyplněno korektně ohodnocení hrany",
                                                "Chyba v zadávání",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Error);
                }
                else if (!double.TryParse(optimistickyTextBox.Text, out hodnota))
                {
                    MessageBox.Show("Není vyplněn korektně optimisticky odhad",
                                                "Chyba v zadávání",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Error);
                }

                else if (!double.TryParse(modusTextBox.Text, out hodnota))
                {
                    MessageBox.Show("Není vyplněn korektně nejpravděpodobnější odhad",
                                                "Chyba v zadávání",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Error);
                }

                else if (!double.TryParse(pesimistickyTextBox.Text, out hodnota))
                {
                    MessageBox.Show("Není vyplněn korektně pesimistický odhad",
                                                "Chyba v zadávání",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Error);
                }
                else
                    e.Cancel = false;
            }
            
        }

        private void DialogCinnost_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (DialogResult == DialogResult.Cancel)
                return;
            hrana.Data.Nazev = nazevTextBox.Text;
            hrana.Data.Info = informaceRichTextBox.Text;
            hrana.Data.Zkratka = zkratkaTextBox.Text;
            if (graf.TypOhodnoceniHran == "CPM")
            {
                hrana.Data.Ohodnoceni = Double.Parse(ohodnoceniTextBox.Text);
            }
            else
            {
                hrana.Data.A = Double.Parse(optimistickyTextBox.Text);
                hrana.Data.M = Double.Parse(modusTextBox.Text);
                hrana.Data.B = Double.Parse(pesimistickyTextBox.Text);
            }

            
        }

        private void OKDialogButton_Click(object sender, EventArgs e)
        {
        }

        private void odebratPredchudceButton_Click(object sender, EventArgs e)
        {
            if (predchudciListView.SelectedIndices.Count != 1)
            {
                MessageBox.Show("Není vybrána pouze jedna položka", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                string klic1 = predchudciListView.SelectedItems[0].SubItems[1].Text;
                string klic2 = predchudciListView.SelectedItems[0].SubItems[2].Text;

                if (hrana.Data.PoleHran.Length == 0)
                {
                    return;
                }
                for (int i = 0; i < hrana.Data.poleHran.Length; i++)
                {
                    if (hrana.Data.PoleHran[i].Vrchol1.GetKlic() == klic1 && hrana.Data.PoleHran[i].Vrchol2.GetKlic() == klic2)
                    {
                        if (hrana.Data.PoleHran.Length == 1)
                        {
                            hrana.Data.PoleHran = null;
                            VypisSeznamPredchudcu();
                            return;
                        }


                        ADTHrana[] pole = new ADTHrana[hrana.Data.PoleHran.Length - 1];
                        for (int j = 0; j < i; j++)
                        {
                            ADTHrana b = new ADTHrana(hrana.Data.PoleHran[j].Vrchol1.GetKlic(), hrana.Data.PoleHran[j].Vrchol2.GetKlic());
                            pole[j] = b;
                        }

                        for (int j = i; j < pole.Length; j++)
                        {
                            ADTHrana b = new ADTHrana(hrana.Data.PoleHran[j + 1].Vrchol1.GetKlic(), hrana.Data.PoleHran[j + 1].Vrchol2.GetKlic());
                            pole[j] = b;
                        }

                        hrana.Data.PoleHran = pole;
                    }
                }
                VypisSeznamPredchudcu();


            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (zdrojeListView.SelectedIndices.Count != 1)
            {
                MessageBox.Show("Není vybrána pouze jedna položka", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                string vybranyZdroj = zdrojeListView.SelectedItems[0].SubItems[0].Text;
                ZdrojHrany z = new ZdrojHrany();
                z.Nazev = vybranyZdroj;
                int index = hrana.Data.zdrojeHrany.Najdi(z, 0);
                if(index < 0)
                {
                    MessageBox.Show("Zdroje nenalezen.","Chyba",MessageBoxButtons.OK,MessageBoxIcon.Error);
                    return;
                }
                hrana.Data.zdrojeHrany.RemoveAt(index);
                VypisZdrojuHrany();
            }
            
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label11 = new System.Windows.Forms.Label();
            this.informaceRichTextBox = new System.Windows.Forms.RichTextBox();
            this.zkratkaTextBox = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.pesimistickyTextBox = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.modusTextBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.optimistickyTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ohodnoceniTextBox = new System.Windows.Forms.TextBox();
            this.nazevTextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.button2 = new System.Windows.Forms.Button();
            this.pridatButton = new System.Windows.Forms.Button();
            this.infoZdrojListBox = new System.Windows.Forms.ListBox();
            this.spotrebaTextBox = new System.Windows.Forms.TextBox();
            this.zdrojComboBox = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.zdrojeListView = new System.Windows.Forms.ListView();
            this.zdrojColumnHeader = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.spotrebaColumnHeader = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.predchudciListView = new System.Windows.Forms.ListView();
            this.nazevPredColumnHeader = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.klic1PredColumnHeader = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.klic2PredColumnHeader = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.odebratPredchudceButton = new System.Windows.Forms.Button();
            this.pridatPredchudceButton = new System.Windows.Forms.Button();
            this.predchudciComboBox = new System.Windows.Forms.ComboBox();
            this.OKDialogButton = new System.Windows.Forms.Button();
            this.stornoDialogButton = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(537, 326);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.informaceRichTextBox);
            this.tabPage1.Controls.Add(this.zkratkaTextBox);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.pesimistickyTextBox);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.modusTextBox);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.optimistickyTextBox);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.ohodnoceniTextBox);
            this.tabPage1.Controls.Add(this.nazevTextBox);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(529, 300);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Obecné";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(280, 62);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(106, 13);
            this.label11.TabIndex = 51;
            this.label11.Text = "Doplňující informace";
            // 
            // informaceRichTextBox
            // 
            this.informaceRichTextBox.Location = new System.Drawing.Point(283, 84);
            this.informaceRichTextBox.Name = "informaceRichTextBox";
            this.informaceRichTextBox.Size = new System.Drawing.Size(241, 210);
            this.informaceRichTextBox.TabIndex = 50;
            this.informaceRichTextBox.Text = "";
            // 
            // zkratkaTextBox
            // 
            this.zkratkaTextBox.BackColor = System.Drawing.Color.White;
            this.zkratkaTextBox.Location = new System.Drawing.Point(293, 0);
            this.zkratkaTextBox.Name = "zkratkaTextBox";
            this.zkratkaTextBox.Size = new System.Drawing.Size(100, 20);
            this.zkratkaTextBox.TabIndex = 49;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(243, 3);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(44, 13);
            this.label10.TabIndex = 48;
            this.label10.Text = "Zkratka";
            // 
            // pesimistickyTextBox
            // 
            this.pesimistickyTextBox.BackColor = System.Drawing.Color.White;
            this.pesimistickyTextBox.Location = new System.Drawing.Point(157, 107);
            this.pesimistickyTextBox.Name = "pesimistickyTextBox";
            this.pesimistickyTextBox.Size = new System.Drawing.Size(100, 20);
            this.pesimistickyTextBox.TabIndex = 37;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 110);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(97, 13);
            this.label7.TabIndex = 36;
            this.label7.Text = "Pesimistický odhad";
            // 
            // modusTextBox
            // 
            this.modusTextBox.BackColor = System.Drawing.Color.White;
            this.modusTextBox.Location = new System.Drawing.Point(157, 81);
            this.modusTextBox.Name = "modusTextBox";
            this.modusTextBox.Size = new System.Drawing.Size(100, 20);
            this.modusTextBox.TabIndex = 35;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 84);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(142, 13);
            this.label4.TabIndex = 34;
            this.label4.Text = "Nejpravděpodobnější odhad";
            // 
            // optimistickyTextBox
            // 
            this.optimistickyTextBox.BackColor = System.Drawing.Color.White;
            this.optimistickyTextBox.Location = new System.Drawing.Point(157, 55);
            this.optimistickyTextBox.Name = "optimistickyTextBox";
            this.optimistickyTextBox.Size = new System.Drawing.Size(100, 20);
            this.optimistickyTextBox.TabIndex = 33;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(106, 13);
            this.label1.TabIndex = 32;
            this.label1.Text = "Optimimistický odhad";
            // 
            // ohodnoceniTextBox
            // 
            this.ohodnoceniTextBox.BackColor = System.Drawing.Color.White;
            this.ohodnoceniTextBox.Location = new System.Drawing.Point(122, 26);
            this.ohodnoceniTextBox.Name = "ohodnoceniTextBox";
            this.ohodnoceniTextBox.Size = new System.Drawing.Size(100, 20);
            this.ohodnoceniTextBox.TabIndex = 31;
            // 
            // nazevTextBox
            // 
            this.nazevTextBox.BackColor = System.Drawing.Color.White;
            this.nazevTextBox.Location = new System.Drawing.Point(122, 0);
            this.nazevTextBox.Name = "nazevTextBox";
            this.nazevTextBox.Size = new System.Drawing.Size(100, 20);
            this.nazevTextBox.TabIndex = 30;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 13);
            this.label3.TabIndex = 29;
            this.label3.Text = "Ohodnocení";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 13);
            this.label2.TabIndex = 28;
            this.label2.Text = "Název";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.button2);
            this.tabPage2.Controls.Add(this.pridatButton);
            this.tabPage2.Controls.Add(this.infoZdrojListBox);
            this.tabPage2.Controls.Add(this.spotrebaTextBox);
            this.tabPage2.Controls.Add(this.zdrojComboBox);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.zdrojeListView);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(529, 300);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Zdroje";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(248, 31);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 44;
            this.button2.Text = "Odeber zdroj";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // pridatButton
            // 
            this.pridatButton.Location = new System.Drawing.Point(3, 237);
            this.pridatButton.Name = "pridatButton";
            this.pridatButton.Size = new System.Drawing.Size(75, 23);
            this.pridatButton.TabIndex = 43;
            this.pridatButton.Text = "Přidat zdroj";
            this.pridatButton.UseVisualStyleBackColor = true;
            this.pridatButton.Click += new System.EventHandler(this.pridatButton_Click);
            // 
            // infoZdrojListBox
            // 
            this.infoZdrojListBox.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.infoZdrojListBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.infoZdrojListBox.FormattingEnabled = true;
            this.infoZdrojListBox.Location = new System.Drawing.Point(248, 196);
            this.infoZdrojListBox.Name = "infoZdrojListBox";
            this.infoZdrojListBox.Size = new System.Drawing.Size(196, 91);
            this.infoZdrojListBox.TabIndex = 42;
            // 
            // spotrebaTextBox
            // 
            this.spotrebaTextBox.Location = new System.Drawing.Point(142, 210);
            this.spotrebaTextBox.Name = "spotrebaTextBox";
            this.spotrebaTextBox.Size = new System.Drawing.Size(100, 20);
            this.spotrebaTextBox.TabIndex = 41;
            this.spotrebaTextBox.Text = "0";
            // 
            // zdrojComboBox
            // 
            this.zdrojComboBox.FormattingEnabled = true;
            this.zdrojComboBox.Location = new System.Drawing.Point(3, 210);
            this.zdrojComboBox.Name = "zdrojComboBox";
            this.zdrojComboBox.Size = new System.Drawing.Size(121, 21);
            this.zdrojComboBox.TabIndex = 40;
            this.zdrojComboBox.SelectedIndexChanged += new System.EventHandler(this.zdrojComboBox_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(139, 193);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(51, 13);
            this.label6.TabIndex = 39;
            this.label6.Text = "Spotřeba";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(0, 193);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 13);
            this.label5.TabIndex = 38;
            this.label5.Text = "Zdroj";
            // 
            // zdrojeListView
            // 
            this.zdrojeListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.zdrojColumnHeader,
            this.spotrebaColumnHeader});
            this.zdrojeListView.FullRowSelect = true;
            this.zdrojeListView.GridLines = true;
            this.zdrojeListView.Location = new System.Drawing.Point(3, 6);
            this.zdrojeListView.MultiSelect = false;
            this.zdrojeListView.Name = "zdrojeListView";
            this.zdrojeListView.Size = new System.Drawing.Size(228, 182);
            this.zdrojeListView.TabIndex = 37;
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
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.predchudciListView);
            this.tabPage3.Controls.Add(this.odebratPredchudceButton);
            this.tabPage3.Controls.Add(this.pridatPredchudceButton);
            this.tabPage3.Controls.Add(this.predchudciComboBox);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(529, 300);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Předchůdci";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // predchudciListView
            // 
            this.predchudciListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.nazevPredColumnHeader,
            this.klic1PredColumnHeader,
            this.klic2PredColumnHeader});
            this.predchudciListView.FullRowSelect = true;
            this.predchudciListView.GridLines = true;
            this.predchudciListView.Location = new System.Drawing.Point(6, 6);
            this.predchudciListView.MultiSelect = false;
            this.predchudciListView.Name = "predchudciListView";
            this.predchudciListView.Size = new System.Drawing.Size(236, 288);
            this.predchudciListView.TabIndex = 4;
            this.predchudciListView.UseCompatibleStateImageBehavior = false;
            this.predchudciListView.View = System.Windows.Forms.View.Details;
            // 
            // nazevPredColumnHeader
            // 
            this.nazevPredColumnHeader.Text = "Název činnosti";
            this.nazevPredColumnHeader.Width = 151;
            // 
            // klic1PredColumnHeader
            // 
            this.klic1PredColumnHeader.Text = "Klíč";
            this.klic1PredColumnHeader.Width = 40;
            // 
            // klic2PredColumnHeader
            // 
            this.klic2PredColumnHeader.Text = "Klíč";
            this.klic2PredColumnHeader.Width = 40;
            // 
            // odebratPredchudceButton
            // 
            this.odebratPredchudceButton.Location = new System.Drawing.Point(248, 62);
            this.odebratPredchudceButton.Name = "odebratPredchudceButton";
            this.odebratPredchudceButton.Size = new System.Drawing.Size(75, 23);
            this.odebratPredchudceButton.TabIndex = 3;
            this.odebratPredchudceButton.Text = "Odebrat";
            this.odebratPredchudceButton.UseVisualStyleBackColor = true;
            this.odebratPredchudceButton.Click += new System.EventHandler(this.odebratPredchudceButton_Click);
            // 
            // pridatPredchudceButton
            // 
            this.pridatPredchudceButton.Location = new System.Drawing.Point(248, 33);
            this.pridatPredchudceButton.Name = "pridatPredchudceButton";
            this.pridatPredchudceButton.Size = new System.Drawing.Size(75, 23);
            this.pridatPredchudceButton.TabIndex = 2;
            this.pridatPredchudceButton.Text = "Přidat";
            this.pridatPredchudceButton.UseVisualStyleBackColor = true;
            this.pridatPredchudceButton.Click += new System.EventHandler(this.pridatPredchudceButton_Click);
            // 
            // predchudciComboBox
            // 
            this.predchudciComboBox.FormattingEnabled = true;
            this.predchudciComboBox.Location = new System.Drawing.Point(248, 6);
            this.predchudciComboBox.Name = "predchudciComboBox";
            this.predchudciComboBox.Size = new System.Drawing.Size(175, 21);
            this.predchudciComboBox.TabIndex = 0;
            // 
            // OKDialogButton
            // 
            this.OKDialogButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKDialogButton.Location = new System.Drawing.Point(607, 303);
            this.OKDialogButton.Name = "OKDialogButton";
            this.OKDialogButton.Size = new System.Drawing.Size(75, 23);
            this.OKDialogButton.TabIndex = 1;
            this.OKDialogButton.Text = "OK";
            this.OKDialogButton.UseVisualStyleBackColor = true;
            this.OKDialogButton.Click += new System.EventHandler(this.OKDialogButton_Click);
            // 
            // stornoDialogButton
            // 
            this.stornoDialogButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.stornoDialogButton.Location = new System.Drawing.Point(607, 332);
            this.stornoDialogButton.Name = "stornoDialogButton";
            this.stornoDialogButton.Size = new System.Drawing.Size(75, 23);
            this.stornoDialogButton.TabIndex = 2;
            this.stornoDialogButton.Text = "Storno";
            this.stornoDialogButton.UseVisualStyleBackColor = true;
            // 
            // DialogCinnost
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(694, 371);
            this.Controls.Add(this.stornoDialogButton);
            this.Controls.Add(this.OKDialogButton);
            this.Controls.Add(this.tabControl1);
            this.Name = "DialogCinnost";
            this.Text = "DialogCinnost";
            this.Load += new System.EventHandler(this.DialogCinnost_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DialogCinnost_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DialogCinnost_FormClosing);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Graf graf;
        private Hrana hrana;
        private SeznamHran hrany;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TextBox ohodnoceniTextBox;
        private System.Windows.Forms.TextBox nazevTextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button pridatButton;
        private System.Windows.Forms.ListBox infoZdrojListBox;
        private System.Windows.Forms.TextBox spotrebaTextBox;
        private System.Windows.Forms.ComboBox zdrojComboBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ListView zdrojeListView;
        private System.Windows.Forms.ColumnHeader zdrojColumnHeader;
        private System.Windows.Forms.ColumnHeader spotrebaColumnHeader;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Button odebratPredchudceButton;
        private System.Windows.Forms.Button pridatPredchudceButton;
        private System.Windows.Forms.ComboBox predchudciComboBox;
        private System.Windows.Forms.Button OKDialogButton;
        private System.Windows.Forms.Button stornoDialogButton;
        private System.Windows.Forms.ListView predchudciListView;
        private System.Windows.Forms.ColumnHeader nazevPredColumnHeader;
        private System.Windows.Forms.ColumnHeader klic1PredColumnHeader;
        private System.Windows.Forms.ColumnHeader klic2PredColumnHeader;
        private System.Windows.Forms.TextBox pesimistickyTextBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox modusTextBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox optimistickyTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.RichTextBox informaceRichTextBox;
        private System.Windows.Forms.TextBox zkratkaTextBox;
        private System.Windows.Forms.Label label10;
    }
}
