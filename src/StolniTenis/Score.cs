namespace DiplomovaPrace
{
    /// <summary>
    /// A home/away pair of points. A set yields 1:0, 0:1 or 0:0. TeamInGroup reuses it with the
    /// team's own points in HomePoints.
    /// </summary>
    public class Score
    {
        /// <summary>
        /// Počet bodů domácích v zápase, resp. sadě
        /// </summary>
        private int homePoints;
        /// <summary>
        /// Počet bodů hostů v zápase, resp. sadě
        /// </summary>
        private int awayPoints;

        /// <summary>
        /// Počet bodů domácích v zápase, resp. sadě
        /// </summary>
        public int HomePoints
        {
            get { return homePoints; }
            set { homePoints = value; }
        }
        /// <summary>
        /// Počet bodů hostů v zápase, resp. sadě
        /// </summary>
        public int AwayPoints
        {
            get { return awayPoints; }
            set { awayPoints = value; }
        }

        /// <summary>
        /// Konstruktor nastaví body obou týmu na 0
        /// </summary>
        public Score()
        {
            HomePoints = 0;
            AwayPoints = 0;
        }

        /// <summary>
        /// Zápis skóre do stringu
        /// </summary>
        public override string ToString()
        {
            // The home side is always written first, so a match the visitors won reads like "1:3".
            return HomePoints.ToString() + ":" + AwayPoints.ToString();
        }

        /// <summary>
        /// Rovnost objektu skóre. Skóre jsou stejná, pokud se rovnají body obou týmu
        /// </summary>
        public override bool Equals(object obj)
        {
            Score skore = (Score)obj;
            if (this.HomePoints == skore.HomePoints && this.AwayPoints == skore.AwayPoints)
                return true;
            else
                return false;
           
        }

        /// <summary>
        /// Hashovací heslo skóre
        /// </summary>
        public override int GetHashCode()
        {
            return HomePoints * 31 + AwayPoints;
        }
    }
}
