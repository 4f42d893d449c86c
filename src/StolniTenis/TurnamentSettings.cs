namespace DiplomovaPrace
{
    /// <summary>
    /// Static, so one setting applies to the whole process. The setters accept any int, including 0
    /// before anything is set.
    /// </summary>
    static class TurnamentSettings
    {

        private static int numberOfGames;
        private static int numberOfPlayers;

        /// <summary>
        /// Počet zápasů, které se budou odehrávat v jednom utkání.
        /// </summary>
        public static int NumberOfGames
        {
            get { return numberOfGames; }
            set { numberOfGames = value; }
        }

        /// <summary>
        /// Počet hráčů, kteří budou v zápase (povoleno pouze 3 a 4).
        /// </summary>
        public static int NumberOfPlayers
        {
            get { return numberOfPlayers; }
            set { numberOfPlayers = value; }
        }

        
    }
}
