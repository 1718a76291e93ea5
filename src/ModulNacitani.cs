/*
 * Loads trains, points, routes, train kinds and sections from pipe-separated text files in code
 * page 1250 that share the base path cestaSoubor and differ by extension. NacteniVlaku reads .hlv
 * into listVlaku and sorts it, then calls NacteniBodu, NacteniTras and NacteniDruhu in that order.
 * The last two attach data to trains and points found by binary search in the two sorted lists.
 * NacteniUseku also searches listBodu, so NacteniBodu or NacteniVlaku must run before it.
 */
using System;
namespace GVD_DiP
{
    internal class ModulNacitani : INacitaniUdaju
    {
        private ListVlak listVlaku;
        /// <summary>
        /// Filled once by NacteniBodu and then reused by the route, kind and section loaders.
        /// </summary>
        private ListBod listBodu;
        private System.Text.Encoding encoding;
        private string cestaSoubor;

        public ModulNacitani(string cestaSoubor)
        {
            listVlaku = new ListVlak();
            listBodu = new ListBod();
            // Windows code page 1250, used for every file this class reads.
            encoding = System.Text.Encoding.GetEncoding(1250);
            this.cestaSoubor = cestaSoubor;
        }

        /// <summary>
        /// Načte definice vlaků včetně bodů, tras a druhů vlaků
        /// </summary>
        public ListVlak NacteniVlaku()
        {
            var linkedVlaku = new System.Collections.Generic.LinkedList<Vlak>();
            //Načtení čísel vlaků
            using (System.IO.StreamReader sr = new System.IO.StreamReader(cestaSoubor + ".hlv", encoding))
            {
                string radka;
                while ((radka = sr.ReadLine()) != null)
                {
                    // Only fields 8, 0 and 1 are used. A row with too few fields throws
                    // IndexOutOfRangeException, and a non-numeric field 8 throws FormatException,
                    // which aborts the whole load.
                    var casti = radka.Split('|');
                    linkedVlaku.AddLast(new Vlak(new CisloVlaku(Convert.ToInt16(casti[8]), casti[0]), casti[1]));
                }
            }
            // Clearing first stops a repeated call from keeping trains from an earlier load; rows
            // are collected in a linked list and copied in with one AddRange.
            listVlaku.Clear();
            listVlaku.AddRange(linkedVlaku);
            // NacteniTras and NacteniDruhu binary-search listVlaku with this same comparer, so the
            // list must be sorted before they run.
            listVlaku.Sort(new ComparerVlakDleCisla());

            //nacteni bodu
            NacteniBodu();
            //načtení tras
            NacteniTras();
            //načtení druhů vlaků
            NacteniDruhu();

            return listVlaku;
        }

        /// <summary>
        /// načte uzlové body
        /// </summary>
        public ListBod NacteniBodu()
        {
            // Once any point is loaded, later calls return the same list without reading .db
            // again, even if the file has changed.
            if (listBodu.Count > 0) return listBodu; //neni treba opetovne nacitani

            var spojak = new System.Collections.Generic.LinkedList<DopravniBod>();
            using (System.IO.StreamReader sr = new System.IO.StreamReader(cestaSoubor + ".db", encoding))
            {
                string radka;
                while ((radka = sr.ReadLine()) != null)
                {
                    var casti = radka.Split('|');
                    spojak.AddLast(new DopravniBod(Convert.ToInt16(casti[0]), Convert.ToInt32(casti[1]), Convert.ToByte(casti[2]), casti[3]));
                }
            }
            listBodu.Clear();
            listBodu.AddRange(spojak);
            // Every point lookup in this class is a BinarySearch with ComparerBod, so the list
            // must be sorted with it.
            listBodu.Sort(new ComparerBod());

            return listBodu;
        }

