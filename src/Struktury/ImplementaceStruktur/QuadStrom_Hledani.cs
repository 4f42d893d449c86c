using System;
using System.Collections.Generic;
using DiplomovaPrace.QuadStromStruktura;
using System.Windows.Forms.DataVisualization.Charting;
using DiplomovaPrace.Rozhrani;

namespace DiplomovaPrace.ImplementaceStruktur
{
    /// <summary>
    /// Obsahuje implementaci pro práci se stromem 
    /// </summary>
    class QuadStrom_Hledani : QuadStrom<Data.Souradnice>,IStrukturyHledani
    {

        /// <summary>
        /// Definuje maximální a minimální X a Y pro tento strom
        /// </summary>
        float xMinH,xMaxH,yMinH,yMaxH;

     
       

        /// <summary>
        /// Konstruktor objektu, který nastavuje maximální a minimální rozmezí pro výpočet 
        /// </summary>
       
        public QuadStrom_Hledani(RozdelComparable pomRozdel,float xMin, float xMax, float yMin, float yMax)
            : base(pomRozdel)
        {
            // The bounds are kept only so that Vybuduj can pass them to the base class when the
            // tree is built; the queries never read them.
            xMinH = xMin;
            xMaxH = xMax;
            yMinH = yMin;
            yMaxH = yMax;
      
        }

        /// <summary>
        /// Vybuduje strom 
        /// </summary>
        /// <param name="pole">Pole z něhož se strom bude vytvářet</param>
      
        public void Vybuduj(IEnumerable<Data.Souradnice> pole)
        {
            // The base method takes the maxima before the minima, so the order here is max X, max
            // Y, min X, min Y and must not be rearranged to match this constructor.
            VybudujStrom(pole, xMaxH, yMaxH, xMinH, yMinH);
        }


        /// <summary>
        /// Metoda vrací prvky, které leží v daném intervalu 
        /// </summary>
        /// <param name="xMin">Minimum v ose X</param>
        /// <param name="xMax">Maximum v ose X</param>
        /// <param name="yMax">Maximum z ose Y</param>
        /// <param name="yMin">Minimum z ose Y </param>
        /// <returns>Vrací vyhledané prvky v daném intervalu</returns>
        public IEnumerable<Data.Souradnice> IntervalHledani(float xMin, float xMax, float yMax, float yMin)
        {
            // Results are collected into one shared list passed down the recursion, so each query
            // makes a single allocation and an empty tree yields an empty list rather than null.
            List<Data.Souradnice> pomPole = new List<DiplomovaPrace.Data.Souradnice>();

            //pokud je strom prázdný 
            if (IsEmpty()) return pomPole;

            //zavolám rekurzi a v ní hledám prvky 
            rekurzIntervalHledani(xMin,xMax,yMin,yMax, Koren,ref pomPole);

            //vrací nalezené prvky v daném intervalu 
            return pomPole;
        }

        /// <summary>
        /// Metoda v kruhovém intervalu hledá prvky, které se v něm nachází
        /// </summary>
        /// <param name="sX">Souřadnice X od středu intervalu</param>
        /// <param name="sY">Souřadnice Y od středu intervalu </param>
        /// <param name="radius">Velikost radiusu intervalu </param>
        /// <returns>Vrací nalezené prvky v kruhovém intervalu</returns>
        public IEnumerable<Data.Souradnice> IntervalHledani(float sX, float sY, float radius)
        {
            List<Data.Souradnice> pomPole = new List<Data.Souradnice>();
            // An empty tree returns an empty list, never null, so callers can enumerate the result
            // directly.
            if (IsEmpty()) return pomPole;
     
            rekurzIntervalHledani(sX, sY, radius, Koren , ref pomPole);
 
            return pomPole;

        }

        /// <summary>
        /// Metoda hledá nejbližší prvek od daného bodu
        /// </summary>
        /// <param name="sX">X Souřadnice daného bodu</param>
        /// <param name="sY">Y souřadnice daného bodu</param>
        /// <returns>Vrací Nejbližší bod od daného bodu</returns>
        public Data.Souradnice VyhledejNejblizsiPrvek(float sX, float sY)
        {

            //pokud je strom prázdný 
            if (IsEmpty()) return null; 

            // The placeholder stays the result only if no carrier is strictly closer than
            // float.MaxValue, which any reachable carrier is.
            Data.Souradnice pomNejblizsi = new Data.Souradnice(); 
            // Starting from float.MaxValue makes the first carrier visited always accepted, after
            // which the distance only shrinks.
            float vzdalenost = float.MaxValue;

            // The best point and distance are passed by ref so every branch of the recursion
            // prunes against the closest point found so far anywhere in the tree.
            rekuzNejblizsiPrvek(ref pomNejblizsi , Koren, ref vzdalenost, sX, sY);

            return pomNejblizsi; 
        }

       
       

