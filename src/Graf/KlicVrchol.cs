using System;
namespace DiplomovaPrace
{
    /// <summary>
    /// Třída KlicVrchol
    /// Klíč vrcholu grafu podle jeho názvu. Implementuje metody
    /// pro porovnání (operátory porovnání) a přepsanou metodu GetHashCode().
    /// </summary>
    public class KlicVrchol 
    {
        private String klic;
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="klic">Klíč-název vrcholu</param>
        public KlicVrchol(String klic)
        {
            this.klic = klic;
        }
        /// <summary>
        /// Nastaví klíč na parametr,jež je mu předán
        /// </summary>
        /// <param name="klic">Klíč proměnné,kterou chceme nastavit</param>
        public void SetKlic(String klic)
        {
            this.klic = klic;
        }
        /// <summary>
        /// Vrátí hodnotu tohoto klíče
        /// </summary>
        /// <returns></returns>
        public String GetKlic()
        {
            return this.klic;
        }
        /// <summary>
        /// Přetížená metoda GetHashCode pro operace s hashovací tabulkou
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // A null key hashes to 0. This keeps it consistent with Equals, where two null keys
            // compare equal.
            return this.klic == null ? 0 : this.klic.GetHashCode();
        }
        public override bool Equals(Object obj)
        {
            // Pokusí se převést proměnnou obj na objekt typu klíč
            KlicVrchol klicTest = obj as KlicVrchol;
            // Pokud objekt není typu klíč, vrátí se hodnota false
            if (ReferenceEquals(klicTest, null))
                return false;
            else
            {
                // Porovnají se oba klíče a vrátí se výsledek
                return (this.klic == klicTest.klic);
            }
        }
        /// <summary>
        /// Porovná tento klíč s jiným klíčem
        /// </summary>
        /// <param name="klic">Klíč, se kterým se porovnává</param>
        public int CompareTo(Object klic)
        {
            // String.Compare is culture-sensitive and case-aware, unlike Equals. CompareTo can
            // therefore return 0 for keys that Equals treats as different. Passing an object that
            // is not a KlicVrchol throws InvalidCastException.
            if (String.Compare(this.klic,((KlicVrchol)klic).klic) > 0)
                return 1;
            else if(String.Compare(this.klic,((KlicVrchol)klic).klic) < 0)
                return -1;
            return 0;
        }
        public static bool operator ==(KlicVrchol klic1,KlicVrchol klic2)
        {
            // Object.Equals takes a null on either side, so comparing with null works as usual.
            return Equals(klic1, klic2);
        }
        public static bool operator !=(KlicVrchol klic1, KlicVrchol klic2)
        {
            return !Equals(klic1, klic2);
        }
        public void Nacti(System.IO.StreamReader sr)
        {
            // At end of stream this sets klic to null.
            this.klic = sr.ReadLine();
        }
        public void Nacti(System.IO.BinaryReader br)
        {
            this.klic = br.ReadString();
        }
        /// <summary>
        /// A null klic throws here, even though the text form writes it as an empty line.
        /// </summary>
        public void Uloz(System.IO.BinaryWriter bw)
        {
            bw.Write(this.klic);
        }
        public void Uloz(System.IO.StreamWriter sw)
        {
            sw.WriteLine(this.klic);
        }

    }
}
