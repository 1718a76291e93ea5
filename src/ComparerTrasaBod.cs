using System.Collections.Generic;

namespace GVD_DiP
{
    /// <summary>
    /// Řadí trasy vlaku podle jejich dopravního bodu
    /// </summary>
    public class ComparerTrasaBod : IComparer<TrasaVlaku>
    {
        public int Compare(TrasaVlaku x, TrasaVlaku y)
        {
            // Same order as ComparerBod applied to the routes' points. A null DopravniBod throws.
            return new ComparerBod().Compare(x.DopravniBod, y.DopravniBod);
        }
    }
}
