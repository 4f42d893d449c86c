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
            return new Division(name, numberOfGroups);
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
            return new Group(round, nameOfDivision, numberOfGroup, numberOfTeams);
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
            return new TeamInGroup(team,NumberOfMatches);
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
            return new Match(home,away);
        }
        /// <summary>
        ///  static function to build Game object
        /// </summary>
        /// <returns></returns>
        public static Game CreateGame()
        {
            // Game and Set are created empty. Director adds the sets and games to them afterwards.
            return new Game();
        }
        /// <summary>
        /// static function to build Set object
        /// </summary>
        /// <returns></returns>
        public static Set CreateSet()
        {
            return new Set();
        }
    }
}