        /// <summary>
        /// Rekurzívní metoda hledá nejbližší bod
        /// </summary>
        /// <param name="nejblizsi">Aktuální nejbližší bod</param>
        /// <param name="prvek">Prvek, na němž se nacházím</param>
        /// <param name="vzdalenost">Vzdálenost mezi aktualním nejbližším bodem a zadaným</param>
        /// <param name="bodX">Zadaný bod s hodnotou X </param>
        /// <param name="bodY">zadaný bod s hodnotou Y</param>
        private void rekuzNejblizsiPrvek(ref Data.Souradnice nejblizsi, PrvekStromu<Data.Souradnice> prvek,ref float vzdalenost,float bodX,float bodY)
        {

            //pokud se nacháim na prvku null 
            if (prvek == null) return;


            //pokud je prvek nositel 
            if (prvek.JeNositelem)
            {
                //assignuji nositele do nejbližšího bodu 
                float pomVzdalenost = vratVzdalenost(bodX, bodY, (float)prvek.klicX, (float)prvek.klicY);

                // The comparison is strict, so among points at equal distance the first one
                // visited is kept.
                if(pomVzdalenost < vzdalenost)
                {
                    vzdalenost = pomVzdalenost;
                    nejblizsi = prvek.Data; 
                }
            }
            else
            {
                //podle oblasti, zvolím nutný postup hledání 
                switch (Zarad(bodX, bodY, prvek.klicX,prvek.klicY ))
                {
                    //oblast severo západní 
                    case Kvadrant.SZ:
                        // The quadrant recursed into first is searched without a test, so that a
                        // small distance is found early and the following bounding tests can skip
                        // the other subtrees.
                        rekuzNejblizsiPrvek(ref nejblizsi, prvek.SVPotmek, ref vzdalenost, bodX, bodY);

                        // Each test asks whether the square of side 2 * vzdalenost around the
                        // query point can reach this child's side of the split. For point (10, 10)
                        // with current distance 3 and split key X 8, 8 >= 10 - 3 holds, so the
                        // child is still searched.
                        if (prvek.klicX.CompareTo(bodX - vzdalenost) >= 0 && prvek.klicY.CompareTo(bodY + vzdalenost) <= 0)
                            rekuzNejblizsiPrvek(ref nejblizsi, prvek.SZPotmek, ref vzdalenost, bodX, bodY);
                        if (prvek.klicX.CompareTo(bodX + vzdalenost) <= 0 && prvek.klicY.CompareTo(bodY - vzdalenost) >= 0)
                            rekuzNejblizsiPrvek(ref nejblizsi, prvek.JVPotmek, ref vzdalenost, bodX, bodY);
                        if (prvek.klicX.CompareTo(bodX - vzdalenost) >= 0 && prvek.klicY.CompareTo(bodY - vzdalenost) >= 0)
                            rekuzNejblizsiPrvek(ref nejblizsi, prvek.JZPotmek, ref vzdalenost, bodX, bodY);

                        // vzdalenost is read again in every test, so a closer point found in one
                        // child tightens the tests for the remaining children of the same node.
                        break;


                    //oblast severo- východní
                    case Kvadrant.SV:
                        // Same scheme as above: one quadrant is searched unconditionally and the
                        // other three only when the current distance square crosses the split key.
                        rekuzNejblizsiPrvek(ref nejblizsi, prvek.JVPotmek, ref vzdalenost, bodX, bodY);

                        if (prvek.klicX.CompareTo(bodX + vzdalenost) <= 0 && prvek.klicY.CompareTo(bodY + vzdalenost) <= 0)
                            rekuzNejblizsiPrvek(ref nejblizsi, prvek.SVPotmek, ref vzdalenost, bodX, bodY);
                        if (prvek.klicX.CompareTo(bodX - vzdalenost) >= 0 && prvek.klicY.CompareTo(bodY - vzdalenost) >= 0)
                            rekuzNejblizsiPrvek(ref nejblizsi, prvek.JZPotmek, ref vzdalenost, bodX, bodY);
                        if (prvek.klicX.CompareTo(bodX - vzdalenost) >= 0 && prvek.klicY.CompareTo(bodY + vzdalenost) <= 0)
                            rekuzNejblizsiPrvek(ref nejblizsi, prvek.SZPotmek, ref vzdalenost, bodX, bodY);

                        break;


                    //oblast jiho západní
                    case Kvadrant.JZ:
                        // Same scheme as above, with a different quadrant taken first.
                        rekuzNejblizsiPrvek(ref nejblizsi, prvek.JZPotmek, ref vzdalenost, bodX, bodY);

                        if (prvek.klicX.CompareTo(bodX - vzdalenost) >= 0 && prvek.klicY.CompareTo(bodY + vzdalenost) <= 0)
                            rekuzNejblizsiPrvek(ref nejblizsi, prvek.SZPotmek, ref vzdalenost, bodX, bodY);
                        if (prvek.klicX.CompareTo(bodX + vzdalenost) <= 0 && prvek.klicY.CompareTo(bodY - vzdalenost) >= 0)
                            rekuzNejblizsiPrvek(ref nejblizsi, prvek.JVPotmek, ref vzdalenost, bodX, bodY);
                        if (prvek.klicX.CompareTo(bodX + vzdalenost) <= 0 && prvek.klicY.CompareTo(bodY + vzdalenost) <= 0)
                            rekuzNejblizsiPrvek(ref nejblizsi, prvek.SVPotmek, ref vzdalenost, bodX, bodY);

                        break;


                    //oblast jižo východní 
                    case Kvadrant.JV:

                        // Same scheme as above, with a different quadrant taken first.
                        rekuzNejblizsiPrvek(ref nejblizsi, prvek.SZPotmek, ref vzdalenost, bodX, bodY);

                        if (prvek.klicX.CompareTo(bodX + vzdalenost) <= 0 && prvek.klicY.CompareTo(bodY + vzdalenost) <= 0)
                            rekuzNejblizsiPrvek(ref nejblizsi, prvek.SVPotmek, ref vzdalenost, bodX, bodY);
                        if (prvek.klicX.CompareTo(bodX - vzdalenost) >= 0 && prvek.klicY.CompareTo(bodY - vzdalenost) >= 0)
                            rekuzNejblizsiPrvek(ref nejblizsi, prvek.JZPotmek, ref vzdalenost, bodX, bodY);
                        if (prvek.klicX.CompareTo(bodX + vzdalenost) <= 0 && prvek.klicY.CompareTo(bodY - vzdalenost) >= 0)
                            rekuzNejblizsiPrvek(ref nejblizsi, prvek.JVPotmek, ref vzdalenost, bodX, bodY);

                        break;
                }
            }


        }

