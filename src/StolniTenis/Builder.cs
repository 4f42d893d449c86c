namespace DiplomovaPrace
{
    /// <summary>
    /// class to build objects
    /// </summary>
    internal static class Builder
    {
        /// <summary>
        /// static function to build Division with paramtere(name, NumberOfGroups) object
        /// </summary>
        /// <param name="name"></param>
        /// <param name="numberOfGroups"></param>
        /// <returns></returns>
        public static Division CreateDivision(char name, int numberOfGroups)
        {
            // Thin wrappers: each Create method only calls the matching constructor with the same
            // arguments.
            Division d = new Division(name, numberOfGroups);
            return d;
        }
        /// <summary>
        /// static function to build Groups wtih parameters(round, nameOfDivision, numberOfGroup, numberOfTeams) object
        /// </summary>
        /// <param name="round"></param>
        /// <param name="nameOfDivision"></param>
        /// <param name="numberOfGroup"></param>
        /// <param name="numberOfTeams"></param>
        /// <returns></returns>
        public static Group CreateGroup(int round, char nameOfDivision, int numberOfGroup, int numberOfTeams)
        {
            // Parameters are passed in the same order the Group constructor takes them: round,
            // division name, group number, team count.
            Group d = new Group(round, nameOfDivision, numberOfGroup, numberOfTeams);
            return d;
        }
        /// <summary>
        /// static function to build TeamInGroup wtih parameters(team, NumberOfMatches) object
        /// </summary>
        /// <param name="team"></param>
        /// <param name="NumberOfMatches"></param>
        /// <returns></returns>
        public static TeamInGroup CreateTeamInGroup(Team team,int NumberOfMatches)
        {
            // The second argument is the group's team count, used as NumberOfMatches by the caller
            // in Director.
            TeamInGroup d = new TeamInGroup(team,NumberOfMatches);
            return d;
        }
        /// <summary>
        /// static function to build Match wtih parameters(home,away) object
        /// </summary>
        /// <param name="home"></param>
        /// <param name="away"></param>
        /// <returns></returns>
        public static Match CreateMatch(Team home, Team away)
        {
            // Home and away keep the order given by the caller, which reads them from the
            // "home-away" pairing string.
            Match d = new Match(home,away);
            return d;
        }
        /// <summary>
        ///  static function to build Game object
        /// </summary>
        /// <returns></returns>
        public static Game CreateGame()
        {
            // Game and Set are created empty. Director adds the sets and games to them afterwards.
            Game d = new Game();
            return d;
        }
        /// <summary>
        /// static function to build Set object
        /// </summary>
        /// <returns></returns>
        public static Set CreateSet()
        {
            Set d = new Set();
            return d;
        }
    }
}