        /// <summary>
        /// Načte trasu. Nutné mít načten všechny vlaky a body
        /// </summary>
        private void NacteniTras()
        {
            using (System.IO.StreamReader sr = new System.IO.StreamReader(cestaSoubor + ".trv", encoding))
            {
                string radka;
                while ((radka = sr.ReadLine()) != null)
                {
                    var casti = radka.Split('|');
                    CisloVlaku cislo = new CisloVlaku(casti[0]);
                    short zelezn = Convert.ToInt16(casti[1]);
                    int zst = Convert.ToInt32(casti[2]);
                    byte ob = Convert.ToByte(casti[3]);
                    CisloVlaku cisloSouc;
                    int typ;
                    int denPrijezd, hodPrijezd, minPrijezd, pulMinPrijezd, denOdjezd, hodOdjezd, minOdjezd, pulMinOdjezd;

                    // Empty fields get defaults: connected train "0/0", type 0, day 0 and
                    // half-minute 0, but -1 for hour and minute. For example, a row with field 8
                    // empty gets an arrival hour of -1. Fields 6, 11 and 12 are not read, but the
                    // row needs at least 17 fields. Time parts go through Convert.ToByte, so
                    // values outside 0–255 throw OverflowException.
                    if (casti[4] == "") cisloSouc = new CisloVlaku("0/0"); else cisloSouc = new CisloVlaku(Convert.ToInt32(casti[4]));
                    if (casti[5] == "") typ = 0; else typ = Convert.ToInt32(casti[5]);
                    if (casti[7] == "") denPrijezd = 0; else denPrijezd = Convert.ToByte(casti[7]);
                    if (casti[8] == "") hodPrijezd = -1; else hodPrijezd = Convert.ToByte(casti[8]);
                    if (casti[9] == "") minPrijezd = -1; else minPrijezd = Convert.ToByte(casti[9]);
                    if (casti[10] == "") pulMinPrijezd = 0; else pulMinPrijezd = Convert.ToByte(casti[10]);
                    if (casti[13] == "") denOdjezd = 0; else denOdjezd = Convert.ToByte(casti[13]);
                    if (casti[14] == "") hodOdjezd = -1; else hodOdjezd = Convert.ToByte(casti[14]);
                    if (casti[15] == "") minOdjezd = -1; else minOdjezd = Convert.ToByte(casti[15]);
                    if (casti[16] == "") pulMinOdjezd = 0; else pulMinOdjezd = Convert.ToByte(casti[16]);


                    //spojeni s body
                    int indexVlak = listVlaku.BinarySearch(new Vlak(cislo,""),new ComparerVlakDleCisla());

                    int indexBod = listBodu.BinarySearch(new DopravniBod(zelezn, zst, ob, ""), new ComparerBod());

                    //osetreni chybejiciho bodu a chybejiciho vlaku
                    if (indexVlak > -1 && indexBod > -1)
                        listVlaku[indexVlak].PoleTras.Add(new TrasaVlaku(listVlaku[indexVlak], listBodu[indexBod],
                            cisloSouc,
                            new CasovyUdaj(denPrijezd, hodPrijezd, minPrijezd, pulMinPrijezd),
                            new CasovyUdaj(denOdjezd, hodOdjezd, minOdjezd, pulMinOdjezd),
                            typ
                            ));
                }
            }

        }

        /// <summary>
        /// Načte Dopravní úsek. Nutné mít načteny všechny dopravní body
        /// </summary>
        public ListUsek NacteniUseku()
        {
            var spojak = new System.Collections.Generic.LinkedList<DopravniUsek>();
            using (System.IO.StreamReader sr = new System.IO.StreamReader(cestaSoubor + ".du", encoding))
            {
                string radka;
                // Field 6 is parsed with "." as the decimal separator whatever the current culture
                // is, so "12.5" reads as 12.5.
                System.Globalization.NumberFormatInfo format = new System.Globalization.NumberFormatInfo();
                format.NumberDecimalSeparator = ".";
                while ((radka = sr.ReadLine()) != null)
                {
                    var casti = radka.Split('|');
                    int index1 = listBodu.BinarySearch(new DopravniBod(Convert.ToInt16(casti[0]), Convert.ToInt32(casti[1]), Convert.ToByte(casti[2]), ""), new ComparerBod());
                    int index2 = listBodu.BinarySearch(new DopravniBod(Convert.ToInt16(casti[3]), Convert.ToInt32(casti[4]), Convert.ToByte(casti[5]), ""), new ComparerBod());

                    //osetreni chybejiciho bodu, neaktualiovaneho tj. neexistujiciho a osetreni ze k danemu bodu neexistuje
                    if (index1 > -1 && index2 > -1 )
                        spojak.AddLast(new DopravniUsek(listBodu[index1], listBodu[index2], Convert.ToDouble(casti[6], format)));
                }
            }
            // A new ListUsek is built on every call; sorting it with ComparerUsek is what lets
            // VratDelkuUseku binary-search it.
            ListUsek listUseku = new ListUsek();
            listUseku.AddRange(spojak);
            listUseku.Sort(new ComparerUsek());

            return listUseku;
        }

        /// <summary>
        /// Načte dodatečné druhy vlaků z externísho souboru
        /// </summary>
        private void NacteniDruhu()
        {
            using (System.IO.StreamReader sr = new System.IO.StreamReader(cestaSoubor + ".dvl", encoding))
            {
                string radka;
                while ((radka = sr.ReadLine()) != null)
                {
                    var casti = radka.Split('|');

                    // Field 0 identifies the train, fields 2–4 and 5–7 the two points, field 8 is
                    // a short number and field 9 text; field 1 is not read.
                    int indexVlak = listVlaku.BinarySearch(new Vlak(new CisloVlaku(casti[0]), ""), new ComparerVlakDleCisla());
                    int indexZaklad = listBodu.BinarySearch(new DopravniBod(Convert.ToInt16(casti[2]), Convert.ToInt32(casti[3]), Convert.ToByte(casti[4]), ""), new ComparerBod());
                    int indexKonec = listBodu.BinarySearch(new DopravniBod(Convert.ToInt16(casti[5]), Convert.ToInt32(casti[6]), Convert.ToByte(casti[7]), ""), new ComparerBod());
                    // The kind is added only when the train and both points were found; otherwise
                    // the row is skipped without an error.
                    if (indexZaklad > -1 && indexKonec > -1 && indexVlak > -1)
                        listVlaku[indexVlak].PoleDruhu.Add(new DruhVlaku(listVlaku[indexVlak], listBodu[indexZaklad],listBodu[indexKonec], casti[9], Convert.ToInt16(casti[8])));
                }
            }
        }

    }
}
