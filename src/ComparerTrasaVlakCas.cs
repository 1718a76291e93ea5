/*
 * Orders train route entries by the train's number, then by arrival time, then by departure time;
 * entries equal in all three compare as 0, so a sort leaves their relative order undefined.
 */
using System.Collections.Generic;

namespace GVD_DiP
{
    public class ComparerTrasaVlakCas : IComparer<TrasaVlaku>
    {
        public int Compare(TrasaVlaku x, TrasaVlaku y)
        {
            if (x.Vlak.CisloVlaku < y.Vlak.CisloVlaku)
                return -1;
            if (x.Vlak.CisloVlaku > y.Vlak.CisloVlaku)
                return 1;
            if (x.Vlak.CisloVlaku == y.Vlak.CisloVlaku)
            {
                if (x.CasPrijezd < y.CasPrijezd)
                    return -1;
                if (x.CasPrijezd > y.CasPrijezd)
                    return 1;
                if (x.CasPrijezd == y.CasPrijezd)
                {
                    if (x.CasOdjezd < y.CasOdjezd)
                        return -1;
                    if (x.CasOdjezd > y.CasOdjezd)
                        return 1;
                }
            }
            // Reached when number, arrival and departure all match.
            return 0;
        }
    }
}
