/*
 * Modal form that edits the name and the MaximalniCas weight of the node set in Vrchol, which must
 * be assigned before showing; Load fills the boxes, and OK writes back into that same node.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DiplomovaPrace
{
	/// <summary>
	/// Editace uzlu: název a ohodnocení; klíč se nemění
	/// </summary>
	public class VrcholDialog : Form
	{
		private TextBox klicTextBox;
		private TextBox nazevTextBox;
		private TextBox ohodnoceniTextBox;
		private Button okButton;
		private Button stornoButton;

		public Vrchol Vrchol { get; set; }

		public VrcholDialog()
		{
			InitializeComponent();
		}

		private void VrcholDialog_Load(object sender, EventArgs e)
		{
			klicTextBox.Text = Vrchol.Klic.GetKlic();
			nazevTextBox.Text = Vrchol.Nazev;
			ohodnoceniTextBox.Text = Vrchol.MaximalniCas.ToString();
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			double ohodnoceni;
			// A value that does not parse leaves the node untouched and the dialog open.
			if (!Double.TryParse(ohodnoceniTextBox.Text, out ohodnoceni))
			{
				MessageBox.Show("Ohodnocení není číslo", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			Vrchol.Nazev = nazevTextBox.Text;
			Vrchol.MaximalniCas = ohodnoceni;
			DialogResult = DialogResult.OK;
		}

		private void InitializeComponent()
		{
			this.klicTextBox = new TextBox { Location = new Point(100, 12), Size = new Size(160, 20), ReadOnly = true };
			this.nazevTextBox = new TextBox { Location = new Point(100, 40), Size = new Size(160, 20) };
			this.ohodnoceniTextBox = new TextBox { Location = new Point(100, 68), Size = new Size(160, 20) };
			this.okButton = new Button { Location = new Point(104, 100), Size = new Size(75, 23), Text = "OK" };
			this.stornoButton = new Button { Location = new Point(185, 100), Size = new Size(75, 23), Text = "Storno", DialogResult = DialogResult.Cancel };
			this.okButton.Click += new EventHandler(this.okButton_Click);
			this.Controls.Add(new Label { Location = new Point(12, 15), AutoSize = true, Text = "Klíč:" });
			this.Controls.Add(new Label { Location = new Point(12, 43), AutoSize = true, Text = "Název:" });
			this.Controls.Add(new Label { Location = new Point(12, 71), AutoSize = true, Text = "Ohodnocení:" });
			this.Controls.AddRange(new Control[] { klicTextBox, nazevTextBox, ohodnoceniTextBox, okButton, stornoButton });
			this.AcceptButton = okButton;
			this.CancelButton = stornoButton;
			this.ClientSize = new Size(274, 135);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Editace uzlu";
			this.Load += new EventHandler(this.VrcholDialog_Load);
		}
	}
}
