using System;
using System.Collections.Generic;
using System.Linq;

namespace DiplomovaPrace
{
    /// <summary>
    /// class to maintain tournament structure
    /// </summary>
    internal static class Director
    {
        /// <summary>
        /// static function with parameters(round, RoundSettings) to build Divisions and store into round object
        /// </summary>
        /// <param name="r"></param>
        /// <param name="rs"></param>
        /// <returns></returns>
        public static Round CreateDivisions(Round r, RoundSettings rs)
        {
            // Only one or two divisions are supported. A third index throws, but only after A and
            // B have already been added to r.
            r.NumberOfDivisions = rs.NumberOfDivisions;
            char name = ' ';
            int numberOfGroups = 0;
            for (int i = 0; i < r.NumberOfDivisions; i++)
            {
                if (i == 0)
                {
                    name = 'A';
                    // NumberOfGroups in the settings is indexed by division position: 0 for A, 1
                    // for B.
                    numberOfGroups = rs.NumberOfGroups[i];
                }
                else if (i == 1)
                {
                    name = 'B';
                    numberOfGroups = rs.NumberOfGroups[i];
                }
                else
                {
                    throw new IndexOutOfRangeException("Špatný počet divizí");
                }

                Division d = Builder.CreateDivision(name, numberOfGroups);
                r.AddDivision(d);
            }
            return r;
        }
        /// <summary>
        /// static function with parameters(Division, RoundSettings, numberOfGroup, round) to build Group and store into division object
        /// </summary>
        /// <param name="d"></param>
        /// <param name="rs"></param>
        /// <param name="numberOfGroup"></param>
        /// <param name="round"></param>
        /// <returns></returns>
        public static Division CreateGroups(Division d, RoundSettings rs, int numberOfGroup, int round)
        {
            int number = 0;
            // Row 0 of NumberOfTeams holds division A and row 1 holds B. numberOfGroup is 1-based,
            // so group 2 of B reads [1, 1].
            if (d.DivisionName == 'B')
                number = 1;
            Group g = Builder.CreateGroup(round, d.DivisionName, numberOfGroup, rs.NumberOfTeams[number, numberOfGroup - 1]);
            d.AddGroup(g);
            return d;
        }
        /// <summary>
        /// static function to build TeamInGroup and add into group which represent record in pairing table
        /// </summary>
        /// <param name="g"></param>
        /// <param name="teams"></param>
        /// <returns></returns>
        public static Group CreateTeamInGroups(Group g, List<Team> teams)
        {
            // The first NumberOfTeams entries of teams are used in order, so teams must hold at
            // least that many. A team's list index becomes its row index.
            for (int i = 0; i < g.NumberOfTeams; i++)
            {
                TeamInGroup t = Builder.CreateTeamInGroup(teams[i], g.NumberOfTeams);
                g.AddRow(t);
            }
            return g;
        }
        /// <summary>
        /// static function to add match from builded Match into group
        /// </summary>
        /// <param name="g"></param>
        /// <returns></returns>
        public static Group CreateMatches(Group g)
        {
            // OrderOfMatches is filled with pairing strings of 1-based team numbers, such as
            // "3-5".
            g.SetOrderOfMatches(g.NumberOfTeams);
            for (int i = 0; i < g.OrderOfMatches.GetLength(0); i++)
            {
                for (int j = 0; j < g.OrderOfMatches.GetLength(1); j++)
                {
                    string[] values = new string[2];
                    int[] number = new int[2];
                    Match m = null;
                    // For an odd team count, column 0 of each round is never parsed into a match.
                    if (g.NumberOfTeams % 2 == 1)
                    {
                        if (j != 0)
                        {
                            values = g.OrderOfMatches[i, j].Split('-');
                            for (int z = 0; z < 2; z++)
                            {
                                // The 1-based numbers become 0-based row indexes; "3-5" gives rows
                                // 2 and 4.
                                number[z] = Convert.ToInt32(values[z]) - 1;
                            }
                            m = Builder.CreateMatch(g.Rows[number[0]].Team, g.Rows[number[1]].Team);
                            CreateGames(m);
                            // The same Match object is stored in both teams' rows, so a result
                            // entered through one row is seen from the other.
                            g.Rows[number[0]].AddMatch(m, number[1]);
                            g.Rows[number[1]].AddMatch(m, number[0]);
                        }
                    }
                    else
                    {
                        values = g.OrderOfMatches[i, j].Split('-');
                        for (int z = 0; z < 2; z++)
                        {
                            number[z] = Convert.ToInt32(values[z]) - 1;
                        }
                        m = Builder.CreateMatch(g.Rows[number[0]].Team, g.Rows[number[1]].Team);
                        CreateGames(m);
                        g.Rows[number[0]].AddMatch(m, number[1]); // add match into row where match is home for game input and matrix calculations
                        g.Rows[number[1]].AddMatch(m, number[0]); // add match into row where match is away
                    }
                }
            }

            return g;
        }
        /// <summary>
        /// static function to add game from builded game into match
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        public static Match CreateGames(Match m)
        {
            // Every match gets the same number of games, taken from TurnamentSettings.
            for (int i = 0; i < TurnamentSettings.NumberOfGames; i++)
            {
                Game g = Builder.CreateGame();
                CreateSets(g);
                m.AddGame(g);
            }
            return m;
        }
        /// <summary>
        /// static function to add builded set to form end result
        /// </summary>
        /// <param name="g"></param>
        /// <returns></returns>
        public static Game CreateSets(Game g)
        {
            // Each game always gets exactly five empty sets.
            for (int i = 0; i < 5; i++)
            {
                Set s = Builder.CreateSet();
                g.AddSet(s);
            }
            return g;
        }
    }
}
