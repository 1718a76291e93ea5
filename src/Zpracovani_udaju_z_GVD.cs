using System;
using System.Collections.Generic;
using System.Drawing;

namespace GVD_DiP
{
    /// <summary>
    /// Pomocná třída Druh vlaku. Obsahuje index do číselníku TDruh vlaku a kódy dopravních bodů,
    /// mezi kterými je udáván druh.
    /// </summary>
    public class DruhVlaku
    {
        /// <summary>
        /// Back reference to the owning train. ToString dereferences it, so it must not be null
        /// there.
        /// </summary>
        private Vlak vlak;
        private string druh;
        private DopravniBod dopravniBodOd;
        private DopravniBod dopravniBodDo;
        //Viz "§ 12 Omezení zajíždění a platnost některých ustanovení jízdních řádů", J 3:
        //Údaje vlakové dopravy http://www.szdc.cz/doc/37/37284.pdf  
        private short kalendar;

        //Třída by měla být jen pasivním agregátem datových struktur v dynamické paměti

        /// <summary>
        /// Vlak, kterého se dotyčný "DruhVlaku" týká. 
        /// </summary>
        public Vlak Vlak
        {
            get { return vlak; }
            set { vlak = value; }
        }
        /// <summary>
        /// Druh vlaku - číslo z TDruh, text z TDruh_pop
        /// </summary>
        public string Druh
        {
            get { return druh; }
            set { druh = value; }
        }
        /// <summary>
        /// DopravníBod počátečního bodu, od kterého platí druh
        /// </summary>
        public DopravniBod DopravniBodOd
        {
            get { return dopravniBodOd; }
            set { dopravniBodOd = value; }
        }
        /// <summary>
        /// DopravníBod koncového bodu druhu vlaku
        /// </summary>
        public DopravniBod DopravniBodDo
        {
            get { return dopravniBodDo; }
            set { dopravniBodDo = value; }
        }

        /// <summary>
        /// Konstruktor třídy DruhVlaku.
        /// </summary>
        /// <param name="vlak">Insance vlaku objektu Vlak</param>
        /// <param name="dopravniBodOd">Objekt počátečního dopravního bodu</param>
        /// <param name="dopravniBodDo">Objekt koncového dopravního bodu</param>
        /// <param name="druhVlaku">Druh vlaku</param>
        /// <param name="kalendar">Kalendář</param>
        public DruhVlaku(Vlak vlak, DopravniBod dopravniBodOd, DopravniBod dopravniBodDo, string druhVlaku, short kalendar)
        {
            this.vlak = vlak;
            this.dopravniBodOd = dopravniBodOd;
            this.dopravniBodDo = dopravniBodDo;
            this.druh = druhVlaku;
            this.kalendar = kalendar;
        }

        /// <summary>
        ///  Konstruktor třídy DruhVlaku.
        /// </summary>
        /// <param name="vlak">Kompletní objekt vlaku.</param>
        public DruhVlaku(Vlak vlak)
        {
            // An empty kind: no points, druh "" and calendar 0.
            this.vlak = vlak;
            this.dopravniBodOd = null;
            this.dopravniBodDo = null;
            this.druh = "";
            this.kalendar = 0;
        }

        /// <summary>
        /// Implementace metody ToString. Vyvolá metodu CisloVlaku objektu Vlaku,
        /// kterému instance druh vlaku náleží, a spojí vypsaná čísla vlaku s textem TDruh_pop.
        /// </summary>
        /// <returns>Detailní textový popis druhu vlaku a jeho omezení.</returns>
        public override string ToString()
        {
            // Null points add empty text, which leaves double spaces.
            return this.vlak.CisloVlaku.ToString() + " " 
                + this.dopravniBodOd + " " 
                + this.dopravniBodDo + " " 
                + this.druh + " " 
                + this.kalendar.ToString();
        }

