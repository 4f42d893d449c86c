namespace DiplomovaPrace
{
    /// <summary>
    /// NumberOfGroups and NumberOfTeams stay null until assigned, and their sizes are never checked
    /// against NumberOfDivisions.
    /// </summary>
    public class RoundSettings
    {
        public RoundSettings(int numberOfRound)
        {
            // Round number is fixed here, because NumberOfRound has no setter.
            this.numberOfRound = numberOfRound;

        }

        //Cislo kola
        private int numberOfRound;

        //Cislo kola
        public int NumberOfRound
        {
            get
            {
                return numberOfRound;
            }
        }

        //pocet divizi
        public  int NumberOfDivisions { get; set; }
        //pocet skupin v divizi [numberOfRound]
        public  int[] NumberOfGroups { get; set; }
        //pocet tymu v divizich [numberOfRound][NumberOfDivisions[numberOfRound]
        public int[,] NumberOfTeams { get; set; }
    }
}
