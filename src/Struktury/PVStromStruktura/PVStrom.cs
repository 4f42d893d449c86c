using System;
using System.Collections.Generic;
using System.Linq;
using DiplomovaPrace.BinarniStromStruktura;
using DiplomovaPrace.Data;
using DiplomovaPrace.Rozhrani;

namespace DiplomovaPrace.PVStromStruktura
{
    /// <summary>
    /// Implementace prioritniho vyhledavaciho stromu
    /// </summary>
    /// <typeparam name="T"> Datovy typ, ktery se bude v PV stromu uchovavat</typeparam>
    public partial class PVStrom<T>:BinarniStrom<T>  where T : class, IVratKlice
    {
        #region konstruktory

        /// <summary>
        /// The empty constructor leaves the root null until VybudujStrom is called.
        /// </summary>
        public PVStrom() { }

        /// <summary>
        /// Konstruktor, ktery automaticky vybuduje PV strom
        /// </summary>
        /// <param name="enumerable"></param>
        public PVStrom(IEnumerable<T> enumerable)
        {
            VybudujStrom(enumerable);
        }

        #endregion

        #region publicke metody

        /// <summary>
        /// Postaveni PV stromu ze vstupniho enumerableu
        /// </summary>
        /// <param name="enumerable"> Vstupni data pro postaveni PV stromu </param>
        public void VybudujStrom(IEnumerable<T> enumerable)
        {
            // kontrola zda je vstupni pole prazdne 
            List<T> pomList = enumerable.ToList();
            // An empty input leaves the tree empty, and the search methods return early on an
            // empty tree.
            if (pomList.Count == 0) return;
            // A single point becomes the root, with its own Y as the median because no other
            // points are left to split.
            if (pomList.Count == 1) //kontrola zda se nejedna pouze o koren
            {
                PVSPrvek<T> pomPrvek = new PVSPrvek<T>(pomList[0].VratX(), pomList[0].VratY(),
                   pomList[0].VratY(), null, null, null, pomList[0]);
                VlozKoren(pomPrvek);
                return;
            }

            //inicializace korene
            VlozKoren(vyberPrvekRekurz(pomList));
        }
        /// <summary>
        /// Vyber korenoveho prvku podstromu v zavislosti na Y-ove souradnici a prioritniho vyhledavaciho stromu
        /// </summary>
        /// <param name="pole"></param>
        private PVSPrvek<T> vyberPrvekRekurz(List<T> pole)
        {
            // vratNejvyssiY sorts pole by Y in place, so after the removal the rest of the list is
            // in ascending Y order, not X order.
            T pomPrvek = vratNejvyssiY(pole); //Y-ova souradnice pro korenovy prvek
            // Remove runs before the null check; on an empty list it just finds nothing.
            pole.Remove(pomPrvek);
            if (pomPrvek == null) return null;

            // The median is the value getMedian gives for the points left after the top-Y point is
            // taken; for a leaf it is the leaf's own Y.
            PVSPrvek<T> pomNode = new PVSPrvek<T>(pomPrvek.VratX(), pomPrvek.VratY(),
                pole.Count == 0 ?  pomPrvek.VratY() : getMedian(pole), null, null, null, pomPrvek);

            if (pole.Count > 0)
            {
                // Splits the remaining points by position: for 5 left, half is 2, so the left
                // subtree gets 2 points and the right gets 3.
                int half = pole.Count / 2;
                List<T> lefts = Copy(pole, 0, half);
                List<T> rights = Copy(pole, half, pole.Count - half);

                pomNode.LevyPotomek = vyberPrvekRekurz(lefts);
                pomNode.PravyPotomek = vyberPrvekRekurz(rights);

                // Parent links are set here because the constructor leaves Rodic null, and a child
                // is null when its half is empty.
                if (pomNode.LevyPotomek != null) pomNode.LevyPotomek.Rodic = pomNode;
                if (pomNode.PravyPotomek != null) pomNode.PravyPotomek.Rodic = pomNode;
            }
            return pomNode;
        }

        /// <summary>
        /// Metoda pro vraceni prvku, ktery je rodicem prvku hledany. Metoda je rekurzivni.
        /// </summary>
        /// <param name="hledany"> Prvek pro vyhledani </param>
        public T VratPrvek_Rodice(T hledany)
        {
            List<T> pomPole = new List<T>();
            // Walks down from the root, collecting each visited node's data, and stops when the
            // node's Y is below the target's Y. The list ends with the element, so its parent is
            // the one before it; the root has none.
            if (!nactiRodice(hledany, Koren as PVSPrvek<T>, ref pomPole))
                return null;
            return pomPole.Count < 2 ? null : pomPole[pomPole.Count - 2];
        }

        /// <summary>
        /// Postaveni seznamu rodicu pro dany prvek
        /// </summary>
        /// <param name="hledany"> Hledany prvek </param>
        /// <param name="aktualPrvek"> Prvek nad kterym se provadi aktualni operace </param>
        /// <param name="rodice"> Ulozene rodice v poslednim kroku</param>
        /// <returns> Vraci zda se kontruovany seznam rodicu shoduje s hodnotami prvku ve stromu</returns>
        private bool nactiRodice(T hledany, PVSPrvek<T> aktualPrvek, ref List<T> rodice)
        {
            // Each node's Y is the highest in its subtree, so a node with a lower Y than the
            // target means the target cannot be below it.
            if (aktualPrvek == null || aktualPrvek.Y.CompareTo(hledany.VratY()) < 0)
                return false;

            // PVSPrvek.Equals compares the stored data with the target, so a match depends on how
            // T defines Equals.
            if (aktualPrvek.Equals(hledany))
            {
                rodice.Add(aktualPrvek.Data);
                return true;
            }
            rodice.Add(aktualPrvek.Data);
            // A median greater than the target's X leads left, and an equal one leads right.
            return aktualPrvek.Median.CompareTo(hledany.VratX()) > 0 ? 
                nactiRodice(hledany, aktualPrvek.LevyPotomek as PVSPrvek<T>, ref rodice) :
                nactiRodice(hledany, aktualPrvek.PravyPotomek as PVSPrvek<T>, ref rodice);
            
        }

