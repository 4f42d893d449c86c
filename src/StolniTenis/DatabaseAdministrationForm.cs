/*
 * Lets a user list, add, edit and delete teams stored in a db4o object container, and export their
 * line-ups to PDF. The Database property must be assigned before the form loads, because the Load
 * handler calls SetDataSource, which queries it. The save, delete and edit handlers call
 * SetDataSource in finally, so the list view is rebuilt from the container after every attempt,
 * whether it succeeded or failed. Edit only copies the selected row into the text boxes. Save then
 * builds a new Team from those boxes and passes it to StoreTeam.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Db4objects.Db4o;
using System.IO;


namespace DiplomovaPrace
{
    /// <summary>
    /// public class to create form which manages database with teams in tournament
    /// </summary>
    public partial class DatabaseAdministrationForm : Form
    {
        /// <summary>
        /// database
        /// </summary>
        public IObjectContainer Database { get; set; }

        public DatabaseAdministrationForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// function to display all records in listview on load form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DatabaseAdministrationForm_Load(object sender, EventArgs e)
        {
           // Database must already be set by the caller at this point, or the query inside
           // SetDataSource dereferences null.
           SetDataSource();
        }

        /// <summary>
        /// to fill listview with records
        /// </summary>
        public void SetDataSource()
        {
            lv_teamList.Items.Clear();
            // Query returns every stored Team; it is copied into a List so it can be sorted in
            // place with the SortByName comparer.
            IList<Team> result = Database.Query<Team>();
            List<Team> sortResult = new List<Team>(result);
            sortResult.Sort(new SortByName());
            foreach (Team t in sortResult)
            {
                // Each row gets five empty cells: the team name plus up to four players. Cells for
                // players a team lacks stay empty, and bt_adminEdit_Click relies on that to clear
                // the fourth player box.
                ListViewItem item = new ListViewItem(new string[5]);
                item.SubItems[0].Text = t.Name;
                for (int i = 0; i < t.Players.Count; i++)
                {
                    item.SubItems[i+1].Text = t.Players[i].ToString();
                }
                lv_teamList.Items.Add(item);
                item = null;
            }

        }
 
        /// <summary>
        /// button to clean form for new record
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_adminNew_Click(object sender, EventArgs e)
        {
            tb_adminName.Text = string.Empty;
            tb_adminPlayer1.Text = string.Empty;
            tb_adminPlayer2.Text= string.Empty;
            tb_adminPlayer3.Text = string.Empty;
            tb_adminPlayer4.Text = string.Empty;
            // Focus moves to the name box so typing starts on the first required field.
            tb_adminName.Focus();
        }

        /// <summary>
        /// button to save record into database
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_adminSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks run in a fixed order: the name first, then players 1 to 3, with player 4
                // optional. For example, name "X" with players "a", "b" and an empty third box
                // raises MissingPlayerException, which is shown under the player-count title.
                if (tb_adminName.Text == string.Empty)
                {
                    throw new MissingNameException("Družstvo nemá název!");
                }
                if (tb_adminPlayer1.Text != string.Empty && tb_adminPlayer2.Text != string.Empty && tb_adminPlayer3.Text != string.Empty)
                {
                    Team t = new Team(tb_adminName.Text);
                    Player p1 = new Player(tb_adminPlayer1.Text);
                    Player p2 = new Player(tb_adminPlayer2.Text);
                    Player p3 = new Player(tb_adminPlayer3.Text);
                    t.AddPlayer(p1);
                    t.AddPlayer(p2);
                    t.AddPlayer(p3);
                    if(tb_adminPlayer4.Text != string.Empty)
                    {
                        Player p4 = new Player(tb_adminPlayer4.Text);
                        t.AddPlayer(p4);
                    }
                    // Save always builds a fresh Team from the text boxes rather than changing a
                    // loaded one, so the edit flow depends on StoreTeam for a name that is already
                    // stored.
                    t.StoreTeam(Database);  
                }
                else
                {
                    throw new MissingPlayerException("Družstvo musí obsahovat minimálně 3 hráče");
                }
            }
            catch (MissingNameException ex)
            {
                MessageBox.Show(ex.Message, "Chyba: název družstva", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (MissingPlayerException ex)
            {
                MessageBox.Show(ex.Message, "Chyba: počet hráčů", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (InvalidDataException ex)
            {
                // An InvalidDataException raised while building the team is reported under its own
                // player-input title.
                MessageBox.Show(ex.Message, "Chyba: zadání hráče", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Refreshing in finally keeps the list in step with the container even after a
                // validation error.
                SetDataSource();
            }
        }

        /// <summary>
        /// button to delete record from database
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_adminDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if(lv_teamList.SelectedItems.Count == 0)
                {
                    // The exception is thrown on purpose so the no-selection case reaches the
                    // first catch and gets its own title.
                    throw new NullReferenceException("Není vybráno žádné družstvo");
                }
                String teamName = lv_teamList.SelectedItems[0].SubItems[0].Text;
                // Only the name is read from the row; DeleteTeam receives a new Team carrying just
                // that name.
                Team t = new Team(teamName);

                DialogResult dialogResult = MessageBox.Show("Opravdu chcete smazat družsvto: " + teamName + "?", "Smazat družstvo", MessageBoxButtons.YesNo,MessageBoxIcon.Exclamation);

                if (dialogResult == DialogResult.Yes)
                {
                    // Deletion happens only after the user answers Yes; No leaves the container
                    // unchanged.
                    t.DeleteTeam(Database);
                }
            }
            catch(NullReferenceException ex)
            {
                MessageBox.Show(ex.Message, "Chyba: výběr družstva", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch(ArgumentException ex)
            {
                MessageBox.Show(ex.Message, "Chyba: smazat družstvo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Chyba: smazání družstva", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                SetDataSource();
            }
        }
        /// <summary>
        /// button to fill textbox with selected record for edit
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_adminEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if(lv_teamList.SelectedItems.Count == 0)
                {
                    throw new NullReferenceException("Není vybráno žádné družstvo");
                }
                // SubItems[1] to [4] always exist because SetDataSource creates five cells per
                // row.
                tb_adminName.Text = lv_teamList.SelectedItems[0].SubItems[0].Text;
                tb_adminPlayer1.Text = lv_teamList.SelectedItems[0].SubItems[1].Text;
                tb_adminPlayer2.Text = lv_teamList.SelectedItems[0].SubItems[2].Text;
                tb_adminPlayer3.Text = lv_teamList.SelectedItems[0].SubItems[3].Text;
                if (lv_teamList.SelectedItems[0].SubItems[4].Text != string.Empty)
                {
                    tb_adminPlayer4.Text = lv_teamList.SelectedItems[0].SubItems[4].Text;
                }
                else
                {
                    tb_adminPlayer4.Text = string.Empty;
                }
            }
            catch(NullReferenceException ex)
            {
                MessageBox.Show(ex.Message, "Chyba: výběr družstva", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Rebuilding the list clears its items and therefore the selection, so the user
                // continues from the filled text boxes.
                SetDataSource();
            }
        }

        /// <summary>
        /// Uses the same query and sort as SetDataSource, so the PDF lists teams in the same order
        /// as the view. The success message appears only if CreatePdfLineUp returns without
        /// throwing, and the list is not refreshed.
        /// </summary>
        private void bt_pdfLineUp_Click(object sender, EventArgs e)
        {
            try
            {
                IList<Team> result = Database.Query<Team>();
                List<Team> sortResult = new List<Team>(result);
                sortResult.Sort(new SortByName());
                Pdf.CreatePdfLineUp(sortResult);
                MessageBox.Show("Soupisky vytvoreny", "Tisk soupisek", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
