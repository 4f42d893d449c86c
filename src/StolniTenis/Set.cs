namespace DiplomovaPrace
{
    /// <summary>
    /// A set is stored only as its ball difference, home minus away. SortByPoints rebuilds ball
    /// counts from this one number.
    /// </summary>
    public class Set : IScorable
    {
        /// <summary>
        /// Udává kladnou nebo zápornou diferenci mezi počtem míčků domácích a hostů
        /// </summary>
        public int Balls { get; set; }

        /// <summary>
        /// Defaultní konstruktor
        /// </summary>
        public Set()
        {
            Balls = 0;
        }

        /// <summary>
        /// Konstruktor pro sadu
        /// </summary>
        /// <param name="balls">Int diference v míčcích od utkání domácí-hosté</param>
        public Set(int balls)
        {
            Balls = balls;
        }


        /// <summary>
        /// Metoda vypočítá skóre  sady
        /// </summary>
        /// <returns>Score objekt s hodnotou skóre pro domácí a hosty. 
        /// Pro vítěze sady (daný počtem míčků) bude 1, pro poraženého 0</returns>
        public Score CalculateScore()
        {
            Score s=new Score();

            //pokud dáme pouze jednoduché if, nezaručíme, že počet bodů je 0 nebo 1
            if (Balls > 0)
            {
                s.HomePoints = 1;
            }
            else if (Balls < 0)
            {
                s.AwayPoints = 1;
            }
            return s;
        }
    }
}