        #endregion

        #region privatni metody

        public delegate int ComparerCallback(T x, T y);

        /// <summary>
        /// Static fields are shared by every PVStrom of the same T.
        /// </summary>
        private static ComparerCallback cmpK; // cmpX 
        private static ComparerCallback cmpV; // cmpY

        /// <summary>
        /// Vraceni bodu s nejvyssi souradnici y z daneho pole. 
        /// </summary>
        /// <param name="pomPole"></param>
        /// <returns></returns>
        private T vratNejvyssiY(List<T> pomPole)
        {
            if (pomPole.Count == 0) return null;

            // Sorting reorders the caller's list in place.
            cmpV = CmpY;
            pomPole.Sort(new ElementComparer(cmpV));
            // After an ascending sort by Y, the last element has the highest Y; ties keep an order
            // the sort does not fix.
            return pomPole[pomPole.Count - 1];
        }
        /// <summary>
        /// Seradi pole podle X a vrati X prostredniho prvku
        /// </summary>
        private IComparable getMedian(List<T> pole)
        {
            cmpK = CmpX;
            pole.Sort(new ElementComparer(cmpK));
            return pole[pole.Count / 2].VratX();
        }
        /// <summary>
        /// Usporadani daneho pole podle souradnicove roviny k
        /// </summary>
        /// <param name="n1"></param>
        /// <param name="n2"></param>
        /// <returns></returns>
        private static int CmpX(T n1, T n2) => n1.VratX().CompareTo(n2.VratX());
        /// <summary>
        /// Usporadani daneho pole podle souradnicove roviny v
        /// </summary>
        /// <param name="n1"></param>
        /// <param name="n2"></param>
        /// <returns></returns>
        private static int CmpY(T n1, T n2) => n1.VratY().CompareTo(n2.VratY());

        /// <summary>
        /// Kopirovani casti pole
        /// </summary>
        /// <param name="pole"></param>
        /// <param name="od"></param>
        /// <param name="delka"></param>
        /// <returns></returns>
        private List<T> Copy(List<T> pole, int od, int delka)
        {
            List<T> pomPole = new List<T>(delka);
            // Copies delka items from index od; for od 2 and delka 3 it takes indices 2, 3 and 4.
            for (int i = od + delka, j = od; j < i; j++)
            {
                pomPole.Add(pole[j]);
            }
            return pomPole;
        }
        #endregion

        /// <summary>
        /// Reprezentace prvku, ktery je ulozen v PV stromu
        /// </summary>
        public class PVSPrvek<R>:BinarniStrom<R>.BsPrvek<R> where R : IVratKlice
        {
            /// <summary>
            /// Zastupne souradnicove cislo x
            /// </summary>
            private IComparable x;
            public IComparable X
            {
                get { return x; }
                set { x = value; }
            }

            /// <summary>
            /// Zastupne souradnicove cislo y
            /// </summary>
            private IComparable y;
            public IComparable Y
            {
                get { return y; }
                set { y = value; }
            }

            /// <summary>
            /// Priorita vyhledavani, slouzi pro zjednoduseni stromu
            /// </summary>
            private IComparable median;
            public IComparable Median
            {
                get { return median; }
                set { median = value; }
            }

            #region konstruktory

            /// <summary>
            /// Konstruktor PVPrvku
            /// </summary>
            /// <param name="x"> Hodnota x-ove souradnice </param>
            /// <param name="y"> Hodnota y-ove souradnice </param>
            /// <param name="median"> Nastaveni pro vyhledavani </param>
            /// <param name="rodic"></param>
            /// <param name="levyP"></param>
            /// <param name="pravyP"></param>
            /// <param name="data"></param>
            public PVSPrvek(IComparable x, IComparable y, IComparable median,
                PVSPrvek<R> rodic, PVSPrvek<R> levyP, PVSPrvek<R> pravyP, R data)
                : base(rodic, levyP, pravyP, data)
            {
                this.X = x;
                this.Y = y;
                this.Median = median;
            }

            /// <summary>  
            /// Metoda pro porovani aktualni instance s objektem
            /// </summary>
            /// <param name="obj"></param>
            /// <returns></returns>
            public override bool Equals(object obj)
            {
                // T is the outer tree's type parameter, so only an object of that type can match,
                // and the comparison goes by the stored data.
                if (obj is T) // test jestli objekt je typu T
                {
                    return this.Data.Equals(obj);
                }

                return false;
            }

            /// <summary>
            /// HashCode implicitni zdedeny od Object
            /// </summary>
            /// <returns></returns>
            public override int GetHashCode()
            {
                // The hash ignores the data that Equals compares, so these nodes do not keep the
                // usual Equals and GetHashCode agreement.
                return base.GetHashCode();
            }

            #endregion
        }

        /// <summary>
        /// Pomocna trida pro porovnani rovin ve stromu
        /// </summary>
        public class ElementComparer : IComparer<T>
        {
            private ComparerCallback comparer;

            public ElementComparer(ComparerCallback comparer)
            {
                this.comparer = comparer;
            }

            public int Compare(T x, T y)
            {
                return comparer(x, y);
            }
        }
    }
}
