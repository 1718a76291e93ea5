/*
 * Orders trains by ascending train number only; two trains with the same number compare as equal.
 */
using System.Collections.Generic;

namespace GVD_DiP
{
    public class ComparerVlakDleCisla : IComparer<Vlak>
    {
        public int Compare(Vlak x, Vlak y)
        {
            if (x.CisloVlaku < y.CisloVlaku)
                return -1;
            else
                if (x.CisloVlaku > y.CisloVlaku)
                    return 1;
                else return 0;
        }
    }
}
