using System.Collections.Generic;

namespace DiplomovaPrace
{
    /// <summary>
    /// Třída Skupina
    /// </summary>
    public class Group
    {
        /// <summary>Privátní "property" pro proměnnou Numero</summary>
        private int numero;

        /// <summary>Privátní "property" pro proměnnou Round</summary>
        private int round;

        /// <summary>Privátní "property" pro proměnnou Division</summary>
        private char division;

        /// <summary>Privátní "property" pro proměnnou GroupNumber</summary>
        private int groupNumber;

        /// <summary>Privátní "property" pro proměnnou NumberOfTeams</summary>
        private int numberOfTeams;

        /// <summary>Privátní "property" pro proměnnou Rows</summary>
        private List<TeamInGroup> rows;

        /// <summary>Privátní "property" pro proměnnou OrderOfMatches</summary>
        private string[,] orderOfMatches;

        #region Vlastnosti 

        /// <summary>
        /// Public "property" pro vykreslení proměnné Numero
        /// </summary>
        public int Numero
        {
            get { return numero; }
            set { numero = value; }
        }

        /// <summary>
        /// Public "property" pro vykreslení proměnné Round
        /// </summary>
        public int Round
        {
            get { return round; }
            set { round = value; }
        }

        /// <summary>
        /// Public "property" pro vykreslení proměnné Division
        /// </summary>
        public char Division
        {
            get { return division; }
            set { division = value; }
        }

        /// <summary>
        /// Public "property" pro vykreslení proměnné GroupNumber
        /// </summary>
        public int GroupNumber
        {
            get { return groupNumber; }
            set { groupNumber = value; }
        }

        /// <summary>
        /// Public "property" pro vykreslení proměnné NumberOfTeams
        /// </summary>
        public int NumberOfTeams
        {
            get { return numberOfTeams; }
            set { numberOfTeams = value; }
        }

        /// <summary>
        /// Public "property" pro vykreslení proměnné Rows
        /// </summary>
        public List<TeamInGroup> Rows
        {
            get { return rows; }
            private set { rows = value; }
        }

        /// <summary>
        /// Public "property" pro vykreslení proměnné OrderOfMatches
        /// </summary>
        public string[,] OrderOfMatches
        {
            get { return orderOfMatches; }
            private set { orderOfMatches = value; }
        }

        #endregion

        #region Konstruktory 

        /// <summary>
        /// First-Constructor Atributy s parametry
        /// </summary>
        /// <param name="round">Kolo vstahující se k dané skupině</param>
        /// <param name="division">Divize vstahující se k dané skupině</param>
        /// <param name="numberOfGroup">Číslo skupiny</param>
        /// <param name="numberOfTeams">Počet družstev ve skupině</param>
        public Group(int round, char division, int numberOfGroup, int numberOfTeams)
        {
            // Numero always starts at 1 for a new group; GroupForm raises it each time a line-up
            // is first confirmed.
            Numero = 1;
            Round = round;
            Division = division;
            GroupNumber = numberOfGroup;
            NumberOfTeams = numberOfTeams;
            Rows = new List<TeamInGroup>();
        }

        #endregion

        #region Metody

