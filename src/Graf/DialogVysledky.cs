/*
 * Shows a calculation result held in a Vysledky object and can save it as a UTF-8 text file.
 * Zobraz must run after Vysledky is set. It switches the layout by vysledky.Typ: Typ 1 keeps only
 * the project data, the solution list and its label5 caption. Typ 0 also fills the resource, load
 * and cost lists, the total cost, and one combo-box entry per solution. Picking an entry lists
 * that solution. A user's close only hides the form, so the same instance can be filled and shown
 * again.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace DiplomovaPrace
{
	/// <summary>
	/// Zprostředkovává dialog s výsledkem výpočtu.
	/// </summary>
	public class DialogVysledky : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label nazevProjektuLabel;
		private System.Windows.Forms.Label zacatekProjektuLabel;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label dobaTrvaniLabel;
		private System.Windows.Forms.Label aniLabel;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label konecProjektuLabel;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.ListBox zdrojeProjektuListBox;
		private System.Windows.Forms.ListBox vytizeniZdrojuListBox;
		private System.Windows.Forms.ComboBox reseniComboBox;
		private System.Windows.Forms.ListBox reseniListBox;
		private System.Windows.Forms.ListBox nakladyListBox;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label celkoveNakladyLabel;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		/// <summary>
		/// Set through NazevProjektu. Only the default file name in button2_Click reads it; the
		/// labels and the saved text take the project name from vysledky.
		/// </summary>
		private string nazevProjektu;
		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Label label5;
		/// <summary>
		/// Must be set before Zobraz. Zobraz reads Reseni[0] for every Typ, so Reseni needs at
		/// least one entry.
		/// </summary>
		private Vysledky vysledky;
		private double delkaProjektu;

		/// <summary>
		/// Vytvoří novou instanci třídy <see cref="DialogVysledky"/>.
		/// </summary>
		public DialogVysledky()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.nazevProjektuLabel = new System.Windows.Forms.Label();
			this.zacatekProjektuLabel = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.dobaTrvaniLabel = new System.Windows.Forms.Label();
			this.aniLabel = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.konecProjektuLabel = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.zdrojeProjektuListBox = new System.Windows.Forms.ListBox();
			this.vytizeniZdrojuListBox = new System.Windows.Forms.ListBox();
			this.reseniComboBox = new System.Windows.Forms.ComboBox();
			this.reseniListBox = new System.Windows.Forms.ListBox();
			this.nakladyListBox = new System.Windows.Forms.ListBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.celkoveNakladyLabel = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.label5 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Uighur", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label1.Location = new System.Drawing.Point(13, 13);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(89, 14);
			this.label1.TabIndex = 0;
			this.label1.Text = "Název projektu";
			// 
			// nazevProjektuLabel
			// 
			this.nazevProjektuLabel.AutoSize = true;
			this.nazevProjektuLabel.Location = new System.Drawing.Point(150, 13);
			this.nazevProjektuLabel.Name = "nazevProjektuLabel";
			this.nazevProjektuLabel.Size = new System.Drawing.Size(35, 13);
			this.nazevProjektuLabel.TabIndex = 1;
			this.nazevProjektuLabel.Text = "label2";
			// 
			// zacatekProjektuLabel
			// 
			this.zacatekProjektuLabel.AutoSize = true;
			this.zacatekProjektuLabel.Location = new System.Drawing.Point(150, 47);
			this.zacatekProjektuLabel.Name = "zacatekProjektuLabel";
			this.zacatekProjektuLabel.Size = new System.Drawing.Size(35, 13);
			this.zacatekProjektuLabel.TabIndex = 3;
			this.zacatekProjektuLabel.Text = "label2";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Microsoft Uighur", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label3.Location = new System.Drawing.Point(13, 46);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(100, 14);
			this.label3.TabIndex = 2;
			this.label3.Text = "Začátek projektu";
			// 
			// dobaTrvaniLabel
			// 
			this.dobaTrvaniLabel.AutoSize = true;
			this.dobaTrvaniLabel.Location = new System.Drawing.Point(150, 82);
			this.dobaTrvaniLabel.Name = "dobaTrvaniLabel";
			this.dobaTrvaniLabel.Size = new System.Drawing.Size(35, 13);
			this.dobaTrvaniLabel.TabIndex = 5;
			this.dobaTrvaniLabel.Text = "label2";
			// 
			// aniLabel
			// 
			this.aniLabel.AutoSize = true;
			this.aniLabel.Font = new System.Drawing.Font("Microsoft Uighur", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.aniLabel.Location = new System.Drawing.Point(12, 82);
			this.aniLabel.Name = "aniLabel";
			this.aniLabel.Size = new System.Drawing.Size(123, 14);
			this.aniLabel.TabIndex = 4;
			this.aniLabel.Text = "Dobra trvání projektu";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("Microsoft Uighur", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label7.Location = new System.Drawing.Point(9, 221);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(93, 14);
			this.label7.TabIndex = 6;
			this.label7.Text = "Zdroje projektu";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font("Microsoft Uighur", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label9.Location = new System.Drawing.Point(9, 322);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(89, 14);
			this.label9.TabIndex = 8;
			this.label9.Text = "Vytížení zdrojů";
			// 
			// konecProjektuLabel
			// 
			this.konecProjektuLabel.AutoSize = true;
			this.konecProjektuLabel.Location = new System.Drawing.Point(349, 47);
			this.konecProjektuLabel.Name = "konecProjektuLabel";
			this.konecProjektuLabel.Size = new System.Drawing.Size(79, 13);
			this.konecProjektuLabel.TabIndex = 11;
			this.konecProjektuLabel.Text = "Konec projektu";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Font = new System.Drawing.Font("Microsoft Uighur", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label11.Location = new System.Drawing.Point(252, 46);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(91, 14);
			this.label11.TabIndex = 10;
			this.label11.Text = "Konec projektu";
			// 
			// zdrojeProjektuListBox
			// 
			this.zdrojeProjektuListBox.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.zdrojeProjektuListBox.FormattingEnabled = true;
			this.zdrojeProjektuListBox.Location = new System.Drawing.Point(112, 221);
			this.zdrojeProjektuListBox.Name = "zdrojeProjektuListBox";
			this.zdrojeProjektuListBox.Size = new System.Drawing.Size(361, 95);
			this.zdrojeProjektuListBox.TabIndex = 12;
			// 
			// vytizeniZdrojuListBox
			// 
			this.vytizeniZdrojuListBox.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.vytizeniZdrojuListBox.FormattingEnabled = true;
			this.vytizeniZdrojuListBox.Location = new System.Drawing.Point(112, 322);
			this.vytizeniZdrojuListBox.Name = "vytizeniZdrojuListBox";
			this.vytizeniZdrojuListBox.Size = new System.Drawing.Size(361, 95);
			this.vytizeniZdrojuListBox.TabIndex = 13;
			// 
			// reseniComboBox
			// 
			this.reseniComboBox.FormattingEnabled = true;
			this.reseniComboBox.Location = new System.Drawing.Point(12, 120);
			this.reseniComboBox.Name = "reseniComboBox";
			this.reseniComboBox.Size = new System.Drawing.Size(86, 21);
			this.reseniComboBox.TabIndex = 14;
			this.reseniComboBox.SelectedIndexChanged += new System.EventHandler(this.reseniComboBox_SelectedIndexChanged);
			// 
			// reseniListBox
			// 
			this.reseniListBox.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.reseniListBox.FormattingEnabled = true;
			this.reseniListBox.Location = new System.Drawing.Point(112, 120);
			this.reseniListBox.Name = "reseniListBox";
			this.reseniListBox.Size = new System.Drawing.Size(361, 95);
			this.reseniListBox.TabIndex = 15;
			// 
			// nakladyListBox
			// 
			this.nakladyListBox.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.nakladyListBox.FormattingEnabled = true;
			this.nakladyListBox.Location = new System.Drawing.Point(112, 423);
			this.nakladyListBox.Name = "nakladyListBox";
			this.nakladyListBox.Size = new System.Drawing.Size(361, 95);
			this.nakladyListBox.TabIndex = 16;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft Uighur", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label2.Location = new System.Drawing.Point(13, 423);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(99, 14);
			this.label2.TabIndex = 17;
			this.label2.Text = "Náklady projektu";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Microsoft Uighur", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label4.Location = new System.Drawing.Point(13, 527);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(147, 14);
			this.label4.TabIndex = 18;
			this.label4.Text = "Celkové náklady projektu";
			// 
			// celkoveNakladyLabel
			// 
			this.celkoveNakladyLabel.AutoSize = true;
			this.celkoveNakladyLabel.Location = new System.Drawing.Point(166, 527);
			this.celkoveNakladyLabel.Name = "celkoveNakladyLabel";
			this.celkoveNakladyLabel.Size = new System.Drawing.Size(35, 13);
			this.celkoveNakladyLabel.TabIndex = 19;
			this.celkoveNakladyLabel.Text = "label2";
			// 
			// button1
			// 
			this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button1.Location = new System.Drawing.Point(398, 527);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 23);
			this.button1.TabIndex = 20;
			this.button1.Text = "Zavřít";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// button2
			// 
			this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button2.Location = new System.Drawing.Point(317, 527);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(75, 23);
			this.button2.TabIndex = 21;
			this.button2.Text = "Uložit";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// saveFileDialog
			// 
			this.saveFileDialog.Filter = "Textové soubory (*.txt)|*.txt";
			this.saveFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog_FileOk);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(13, 120);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(81, 13);
			this.label5.TabIndex = 22;
			this.label5.Text = "Kritické činnosti";
			// 
			// DialogVysledky
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(485, 560);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.celkoveNakladyLabel);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.nakladyListBox);
			this.Controls.Add(this.reseniListBox);
			this.Controls.Add(this.reseniComboBox);
			this.Controls.Add(this.vytizeniZdrojuListBox);
			this.Controls.Add(this.zdrojeProjektuListBox);
			this.Controls.Add(this.konecProjektuLabel);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.dobaTrvaniLabel);
			this.Controls.Add(this.aniLabel);
			this.Controls.Add(this.zacatekProjektuLabel);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.nazevProjektuLabel);
			this.Controls.Add(this.label1);
			this.Name = "DialogVysledky";
			this.Text = "Výsledky projektu";
			this.Load += new System.EventHandler(this.DialogVysledky_Load);
			this.Shown += new System.EventHandler(this.DialogVysledky_Shown);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DialogVysledky_FormClosing);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		public string NazevProjektu
		{
			get { return nazevProjektu; }
			set { nazevProjektu = value; }
		}

		public Vysledky Vysledky
		{
			get { return vysledky; }
			set { vysledky = value; }
		}

		public double DelkaProjektu
		{
			get { return delkaProjektu; }
			set { delkaProjektu = value; }
		}


		private void DialogVysledky_Load(object sender, System.EventArgs e)
		{
		}

		private void Vypis(VypocetPostup postup, ListBox listB)
		{
			// Replaces the list's items with the lines of postup, in order. BeginUpdate and
			// EndUpdate stop the list from repainting once per added line.
			listB.Items.Clear();
			listB.BeginUpdate();

			foreach(string s in postup.VycetPostupu)
			{
				listB.Items.Add(s);
			}

			listB.EndUpdate();
		}

		private void Zapis(VypocetPostup postup, StreamWriter sw)
		{
			// Writes each line of postup as its own line. The caller owns the writer and disposes
			// it.
			foreach(string s in postup.VycetPostupu)
			{
				sw.WriteLine(s);
			}
		}

		/// <summary>
		/// Zobrazí dialog s výsledky výpočtu.
		/// </summary>
		public void Zobraz()
		{
			zdrojeProjektuListBox.Items.Clear();
			vytizeniZdrojuListBox.Items.Clear();
			nakladyListBox.Items.Clear();

			// Typ 1 hides the save button and every resource and cost control and shows label5.
			// Any other Typ shows them, but the code below fills them only for Typ 0.
			if (vysledky.Typ == 1)
			{
				button2.Hide();
				zdrojeProjektuListBox.Hide();
				vytizeniZdrojuListBox.Hide();
				nakladyListBox.Hide();
				label2.Hide();
				label7.Hide();
				label9.Hide();
				label5.Show();
				celkoveNakladyLabel.Hide();
				label4.Hide();
			}
			else
			{
				button2.Show();
				zdrojeProjektuListBox.Show();
				vytizeniZdrojuListBox.Show();
				nakladyListBox.Show();
				label2.Show();
				label7.Show();
				label9.Show();
				label5.Hide();
				celkoveNakladyLabel.Show();
				label4.Show();
			}

			nazevProjektuLabel.Text = vysledky.NazevProjektu;
			zacatekProjektuLabel.Text = vysledky.ZacatekProjektu.ToLongDateString();
			konecProjektuLabel.Text = vysledky.KonecProjektu.ToLongDateString();
			dobaTrvaniLabel.Text = vysledky.DelkaProjektu.ToString() + " (ve dnech)";

			if (vysledky.Typ == 0)
			{
				Vypis(vysledky.VycetZdroju, zdrojeProjektuListBox);
				Vypis(vysledky.VytizenostZdroju, vytizeniZdrojuListBox);
			}

			// The first solution is listed for every Typ. For Typ 0, setting SelectedIndex to 0
			// below raises SelectedIndexChanged, which lists it a second time.
			Vypis((VypocetPostup)vysledky.Reseni[0], reseniListBox);

			if (vysledky.Typ == 0)
			{
				reseniComboBox.Show();
				// Clearing first stops entries from an earlier Zobraz on the same instance from
				// piling up. Entry "Řešení i+1" maps to Reseni[i].
				reseniComboBox.Items.Clear();
				for(int i = 0; i < vysledky.Reseni.Count; i++)
				{
					reseniComboBox.Items.Add("Řešení "+(i+1).ToString());
				}
				reseniComboBox.SelectedIndex = 0;
			}
			else
				reseniComboBox.Hide();

			if (vysledky.Typ == 0)
			{
				Vypis(vysledky.NakladyProjektu, nakladyListBox);

				// The N format prints the number with group separators and the current culture's
				// default number of decimals.
				celkoveNakladyLabel.Text = String.Format("{0:N}",vysledky.CelkoveNaklady);
			}
		}

		private void reseniComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The combo's index is used directly as an index into Reseni. This holds because
			// Zobraz adds exactly one entry per solution, in order.
			Vypis((VypocetPostup)vysledky.Reseni[reseniComboBox.SelectedIndex], reseniListBox);
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			// Close goes through DialogVysledky_FormClosing, which hides the form instead of
			// disposing it.
			Close();
		}

		private void DialogVysledky_Shown(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// A user's close never destroys the form. It is cancelled and the form is hidden, so the
		/// same instance and its controls remain usable for the next Zobraz; an application exit
		/// or shutdown closes it.
		/// </summary>
		private void DialogVysledky_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			e.Cancel = e.CloseReason == CloseReason.UserClosing;
			this.Hide();
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			// The default name is built from the NazevProjektu property, not from vysledky.
			saveFileDialog.FileName = "Vysledky" + nazevProjektu + ".txt";
			if (saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				// File.Create replaces an existing file of that name. The using block flushes and
				// closes the writer even if a write throws.
				using (StreamWriter sw = new StreamWriter(File.Create(saveFileDialog.FileName), System.Text.Encoding.UTF8))
				{
					sw.WriteLine("Projekt: "+vysledky.NazevProjektu);
					sw.WriteLine("Začátek projekut: "+vysledky.ZacatekProjektu.ToLongDateString());
					sw.WriteLine("Konec projektu: "+vysledky.KonecProjektu.ToLongDateString());
					sw.WriteLine("Délka projektu: "+vysledky.DelkaProjektu.ToString()+" (ve dnech)");

					// The resource, load and cost sections are written for every Typ, though the
					// button is visible only when Typ is not 1.
					sw.WriteLine("Přehled zdrojů projektu");
					Zapis(vysledky.VycetZdroju, sw);

					sw.WriteLine("Vytíženost zdrojů");
					Zapis(vysledky.VytizenostZdroju, sw);

					sw.WriteLine("Přehled nákladů projektu");
					Zapis(vysledky.NakladyProjektu, sw);
					sw.WriteLine("Celkové náklady: "+String.Format("{0:N}",vysledky.CelkoveNaklady));

					sw.WriteLine("");
					// Each solution gets a numbered heading that matches the combo-box text and is
					// followed by a blank line.
					for(int i = 0; i < vysledky.Reseni.Count; i++)
					{
						sw.WriteLine("Řešení "+(i+1).ToString());
						Zapis((VypocetPostup)vysledky.Reseni[i], sw);
						sw.WriteLine("");
					}
				}
			}
		}

		private void saveFileDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}
	}
}