        /// <summary>
        /// Metoda vypočítá vzdálenost dvou bodů 
        /// </summary>
        /// <param name="kX">K prvního bodu příslušící souřadnici X</param>
        /// <param name="kY">K prvního bodu příslušící souřadnici Y</param>
        /// <param name="bX">hledaného bodu  příslušící souřadnici X</param>
        /// <param name="bY">hledaného bodu příslušící souřadnici Y</param>
        /// <returns>Vrací vzdálenost mezi dvěma body </returns>
        private float vratVzdalenost(float kX, float kY, float bX, float bY)
        {
            // The distance is Euclidean in whatever units the keys use, for example (0,0) to (3,4)
            // gives 5. The order of the two points does not matter.
            return (float)Math.Sqrt(Math.Pow((kX - bX), 2) + Math.Pow((kY - bY), 2));
        }

        /// <summary>
        /// Rekurzívní metoda hledá body v kruhovém intervalu 
        /// </summary>
        /// <param name="sX">Souřadnice X středu kruhového intervalu</param>
        /// <param name="sY">Souřadnice Y středu kruhového intevalu</param>
        /// <param name="radius">Radius k danému bodu</param>
        /// <param name="prvek">Prvek stromu</param>
        /// <param name="pole">Pole v němž se vyhledaný prvek uloží</param>
        private void rekurzIntervalHledani(float sX, float sY, float radius,PrvekStromu<Data.Souradnice> prvek,ref List<Data.Souradnice> pole)
        {
           
            //pokud se nacházím na prvku null 
            if (prvek == null) return;


            //pokud je prvek nositelem 
            if (prvek.JeNositelem)
            {

                //aplikuji rovnici pro hledání prvku v kruhovém intervalu 
                double pom = Math.Pow(((float)prvek.klicX - sX), 2) + Math.Pow(((float)prvek.klicY - sY),2) - Math.Pow(radius,2);

                //pokud je rovnice menší nebo rovno nule jedná se o prvek splňující podmínky 
                if (pom <= 0) pole.Add(prvek.Data);
            }
            //jinak se jedná o uzel
            else
            {
                //podle oblasti se sestupuje dolu v této rekurzi 
                //bude se sestupovat tolikrát kolik je uzlů v dané oblasti
                //aby mě to nepřeskočilo nějakou z oblastí
                //POZOR SEVERNÍ je nahoře !!
               
                     if (prvek.klicX.CompareTo(sX - radius) >= 0 && prvek.klicY.CompareTo(sY + radius) <= 0) rekurzIntervalHledani(sX, sY, radius, prvek.SZPotmek, ref pole);
                     // A child is visited when the bounding square of the circle, side 2 * radius,
                     // overlaps that side of the split. Each of the four tests is independent, so
                     // a circle straddling the key visits every child it touches.
                     if (prvek.klicX.CompareTo(sX + radius) <= 0 && prvek.klicY.CompareTo(sY + radius) <= 0) rekurzIntervalHledani(sX, sY, radius, prvek.SVPotmek, ref pole);
                     // Y grows to the north here, so the south children are reached when the key Y
                     // is at least the lower edge sY - radius.
                     if (prvek.klicX.CompareTo(sX - radius) >= 0 && prvek.klicY.CompareTo(sY - radius) >= 0)  rekurzIntervalHledani(sX, sY, radius, prvek.JZPotmek, ref pole);
                     if (prvek.klicX.CompareTo(sX + radius) <= 0 && prvek.klicY.CompareTo(sY - radius) >= 0)  rekurzIntervalHledani(sX, sY, radius, prvek.JVPotmek, ref pole);
            }



        }


