using System;
using System.Collections.Generic;

namespace GVD_DiP
{
    /// <summary>
    /// Pojmenované místo v GVD. Nepříliš pevná struktura. Pomocí těchto bodů se v GVD identifikují místa. Co všechno je to ve skutečnosti netuším.
    /// </summary>
    public class DopravniBod
         {
        #region private

        /// <summary>
        /// Zelezn, Zst and Ob together identify the point for ComparerBod; Nazev is only a label.
        /// </summary>
        private Int16 zelezn;

        private Int32 zst;

        private byte ob;

        private string nazev;
        #endregion

        #region properties

        public Int16 Zelezn
        {
            get { return zelezn; }
            set { zelezn = value; }
        }

        public Int32 Zst
        {
            get { return zst; }
            set { zst = value; }
        }

        public byte Ob
        {
            get { return ob; }
            set { ob = value; }
        }

        public string Nazev
        {
            get { return nazev; }
            set { nazev = value; }
        }

        #endregion
        #region konstruktory
        /// <summary>
        /// Konstruktor s parametry všech vnitřních parametrů
        /// </summary>
        /// <param name="zelezn">hodnota pro zelezn</param>
        /// <param name="zst">hodnota pro zst</param>
        /// <param name="ob">hodnota pro ob</param>
        /// <param name="nazev">řetězec pro název</param>
        public DopravniBod(Int16 zelezn, Int32 zst, byte ob, string nazev)
        {
            this.zelezn = zelezn;
            this.zst = zst;
            this.ob = ob;
            this.nazev = nazev;
        }

        /// <summary>
        /// Konstruktor z řetězce
        /// </summary>
        /// <param name="retezec">řetězec ze kterého se mají číst hodnoty do proměnných</param>
        public DopravniBod(string retezec)
        {
            // Expects "zelezn-zst-ob", for example "54-1234-0"; Nazev stays null. Fewer than three
            // parts throw ArgumentOutOfRangeException from the list, and non-numeric parts throw
            // FormatException.
            List<string> seznam = new List<string>();
            seznam.AddRange(retezec.Split('-'));
            zelezn = Convert.ToInt16(seznam[0]);
            zst = Convert.ToInt32(seznam[1]);
            ob = Convert.ToByte(seznam[2]);

        } 
        #endregion

        /* ///////////////////////////////////////////////////////////////////////
        // *
        // *  metody
        // *
        // */
        /// <summary>
        /// Prevod tridy na retezec. Pouzita pro vypisy ve formularich
        /// </summary>
        /// <returns>reprezentace bodu ve stylu zelezn-zst-ob nazev</returns>
        public override string ToString()
        {
            // If Nazev is null, the output ends in a single space.
            return zelezn.ToString() + "-" + zst.ToString() + "-" + ob.ToString() + " " + nazev;
        }



        public string[] VratJakoPole()
        {
            string[] pole = new string[2];
            // Pads to fixed widths so codes line up in lists. For example 54, 1234, 0 gives
            // "0054-001234-0", which the string constructor still parses.
            pole[0] = zelezn.ToString().PadLeft(4, '0') + "-" + zst.ToString().PadLeft(6, '0') + "-" + ob;
            pole[1] = nazev;

            return pole;
        }
    }
}
