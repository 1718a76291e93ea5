using System;
using System.Collections.Generic;

namespace GVD_DiP
{
    /// <summary>
    /// Seznam jízd vlaku
    /// </summary>
    public class Vlak
    {
        private string jmenoVlaku;

        private CisloVlaku cisloVlaku;
        private ListTrasa poleTras;

        private ListDruh poleDruhu;

        public ListTrasa PoleTras
        {
            get { return poleTras; }
            set { poleTras = value; }
        }



        public ListDruh PoleDruhu
        {
            get { return poleDruhu; }
            set { poleDruhu = value; }
        }
        
        

        public CisloVlaku CisloVlaku
        {
            get { return cisloVlaku; }
            set { cisloVlaku = value; }
        }

        /// <summary>
        /// Shared by both constructors, so every train starts with empty route and kind lists.
        /// </summary>
        private void Init(CisloVlaku cisloVlaku, string jmenoVlaku)
        {
            this.cisloVlaku = cisloVlaku;
            this.jmenoVlaku = jmenoVlaku;

            poleTras = new ListTrasa();
            poleDruhu = new ListDruh();
        }

        /// <summary>
        /// Konstruktor s číslem a jménem vlaku
        /// </summary>
        public Vlak(CisloVlaku cisloVlaku, string jmenoVlaku)
        {
            Init(cisloVlaku, jmenoVlaku);
        }

        /// <summary>
        /// Convenience overload; the three parts are passed straight to the CisloVlaku constructor.
        /// </summary>
        public Vlak(Int16 zelvl, Int32 prvni, byte druhe, string jmenoVlaku)
        {
            Init(new CisloVlaku(zelvl, prvni, druhe), jmenoVlaku);
        }

        

        /// <summary>
        /// Vypise cislo vlaku a jmeno vlaku jako string
        /// </summary>
        /// <returns>cislo vlaku + jmeno vlaku jako string</returns>
        public override string ToString()
        {
            return cisloVlaku.ToString() + " " + jmenoVlaku;
        }

        public string[] VratJakoPole()
        {
            // Two columns: the train number, then the name.
            string[] pole = new string[2];
            pole[0] = cisloVlaku.ToString();
            pole[1] = jmenoVlaku;
            return pole;
        }


        /// <summary>
        /// Metoda kontroluje list tras včetně všech zastávek
        /// </summary>
        /// <param name="bod1">dopravní bod 1</param>
        /// <param name="bod2">dopravní bod 2</param>
        /// <returns>úsek mezi body bod1 a bod2 s projetou délkou, pokud vlak jede mezi těmito body,
        /// jinak null</returns>
        public DopravniUsek JedePresBody(DopravniBod bod1, DopravniBod bod2, ref ListUsek listUseku)
        {
            // kontroluje zda má dopravní tarasa prvky, pro cyklus není nutný
            if (poleTras.Count < 2) return null;

            // Positions of bod1 and bod2 in the route, with -1 meaning not yet seen. A later
            // occurrence of bod1 overwrites an earlier one until bod2 is also found, and the
            // method returns as soon as both are known.
            int poz1 = -1, poz2 = -1;
            
            // hledáme v listu dopravních tras pozici pro osu a ob
            for (int i = 0; i < poleTras.Count; i++)
            {
                // pokud najdem hledanou osu ob uložíme dopravní trasu a přeskočíme 
                // následující řádek pokud je stejna z druhou, protože vlak nemůže stát u dvou věcí najednou
                if (poleTras[i].DopravniBod == bod1) poz1 = i;
                // This is not else-if: when bod1 and bod2 are the same point, both positions are
                // set at once and the length sums to 0.
                if (poleTras[i].DopravniBod == bod2) poz2 = i;

                // pokud něco se našlo a je správně
                if (!(poz1 == -1 || poz2 == -1))
                {
                    // procházíme dál a sleduje, který je větsí

                    // běžná cesta
                    double vysledek = 0;
                    // Swapped so the sum always runs forward along the route. For example,
                    // positions 4 and 1 add the lengths of 1–2, 2–3 and 3–4. The result still
                    // carries bod1 and bod2 in the caller's order.
                    if (poz1 > poz2)
                    {
                        // swap
                        int pom = poz1;
                        poz1 = poz2;
                        poz2 = pom;
                    }

                    for (int j = poz1; j <= poz2 - 1; j++)
                    {
                        vysledek += listUseku.VratDelkuUseku(poleTras[j].DopravniBod, poleTras[j + 1].DopravniBod);
                    }
                    return new DopravniUsek(bod1, bod2, vysledek);
                }
            }

            // pokud se nenašlo vracíme NULL
            return null;
        }

