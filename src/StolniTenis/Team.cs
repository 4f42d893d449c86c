using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Db4objects.Db4o;

namespace DiplomovaPrace
{
    /// <summary>
    /// A team is identified by its name alone. Equals, GetHashCode and the database lookups all
    /// compare Name, so two teams with one name count as the same.
    /// </summary>
    public class Team
    {
        private string name;
        private List<Player> players;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="name">Jméno týmu daného typu string</param>
        public Team(string name)
        {
            this.name = name;
            this.players = new List<Player>();
        }

        /// <summary>
        /// Jméno týmu
        /// </summary>
        public string Name
        {
            get { return this.name; }
        }

        /// <summary>
        /// Seznam hráčů v danném týmu typu List<Player>
        /// </summary>
        public List<Player> Players
        {
            get { return this.players; }
        }

        /// <summary>
        /// Metoda, která přidá hráče do soupisky týmu
        /// </summary>
        public void AddPlayer(Player p)
        {
            this.players.Add(p);
        }


        /// <summary>
        /// Metoda uloží Team objekt do databáze,
        /// pokud už v databázi je, nahradí ho
        /// </summary>
        public void StoreTeam(IObjectContainer db)
        {
            // Storing a team whose name is already stored deletes the first stored match and then
            // stores this object in its place.
            IList<Team> teamsFromDB = db.Query<Team>(delegate(Team t) { return t.Name == this.Name; });
            if (teamsFromDB.Count == 0)
            {
                db.Store(this);
            }
            else
            {
                db.Delete(teamsFromDB.First());
                db.Store(this);
            }
        }

        /// <summary>
        /// Metoda vymaže Team objekt z databáze,
        /// pokud v databázi není, vyvolá výjimku
        /// </summary>
        public void DeleteTeam(IObjectContainer db)
        {
            // Throws ArgumentException when no stored team has this name. Otherwise only the first
            // one found is removed.
            IList<Team> teamsFromDB = db.Query<Team>(delegate(Team t) { return t.Name == this.Name; });
            if (teamsFromDB.Count == 0)
            {
                throw new ArgumentException("Team není v databázi");
            }
            else
            {
                db.Delete(teamsFromDB.First());
            }
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(this.name);
            sb.Append("\t");
            // Players are joined with ", " after a tab. An empty roster leaves just the name and
            // the tab.
            for (int i = 0; i < players.Count; i++)
            {
                if (i > 0)
                {
                    sb.Append(", ");
                }
                sb.Append(players[i].ToString());
            }
            return sb.ToString();
        }

        public override bool Equals(object obj)
        {
            // Anything that is not a team (DBNull, null, another type) falls back to base equality
            // instead of being cast to Team.
            if (!(obj is Team))
            {
                return base.Equals(obj);
            }
            else
            {
                Team t = (Team)obj;
                if (this.Name == t.Name)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public override int GetHashCode()
        {
            return Name.GetHashCode();
        }
    }

    public class SortByName : IComparer<Team>
    {

        public int Compare(Team x, Team y)
        {
            // Uses the culture-sensitive string comparison of CompareTo.
            return x.Name.CompareTo(y.Name);
        }
    }
}
