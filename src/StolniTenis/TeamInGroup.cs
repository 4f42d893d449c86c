using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DiplomovaPrace
{
    /// <summary>
    /// One team with its matches in a group, one slot per opponent. Null slots are skipped by every
    /// calculation here.
    /// </summary>
    public class TeamInGroup : IScorable
    {
        /// <summary>
        /// Tým, který je ve skupině, jehož body počítá
        /// </summary>
        private Team team;

        /// <summary>
        /// Pole zápasů, která má tento tým ve skupině
        /// </summary>
        private Match[] matches;


        /// <summary>
        /// Tým, který je ve skupině, jehož body počítá
        /// </summary>
        public Team Team
        {
            get { return this.team; }
            set { team = value; }
        }

        /// <summary>
        /// Pole zápasů, která má tento tým ve skupině
        /// </summary>
        public Match[] Matches
        {
            get { return matches; }
            private set { matches = value; }
        }

        /// <summary>
        /// Konstruktor v případě, že jsou zápasy zadány v konstruktoru
        /// </summary>
        /// <param name="team">Tým, jehož zápasy náleží do této skupiny</param>
        /// <param name="NumberOfMatches">Kolik zápasů je ve skupině (v mém případě je             
        /// ve skupině daný tým (N-1) zápasů, kde N je počet týmu ve skupině)</param>
        public TeamInGroup(Team team, int NumberOfMatches)
        {
            this.Team = team;
            // All slots start as null. AddMatch must use an index below NumberOfMatches, or the
            // array write throws.
            Matches = new Match[NumberOfMatches];
        }

       

        /// <summary>
        /// Přidá daný zápas do zápasů tohoto týmu na patřičný index
        /// </summary>
        public void AddMatch(Match m, int index)
        {
            this.Matches[index] = m;
        }

        /// <summary>
        /// Vypočítá skóre tohoto týmu, jak vypadalo, pokud by byl zapsán do skupinové tabulky
        /// </summary>
        public Score CalculateScore()
        {
            Score s = new Score();
            for (int i = 0; i < Matches.Length; i++)
            {
                if (Matches[i] == null)
                {
                    continue;
                }
                else if (this.Team == Matches[i].HomeTeam)
                {
                    // Match scores are home-first, so for a home match they are added unchanged.
                    s.HomePoints += Matches[i].CalculateScore().HomePoints;
                    s.AwayPoints += Matches[i].CalculateScore().AwayPoints;
                }
                else
                {
                    // For an away match the sides are swapped, so HomePoints always holds this
                    // team's points. A match the hosts won 8:2 adds 2:8 here.
                    s.HomePoints += Matches[i].CalculateScore().AwayPoints;
                    s.AwayPoints += Matches[i].CalculateScore().HomePoints;
                }
            }
            return s;
        }

        /// <summary>
        /// Spočítá skóre tohoto týmu, jak by bylo v tabulce skupiny. 
        /// Pokud remizy nebudou mít v tabulce další šanci, použiji tento přepočet bodů
        /// </summary>
        public int CalculateFinalPoints()
        {
            int result = 0;
            for (int i = 0; i < Matches.Length; i++)
            {
                if (Matches[i] == null)
                {
                    continue;
                }
                else if (this.Team == Matches[i].HomeTeam)
                {
                    // A win gives 2 points, a draw 1, a loss 0. Only a nonzero level score counts
                    // as a draw, so a 0:0 match scores nothing.
                    if (Matches[i].CalculateScore().HomePoints > Matches[i].CalculateScore().AwayPoints)
                    {
                        result += 2;
                    }
                    else if (Matches[i].CalculateScore().HomePoints == Matches[i].CalculateScore().AwayPoints && Matches[i].CalculateScore().HomePoints!=0)
                    {
                        result += 1;
                    }
                }
                else
                {
                    // This team played away, so a lower home score is its win.
                    if (Matches[i].CalculateScore().HomePoints < Matches[i].CalculateScore().AwayPoints)
                    {
                        result += 2;
                    }
                    else if (Matches[i].CalculateScore().HomePoints == Matches[i].CalculateScore().AwayPoints && Matches[i].CalculateScore().HomePoints != 0)
                    {
                        result += 1;
                    }
                }
            }
            return result;
        }

    }

    /// <summary>
    /// Komparátor pro řazení týmů ve skupině daný počtem bodů.
    /// Tím není pouze rozdíl mezi body (ten je použitý pro potřeby hraní o pořadí),
    /// ale spočítá se počet bodů (výhra = 2 body, remíza = 1 bod)
    /// </summary>
    public class SortByPoints : IComparer<TeamInGroup>
    {

        /// <summary>
        /// Sorts by final points, most first, and a negative result puts x first. Equal points go
        /// to the head-to-head match, then the games won in it, then the balls.
        /// </summary>
        public int Compare(TeamInGroup x, TeamInGroup y)
        {

            int result = 0;
            // A team is level with itself; its own matches are no head-to-head.
            if (x == y)
            {
                return result;
            }
            int xResult = x.CalculateFinalPoints();
            int yResult = y.CalculateFinalPoints();

            if (yResult == xResult)
            {
                //jsou na tom shodně z hlediska bodů, porovnám vzájemný zápas
                Match m = null;
                //najdu daný zápas a uložím si ho do lokální proměnné
                for (int z = 0; z < x.Matches.Length; z++)
                {
                    // Takes the first match in x's slots that has y as home or away team.
                    if (x.Matches[z] == null)
                    {
                        continue;
                    }
                    else if (x.Matches[z].HomeTeam == y.Team || x.Matches[z].AwayTeam == y.Team)
                    {
                        m = x.Matches[z];
                        break;
                    }
                }

                // With no mutual match yet the two teams stay level.
                if (m == null)
                {
                    return result;
                }
                //body v zápase
                int matchResultX = m.CalculateScore().HomePoints;
                int matchResultY = m.CalculateScore().AwayPoints;

                // These values and the sums below are home/away, not x/y. The sign is flipped at
                // the end when x was the away team.
                if (matchResultX == matchResultY)
                {
                    //v případě remízy zápasu se seřadí týmy podle darovaných skóre. Nejdříve v porovnání skóre, pokud by bylo stejné, tak v míčcích
                    int szmx = 0;
                    int szmy = 0;
                    for (int u = 0; u < m.Games.Count; u++)
                    {
                        szmx += m.Games[u].CalculateScore().HomePoints;
                        szmy += m.Games[u].CalculateScore().AwayPoints;
                    }
                    if (szmx == szmy)
                    {
                        int ballsX = 0;
                        int ballsY = 0;
                        for (int u = 0; u < m.Games.Count; u++)
                        {
                            for (int l = 0; l < m.Games[u].Sets.Count; l++)
                            {
                                // Ball counts are rebuilt from the difference: the winner gets
                                // max(11, diff + 2) and the loser gets diff. Difference 5 adds 11
                                // and 5; difference 12 adds 14 and 12. A set with difference 0
                                // adds nothing.
                                if (m.Games[u].Sets[l].Balls > 0)
                                {
                                    ballsY += m.Games[u].Sets[l].Balls;
                                    ballsX += Math.Max(11, m.Games[u].Sets[l].Balls + 2);
                                }
                                else if (m.Games[u].Sets[l].Balls < 0)
                                {
                                    ballsX += Math.Abs(m.Games[u].Sets[l].Balls);
                                    ballsY += Math.Max(11, Math.Abs(m.Games[u].Sets[l].Balls) + 2);
                                }
                            }
                        }
                        if (ballsX > ballsY)
                        {
                            result = -1;
                        }
                        else if (ballsX < ballsY)
                        {
                            result = 1;
                        }
                        else
                        {
                            // Equal balls leave result 0 and only show a message that lots must
                            // decide.
                            MessageBox.Show("O pořadí mezi " + x.Team.Name + " a " + y.Team.Name + " musí rozhodnout los", "Určení pořadí", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    else if (szmx > szmy)
                    {
                        result = -1;
                    }
                    else if (szmx < szmy)
                    {
                        result = 1;
                    }
                }
                else if (matchResultX > matchResultY)
                {
                    //rozhoduje vzájemný zápas
                    result = -1;

                }
                else if (matchResultX < matchResultY)
                {
                    //rozhoduje vzájemný zápas
                    result = 1;
                }
                // Every tiebreak result above is from the home team's view. Negating it gives x's
                // view when x was away.
                if (x.Team == m.AwayTeam)
                {
                    result = -result;
                }
            }
            else
            {
                // Unequal points: x with 6 and y with 4 gives -2, so x sorts first.
                result = yResult - xResult;//pokud je y.Team vlevo, tak yResult je nalevo. Funguje jak pro pole, tak pro List<>
            }


            return result;
        }
    }

}
