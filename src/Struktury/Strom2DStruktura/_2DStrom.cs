using System;
using System.Collections.Generic;
using DiplomovaPrace.BinarniStromStruktura;
using DiplomovaPrace.Data;
using DiplomovaPrace.Rozhrani;
using System.Linq;

namespace DiplomovaPrace.Strom2DStruktura
{
    /// <summary>
    /// Navrh stromu, ktery je reprezentovan dvourozmernym stromem
    /// </summary>
    /// <typeparam name="T"> Datovy typ, ktery se bude v 2D stromu uchovavat</typeparam>
    public partial class _2DStrom<T>:BinarniStrom<T> where T : class, IVratKlice
    {
        #region konstruktory

        /// <summary>
        /// The empty constructor leaves the root null until VybudujStrom is called.
        /// </summary>
        public _2DStrom() { }

        /// <summary>
        /// Konstruktor, ktery automaticky vybuduje 2D strom
        /// </summary>
        /// <param name="pole"></param>
        public _2DStrom(IEnumerable<T> pole)
        {
            VybudujStrom(pole);
        }

        #endregion

        #region publikovane metody

        /// <summary>
        /// Postaveni 2D stromu ze vstupniho pole
        /// </summary>
        /// <param name="poleP"> Vstupni data pro postaveni 2D stromu </param>
        public void VybudujStrom(IEnumerable<T> poleP)
        {
            // ToList makes a private list, so the sorts during the build do not reorder the
            // caller's collection.
            var pomPole = poleP.ToList();
            if (pomPole.Count == 0) return;
            if (pomPole.Count == 1)
            {
                // The single-point root set here is replaced right after by the recursive build,
                // which gives the same one-node result at level 0.
                Koren = new _2DSPrvek<T>(pomPole[0].VratX(), pomPole[0].VratY(), 0, null, null, null, pomPole[0]);
            }

            // Level 0 splits on X, and the split axis alternates with each level.
            Koren = vyberPrvekRekurz(pomPole,0);
        }

        /// <summary>
        /// Vyhledani prvku o souradnicich kX,kY v 2D stromu, pokud neni prvek nalezen vraci se null
        /// </summary>
        /// <param name="kX"></param>
        /// <param name="kY"></param>
        public List<T> VyhledejPrvek(IComparable kX, IComparable kY)
        {
            // An empty tree returns null, and so does a point that is not found; only a match
            // returns the visited path.
            if (IsEmpty()) return null;

            List<T> pomPole = new List<T>();
            if (najdiPrvek(kX, kY, Koren as _2DSPrvek<T>, ref pomPole))
                return pomPole;
            return null;
        }

        /// <summary>
        /// Rekurzivni metoda pro vyhledani prvku o souradnicich kX,kY v 2D stromu
        /// </summary>
        /// <param name="kX"></param>
        /// <param name="kY"></param>
        /// <param name="prvek"> Prvek, ktery se nebo bude muset zvysit v hierarchii </param>
        /// <param name="pomPole"> Zastupny ekvivalent ukladaciho pole prvku v cyklu </param>
        /// <returns></returns>
        private bool najdiPrvek(IComparable kX, IComparable kY, _2DSPrvek<T> prvek,ref List<T> pomPole)
        {
            if (prvek == null || prvek.Data == null) return false;

            // Every visited node is added before the comparison, so on success the list is the
            // path from the root to the match, ending with the match.
            pomPole.Add(prvek.Data);
            if (prvek.X.CompareTo(kX) == 0 && prvek.Y.CompareTo(kY) == 0)
            {
                return true;
            }
            // Even levels compare X and odd levels compare Y. The build sorts by that key, so
            // values equal to the node's can lie on either side: the left is searched first and
            // its path dropped when the point is not there.
            int porovnani = prvek.Uroven%2 == 0 ? prvek.X.CompareTo(kX) : prvek.Y.CompareTo(kY);
            if (porovnani > 0) return najdiPrvek(kX, kY, prvek.LevyPotomek as _2DSPrvek<T>, ref pomPole);
            if (porovnani == 0)
            {
                int pocet = pomPole.Count;
                if (najdiPrvek(kX, kY, prvek.LevyPotomek as _2DSPrvek<T>, ref pomPole)) return true;
                pomPole.RemoveRange(pocet, pomPole.Count - pocet);
            }
            return najdiPrvek(kX, kY, prvek.PravyPotomek as _2DSPrvek<T>, ref pomPole);
        }
        #endregion
       
