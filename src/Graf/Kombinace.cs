/*
 * Enumerates every non-empty subset of an edge array. ziskejVsechnyKombinace sums the binomial
 * counts to size one jagged array, then for each subset size and each rank within that size calls
 * kombinace, which turns that rank into one subset, stores it at the shared static counter
 * poradiKombinace and advances the counter. The counter must be zero before a run, which
 * ziskejVsechnyKombinace ensures; for three edges the result holds 7 subsets.
 */
namespace DiplomovaPrace
{                
    public static class Kombinace
    {
        #region deklarace promenych
        private static int poradiKombinace;
        #endregion

        #region metody
        public static ADTHrana[][] ziskejVsechnyKombinace(ADTHrana[] poleHran)
        {
            int pocetPrvku = poleHran.Length;
            // Total is C(n,1)+...+C(n,n) = 2^n - 1; an empty input gives a zero-length result.
            long pocetKombinaci = 0;
            for (int i = 1; i <= pocetPrvku; i++)
            {
                long poc = PocetKombinaci(pocetPrvku, i);
                pocetKombinaci = pocetKombinaci + poc;
            }

            ADTHrana[][] poleKombinaci = new ADTHrana[pocetKombinaci][];

            poradiKombinace = 0;
            for (int i = 1; i <= pocetPrvku; i++)
            {
                long poc = PocetKombinaci(pocetPrvku, i);
                for (int j = 0; j < poc; j++)
                {
                    kombinace(pocetPrvku, i, j, poleKombinaci, poleHran);
                }
            }

            string text;
            for (int i = 0; i < poradiKombinace; i++)
            {
                text = "";
                for (int j = 0; j < poleKombinaci[i].GetLength(0); j++)
                {
                    text = text + " " + poleKombinaci[i][j].ToString();
                }
            }
            return poleKombinaci;
        }

        /// <summary>
        /// Unranks index among the ktice-element subsets: element j is taken when index is below
        /// C(pocet-j, ktice-1), otherwise that count is subtracted; picks fill the row from its
        /// end. For 3 edges, ktice 2, index 1: j=1 takes edge 0, j=2 skips one, j=3 takes edge 2,
        /// giving [edge2, edge0].
        /// </summary>
        public static void kombinace(int pocet, int ktice, int index, ADTHrana[][] poleKombinaci, ADTHrana[] poleHran)
        {
            poleKombinaci[poradiKombinace] = new ADTHrana[ktice];
            for (int j = 1; j <= pocet; j++)
            {
                if (ktice == 0) break;
                long pocetZbyvajicich = PocetKombinaci(pocet - j, ktice - 1);
                if (index < pocetZbyvajicich)
                {
                    poleKombinaci[poradiKombinace][ktice - 1] = poleHran[j - 1];
                    ktice = ktice - 1;
                }
                else
                {
                    if (index >= pocetZbyvajicich)
                    {
                        index = (int)(index - pocetZbyvajicich);
                    }
                }
            }
            poradiKombinace = poradiKombinace + 1;
        }

        public static long PocetKombinaci( int n, int k)
        {
            // Built up as C(n-k+i, i) for i = 1..k, so no step grows past k times the binomial,
            // unlike full factorials, which overflow once n exceeds 20.
            long pocet = 1;
            // Each step turns C(n-k+i-1, i-1) into C(n-k+i, i) exactly, e.g. n=4, k=2 gives 3 then
            // 6; k=0 gives 1, k>n hits a zero factor and gives 0, and overflow throws
            // OverflowException.
            for (int i = 1; i <= k; i++)
                pocet = checked(pocet * (n - k + i)) / i;
            return pocet;
        }

        public static long Faktorial(int n)
        {
            long f = 1;
            while (n > 0)
            {
                f = checked(f * n);
                n--;
            }
            return f;
        }
        #endregion
    }
}
