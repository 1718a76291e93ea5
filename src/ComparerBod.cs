using System.Collections.Generic;

namespace GVD_DiP
{
    /// <summary>
    /// Řadí dopravní body podle zelezn, zst a ob; název se neporovnává. Vrací -1, 0 nebo 1.
    /// </summary>
    public class ComparerBod : IComparer<DopravniBod>
    {
        /// <summary>
        /// Compares Zelezn, then Zst, then Ob. Two points that differ only in Nazev compare as 0,
        /// so Sort treats them as equal.
        /// </summary>
        public int Compare(DopravniBod x, DopravniBod y)
        {
            if (x.Zelezn != y.Zelezn)
                return x.Zelezn < y.Zelezn ? -1 : 1;
            if (x.Zst != y.Zst)
                return x.Zst < y.Zst ? -1 : 1;
            if (x.Ob != y.Ob)
                return x.Ob < y.Ob ? -1 : 1;
            return 0;
        }
    }
}
