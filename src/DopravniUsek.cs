namespace GVD_DiP
{
    /// <summary>
    /// Třída v které se uchovává informace o jednom úseku mezi jednotlivými dopravními body
    /// </summary>
    public class DopravniUsek
    {
        /// <summary>
        /// První dopravní bod úseku
        /// </summary>
        private DopravniBod dopravniBod1;

        /// <summary>
        /// Druhý dopravní bod úseku
        /// </summary>
        private DopravniBod dopravniBod2;

        /// <summary>
        /// Délka úseku
        /// </summary>
        private double delka;

        public DopravniBod DopravniBod1
        {
            get { return dopravniBod1; }
            set { dopravniBod1 = value; }
        }


        public DopravniBod DopravniBod2
        {
            get { return dopravniBod2; }
            set { dopravniBod2 = value; }
        }

        /// <summary>
        /// The length is fixed at construction; only the end points can be replaced.
        /// </summary>
        public double Delka
        {
            get { return delka; }
        }


        /// <summary>
        /// Konstruktor s body úseku a jeho délkou
        /// </summary>
        public DopravniUsek(DopravniBod dopravniBod1, DopravniBod dopravniBod2, double delka)
        {
            // No order is imposed on the two points; the section's direction is whatever the
            // caller passes.
            this.dopravniBod1 = dopravniBod1;
            this.dopravniBod2 = dopravniBod2;
            this.delka = delka;
        }


        /// <summary>
        /// Reprezentace daného projetého úseku jako string
        /// </summary>
        /// <returns>reprezentace projetého úseku jako string</returns>
        public override string ToString()
        {
            // Throws NullReferenceException if either point is null. delka is formatted with the
            // current culture.
            return dopravniBod1.ToString() + " " + dopravniBod2.ToString() + " " + delka;
        }
    }
}