        public CasovyUdaj[] VratCasyTrasy(DopravniBod bod1, DopravniBod bod2)
        {
            // ouha bereme první výskyt bodu
            // pokud tam jede víckrát - blbé jízdy tak není zajištěno že to trefíme

            CasovyUdaj[] pole = new CasovyUdaj[4];
            // Sorted on a copy so the train's own route order stays intact, since the other
            // methods walk it by index.
            ListTrasa trasy = new ListTrasa();
            trasy.AddRange(poleTras);

            ComparerTrasaBod comparer = new ComparerTrasaBod();
            trasy.Sort(comparer);

            // hledáme index prvního výskytu bodů ve vlaku
            int index1 = trasy.BinarySearch(new TrasaVlaku(bod1), comparer);
            // BinarySearch returns a negative value when the point is missing, which is why the
            // check below requires an index above -1.
            int index2 = trasy.BinarySearch(new TrasaVlaku(bod2), comparer);

            // pokud index1 a index2 nejsou -1 jedou oba vlakem a tudíž se to vyplatí
            if (index1 > -1 && index2 > -1)
            {
                // Layout: arrival and departure at bod1, then arrival and departure at bod2. The
                // method returns null when either point is missing.
                pole[0] = trasy[index1].CasPrijezd;
                pole[1] = trasy[index1].CasOdjezd;
                pole[2] = trasy[index2].CasPrijezd;
                pole[3] = trasy[index2].CasOdjezd;
                return pole;
            }
            else
            {
                // pokud nejede vracíme null
                return null;
            }
        }
        public string VratDruhy()
        {
            string result = "";
            // Joins the kinds with ", ", giving for example "Os, Sp". An empty list gives "".
            for (int i = 0; i < poleDruhu.Count - 1; i++)
            {
                result += poleDruhu[i].Druh + ", ";
            }
            if (poleDruhu.Count > 0)
                result += poleDruhu[poleDruhu.Count - 1].Druh;
            return result;
        }

        public string VratDruhDleUseku(DopravniBod bod1, DopravniBod bod2)
        {
            // hleadme první výskyt ve vlaku
            int index1 = -1, index2 = -1;

            // The scan stops once both points have been found.
            for (int i = 0; i < poleTras.Count; i++)
            {
                if (index1 == -1 || index2 == -1)
                {
                    if (poleTras[i].DopravniBod == bod1) index1 = i;
                    if (poleTras[i].DopravniBod == bod2) index2 = i;
                }
                else
                    break;
            }

            // když se nenašel tak prasopes :)))
            if (index1 == -1 || index2 == -1) return null;

            // pokud je trasa tak "ňákej" rusák :)))
            if (poleTras[index1].JeRusici() && poleTras[index2].JeRusici()) return "Rusici";

            // automaticky prohodíme 
            if (index1 > index2)
            {
                int pom = index1;
                index1 = index2;
                index2 = pom;
            }

            // list and pocty run in parallel: each kind is paired with the number of section
            // points counted towards it. When both ends are rusici stops, the method returns
            // "Rusici" earlier; that string is also a key in DruhVlaku.NastavBarvyDruhy.
            ListDruh list = new ListDruh();
            List<int> pocty = new List<int>();

            // urcitě je tam aspoň jeden blbej vložim, inicializace je důležitá
            DruhVlaku druhVlaku = null;

            // najdeme první, který  není rusák
            for (int i = index2; i < poleTras.Count; i++)
            {
                // The kind ending at index2 or at the nearest later point seeds the list. The seed
                // stays null when no kind ends there or after.
                druhVlaku = KonecDruhuVlaku(poleTras[i].DopravniBod);
                if (druhVlaku != null)
                    break;
            }

            // vkládáme prvek a inicializuji 0 vkládam 
            list.Add(druhVlaku);
            // Walking back from index2-1 to index1, every point where a kind ends opens a new
            // entry, and every other point adds one to the latest entry. Example: with index1 2,
            // index2 6, kind A ending at 6 and B at 3, A counts points 5 and 4 and B counts point
            // 2, so A wins 2 to 1.
            pocty.Add(0);

            // předchozí zpětně projíždíme

            for (int i = index2 - 1; i >= index1; i--)
            {
                // pokud jsme našli cokoli
                if (KonecDruhuVlaku(poleTras[i].DopravniBod) != null)
                {
                    // uložíme první
                    list.Add(KonecDruhuVlaku(poleTras[i].DopravniBod));
                    // počet je 0
                    pocty.Add(0);
                }
                else
                {
                    // pokud ne tak přičítáme za ten poslednní prvek
                    pocty[pocty.Count - 1]++;
                }
            }

            // inicializace 0
            int max = 0;

            // najdu podle tích počtů nejvetší
            for (int i = 0; i < pocty.Count; i++)
            {
                // The comparison is strict, so on a tie the entry nearer index2 wins. When all
                // counts are 0, the seed found above is returned.
                if (max < pocty[i]) 
                {
                    max = pocty[i];
                    druhVlaku = list[i];
                }
            }
            // A null entry, including a null seed, gives "".
            if (druhVlaku == null) return "";
            return druhVlaku.Druh;
        }