        /// <summary>
        /// Vnitřní nastavení barev rusíků, komerčních a ostatních vlaků
        /// </summary>
        public static SortedDictionary<string, Color> NastavBarvyDruhy()
        {
            // SortedDictionary.Add throws ArgumentException on a repeated key, so each kind may
            // appear only once; every call builds a new instance. Keys are compared
            // case-sensitively and must match the Druh texts, including "Rusici" from
            // Vlak.VratDruhDleUseku.
            SortedDictionary<string, Color> pomAssoc = new SortedDictionary<string, Color>();

            //Modrá barva
            pomAssoc.Add("Nex", Color.Blue);
            pomAssoc.Add("Rn", Color.Blue);
            pomAssoc.Add("Sn", Color.Blue);
            pomAssoc.Add("Pn", Color.Blue);
            pomAssoc.Add("Vn", Color.Blue);
            pomAssoc.Add("Mn", Color.Blue);

            //Černá barva
            pomAssoc.Add("Lv", Color.Black);
            pomAssoc.Add("Vleč", Color.Black);
            pomAssoc.Add("Služ", Color.Black);
            pomAssoc.Add("P", Color.Black);
            pomAssoc.Add("SC", Color.Black);
            pomAssoc.Add("EC", Color.Black);
            pomAssoc.Add("IC", Color.Black);
            pomAssoc.Add("EN", Color.Black);
            pomAssoc.Add("Ex", Color.Black);
            pomAssoc.Add("R", Color.Black);
            pomAssoc.Add("Sp", Color.Black);
            pomAssoc.Add("Os", Color.Black);
            pomAssoc.Add("Sv", Color.Black);
            pomAssoc.Add("Mnc", Color.Black);
            pomAssoc.Add("LvZk", Color.Black);
            pomAssoc.Add("SvZk", Color.Black);

            //Červená barva je pro rusíky.
            pomAssoc.Add("Rusici", Color.Red);

            return pomAssoc;
        }
    }

    /// <summary>
    /// Struktura pro konkrétní časové údaje (podle ŘŘ) pro přijezd a odjezd.
    /// </summary>
    public struct CasovyUdaj
    {
        /// <summary>
        /// The constructor sets these fields and nothing else writes them. Documented ranges are
        /// den 1–7, hodina 0–23, minuta 0–59 and pulMinuta 0 or 1, with hodina and minuta both -1
        /// meaning no time. The constructor does not check them.
        /// </summary>
        int den;
        int hodina;
        int minuta;
        int pulMinuta;

        /// <summary>
        /// Den
        /// </summary>
        public int Den
        {
            get { return den; }
        }

        /// <summary>
        /// Hodina
        /// </summary>
        public int Hodina
        {
            get { return hodina; }
        }

        /// <summary>
        /// Minuta
        /// </summary>
        public int Minuta
        {
            get { return minuta; }
        }

        /// <summary>
        /// Půlminuta
        /// </summary>
        public int PulMinuta
        {
            get { return pulMinuta; }
        }

        /// <summary>
        /// Konstruktor časové struktury
        /// </summary>
        /// <param name="den">1-7</param>
        /// <param name="hodina">0-23</param>
        /// <param name="minuta">0-59</param>
        /// <param name="pulMinuta">0-1 (0-29s,30-59s)</param>
        public CasovyUdaj(int den, int hodina, int minuta, int pulMinuta)
        {
            this.den = den;
            this.hodina = hodina;
            this.minuta = minuta;
            this.pulMinuta = pulMinuta;
        }

        /// <summary>
        /// Převede čas na text. Pokud je zadána hodina i minuta -1 (není zadán údaj), zobrazí ---.
        /// V opačném případě den|HH:MM,(0-1 * 5)
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Only both values at -1 count as missing. Example: den 3, 8:05, pulMinuta 1 gives "3|
            // 08:05,5", where ",5" is the half minute.
            if (this.hodina == -1 && this.minuta == -1)
                return "---";
            else
                return this.den + "|  " + this.hodina.ToString().PadLeft(2, '0') + ":" +
                    this.minuta.ToString().PadLeft(2, '0') + "," + (this.pulMinuta * 5).ToString();
        }

        /// <summary>
        ///  Převede čas na text. Pokud je zadána hodina i minuta -1 (není zadán údaj), zobrazí ---.
        /// V opačném případě HH:MM,(0-1 * 5) 
        /// </summary>
        /// <returns>text</returns>
        public string VratCas()
        {
            // The same text without the day, e.g. "08:05,5".
            if (this.hodina == -1 && this.minuta == -1)
                return "---";
            else
                return this.hodina.ToString().PadLeft(2, '0') + ":" +
                    this.minuta.ToString().PadLeft(2, '0') + "," + (this.pulMinuta * 5).ToString();
        }

