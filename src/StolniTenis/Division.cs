using System.Collections.Generic;

namespace DiplomovaPrace
{
    /// <summary>
    /// class to create division with groups in tournament
    /// </summary>
    internal class Division
    {
        /// <summary>
        /// division has name, A or B
        /// </summary>
        public char DivisionName { get; private set; }
        /// <summary>
        /// number of groups in division
        /// </summary>
        public int NumberOfGroups { get; private set; }
        /// <summary>
        /// store groups in division
        /// </summary>
        public List<Group> Groups { get; private set; }
        /// <summary>
        /// constructor create division with parameters(name, NumberOfGroups)
        /// </summary>
        /// <param name="name"></param>
        /// <param name="numberOfGroups"></param>
        public Division(char name, int numberOfGroups)
        {
            // NumberOfGroups is only recorded here. Groups starts empty and is filled later
            // through AddGroup.
            DivisionName = name;
            NumberOfGroups = numberOfGroups;
            // AddGroup does not compare the number of groups added with NumberOfGroups.
            Groups = new List<Group>();
        }

        /// <summary>
        /// function to add Group in division
        /// </summary>
        /// <param name="g"></param>
        public void AddGroup(Group g)
        {
            Groups.Add(g);
        }
    }
}
