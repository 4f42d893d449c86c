using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DiplomovaPrace
{
    /// <summary>
    /// Třída představuje zápas dvou hráčů
    /// </summary>
    public class Game : IScorable
    {
        /// <summary>Domácí hráč</summary>
        private Player home;

        /// <summary>Hostující hráč</summary>
        private Player away;

        /// <summary>Sety v zápase</summary>
        private List<Set> sets; 

        /// <summary>Vlastnost invokující domácího hráče</summary>
        public Player Home
        {
            get { return home; }
            set { home = value; }
        }

        /// <summary>Vlastnost invokující hostujícího hráče</summary>
        public Player Away
        {
            get { return away; }
            set { away = value; }
        }

        /// <summary>Vlastnost invokující sety v zápase</summary>
        public List<Set> Sets
        {
            get { return sets; }
            private set { sets = value; }
        }

        #region Konstruktory

        /// <summary>
        /// Konstruktor bez parametrů
        /// </summary>
        public Game()
        {
            Sets = new List<Set>();
        }

        /// <summary>
        /// First-Constructor Třida s atributy
        /// </summary>
        /// <param name="home">Domácí hráč</param>
        /// <param name="away">Hostující hráč</param>
        public Game(Player home, Player away)
        {
            Home = home;
            Away = away;
            Sets = new List<Set>();
        }

        #endregion

        #region Metody 

        /// <summary>
        /// Přidává set do seznamu setů sets
        /// </summary>
        /// <param name="s">Set určen k přidání do výčtu</param>
        public void AddSet(Set s)
        {
            Sets.Add(s);
        }

        /// <summary>
        /// Implementuje metodu pro vypočítání skore v metodě IScorable a nastavuje je do instancujícího zápasu
        /// </summary>
        /// <returns></returns>
        public Score CalculateScore()
        {
            Score result = new Score();

            for (int i = 0; i < Sets.Count; i++)
            {
                // A set counted after one player already has three set wins is rejected, unless
                // its Balls value is zero, so trailing empty sets are allowed.
                if ((result.HomePoints == 3 || result.AwayPoints == 3) && Sets[i].Balls != 0)
                { 
                    throw new OverflowException("Nelogicky zadané sety");
                }
                // Each set scores 1:0 or 0:1; a set scoring neither adds nothing to either side.
                if (Sets[i].CalculateScore().HomePoints == 1) result.HomePoints += 1;
                else if (Sets[i].CalculateScore().AwayPoints == 1) result.AwayPoints += 1;
            }
            // No sets won by anyone is a valid unplayed game and returns 0:0.
            if (result.HomePoints == 0 && result.AwayPoints == 0) return result;
            else
            {
                 // Any other result must end with exactly three set wins for one side, e.g. 3:1 or
                 // 2:3 is rejected as 2:3 has no winner.
                 if (result.HomePoints != 3 && result.AwayPoints != 3)
                {
                    throw new FormatException("Špatně zadané sety!");
                }
                else return result;
            }
        }

        /// <summary>
        /// Přepisuje ToString, vypisuje jména hráčů, skore a sety
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(Home.ToString());
            sb.Append(" - ");
            sb.Append(Away.ToString());
            sb.Append(" = ");
            // CalculateScore may throw for inconsistent sets, so ToString can throw too.
            sb.Append(CalculateScore().ToString());
            sb.Append(" / ");
            for (int i = 0; i < Sets.Count; i++)
            {
                if (i > 0) sb.Append(" ");
                // Sets are listed by their Balls value, separated by single spaces.
                sb.Append(Sets[i].Balls);
            }
            return sb.ToString();
        }

        #endregion
    }
}