        /// <summary>
        /// Najde druh vlaku, který v daném bodě končí
        /// </summary>
        private DruhVlaku KonecDruhuVlaku(DopravniBod bod)
        {
            // Returns the first kind ending at the point, so the order of poleDruhu decides when
            // several kinds match.
            for (int i = 0; i < poleDruhu.Count; i++)
            {
                if (poleDruhu[i].DopravniBodDo==bod) return poleDruhu[i];
            }
            return null;
        }

        private DruhVlaku ZacatekDruhuVlaku(DopravniBod bod)
        {
            // Same lookup for the point where a kind starts.
            for (int i = 0; i < poleDruhu.Count; i++)
            {
                if (poleDruhu[i].DopravniBodOd == bod) return poleDruhu[i];
            }
            return null;
        }


        /// <summary>
        /// Vrati druh vlaku ve vyhlednem bode
        /// </summary>
        /// <param name="bod">vyhlednat tento bod</param>
        /// <returns>druh vlaku</returns>
        public string VratDruh(DopravniBod bod)
        {
            // hledat od počátku
            for (int i = 0; i < poleDruhu.Count; i++)
            {
                // pokud najde který začíná v této zastávce tak vrací
                // začináš tady
                if (poleDruhu[i].DopravniBodOd == bod)
                    return poleDruhu[i].Druh;

                // končí tady
                if (poleDruhu[i].DopravniBodDo == bod)
                {
                    // pokud existuje další tak vracím dobt tohoto a další
                    if (i < poleDruhu.Count - 1)
                    {
                        // jezd jako x pak pojede y
                        return poleDruhu[i].Druh + ", " + poleDruhu[i + 1].Druh;
                    }
                    // jezdil
                    return poleDruhu[i].Druh;
                }
            }
            // nenašel
            // mohl začínat před tímto bodem, tude

            int index = -1;
            // najde přesně danou zastávku - měla by vždycky najit, nemusí být zastávka začátek nebo konec druhu
            for (int i = 0; i < poleTras.Count; i++)
            {
                // The loop above returns a kind that starts at bod on its own, or a kind that ends
                // there together with the next list entry, for example "Os, R". Otherwise the code
                // takes the first occurrence of bod in the route and walks back to the nearest
                // point where a kind starts.
                if (poleTras[i].DopravniBod == bod)
                {
                    index = i;
                    break;
                }
            }

            // hledáme zpět
            for (int i = index; i >= 0; i--)
            {
                DruhVlaku druhVlaku = ZacatekDruhuVlaku(poleTras[i].DopravniBod);

                // když je cosi nalezeno vraci tuto hodnotu
                if (druhVlaku != null)
                    return druhVlaku.Druh;
            }

            // Also reached when bod is not on the route: index stays -1, so the backward loop
            // never runs.
            return null;
        }
    }
}
