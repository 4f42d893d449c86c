/*
 * Round stores a round number, a division count and a list of divisions that starts empty. The
 * count comes from the constructor or a caller, and adding divisions does not change it.
 */
using System.Collections.Generic;

namespace DiplomovaPrace
{
    class Round
    {
        //Cislo kola
        public int RoundNumber { get; private set; }
        //pocet divizi
        public int NumberOfDivisions { get; set; }

        //seznam divizi
        public List<Division> Divisions { get; set; }

        //konstruktor
        public Round(int number)
        {
            RoundNumber = number;
            NumberOfDivisions = 0;
            Divisions = new List<Division>();
        }

        public Round(int number, int numberOfDivisions)
        {
            RoundNumber = number;
            NumberOfDivisions = numberOfDivisions;
            Divisions = new List<Division>();
        }

        //metoda pro pridavani divize 

        public void AddDivision(Division d)
        {
            // Appends in call order, accepting duplicates, so the list can grow beyond
            // NumberOfDivisions.
            Divisions.Add(d);
        }
        
    }
}