        /// <summary>
        /// Metoda určující pořadí utkání v tabulce u skupin
        /// </summary>
        /// <param name="p">Parametr vstahující se k proměnné NumberOfTeams</param>
        public void SetOrderOfMatches(int p)
        {
            // Only team counts from 2 to 8 get a schedule; any other count leaves OrderOfMatches
            // unchanged, possibly null.
            if (p == 2)
            {
                OrderOfMatches = new string[1, 1];
                OrderOfMatches[0, 0] = "1-2";
            }
            // Odd counts share the schedule of the next even count; the highest-numbered team acts
            // as a bye, so its pairings are skipped.
            if (p == 3 || p == 4)
            {
                // Rows are rounds and columns the matches played in that round; each entry is
                // "home-away" by team position, 1-based.
                OrderOfMatches = new string[3, 2];
                OrderOfMatches[0, 0] = "1-4";
                OrderOfMatches[0, 1] = "2-3";
                OrderOfMatches[1, 0] = "4-3";
                OrderOfMatches[1, 1] = "1-2";
                OrderOfMatches[2, 0] = "2-4";
                OrderOfMatches[2, 1] = "3-1";
            }
            else if (p == 5 || p == 6)
            {
                // Six teams give five rounds of three matches, covering all 15 pairings once.
                OrderOfMatches = new string[5, 3];
                OrderOfMatches[0, 0] = "1-6";
                OrderOfMatches[0, 1] = "2-5";
                OrderOfMatches[0, 2] = "3-4";
                OrderOfMatches[1, 0] = "6-4";
                OrderOfMatches[1, 1] = "5-3";
                OrderOfMatches[1, 2] = "1-2";
                OrderOfMatches[2, 0] = "2-6";
                OrderOfMatches[2, 1] = "3-1";
                OrderOfMatches[2, 2] = "4-5";
                OrderOfMatches[3, 0] = "6-5";
                OrderOfMatches[3, 1] = "1-4";
                OrderOfMatches[3, 2] = "2-3";
                OrderOfMatches[4, 0] = "3-6";
                OrderOfMatches[4, 1] = "4-2";
                OrderOfMatches[4, 2] = "5-1";
            }
            else if (p == 7 || p == 8)
            {
                // Eight teams give seven rounds of four matches, covering all 28 pairings once.
                OrderOfMatches = new string[7, 4];
                OrderOfMatches[0, 0] = "1-8";
                OrderOfMatches[0, 1] = "2-7";
                OrderOfMatches[0, 2] = "3-6";
                OrderOfMatches[0, 3] = "4-5";
                OrderOfMatches[1, 0] = "8-5";
                OrderOfMatches[1, 1] = "6-4";
                OrderOfMatches[1, 2] = "7-3";
                OrderOfMatches[1, 3] = "1-2";
                OrderOfMatches[2, 0] = "2-8";
                OrderOfMatches[2, 1] = "3-1";
                OrderOfMatches[2, 2] = "4-7";
                OrderOfMatches[2, 3] = "5-6";
                OrderOfMatches[3, 0] = "8-6";
                OrderOfMatches[3, 1] = "7-5";
                OrderOfMatches[3, 2] = "1-4";
                OrderOfMatches[3, 3] = "2-3";
                OrderOfMatches[4, 0] = "3-8";
                OrderOfMatches[4, 1] = "4-2";
                OrderOfMatches[4, 2] = "5-1";
                OrderOfMatches[4, 3] = "6-7";
                OrderOfMatches[5, 0] = "8-7";
                OrderOfMatches[5, 1] = "1-6";
                OrderOfMatches[5, 2] = "2-5";
                OrderOfMatches[5, 3] = "3-4";
                OrderOfMatches[6, 0] = "4-8";
                OrderOfMatches[6, 1] = "5-3";
                OrderOfMatches[6, 2] = "6-2";
                OrderOfMatches[6, 3] = "7-1";
            }
        }

        /// <summary>
        /// Metoda rušící matici pořadí zápasů ve skupině
        /// </summary>
        public void SetOrderOfMatches()
        {
            // Clearing the schedule leaves OrderOfMatches null, which SetButtons in GroupForm
            // cannot handle.
            OrderOfMatches = null;
        }

        /// <summary>
        /// Metoda určující počet utkání v závislosti na poču týmů ve skupině
        /// </summary>
        /// <returns></returns>
        public int NumberOfMatches()
        {
            // Every team meets every other once, e.g. 6 teams give 6 * 5 / 2 = 15 matches.
            return NumberOfTeams * (NumberOfTeams - 1) / 2;
        }

        /// <summary>
        /// Metoda přidávající řádek družstva do tabulky skupiny
        /// </summary>
        /// <param name="t">Řádek družstva ve skupině</param>
        public void AddRow(TeamInGroup t)
        {
            Rows.Add(t);
        }

        #endregion
    }
}
