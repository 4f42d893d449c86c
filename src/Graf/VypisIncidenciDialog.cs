/*
 * Read-only modal list of the edges entering and leaving one node. The caller passes the graph to
 * the constructor and sets Vrchol before showing. Load fills the left box from IncidencePredchudci
 * and the right box from IncidenceNaslednici, one line of the form "key -> key  name" per edge.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DiplomovaPrace
{
	/// <summary>
	/// Výpis hran incidentních s uzlem: vstupující (předchůdci) a vystupující (následníci)
	/// </summary>
	public class VypisIncidenciDialog : Form
	{
		private Graf graf;
		private ListBox predchudciListBox;
		private ListBox nasledniciListBox;

		public int Pozice { get; set; }
		public Vrchol Vrchol { get; set; }

		public VypisIncidenciDialog(Graf graf)
		{
			this.graf = graf;
			InitializeComponent();
		}

		private void VypisIncidenciDialog_Load(object sender, EventArgs e)
		{
			Text = "Incidence uzlu " + Vrchol.Klic.GetKlic() + " " + Vrchol.Nazev;
			foreach (Hrana hrana in graf.IncidencePredchudci(Vrchol))
				predchudciListBox.Items.Add(hrana.Vrchol1.GetKlic() + " -> " + hrana.Vrchol2.GetKlic() + "  " + hrana.Data.Nazev);
			foreach (Hrana hrana in graf.IncidenceNaslednici(Vrchol))
				nasledniciListBox.Items.Add(hrana.Vrchol1.GetKlic() + " -> " + hrana.Vrchol2.GetKlic() + "  " + hrana.Data.Nazev);
		}

		private void InitializeComponent()
		{
			this.predchudciListBox = new ListBox { Location = new Point(12, 30), Size = new Size(220, 160) };
			this.nasledniciListBox = new ListBox { Location = new Point(244, 30), Size = new Size(220, 160) };
			Button okButton = new Button { Location = new Point(389, 200), Size = new Size(75, 23), Text = "OK", DialogResult = DialogResult.OK };
			this.Controls.Add(new Label { Location = new Point(12, 10), AutoSize = true, Text = "Vstupující hrany:" });
			this.Controls.Add(new Label { Location = new Point(244, 10), AutoSize = true, Text = "Vystupující hrany:" });
			this.Controls.AddRange(new Control[] { predchudciListBox, nasledniciListBox, okButton });
			this.AcceptButton = okButton;
			this.CancelButton = okButton;
			this.ClientSize = new Size(476, 235);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Load += new EventHandler(this.VypisIncidenciDialog_Load);
		}
	}
}
