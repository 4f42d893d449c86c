using System;
using System.Windows.Forms;
using System.IO;

namespace DiplomovaPrace
{
	public partial class DialogNapoveda : System.Windows.Forms.Form
	{
		private SortedArrayList hesla = new SortedArrayList();
		public DialogNapoveda()
		{
			InitializeComponent();
		}
		private void zavritButton_Click(object sender, EventArgs e)
		{
			this.Hide();
		}
		public void naplneniHesly()
		{
			hesla.Clear();
			try
			{
                using (StreamReader soubor = new StreamReader(File.OpenRead("Nápověda\\hesla.txt")))
                {
                    string pocet = soubor.ReadLine();
                    int citac;
                    // The index holds a count line, then one topic per line. On any failure the
                    // topics read so far are still listed.
                    citac = int.Parse(pocet);
                    for (int i = 0; i < citac; i++)
                    {
                        string heslo = soubor.ReadLine();
                        hesla.Add(heslo);
                    }
                }
			}
			catch(Exception)
			{
			}
			Vypis();
		}
		private void Vypis()
		{
			heslaListBox.BeginUpdate();
			heslaListBox.Items.Clear();
			foreach (string heslo in hesla)
			{
				heslaListBox.Items.Add(heslo);
			}
			heslaListBox.EndUpdate();
		}
		private void DialogNapoveda_FormClosing(object sender, FormClosingEventArgs e)
		{
			// A user's close is cancelled and the dialog hidden instead, so the same instance and
			// its loaded list can be shown again; an application exit or shutdown closes it.
			e.Cancel = e.CloseReason == CloseReason.UserClosing;
			this.Hide();
		}
		private void ulozButton_Click(object sender, EventArgs e)
		{
			// The typed topic name becomes the file name inside the help folder.
			string cesta = "Nápověda\\" + hesloTextBox.Text;
			FileStream textovyProud;
			try
			{
				textovyProud = new FileStream(cesta, FileMode.Create);
			}
			catch(Exception hlaska)
			{
				// An empty or invalid topic name cannot become a file.
				MessageBox.Show(hlaska.Message, "Chyba");
				return;
			}
			BinaryWriter nBW = new BinaryWriter(textovyProud);
			nBW.Write(napovedaRichTextBox.Text);
			nBW.Close();
			// A topic saved again keeps its one entry in the index.
			if (!hesla.Contains(hesloTextBox.Text)) hesla.Insert(hesloTextBox.Text);
			Vypis();
			try
			{
				FileStream fileStream;		
				fileStream = new FileStream("Nápověda\\hesla.txt", FileMode.Create);
				StreamWriter textovyProudZapis = new StreamWriter(fileStream);
				// The count comes first, matching the layout naplneniHesly reads.
				textovyProudZapis.WriteLine(hesla.Count);
				foreach ( string heslo  in hesla)
				{
					textovyProudZapis.WriteLine(heslo);
				}
				textovyProudZapis.Close();
			}
			catch(Exception hlaska)
			{
				MessageBox.Show(hlaska.Message, "Chyba");
			}
		}

		private void heslaListBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (heslaListBox.SelectedItem == null)
			{
				return;
			}
			string cesta = "Nápověda\\" + heslaListBox.SelectedItem;
			hesloTextBox.Text = heslaListBox.SelectedItem.ToString();
			FileStream textovyProud;
			try
			{
				textovyProud = new FileStream(cesta, FileMode.Open);
			}
			catch(Exception hlaska)
			{
				// A topic listed in the index may have no file.
				MessageBox.Show(hlaska.Message, "Chyba");
				return;
			}
			using (BinaryReader nBR = new BinaryReader(textovyProud))
			{
				try
				{
					while (true)
					{
						// Each save writes one length-prefixed string with BinaryWriter. Reading
						// repeats until EndOfStreamException, so the last string in the file is
						// the one shown.
						string radek = nBR.ReadString();
						napovedaRichTextBox.Text = radek;
					}
				}
				catch(EndOfStreamException)
				{
				}
			}
		}
	}
}
