/*
 * A match between two teams that records each side's players, the games played and a list of
 * pairing strings. The constructor starts every list empty, and the Add methods append to them.
 * SetOrderOfGames fills the pairing list for three or four players and trims it to the wanted
 * length. CalculateScore counts each game as a point for the side that won it, and checks the
 * total against TurnamentSettings.NumberOfGames. ToString prints both team names followed by that
 * score.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DiplomovaPrace
{
    /// <summary>
    /// Třída která definuje: Zápas (2 týmy a n her)
    /// </summary>
    public class Match : IScorable
    {
        /// <summary>
        /// Gettery, settery
        /// </summary>
        public Team HomeTeam { get; set; }

        public Team AwayTeam { get; set; }

        public List<Player> HomePlayers { get; private set; }

        public List<Player> AwayPlayers { get; private set; }

        public List<Game> Games { get; private set; }


        /// <summary>
        /// Pairing strings of the form "a-b", filled only by SetOrderOfGames.
        /// </summary>
        private List<String> orderOfGames;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="homeTeam"></param>
        /// <param name="awayTeam"></param>
        public Match(Team homeTeam, Team awayTeam)
        {
            this.HomeTeam = homeTeam;
            this.AwayTeam = awayTeam;
            this.HomePlayers = new List<Player>();
            this.AwayPlayers = new List<Player>();
            this.Games = new List<Game>();
            orderOfGames = new List<string>();
        }

        /// <summary>
        /// Returns the field's own list instance, so callers that change it change the match's
        /// order too.
        /// </summary>
        public List<String> OrderOfGames
        {
            get
            {
                return orderOfGames;
            }
        }

        /// <summary>
        /// Přidá domácího hráče do zápasu
        /// </summary>
        /// <param name="p"></param>
        public void AddHomePlayer(Player p)
        {
            HomePlayers.Add(p);
        }

        /// <summary>
        /// Přídá hostujícího hráče do zápasu
        /// </summary>
        /// <param name="p"></param>
        public void AddAwayPlayer(Player p)
        {
            AwayPlayers.Add(p);
        }

        /// <summary>
        /// Přidá hru do zápasu
        /// </summary>
        /// <param name="g"></param>
        public void AddGame(Game g)
        {
            Games.Add(g);
        }

        /// <summary>
        /// Nastaví pořadí her podle zadaného počtu hráčů a počtu her
        /// </summary>
        /// <param name="numberOfPlayers"></param>
        /// <param name="numberOfGames"></param>
        public void SetOrderOfGames(int numberOfPlayers, int numberOfGames)
        {
            // Each block of n entries pairs first number i with second number i shifted by the
            // block index, wrapping around n. For example, the second block for 3 players is 1-2,
            // 2-3, 3-1. Any other player count adds nothing here.
            switch (numberOfPlayers)
            {
                case 3:
                    orderOfGames.Add("1-1"); //1
                    orderOfGames.Add("2-2");
                    orderOfGames.Add("3-3");
                    orderOfGames.Add("1-2"); //4
                    orderOfGames.Add("2-3");
                    orderOfGames.Add("3-1");
                    orderOfGames.Add("1-3"); //7
                    orderOfGames.Add("2-1");
                    orderOfGames.Add("3-2");
                    break;
                case 4:
                    orderOfGames.Add("1-1");//1
                    orderOfGames.Add("2-2");
                    orderOfGames.Add("3-3");
                    orderOfGames.Add("4-4");
                    orderOfGames.Add("1-2");//5
                    orderOfGames.Add("2-3");
                    orderOfGames.Add("3-4");
                    orderOfGames.Add("4-1");
                    orderOfGames.Add("1-3");//9
                    orderOfGames.Add("2-4");
                    orderOfGames.Add("3-1");
                    orderOfGames.Add("4-2");
                    orderOfGames.Add("1-4");//13
                    orderOfGames.Add("2-1");
                    orderOfGames.Add("3-2");
                    orderOfGames.Add("4-3");
                    break;
            }
            // Keeps only the first numberOfGames entries. For example, 4 players give 16 entries,
            // and numberOfGames 10 removes 6 entries starting at index 10. If numberOfGames
            // exceeds the entry count, the count passed is negative and RemoveRange throws
            // ArgumentOutOfRangeException.
            orderOfGames.RemoveRange(numberOfGames, orderOfGames.Count - numberOfGames);
        }

        /// <summary>
        /// Spočítá skóre v zápase
        /// </summary>
        /// <returns>Skóre v zápase</returns>
        /// <exception cref="System.ArgumentException">Spatne spocitane body</exception>
        public Score CalculateScore()
        {
            Score s = new Score();
            for (int i = 0; i < Games.Count; i++)
            {
                // A game goes to the side with more points. A game with equal points counts for
                // neither side.
                if (Games[i].CalculateScore().HomePoints > Games[i].CalculateScore().AwayPoints)
                {
                    s.HomePoints = s.HomePoints + 1;
                }
                else if (Games[i].CalculateScore().HomePoints < Games[i].CalculateScore().AwayPoints)
                {
                    s.AwayPoints = s.AwayPoints + 1;
                }
            }
            // When no game is decided, for example with no games added, 0:0 is returned without
            // the total check.
            if (s.HomePoints + s.AwayPoints == 0)
            {
                return s;
            }
            else
            {
                // Once any game is decided, every configured game must be decided. For example,
                // with 9 expected games and only 5 won, this throws.
                if (s.HomePoints + s.AwayPoints != TurnamentSettings.NumberOfGames)
                {
                    throw new ArgumentException("Špatně spočítané body!");
                }
                else
                {
                    return s;
                }
            }
        }

        public override String ToString()
        {
            System.Text.StringBuilder sb = new StringBuilder();
            sb.Append(HomeTeam.Name);
            sb.Append(" - ");
            sb.Append(AwayTeam.Name);
            sb.Append(" = ");
            // Because this calls CalculateScore, ToString can throw the same ArgumentException.
            sb.Append(CalculateScore().ToString());
            return sb.ToString();
        }
    }
}