        /// <summary>
        /// Rekurzívní metoda, která hledá body v obdelníkovém intervalu
        /// </summary>
        /// <param name="xMin">Miminální velikost X v daném intervalu</param>
        /// <param name="xMax">Maximální velikost X v daném intervalu</param>
        /// <param name="yMin">Minimální velikost Y v dAném intervalu</param>
        /// <param name="yMax">Maximální velikost Y v daném intervalu</param>
        /// <param name="prvek">Prvek stromu</param>
        /// <param name="pole">Pole, do něhož se nalezené prvky do intervalu budou ukládat</param>
        private void rekurzIntervalHledani(float xMin, float xMax, float yMin, float yMax, PrvekStromu<Data.Souradnice> prvek, ref List<Data.Souradnice> pole)
        {
            //pokud se nacházím na prvku null 
            if (prvek == null) return ; 

            if (prvek.JeNositelem)
            {

                // CompareTo(xMax) < +1 is the same as <= 0, so all four bounds are inclusive and a
                // point lying exactly on an edge is returned.
                if (prvek.klicX.CompareTo(xMin) >= 0 &&
                    prvek.klicX.CompareTo(xMax) < +1 &&
                    prvek.klicY.CompareTo(yMin) >= 0 &&
                    prvek.klicY.CompareTo(yMax) <= 0)
                    {
                    //Pokud jsou splněny meze všech směru, přidávám aktuální prvek do listu 
                        pole.Add(prvek.Data);

                    }
            }
            else
            {

                //kontroluji, zda se nacházím mezi mejemi v daném směru a případně hlubím v podstromech !! 
                if (prvek.klicX.CompareTo(xMin) >= 0 && prvek.klicY.CompareTo(yMax) <= 0) rekurzIntervalHledani(xMin, xMax, yMin, yMax, prvek.SZPotmek, ref pole);
                // Internal nodes prune by the split key only. A child is entered when its
                // half-plane can overlap the rectangle, with the same inclusive bounds as the leaf
                // test.
                if (prvek.klicX.CompareTo(xMax) <= 0 && prvek.klicY.CompareTo(yMax) <= 0) rekurzIntervalHledani(xMin, xMax, yMin, yMax, prvek.SVPotmek, ref pole);
                if (prvek.klicX.CompareTo(xMin) >= 0 && prvek.klicY.CompareTo(yMin) >= 0) rekurzIntervalHledani(xMin, xMax, yMin, yMax, prvek.JZPotmek, ref pole);
                if (prvek.klicX.CompareTo(xMax) <= 0 && prvek.klicY.CompareTo(yMin) >= 0) rekurzIntervalHledani(xMin, xMax, yMin, yMax, prvek.JVPotmek, ref pole);
            }
        }

      

    }
}
