namespace DiplomovaPrace.BinarniStromStruktura
{
    /// <summary>
    /// Navrh bicnarniho stromu. Implementace je zakladnim predpokladem pro PV strom a 2D strom.
    /// </summary>
    public partial class BinarniStrom<T>
    {
        /// <summary>
        /// Variabile pro korenovy prvek stromu
        /// </summary>
        private BsPrvek<T> koren;
        /// <summary>
        /// A tree with a null root counts as empty in IsEmpty, and every search in the derived
        /// trees checks that first.
        /// </summary>
        public BsPrvek<T> Koren 
        {
            get { return koren; }
            set { koren = value; }
        }

        /// <summary>
        /// Mrkni jestli je strom prazdny
        /// </summary>
        /// <returns></returns>
        public bool IsEmpty()
        {
            return Koren == null;
        }
        /// <summary>
        /// Vlozeni noveho korenu
        /// </summary>
        /// <param name="koren"></param>
        public void VlozKoren(BsPrvek<T> koren)
        {
            Koren = koren;
        }
        /// <summary>
        /// Vlozeni noveho prvku jako leveho potomka prvku rodic
        /// </summary>
        /// <param name="rodic"></param>
        /// <param name="potomek"></param>
        public void VlozLevyPotomek(BsPrvek<T> rodic, BsPrvek<T> potomek)
        {
            // The parent link is set before the child is attached so both directions agree; any
            // child already in that slot is replaced without clearing its own parent link.
            potomek.Rodic = rodic;
            rodic.LevyPotomek = potomek;
        }
        /// <summary>
        /// Vlozeni noveho pravego potomka prvku rodic
        /// </summary>
        /// <param name="rodic"></param>
        /// <param name="potomek"></param>
        public void VlozPravyPotomek(BsPrvek<T> rodic, BsPrvek<T> potomek)
        {
            potomek.Rodic = rodic;
            rodic.PravyPotomek = potomek;
        }
        /// <summary>
        /// Odstraneni leveho potomka prvku rodic
        /// </summary>
        /// <param name="rodic"></param>
        /// <returns> Potomek ktery byl smazan </returns>
        public BsPrvek<T> VymazLevyPotomek(BsPrvek<T> rodic)
        {
            // Only the parent's link is cleared; the removed child keeps its Rodic, so it still
            // points back into the tree.
            var pomPrvek = rodic.LevyPotomek;
            rodic.LevyPotomek = null;
            return pomPrvek;
        }
        /// <summary>
        /// Odstraneni pravého potomka prvku rodic
        /// </summary>
        /// <param name="rodic"></param>
        /// <returns> Potomek ktery byl smazan </returns>
        public BsPrvek<T> VymazPravyPotomek(BsPrvek<T> rodic)
        {
            var pomPrvek = rodic.PravyPotomek;
            rodic.PravyPotomek = null;
            return pomPrvek;
        }
        /// <summary>
        /// Vraceni leveho potomka stromu
        /// </summary>
        /// <param name="rodic"></param>
        /// <returns> Levy potomek rodice </returns>
        public BsPrvek<T> VratLevyPotomek(BsPrvek<T> rodic)
        {
            return rodic.LevyPotomek;
        }
        /// <summary>
        /// Vraceni pravého potomka stromu
        /// </summary>
        /// <param name="rodic"></param>
        /// <returns> Pravy potomek rodice </returns>
        public BsPrvek<T> VratPravyPotomek(BsPrvek<T> rodic)
        {
            return rodic.PravyPotomek;
        }
        /// <summary>
        /// Smazani stromu
        /// </summary>
        public void VymazStrom()
        {
            // Dropping the root releases the whole tree, since nodes are reachable only through
            // it.
            Koren = null;
        }
    }
}
