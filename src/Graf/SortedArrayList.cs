using System.Collections;

namespace DiplomovaPrace
{
    /// <summary>
    /// ArrayList that remembers whether it is sorted by its current comparer, so Sort can be
    /// skipped and Insert can keep order.
    /// </summary>
    public class SortedArrayList : System.Collections.ArrayList
    {
        private IComparer comparer;

        private bool sorted = false;

        public bool Sorted
        {
            get { return sorted; }
            set { sorted = value; }
        }

        public IComparer Comparer
        {
            get { return comparer; }
            set
            {
                // Setting the same comparer again keeps the sorted flag; only a different instance
                // forces a new sort.
                if (comparer != value)
                {
                    comparer = value;
                    sorted = false;
                }
            }
        }

        // "sleduje" navíc parametr Sorted
        public override int Add(object value)
        {
            // An appended item can break the order, so the flag is cleared before adding.
            sorted = false;
            return base.Add(value);
        }

        // implicitní konstruktor - používá se ImplicitComparer
        public SortedArrayList()
        {
            comparer = new ImplicitComparer();
        }

        // setřídění - provádí se jen tehdy, není-li seznam již setříděn
        public override void Sort()
        {
            // Skips the work when the list is already in comparer order.
            if (sorted) return;

            base.Sort(comparer);
            sorted = true;

        }

        public override void Sort(IComparer comparer)
        {

            base.Sort(comparer);
            // The passed comparer becomes the current one, so later Insert and Najdi calls rely on
            // this order.
            this.comparer = comparer;
            sorted = true;

        }

        // odstranění na daném indexu
        public override void RemoveAt(int index)
        {
            base.RemoveAt(index);
        }

        // nalezení prvku - je-li zadán komparátor, použije se BinarySearch, jinak sekvenční hledání
        public int IndexOf(object value, IComparer comparer)
        {

            // Binary search is only valid when the list is sorted by this same comparer.
            if (comparer != null)
            {
                return BinarySearch(value, comparer);
            }
            else
                return Sekvencne(value, comparer);

        }

        // sekvenční hledání
        protected int Sekvencne(object value, IComparer comparer)
        {

            for (int i = 0; i < this.Count; i++)
            {
                // The comparer must not be null here; value is passed as the first argument.
                if (comparer.Compare(value, this[i]) == 0) return i;

            }

            return -1;

        }

        // vložení prvku na požadovaný index
        public override void Insert(int index, object value)
        {
            base.Insert(index, value);
            sorted = false;
        }

        // vložení prvku s ohledem na aktuální setřídění, vrací index vložení
        public int Insert(object value)
        {

            // The list is sorted first so that NajdiPozici can search it by halves.
            if (!sorted)
                Sort(comparer);

            sorted = true;

            int indexVlozeni = NajdiPozici(value, comparer);

            base.Insert(indexVlozeni, value);

            return indexVlozeni;

        }

        // nalezení místa pro vložení ("udržování" aktuálního setřídění)
        private int NajdiPozici(object value, IComparer comparer)
        {

            if (Count == 0) return 0;

            int minIndex = Count;
            int maxIndex = 0;

            maxIndex = 0;
            minIndex = Count - 1;


            // hranice - pokud je nutné, se prvek vkládá před první nebo za poslední prvek

            if (comparer.Compare(this[maxIndex], value) > 0) return maxIndex;
            // "< 1" means less than or equal, so an item equal to the last one goes after it.
            if (comparer.Compare(this[minIndex], value) < 1) return minIndex + 1;


            while (maxIndex <= minIndex)
            {

                // Example: with maxIndex 0 and minIndex 6, index is 3.
                int index = (minIndex + maxIndex) / 2;

                // nutno použít pouze '==', ne 'Equals' - to by bylo sekvenční hledání stejně jako
                // kdyby nebylo setříděno
                if (comparer.Compare(this[index], value) == 0) return index;

                // The loop tests for exactly 1, so a comparer returning other positive values
                // takes the else branch.
                if (comparer.Compare(this[index], value) == 1) minIndex = index - 1;
                else
                    maxIndex = index + 1;

            }

            // When the loop ends, maxIndex is the first position whose item is greater than value.
            return maxIndex;
        }
    }
}
