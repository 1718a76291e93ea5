using System;

namespace GVD_DiP
{
    /// <summary>
    /// Číslo vlaku ve tvaru prvni/druhe. Řadí a porovnává se podle prvního a druhého čísla, kód železnice (zelvl) se neporovnává.
    /// </summary>
    public struct CisloVlaku
    {
        #region private

        /// <summary>
        /// The railway code is stored but ignored by ==, &lt;, &gt; and GetHashCode, so numbers
        /// from different railways with equal parts compare equal.
        /// </summary>
        private Int16 zelvl;

        private Int32 prvni;

        private byte druhe;
        #endregion

        #region properties

        /// <summary>
        /// První část čísla vlaku
        /// </summary>
        public Int32 Prvni
        {
            get { return prvni; }
        }

        /// <summary>
        /// Druhá část čísla vlaku
        /// </summary>
        public byte Druhe
        {
            get { return druhe; }
        }
        #endregion

        #region konstruktory
        /// <summary>
        /// Konstruktor s parametry všech vnitřních parametrů
        /// </summary>
        /// <param name="zelvl">kód železnice vlaku</param>
        /// <param name="prvni">první část čísla</param>
        /// <param name="druhe">druhá část čísla</param>
        public CisloVlaku(Int16 zelvl, Int32 prvni, byte druhe)
        {
            this.zelvl = zelvl;
            this.prvni = prvni;
            this.druhe = druhe;
        }

        /// <summary>
        /// Konstruktor z kódu železnice a řetězce ve tvaru prvni/druhe
        /// </summary>
        public CisloVlaku(Int16 zelvl, string cislo)
        {
            // Expects "prvni/druhe"; for example "1234/1" gives prvni 1234 and druhe 1. Without a
            // '/', casti[1] throws IndexOutOfRangeException. A non-numeric part throws
            // FormatException, and a second part above 255 throws OverflowException.
            string[] casti = cislo.Split('/');
            this.zelvl = zelvl;
            this.prvni = Convert.ToInt32(casti[0]);
            this.druhe = Convert.ToByte(casti[1]);
        }

        /// <summary>
        /// Konstruktor z řetězce ve tvaru prvni/druhe
        /// </summary>
        public CisloVlaku(string cislo)
            : this(0, cislo)
        {
        }

        /// <summary>
        /// Konstruktor z prvního čísla, druhé je 0
        /// </summary>
        public CisloVlaku(Int32 prvni)
            : this(0, prvni, 0)
        {
        }
        #endregion

        /// <summary>
        /// Převod na řetězec ve tvaru prvni/druhe, ze kterého lze číslo opět sestavit
        /// </summary>
        public override string ToString()
        {
            // Output such as "1234/1" parses back through the string constructor, but the railway
            // code is lost.
            return prvni.ToString() + "/" + druhe.ToString();
        }

        public override bool Equals(object obj)
        {
            return obj is CisloVlaku && this == (CisloVlaku)obj;
        }

        public override int GetHashCode()
        {
            // Consistent with ==, because only prvni and druhe count. druhe fits in 8 bits, so
            // 1234/1 hashes to 1234*256 + 1 = 315905.
            return prvni * 256 + druhe;
        }

        /// <summary>
        /// Přetěžovaný operátor &lt;
        /// </summary>
        public static bool operator <(CisloVlaku c1, CisloVlaku c2)
        {
            // Orders by prvni, then by druhe: 1234/0 < 1234/1 < 1235/0.
            if (c1.prvni == c2.prvni)
                return c1.druhe < c2.druhe;
            return c1.prvni < c2.prvni;
        }

        /// <summary>
        /// Přetěžovaný operátor &gt;
        /// </summary>
        public static bool operator >(CisloVlaku c1, CisloVlaku c2)
        {
            return c2 < c1;
        }

        /// <summary>
        /// Přetěžovaný operátor ==
        /// </summary>
        public static bool operator ==(CisloVlaku c1, CisloVlaku c2)
        {
            return c1.prvni == c2.prvni && c1.druhe == c2.druhe;
        }

        /// <summary>
        /// Přetěžovaný operátor !=
        /// </summary>
        public static bool operator !=(CisloVlaku c1, CisloVlaku c2)
        {
            return !(c1 == c2);
        }
    }
}
