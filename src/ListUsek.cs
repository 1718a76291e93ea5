/*
 * Orders and looks up sections by their two end points, treating a section and its reverse as the
 * same section. ComparerUsek compares the lower points first and then the higher points.
 * VratDelkuUseku binary-searches with that comparer, so the list must already be sorted by it.
 */
using System.Collections.Generic;
namespace GVD_DiP
{
    public class ComparerUsek: IComparer<DopravniUsek>
    {
        public int Compare(DopravniUsek x, DopravniUsek y)
        {
            ComparerBod comparerBod = new ComparerBod();
            //úsek v obou směrech je týž: body se řadí podle jejich menšího a pak většího bodu
            DopravniBod x1 = x.DopravniBod1, x2 = x.DopravniBod2, y1 = y.DopravniBod1, y2 = y.DopravniBod2;
            // Swap so x1 is the lower point; for a section B→A with A before B, x1 = A and x2 = B,
            // so A–B and B–A get the same key.
            if (comparerBod.Compare(x1, x2) == 1) { x1 = x.DopravniBod2; x2 = x.DopravniBod1; }
            if (comparerBod.Compare(y1, y2) == 1) { y1 = y.DopravniBod2; y2 = y.DopravniBod1; }
            if (comparerBod.Compare(x.DopravniBod1,y.DopravniBod1)==0 && comparerBod.Compare(x.DopravniBod2, y.DopravniBod2) == 0)
            {
                return 0;
            }
            if(comparerBod.Compare(x.DopravniBod1, y.DopravniBod2) == 0 && comparerBod.Compare(x.DopravniBod2, y.DopravniBod1) == 0)
            {
                return 0;
            }
            // Only results of exactly -1 and 1 decide the order; the higher points break ties
            // between equal lower points.
            if (comparerBod.Compare(x1, y1) == -1)
            {
                return -1;
            }
            if (comparerBod.Compare(x1, y1) == 1)
            {
                return 1;
            }
            if (comparerBod.Compare(x2, y2) == -1)
            {
                return -1;
            }
            if (comparerBod.Compare(x2, y2) == 1)
            {
                return 1;
            }

            return 0;
        }

    }

    public class ListUsek: List<DopravniUsek>
    {
        public double VratDelkuUseku(DopravniBod bod1,DopravniBod bod2)
        {
            ComparerUsek comparerUsek = new ComparerUsek();
            // BinarySearch needs the list sorted with ComparerUsek; the comparer reads only the
            // points, so the probe's length 0 does not matter. A negative index in both searches
            // returns -1.
            int index = BinarySearch(new DopravniUsek(bod1, bod2,0), comparerUsek);
            if (index < 0) index= BinarySearch(new DopravniUsek(bod2, bod1, 0), comparerUsek);
            if (index < 0) return -1;
            return this[index].Delka;

        }
    }
}
