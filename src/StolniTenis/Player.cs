using System;
using System.IO;
using System.Linq;

namespace DiplomovaPrace
{
    /// <summary>
    /// Player record used across the tournament. Two players are equal when surname, first name and
    /// generation all match. Generation is empty rather than null when it is not given.
    /// </summary>
    public class Player
    {
        private string firstName;
        private string secondName;
        private string generation;

        /// <summary>
        /// Constructor which allows to set the generaiton
        /// </summary>
        /// <param name="secondName"></param>
        /// <param name="firstName"></param>
        /// <param name="generation"></param>
        public Player(string secondName, string firstName, string generation)
        {
            this.firstName = firstName;
            this.secondName = secondName;
            this.generation = generation;
        }

        /// <summary>
        /// Constructor which doesnt allow to set the generation
        /// </summary>
        /// <param name="secondName"></param>
        /// <param name="firstName"></param>
        public Player(string secondName, string firstName)
        {
            this.firstName = firstName;
            this.secondName = secondName;
            this.generation = string.Empty;
        }

        /// <summary>
        /// Constructor which allows the object of type Player be created from a string
        /// </summary>
        /// <param name="player"></param>
        public Player(string player)
        {
            // Expects "Surname FirstName" or "Surname FirstName Generation", separated by single
            // spaces. A double space yields an empty part, so the first name check rejects "Novak
            // Jan", but an empty surname or generation gets through.
            string[] partsName = player.Split(' ');

            if ((partsName.Length < 2 || partsName.Length > 3) || partsName[1] == string.Empty)
            {
                throw new InvalidDataException("Nesprávně zadaný hráč");
            }

            this.secondName = partsName[0];
            this.firstName = partsName[1];

            if (partsName.Length == 3)
            {
                this.generation = partsName[2];
            }
            else
            {
                this.generation = string.Empty;
            }
        }

        /// <summary>
        /// First name of player
        /// </summary>
        public string FirstName
        {
            get
            {
                return firstName;
            }
        }

        /// <summary>
        /// Second name of player
        /// </summary>
        public string SecondName
        {
            get
            {
                return secondName;
            }
        }

        /// <summary>
        /// Generation of player
        /// </summary>
        public string Generation
        {
            get
            {
                return generation;
            }
        }

        /// <summary>
        /// Return the string of the signature of player
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Adds the generation only when it is present, so no trailing space is printed.
            if (this.Generation != string.Empty)
            {
                return this.SecondName +" "+ this.FirstName + " " + this.Generation;
            }
            else
            {
                return this.SecondName +" "+ this.FirstName;
            }
        }

        /// <summary>
        /// Determine if the 2 objects are equal, used when delete redundant players
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // Anything that is not a player (DBNull, null, another type) is compared by the base
            // reference check, so it never equals a player.
            if (!(obj is Player))
            {
                return base.Equals(obj);
            }
            Player player = (Player)obj;
            if (this.FirstName == player.FirstName && this.SecondName == player.SecondName && this.Generation == player.Generation)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Hashes the names and the generation that Equals compares, so equal players share a hash.
        /// </summary>
        public override int GetHashCode()
        {
            return (FirstName + " " + SecondName + " " + Generation).GetHashCode();
        }
    }
}
