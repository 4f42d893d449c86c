namespace DiplomovaPrace.BinarniStromStruktura
{
    public partial class BinarniStrom<T>
    {
        /// <summary>
        /// Reprezentace prvku ulozeneho do binarniho stromu
        /// </summary>
        public class BsPrvek<R>
        {
            /// <summary>
            /// Odkaz na rodice daneho prvku
            /// </summary>
            private BsPrvek<R> rodic;
            /// <summary>
            /// Rodic may be null for the root; the builders set it after creating the children, not
            /// through the constructor.
            /// </summary>
            public BsPrvek<R> Rodic
            {
                get { return rodic; }
                set { rodic = value; }
            }

            /// <summary>
            /// Urceni leveho potomka
            /// </summary>
            private BsPrvek<R> levyPotomek;
            public BsPrvek<R> LevyPotomek
            {
                get { return levyPotomek; }
                set { levyPotomek = value; }
            }

            /// <summary>
            /// Urceni pravého potomka
            /// </summary>
            private BsPrvek<R> pravyPotomek;
            public BsPrvek<R> PravyPotomek
            {
                get { return pravyPotomek; }
                set { pravyPotomek = value; }
            }

            /// <summary>
            /// Ulozena data daneho prvku
            /// </summary>
            private R data;
            public R Data
            {
                get { return data; }
                set { data = value; }
            }

            /// <summary>
            /// Konstruktor prvku
            /// </summary>
            /// <param name="rodic"> Rodic daneho prvku</param>
            /// <param name="levyPotomek"> Levy potomek daneho prvku </param>
            /// <param name="pravyPotomek"> Pravy potomek daneho prvku </param>
            /// <param name="Data"> Ulozena data daneho prvku </param>
            public BsPrvek(BsPrvek<R> rodic, BsPrvek<R> levyPotomek, BsPrvek<R> pravyPotomek, R Data)
            {
                // All four links are stored as given, and the constructor does not set the
                // children's parent links to this node.
                this.Rodic = rodic;
                this.LevyPotomek = levyPotomek;
                this.PravyPotomek = pravyPotomek;
                this.Data = Data;
            }
        }
    }
}
