/*
 * Routes spatial queries to one of two database backends chosen at run time. Aktivuj records the
 * chosen number in aktualDatabaze, 1 for Oracle and 2 for MS SQL, and creates the matching
 * IDatabaze object. Each query method checks that number before delegating to the backend and
 * converting its results to a list. Until Aktivuj succeeds, those methods throw, except
 * VyberNahodnePrvky, which activates backend 1 itself.
 */
using DiplomovaPrace.Data;
using DiplomovaPrace.MSSQL;
using DiplomovaPrace.Oracle;
using DiplomovaPrace.Rozhrani;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DiplomovaPrace.ImplementaceDataze
{
    public class DatabazeImplementace : IImplementace
    {
        IDatabaze databaze;
        /// <summary>
        /// 0 means nothing is active; only 1 and 2 have an IDatabaze assigned.
        /// </summary>
        private int aktualDatabaze;

        public DatabazeImplementace()
        {
            aktualDatabaze = 0;
        }

        public string Aktivuj(int i)
        {
            // Selecting the backend that is already active only returns its status, so the
            // existing IDatabaze instance is kept rather than recreated.
            if (i == aktualDatabaze)
                return DejAktulDat();

            switch (i)
            {
                case 1:
                    aktualDatabaze = 1;
                    databaze = new ModelsOracle();
                    return DejAktulDat();
                
                case 2:
                    aktualDatabaze = 2;
                    databaze = new ModelsMSSql();
                    return DejAktulDat();
            }

            // Any other number, including 0, leaves the previously active backend and its instance
            // unchanged.
            return "Databáze neexistuje.";
        }

        /// <summary>
        /// Maps aktualDatabaze to a user-facing status text; any value other than 1 or 2 reports no
        /// active database.
        /// </summary>
        internal string DejAktulDat()
        {
            switch(aktualDatabaze)
            {
                case 1:
                    return "Oracle databáze je aktivní.";

                case 2:
                    return "MS SQL databáze je aktivní.";

                default:
                    return "Není aktivní žádná databáze.";
            }
        }
        
        public List<Souradnice> VyhledejInterval(float bodA_X, float bodA_Y, 
                                                 float bodB_X, float bodB_Y)
        {
            // databaze is only assigned alongside aktualDatabaze in Aktivuj, so this range check
            // guarantees it is non-null before the call.
            if (aktualDatabaze < 1 || aktualDatabaze > 2)
                throw new NullReferenceException("Není aktivovaná žádná databáze");

            return databaze.IntervalHledani(bodA_X,bodA_Y,bodB_X,bodB_Y).ToList();
        }

        /// <summary>
        /// Circular variant: searches around point (bodA_X, bodA_Y) with the given radius instead
        /// of between two corner points.
        /// </summary>
        public List<Souradnice> VyhledejInterval(float bodA_X,float bodA_Y,float radius)
        {
            if (aktualDatabaze < 1 || aktualDatabaze > 2)
                throw new NullReferenceException("Není aktivovaná žádná databáze");

            return databaze.IntervalHledani(bodA_X, bodA_Y, radius).ToList();
        }

        public Souradnice VyhledejNejblizsi(float x, float y)
        {
            if (aktualDatabaze < 1 || aktualDatabaze > 2)
                throw new NullReferenceException("Není aktivovaná žádná databáze");

            return databaze.VratNejblizsi(x, y);
        }

        public double VratCas()
        {
            if (aktualDatabaze < 1 || aktualDatabaze > 2)
                throw new NullReferenceException("Není aktivovaná žádná databáze");

            return databaze.VratCas();
        }

        public List<Souradnice> VyberNahodnePrvky(int pocet)
        {
            // Rather than throwing, this falls back to activating the Oracle backend, so random
            // sampling works without prior activation.
            if (aktualDatabaze < 1 || aktualDatabaze > 2)
                Aktivuj(1);

            return databaze.VratNahodnePrvky(pocet).ToList();
        }

        public List<Souradnice> VratVsechnyPrvky()
        {
            if (aktualDatabaze < 1 || aktualDatabaze > 2)
                throw new NullReferenceException("Není aktivovaná žádná databáze");

            return databaze.VratVsechnyPrvky().ToList();
        }

        public int VratPocetZaznamu()
        {
            if (aktualDatabaze < 1 || aktualDatabaze > 2)
                throw new NullReferenceException("Není aktivovaná žádná databáze");

            return databaze.VratPocetZaznamu();
        }
    }
}
