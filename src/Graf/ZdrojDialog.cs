/*
 * Modal form that edits the project resource set in Zdroj before showing: Load copies its name,
 * capacities, price and renewability into the controls, and OK validates them and writes them back
 * into the same instance.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DiplomovaPrace
{
	/// <summary>
	/// Editace zdroje projektu: název, kapacity, obnovitelnost a cena.
	/// Název uloženého zdroje se nemění, protože na něj odkazují zdroje činností.
	/// </summary>
	public class ZdrojDialog : Form
	{
		private TextBox nazevTextBox;
		private TextBox puvodniTextBox;
		private TextBox aktualniTextBox;
		private TextBox cenaTextBox;
		private CheckBox obnovitelnostCheckBox;
		private Button okButton;
		private Button stornoButton;

		public Zdroj Zdroj { get; set; }

		public ZdrojDialog()
		{
			InitializeComponent();
		}

		private void ZdrojDialog_Load(object sender, EventArgs e)
		{
			nazevTextBox.Text = Zdroj.Nazev;
			// A resource that already has a name gets a read-only name box, so only a new resource
			// with a null or empty name can be named here.
			nazevTextBox.ReadOnly = !String.IsNullOrEmpty(Zdroj.Nazev);
			puvodniTextBox.Text = Zdroj.PuvodniKapacita.ToString();
			aktualniTextBox.Text = Zdroj.AktualniKapacita.ToString();
			cenaTextBox.Text = Zdroj.Cena.ToString();
			obnovitelnostCheckBox.Checked = Zdroj.Obnovitelnost;
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			double puvodni, aktualni, cena;
			if (nazevTextBox.Text.Trim() == String.Empty)
			{
				MessageBox.Show("Zdroj musí mít název", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			// All three numbers are parsed before anything is assigned, so a failure in any of
			// them leaves the resource unchanged; short-circuiting skips the remaining parses
			// after the first failure.
			if (!Double.TryParse(puvodniTextBox.Text, out puvodni) || !Double.TryParse(aktualniTextBox.Text, out aktualni) || !Double.TryParse(cenaTextBox.Text, out cena))
			{
				MessageBox.Show("Kapacity a cena musí být čísla", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			Zdroj.Nazev = nazevTextBox.Text.Trim();
			Zdroj.PuvodniKapacita = puvodni;
			Zdroj.AktualniKapacita = aktualni;
			Zdroj.Cena = cena;
			Zdroj.Obnovitelnost = obnovitelnostCheckBox.Checked;
			DialogResult = DialogResult.OK;
		}

		private void InitializeComponent()
		{
			this.nazevTextBox = new TextBox { Location = new Point(130, 12), Size = new Size(150, 20) };
			this.puvodniTextBox = new TextBox { Location = new Point(130, 40), Size = new Size(150, 20) };
			this.aktualniTextBox = new TextBox { Location = new Point(130, 68), Size = new Size(150, 20) };
			this.cenaTextBox = new TextBox { Location = new Point(130, 96), Size = new Size(150, 20) };
			this.obnovitelnostCheckBox = new CheckBox { Location = new Point(130, 124), AutoSize = true, Text = "obnovitelný" };
			this.okButton = new Button { Location = new Point(124, 156), Size = new Size(75, 23), Text = "OK" };
			this.stornoButton = new Button { Location = new Point(205, 156), Size = new Size(75, 23), Text = "Storno", DialogResult = DialogResult.Cancel };
			this.okButton.Click += new EventHandler(this.okButton_Click);
			string[] popisky = { "Název:", "Původní kapacita:", "Aktuální kapacita:", "Cena:" };
			for (int i = 0; i < popisky.Length; i++)
				this.Controls.Add(new Label { Location = new Point(12, 15 + i * 28), AutoSize = true, Text = popisky[i] });
			this.Controls.AddRange(new Control[] { nazevTextBox, puvodniTextBox, aktualniTextBox, cenaTextBox, obnovitelnostCheckBox, okButton, stornoButton });
			this.AcceptButton = okButton;
			this.CancelButton = stornoButton;
			this.ClientSize = new Size(294, 191);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Zdroj";
			this.Load += new EventHandler(this.ZdrojDialog_Load);
		}
	}
}
