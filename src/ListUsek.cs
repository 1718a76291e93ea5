using System.Collections.Generic;
namespace GVD_DiP
{
    public class ComparerUsek: IComparer<DopravniUsek>
    {
        public int Compare(DopravniUsek x, DopravniUsek y)
        {
            ComparerBod comparerBod = new ComparerBod();
            if (comparerBod.Compare(x.DopravniBod1,y.DopravniBod1)==0 && comparerBod.Compare(x.DopravniBod2, y.DopravniBod2) == 0)
            {
                return 0;
            }
            if(comparerBod.Compare(x.DopravniBod1, y.DopravniBod2) == 0 && comparerBod.Compare(x.DopravniBod2, y.DopravniBod1) == 0)
            {
                return 0;
            }
            if (comparerBod.Compare(x.DopravniBod1, y.DopravniBod1) == -1)
            {
                return -1;
            }
            if (comparerBod.Compare(x.DopravniBod1, y.DopravniBod1) == 1)
            {
                return 1;
            }
            if (comparerBod.Compare(x.DopravniBod2, y.DopravniBod2) == -1)
            {
                return -1;
            }
            if (comparerBod.Compare(x.DopravniBod2, y.DopravniBod2) == 1)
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
            int index = BinarySearch(new DopravniUsek(bod1, bod2,0), comparerUsek);
            if (index < 0) index= BinarySearch(new DopravniUsek(bod2, bod1, 0), comparerUsek);
            if (index < 0) return -1;
            return this[index].Delka;

        }
    }
}