        /// <summary>
        /// Rekurzivni vyber prvku pro 2D strom do daneho podstromu urovni
        /// </summary>
        /// <param name="pole"></param>
        /// <param name="uroven"> Uroven aktualniho prvku pro vuder </param>
        /// <returns></returns>
        private _2DSPrvek<T> vyberPrvekRekurz(List<T> pole, int uroven)
        {
            // Empty sublists give null children; the two-element case below avoids calling this
            // with an empty right part.
            if (pole.Count == 0) return null;
            if (pole.Count == 1)
            {
                return new _2DSPrvek<T>(pole[0].VratX(), pole[0].VratY(), uroven, null, null, null, pole[0]);
            }

            // The comparers are static and set lazily, so every _2DStrom of the same T shares
            // them.
            if (cmpK == null) cmpK = CmpX;
            if (cmpV == null) cmpV = CmpY;
            // Sorts the sublist in place by the axis of this level; GetRange gives copies, so each
            // level sorts only its own part.
            pole.Sort(uroven % 2 == 0 ? new ElementComparer(cmpK) : new ElementComparer(cmpV));

            // The node at index Count/2 is taken as the split; for 5 elements that is index 2,
            // with 2 on the left and 2 on the right.
            T pomPrvek = pole[pole.Count / 2];
            _2DSPrvek<T> pomUzel = new _2DSPrvek<T>(pomPrvek.VratX(), pomPrvek.VratY(), uroven, null, null, null, pomPrvek);
               
            // With two elements the split point is the larger one, so only a left child remains
            // and the right stays null.
            if (pole.Count == 2)
            {
                // uroven += 1 raises the local level, and the next call then passes the raised
                // value for the right child as well.
                pomUzel.LevyPotomek = vyberPrvekRekurz(pole.GetRange(0, 1), uroven += 1);
                pomUzel.LevyPotomek.Rodic = pomUzel;
                return pomUzel;
            }

            pomUzel.LevyPotomek = vyberPrvekRekurz(pole.GetRange(0, pole.Count / 2), uroven += 1);
            // Skips the split element: for 6 elements, left takes indices 0 to 2 and right takes
            // (6-1)/2 = 2 elements from index 4, so index 3 is the node.
            pomUzel.PravyPotomek = vyberPrvekRekurz(pole.GetRange((pole.Count / 2) + 1, (pole.Count - 1) / 2), uroven);
            // Both children exist here, since three or more elements leave at least one on each
            // side.
            pomUzel.LevyPotomek.Rodic = pomUzel;
            pomUzel.PravyPotomek.Rodic = pomUzel;
            
            return pomUzel;
        }

        /// <summary>
        /// Porovnani prvku podle x-ove souradnice
        /// </summary>
        /// <param name="n1"></param>
        /// <param name="n2"></param>
        /// <returns></returns>
        private static int CmpX(T n1, T n2) => n1.VratX().CompareTo(n2.VratX());
        /// <summary>
        /// Porovnani prvku podle y-ove souradnice
        /// </summary>
        /// <param name="n1"></param>
        /// <param name="n2"></param>
        /// <returns></returns>
        private static int CmpY(T n1, T n2) => n1.VratY().CompareTo(n2.VratY());

        /// <summary>
        /// Reprezentace prvku v 2D stromu
        /// </summary>
        public class _2DSPrvek<R>:BinarniStrom<R>.BsPrvek<R> where R:IVratKlice
        {
            /// <summary>
            /// Zastupna hodnota x-ove souradnice
            /// </summary>
            private IComparable x;
            public IComparable X
            {
                get { return x; }
                set { x = value; }
            }

            /// <summary>
            /// Zastupna hodnota y-ove souradnice
            /// </summary>
            private IComparable y;
            public IComparable Y
            {
                get { return y; }
                set { y = value; }
            }

            /// <summary>
            /// Uroven v hierarchii 2D stromu
            /// </summary>
            private int uroven;
            public int Uroven
            {
                get { return uroven; }
                set { uroven = value; }
            }

            #region konstruktory

            /// <summary>
            /// Konstruktor
            /// </summary>
            /// <param name="x"> Hodnota x-ove souradnice</param>
            /// <param name="y"> Hodnota y-ove souradnice</param>
            /// <param name="uroven"> Uroven prvku v 2D stromu</param>
            /// <param name="rodic"> Rodicovsky prvek</param>
            /// <param name="lPotomek"> Levy potomek</param>
            /// <param name="pPotomek"> Pravy potomek</param>
            /// <param name="data"> Prvek s daty</param>
            public _2DSPrvek(IComparable x, IComparable y, int uroven, 
                _2DSPrvek<R> rodic, _2DSPrvek<R> lPotomek, _2DSPrvek<R> pPotomek,R data) : base( rodic,  lPotomek,  pPotomek, data)
            {
                this.X = x;
                this.Y = y;
                this.Uroven = uroven;
            }

            #endregion

            #region metody porovnavani prvku

            /// <summary>
            /// Nodes are equal when their coordinates and level match, whatever data they hold.
            /// </summary>
            public override bool Equals(object obj)
            {
                if (ReferenceEquals(null, obj)) return false;
                if (ReferenceEquals(this, obj)) return true;
                if (obj.GetType() != typeof (_2DSPrvek<R>)) return false;
                var prvek = (_2DSPrvek<R>)obj;
                return Equals(X, prvek.X) && Equals(Y, prvek.Y) && Uroven == prvek.Uroven;
            }

            public override int GetHashCode()
            {
                // The 397 multiply-and-xor mix folds in the three fields Equals compares;
                // unchecked allows the wrapping overflow.
                unchecked
                {
                    int hashCode = (X != null ? X.GetHashCode() : 0);
                    hashCode = (hashCode*397) ^ (Y != null ? Y.GetHashCode() : 0);
                    hashCode = (hashCode*397) ^ Uroven;
                    return hashCode;
                }
            }
        }
        #endregion

        /// <summary>
        /// Pomocna trida pro vyhledani prvku ve stromu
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

        /// <summary>
        /// Delegace pro vyhledani prvku
        /// </summary>
        /// <param name="x"> Zakladni prvek v porovnani</param>
        /// <param name="y"> Porovnavany prvek</param>
        /// <returns></returns>
        public delegate int ComparerCallback(T x, T y);
        /// <summary>
        /// Delegace pro x-ovou souradnici
        /// </summary>
        private static ComparerCallback cmpK;
        /// <summary>
        ///  Delegace pro y-ovou souradnici
        /// </summary>
        private static ComparerCallback cmpV;
    }
}