        /// <summary>
        /// Nutný k přetěžování hashCode. 
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // ValueType.Equals compares all four fields, so == holds only when every field
            // matches. GetHashCode stays consistent because equal fields give equal half-minute
            // counts.
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            return VratVPulminutach();
        }

        /// <summary>
        /// Přetěžovaný operátor <
        /// </summary>
        /// <param name="c1">Porovnávaný čas c1</param>
        /// <param name="c2">Porovnávaný čas c2</param>
        /// <returns>True, je-li c1 < c2</returns>
        public static bool operator <(CasovyUdaj c1, CasovyUdaj c2)
        {
            // Lexicographic order: day first, then hour, minute and half-minute. Equal times give
            // false here and in >.
            if (c1.den == c2.den)
                if (c1.hodina == c2.hodina)
                    if (c1.minuta == c2.minuta)
                        if (c1.pulMinuta == c2.pulMinuta)
                            return false;
                        else
                            return c1.pulMinuta < c2.pulMinuta;
                    else
                        return c1.minuta < c2.minuta;
                else
                    return c1.hodina < c2.hodina;
            else
                return c1.den < c2.den;
        }

        /// <summary>
        /// Přetěžovaný operátor >
        /// </summary>
        /// <param name="c1">Porovnávaný čas c1</param>
        /// <param name="c2">Porovnávaný čas c2</param>
        /// <returns>True, je-li c1 > c2</returns>
        public static bool operator >(CasovyUdaj c1, CasovyUdaj c2)
        {
            // Mirror of < with every comparison reversed.
            if (c1.den == c2.den)
                if (c1.hodina == c2.hodina)
                    if (c1.minuta == c2.minuta)
                        if (c1.pulMinuta == c2.pulMinuta)
                            return false;
                        else
                            return c1.pulMinuta > c2.pulMinuta;
                    else
                        return c1.minuta > c2.minuta;
                else
                    return c1.hodina > c2.hodina;
            else
                return c1.den > c2.den;
        }

        /// <summary>
        /// Přetěžovaný operátor ==
        /// </summary>
        /// <param name="c1">Porovnávaný čas c1</param>
        /// <param name="c2">Porovnávaný čas c2</param>
        /// <returns>True, je-li c1 == c2</returns>
        public static bool operator ==(CasovyUdaj c1, CasovyUdaj c2)
        {
            return c1.Equals(c2);
        }

        /// <summary>
        /// Přetěžovaný operátor !=
        /// </summary>
        /// <param name="c1">Porovnávaný čas c1</param>
        /// <param name="c2">Porovnávaný čas c2</param>
        /// <returns>True, je-li c1 != c2</returns>
        public static bool operator !=(CasovyUdaj c1, CasovyUdaj c2)
        {
            return !c1.Equals(c2);
        }

        /// <summary>
        /// Převádí časový udaj na půlminuty, vhodný pro aktuální systém ukládání
        /// do slovníku (klíče).
        /// </summary>
        /// <returns></returns>
        public int VratVPulminutach()
        {
            // A day has 2880 half-minutes and an hour 120, and day 1 starts at 0. Example: day 2,
            // 13:45, half 1 gives 2880 + 1560 + 90 + 1 = 4531.
            return (den - 1) * 24 * 120 + hodina * 120 + minuta * 2 + this.PulMinuta;
        }

        /// <summary>
        /// Půlminuty za aktuální desetiminutou
        /// </summary>
        /// <returns>Celé číslo od 0 - 19 </returns>
        public int VratPulminuty()
        {
            // Example: minute 47, half 1 gives 7*2 + 1 = 15; the result is always between 0 and 19
            // for valid input.
            return (minuta % 10) * 2 + this.PulMinuta;
        }
    }

    /// <summary>
    /// Hlavní pomocná třída, která určuje časové spoje, které patří postupně do struktury jednoho
    /// vlaku. 
    /// </summary>
    public class TrasaVlaku
    {
        /// <summary>
        /// One stop of a train: the point, arrival and departure times, and typ, where 1 marks a
        /// rusici stop.
        /// </summary>
        private Vlak vlak;
        private DopravniBod dopravniBod;
        /// <summary>
        /// Set by the constructors; in this class it is read only by ToString.
        /// </summary>
        private CisloVlaku aktCisloVlaku;
        private CasovyUdaj casPrijezd;        
        private CasovyUdaj casOdjezd;
        private int typ;

        //Třída by měla být jen pasivním agregátem datových struktur v dynamické paměti

        /// <summary>
        /// Vlak, kterého se dotyčný "TrasaVlaku" týká
        /// </summary>
        public Vlak Vlak
        {
            get { return vlak; }
            set { vlak = value; }
        }

        /// <summary>
        /// Dopravní bod spojení "TrasaVlaku"   
        ///</summary>    
        public DopravniBod DopravniBod
        {
            get { return dopravniBod; }
            set { dopravniBod = value; }
        }

        /// <summary>
        /// Čas příjezdu do stanice spojení "TrasaVlaku"
        /// </summary>
        public CasovyUdaj CasPrijezd
        {
            get { return casPrijezd; }
            set { casPrijezd = value; }
        }

        /// <summary>
        ///  Čas odjezdu ze stanice spojení "TrasaVlaku"
        /// </summary>
        public CasovyUdaj CasOdjezd
        {
            get { return casOdjezd; }
            set { casOdjezd = value; }
        }

        /// <summary>
        /// Typ vlaku: 1 - rusík, 0 - ostatní
        /// </summary>
        public int Typ
        {
            get { return typ; }
            set { typ = value; }
        }

        /// <summary>
        /// Konstruktor třídy "TrasaVlaků"
        /// </summary>
        /// <param name="vlak">Vlak</param>
        /// <param name="dopravniBod">Dopravní bod</param>
        /// <param name="aktCisloVlaku">Aktuální číslo vlaku</param>
        /// <param name="casPrijezd">Čas příjezdu</param>
        /// <param name="casOdjezd">Čas odjezdu</param>
        /// <param name="typ">Typ vlaku</param>
        public TrasaVlaku(Vlak vlak, DopravniBod dopravniBod,
                            CisloVlaku aktCisloVlaku, CasovyUdaj casPrijezd,
                            CasovyUdaj casOdjezd, int typ)
        {
            this.vlak = vlak;
            this.dopravniBod = dopravniBod;
            this.aktCisloVlaku = aktCisloVlaku;
            this.casPrijezd = casPrijezd;
            this.casOdjezd = casOdjezd;
            this.typ = typ;
        }

        /// <summary>
        /// Konstruktor třídy "TrasaVlaků"
        /// </summary>
        /// <param name="vlak">Vlak</param>
        public TrasaVlaku(Vlak vlak)
        {
            this.vlak = vlak;
            // Zero placeholders: a point with an empty name and all-zero times.
            this.dopravniBod = new DopravniBod(0,0,0,"");
            this.aktCisloVlaku = new CisloVlaku();
            this.casPrijezd = new CasovyUdaj(0, 0, 0, 0);
            this.casOdjezd = new CasovyUdaj(0, 0, 0, 0);  
            this.typ = 0;
        }


        /// <summary>
        ///  Konstruktor třídy "TrasaVlaků"
        /// </summary>
        /// <param name="bod">Dopravní bod</param>
        public TrasaVlaku(DopravniBod bod)
        {
            // Used as the search probe in Vlak.VratCasyTrasy. It carries only the point; the train
            // is a new empty one, not the owning train.
            this.vlak = new Vlak(new CisloVlaku(), "");
            this.dopravniBod = bod;
            this.aktCisloVlaku = new CisloVlaku();
            this.casPrijezd = new CasovyUdaj(0, 0, 0, 0);
            this.casOdjezd = new CasovyUdaj(0, 0, 0, 0);
            this.typ = 0;
        }

        /// <summary>
        /// Převod objektu na textový řetězec. Detailní pro konzoli.
        /// </summary>
        /// <returns></returns>
        public override String ToString()
        {
            return this.vlak.CisloVlaku.ToString() + " " + this.dopravniBod.ToString() + " " + this.aktCisloVlaku.ToString() + " " 
                + this.casPrijezd.ToString() + " " + this.casOdjezd.ToString();
        }

        public String[] VratJakoPole()
        {
            // Six columns: point name, arrival day and time, departure day and time, and the train
            // kind at this point, which can be null from Vlak.VratDruh.
            String[] vystup = {             
                        this.dopravniBod.Nazev,
                        this.casPrijezd.Den.ToString(), this.casPrijezd.VratCas(),
                        this.casOdjezd.Den.ToString(), this.casOdjezd.VratCas(),
                        this.vlak.VratDruh(this.dopravniBod)
                                };
            return vystup;
        }

        /// <summary>
        /// Výstupní hodnota, zda se vlak může přeřadit 
        /// </summary>
        /// <returns>true, pokud je to rusík, jinak false</returns>
        public bool JeRusici()
        {
            // Only typ 1 counts as rusici; every other value gives false.
            if (this.typ == 1)
                return true;
            else
                return false;
        }
    }
}
