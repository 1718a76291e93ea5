using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GVD_DiP
{
    public partial class OknoHlavni : Form
    {
        INacitaniUdaju modulNacitac;    
        ListVlak listVlaku;                                                                                                                                 //interni list vlaků načtených ze souboru
        ListBod listBodu;                                                                                                                                   //interni list bodů načtených ze souboru
        ListUsek listUseku;                                                                                                                                 //interni list trat načtených ze souboru
        /// <summary>
        /// Sorted by ComparerBod and filled only by insertion at the BinarySearch position.
        /// </summary>
        ListBod listVyberBodu;                                                                                                                              //nterni list vybraných bodů 
        /// <summary>
        /// Held in table order, which is the route order used for the train search and the chart.
        /// </summary>
        ListBod listVyberBoduUzivatel;                                                                                                                      //list vybraných bodů od uživatele
        ListVlak listVyberVlaku;                                                                                                                            //interní list vybraných vlaků
        /// <summary>
        /// Sorted by train number.
        /// </summary>
        ListVlak listVyberVlakuUzivatel;                                                                                                                    //list vybraných vlaků od uživatele
        ListUsek listVyberUseku;                                                                                                                            //interní list vybraných úseků     
        /// <summary>
        /// Holds 0 or 1. 1 means the table is filtered and the next Enter adds the selection.
        /// </summary>
        int citacEnteru = 0;
        string prefixStanice = "";                                                                                                                          //dočasně zadaný text který se ukazuje ve stavu řádku
        /// <summary>
        /// Only 1, 2 and 3 are handled when printing.
        /// </summary>
        int zobrazeniTisku = 2;                                                                                                                             //aktuálně nastavené zobrazení tisku( nastavení tisku ) pro : 1.Aktuální list 2.Průběžně všechny listy 3.Vymezený rozsah listů
        /// <summary>
        /// Index 0 is the start and index 1 the end of the range passed to TiskOdDoRoztahnout.
        /// </summary>
        int[] listyOdDo = new int[] { 0, 24 };                                                                                                              //rozsah listů k tisku						
        /// <summary>
        /// Holds the sheet printed next in all-sheets printing, starting at 1.
        /// </summary>
        int pocetStranek = 1;                                                                                                                               //počet již vytisknutých stránek
        private NastaveniHlavni nastaveni;

        #region Konstruktor
        //Konstruktor
        public OknoHlavni()
        {
            // The selection lists exist before any handler can run. The loaded lists stay null
            // until the first successful load, which the handlers check.
            listVyberBodu = new ListBod();                                                                                                      //vytvoření listu vybraných bodů                                                                                                      
            listVyberBoduUzivatel = new ListBod();                                                                                              //vytvoření listu bodů vybraných uživatelem
            listVyberVlaku = new ListVlak();                                                                                                //vytvoření listu vybraných vlaků
            listVyberVlakuUzivatel = new ListVlak();                                                                                        //vytvoření listu vybraných vlaků od uživatele                                  

            InitializeComponent();                                                                                                              //Inicializace komponent oblasti programu

            progressBarSpodni.Visible = false;                                                                                                  //skrytí ProgreBaru ve StatusBaru

            printDokumentGrafikon.DefaultPageSettings.Landscape = true;                                                                         //nastavená orientace stránky na vodorovnou
            // Printing margins are in hundredths of an inch, so 10 is a tenth of an inch on each
            // side.
            printDokumentGrafikon.DefaultPageSettings.Margins = new System.Drawing.Printing.Margins(10, 10, 10, 10);                                          //nastavení okrajů stránky
        }
        #endregion
        #region Metody programu
        //Metoda spouštěna po kliknutí na tlačítko Load; Načte vstupní soubory potřebné pro běh programu a naplní tabulku
        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (openFileNacteni.ShowDialog() == DialogResult.OK)                                                                            //pokud se s načtením podařilo
                {
                    string cesta = openFileNacteni.FileName;                                                                                    //výběr aktuální cesty k souboru
                    // The path is handed to ModulNacitani without its extension. A file name with
                    // no dot gives -1, Substring then throws, and the catch reports a read error.
                    int i = cesta.LastIndexOf('.');       
                    cesta = cesta.Substring(0, i);
                    progressBarSpodni.Visible = true;
                    spodniInfo.Text = "...Načítaní";
                    // The status text and progress bar are painted now, because the load below
                    // runs on the UI thread and blocks repainting.
                    this.Refresh();
                    // The step sizes 1 + 2 + 1 + 1 add up to this Maximum of 5. Raising Value past
                    // Maximum throws, which would land in the catch below.
                    progressBarSpodni.Maximum = 5;
                    progressBarSpodni.Value = 0;
                    progressBarSpodni.Value += 1;
                    modulNacitac = new ModulNacitani(cesta);                                                                                    //vytvoření instance načítací komponenty, která v sobě obsahuje metody pro vstup dat
                    // Lists are replaced one at a time. If a later read throws, the lists assigned
                    // before it hold the new file's data while the rest keep the previous file's.
                    listVlaku = modulNacitac.NacteniVlaku();                                                                                    //načte všechny vlaky tohoto souboru a vloží do listu
                    progressBarSpodni.Value += 2;
                    listBodu = modulNacitac.NacteniBodu();                                                                                      //načte všechny body tohoto souboru a vloží do listu
                    progressBarSpodni.Value += 1;
                    tabulkaBody.Rows.Clear();
                    foreach (DopravniBod clen in listBodu)                                                                                      //převedení načtených údajů do tabulky
                        tabulkaBody.Rows.Add(clen.VratJakoPole());
                    listUseku = modulNacitac.NacteniUseku();
                    buttonReset_Click(sender, e);
                    buttonResetVlaky_Click(sender, e);                                                                                          //vlaky a úseky vybrané z předchozího souboru se zahodí
                    tabulkaVlaky.Rows.Clear();
                    // Setting this to null keeps buttonZobrazGrafikon from drawing segments of the
                    // previous file until VyberVlaky runs again.
                    listVyberUseku = null;
                    komponentaGVD1.ListBoduUzivatel = null;
                    progressBarSpodni.Value += 1;
                    spodniInfo.Text = "Načtení úspěšně proběhlo";
                    progressBarSpodni.Visible = false;
                    progressBarSpodni.Value = 0;
                    tabControlHlavni.SelectedTab = tabPageBody;
                    tabulkaBody.Focus();
                }
                else                                                                                                                            //pokud se s načtením nepodařilo
                    spodniInfo.Text = "Načtení bylo stornovano";
            }
            catch
            {
                spodniInfo.Text = "Nastala chyba pri čtení ze vstupních souborů";                                                                     //výpis chyby do stavového řádku
                progressBarSpodni.Visible = false;
            }
        }
        //Zavře Aplikaci
        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //Otevře okno informace o aplikaci
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The counts show as zero until a file set has loaded all three lists.
            if (listVlaku == null || listBodu == null || listUseku == null)
                using (OknoAbout oknoInfo = new OknoAbout(0, 0, 0))                                                                             //pokud jsou databázové soubory prázdné, tak se načtou o daný objekt nule                                                                                                  
                    oknoInfo.ShowDialog();
            else
                using (OknoAbout oknoInfo = new OknoAbout(listVlaku.Count, listBodu.Count, listUseku.Count))                                    //přenesení informace o počtu vlaků, bodů a úseků do okna info
                    oknoInfo.ShowDialog();
        }
        //metoda provádí výběr bodů podle údajů v tabulce bodů a v intervalu od a do koncových bodů grafikonu
        private void buttonVyberBod_Click(object sender, EventArgs e)
        {
            DopravniBod bodNaPrehledce;
            ComparerBod comparerBod = new ComparerBod();
            int index, indexVyberu;
            for (int i = tabulkaBody.SelectedRows.Count - 1; i >= 0; i--)                                                                       //procházení všech řádků tabulky
            {
                bodNaPrehledce = new DopravniBod(tabulkaBody.SelectedRows[i].Cells[0].Value.ToString());
                // listBodu must be sorted by ComparerBod for BinarySearch. The key comes from
                // column 0 of a row filled from listBodu, so the point is expected to be found.
                index = listBodu.BinarySearch(bodNaPrehledce, comparerBod);                                                                     //vyhledání indexu v listu bodů
                if ((indexVyberu = listVyberBodu.BinarySearch(listBodu[index], comparerBod)) < 0)                                               //není-li bod již vybrán
                {
                    // BinarySearch returns the bitwise complement of the insertion point when the
                    // item is missing. For example, -3 means insert at 2. Inserting there keeps
                    // listVyberBodu sorted by ComparerBod, which every later BinarySearch on it
                    // requires.
                    listVyberBodu.Insert(~indexVyberu, listBodu[index]);                                                                     //uložení do zvláštního listu vybraných bodů
                    // The table row is appended, so the table keeps the order in which the user
                    // picked and arranged the points. The list stays sorted only for lookup.
                    tabulkaVybraneBody.Rows.Add(listBodu[index].VratJakoPole());
                }
            }
            // Typing in the table starts a new prefix after each selection.
            prefixStanice = "";
        }
        //metoda provádí kontorlu vybraných bodů a jsou-li vybraní 2 a  více tak spustí metodu výběru vlaků
        private void buttonPokracovat_Click(object sender, EventArgs e)
        {
            DopravniBod koncovyBod;
            int indexK;
            // At least two points are needed, because trains are searched between consecutive
            // points.
            if (listVyberBodu.Count > 1)
            {
                listVyberBoduUzivatel.Clear();
                // The route order is taken from the table, not from the sorted listVyberBodu. Each
                // row is found by BinarySearch and copied in display order.
                for (int i = 0; i < tabulkaVybraneBody.Rows.Count; i++)                                                                         //procházení všech vybraných bodů a seřazování do zvláštního listu
                {
                    koncovyBod = new DopravniBod(tabulkaVybraneBody.Rows[i].Cells[0].Value.ToString());
                    indexK = listVyberBodu.BinarySearch(koncovyBod, new ComparerBod());
                    listVyberBoduUzivatel.Add(listVyberBodu[indexK]);
                }
                VyberVlaky();                                                                                                                   //volání metody výběru vlaků
                tabControlHlavni.SelectedTab = tabPageVlaky;
            }
        }
        //nová metoda pro výběr vlaky
        private void VyberVlaky()
        {
            listVyberVlaku.Clear();
            listVyberVlakuUzivatel.Clear();
            tabulkaVlaky.Rows.Clear();
            tabulkaVybraneVlaky.Rows.Clear();
            DopravniUsek projetyUsek = null;
            bool pridane;
            int[] pridaneBody = new int[listVyberBoduUzivatel.Count];
            listVyberUseku = new ListUsek();
            progressBarSpodni.Maximum = listVyberBoduUzivatel.Count;
            progressBarSpodni.Value = 0;
            progressBarSpodni.Visible = true;
            spodniInfo.Text = "... Procházení všech vlaků, které jedou přes zadané body";
            this.Refresh();

            for (int i = 0; i < listVyberBoduUzivatel.Count - 1; i++)                //procházení všech bodů listu vybraných bodů od, do kterých se mají vybírat vlaky
            {
                pridane = false;
                foreach (Vlak clen in listVlaku)                                 //procházení listu načtených vlaků
                {
                    // Consecutive selected points form pairs. For points A, B and C the pairs are
                    // (A, B) and (B, C), so the loop stops one short of Count. A train is kept
                    // when JedePresBody returns a segment for the pair and skipped when it returns
                    // null.
                    projetyUsek = clen.JedePresBody(listVyberBoduUzivatel[i], listVyberBoduUzivatel[i + 1], ref listUseku);
                    if (projetyUsek != null)
                    {
                        // Contains keeps a train only once when it covers several pairs. The list
                        // keeps the order in which trains were first matched.
                        if (!listVyberVlaku.Contains(clen))
                            listVyberVlaku.Add(clen);
                        // Only the first matching train's segment is stored for each pair, so
                        // listVyberUseku has at most one entry per pair. A pair that no train
                        // covers adds no entry at all.
                        if (!pridane)
                        {
                            listVyberUseku.Add(projetyUsek);                       
                            pridane = true;
                        }
                        projetyUsek = null;
                        // Both ends of the pair are counted. A point whose counter is still zero
                        // after all pairs is on no matched train and is removed below.
                        pridaneBody[i]++;
                        pridaneBody[i + 1]++;
                    }
                }
                progressBarSpodni.Value += 1;
            }
            spodniInfo.Text = "Načteno vlaků: " + listVyberVlaku.Count.ToString();
            progressBarSpodni.Visible = false;
            int pocetZruseck = 0;
            string smazaneBody = "";
            // This runs from the end because RemoveAt shifts later items down. pridaneBody is
            // indexed like listVyberBoduUzivatel, so a forward pass would drop the wrong points.
            for (int i = pridaneBody.Length - 1; i >= 0; i--)                                                                                   //odeber body z listu vybraných bodů 
                if (pridaneBody[i] == 0)
                {
                    pocetZruseck++;
                    smazaneBody += listVyberBoduUzivatel[i].Nazev + "\n";
                    DopravniBod dopravniBod = listVyberBoduUzivatel[i];
                    listVyberBoduUzivatel.RemoveAt(i);
                    // The same point is also removed from the sorted list, so both selected-point
                    // lists keep the same members.
                    listVyberBodu.Remove(dopravniBod);
                }
            if (pocetZruseck != 0)
            {
                MessageBox.Show("Z Vašeho výběru bylo odstraněno několik bodů, protože přes ně nejede žádný vlak.\n\nOdstaněno bodů: " + pocetZruseck + "\n\n Seznam odstraněných bodů:\n\n" + smazaneBody, "Odstranění bodů", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The table is rebuilt only when points were removed; otherwise it already matches
                // the list.
                tabulkaVybraneBody.Rows.Clear();                
                foreach (DopravniBod bod in listVyberBoduUzivatel)                                           //vyplnění tabulky
                    tabulkaVybraneBody.Rows.Add(bod.VratJakoPole());
            }
            for (int i = 0; i < listVyberVlaku.Count; i++)                                                                                      //vypsání načtených vlaků
            {
                string[] vlak = listVyberVlaku[i].VratJakoPole();
                // The start, end and times come from the first and last entries of PoleTras, so
                // every listed train needs at least one entry there.
                tabulkaVlaky.Rows.Add(vlak[0], vlak[1], listVyberVlaku[i].VratDruhy(), listVyberVlaku[i].PoleTras[0].DopravniBod.Nazev, listVyberVlaku[i].PoleTras[listVyberVlaku[i].PoleTras.Count - 1].DopravniBod.Nazev,
                    listVyberVlaku[i].PoleTras[0].CasOdjezd.ToString(), listVyberVlaku[i].PoleTras[listVyberVlaku[i].PoleTras.Count - 1].CasPrijezd.ToString());
            }
        }
        //Odebrání prvku v tabulce vybraných bodů + odebrání z listu vybraných bodů  
        private void buttonOdeberBod_Click(object sender, EventArgs e)
        {
            DopravniBod bodNaPrehledce;
            int i;
            if (tabulkaVybraneBody.SelectedRows.Count == 0)                                                                                     //pokud není vybraný ani jeden objekt k odstranění, ukončí metodu
                return;

            // This runs from the end because each removed row drops out of SelectedRows. The
            // indices still to be visited stay valid that way.
            for (i = tabulkaVybraneBody.SelectedRows.Count - 1; i >= 0; i--)                                                                    //procházení tabulky vybraných bodů směrem od konce
            {
                bodNaPrehledce = new DopravniBod(tabulkaVybraneBody.SelectedRows[i].Cells[0].Value.ToString());
                // Every row of this table has its point in listVyberBodu, so the index is expected
                // to be found.
                int index = listVyberBodu.BinarySearch(bodNaPrehledce, new ComparerBod());                                                      //vyhledání bodu v listu vybraných bodů
                listVyberBodu.RemoveAt(index);                                                                                                  //odebrání z listu vybraných bodů
                tabulkaVybraneBody.Rows.Remove(tabulkaVybraneBody.SelectedRows[i]);                                                             //odebrání obsahu z tabulky  
            }
            // The grid can leave a row selected after removal, and that selection is cleared.
            if (tabulkaVybraneBody.SelectedRows.Count > 0)
                tabulkaVybraneBody.SelectedRows[0].Selected = false;
        }
        //metoda po stisknutí enteru nalezne bod, kterého uživatel zadal do textového pole
        private void textBoxStanice_KeyDown(object sender, KeyEventArgs e)
        {
            // Nothing can be searched before a file has loaded.
            if (listBodu == null)
                return;
            if (e.KeyCode == Keys.Enter)
            {
                // The first Enter filters the table by substring, ignoring case. The second Enter
                // adds the selected rows. Any edit of the text box resets citacEnteru through
                // TextChanged, so the next Enter filters again.
                if (citacEnteru == 1)                                                                                                               //když tak opět stisknuto enter při zadaném bodu tak se vyplní tabulka vybraný bod
                {
                    buttonVyberBod_Click(sender, e);
                    textBoxStanice.SelectAll();
                    citacEnteru = 0;
                }
                else
                {
                    tabulkaBody.Rows.Clear();
                    foreach (DopravniBod bod in listBodu)                                                                                           //procházení celý list bodů se zdroje
                    {
                        // Empty text is contained in every name, so it lists all points.
                        if (bod.Nazev.ToLower().Contains(textBoxStanice.Text.ToLower()))                                                //je-li daný text v názvu stanice, vyplní danou stanici
                        {
                            tabulkaBody.Rows.Add(bod.VratJakoPole());
                        }
                    }
                    citacEnteru = 1;
                    if (tabulkaBody.Rows.Count == 0)                                                                                                    //pokud je dané slovo nenalezeno, tak zobrazí chybovou zprávu
                    {
                        spodniInfo.Text = "Dopravní bod obsahující \"" + textBoxStanice.Text + "\" neexistuje.";
                        // With no match the counter goes back to 0, so the next Enter filters
                        // again instead of selecting from an empty table.
                        citacEnteru = 0;
                    }
                    textBoxStanice.SelectAll();
                }
            }
        }
        //metoda jumpuje podle zadaného prefixu \ prefix či string je dostupný v tabulce bodů
        private void tabulkaBody_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                buttonVyberBod_Click(sender, e);
                // Writing the text box raises TextChanged, which also resets citacEnteru.
                textBoxStanice.Text = prefixStanice;
            }
            else
                if (e.KeyCode == Keys.Escape)
                {
                    prefixStanice = "";
                    textBoxStanice.Text = prefixStanice;
                    if (tabulkaBody.Rows.Count > 0)
                        tabulkaBody.FirstDisplayedScrollingRowIndex = 0;
                    foreach (DataGridViewRow item in tabulkaBody.SelectedRows)
                        item.Selected = false;
                }
                else
                    if (e.KeyCode == Keys.Back)
                    {
                        // With one character or fewer, Backspace acts like Escape and returns
                        // before the search.
                        if (prefixStanice.Length > 1)
                        {
                            prefixStanice = prefixStanice.Substring(0, prefixStanice.Length - 1);
                            textBoxStanice.Text = prefixStanice;
                        }
                        else
                        {
                            prefixStanice = "";
                            textBoxStanice.Text = prefixStanice;
                            if (tabulkaBody.Rows.Count > 0)
                                tabulkaBody.FirstDisplayedScrollingRowIndex = 0;
                            foreach (DataGridViewRow item in tabulkaBody.SelectedRows)
                                item.Selected = false;
                            return;
                        }
                    }
                    else
                    {
                        // Among key names only the letters A to Z are one character long. Longer
                        // names are matched to the Czech accented letters and the space below. Any
                        // other key, D1 included, returns without changing the prefix or the
                        // selection.
                        if (e.KeyCode.ToString().Length > 1)
                        {
                            if (e.KeyCode == Keys.D0)
                                prefixStanice += "é";
                            else
                                if (e.KeyCode == Keys.D2)
                                    prefixStanice += "ě";
                                else
                                    if (e.KeyCode == Keys.D3)
                                        prefixStanice += "š";
                                    else
                                        if (e.KeyCode == Keys.D4)
                                            prefixStanice += "č";
                                        else
                                            if (e.KeyCode == Keys.D5)
                                                prefixStanice += "ř";
                                            else
                                                if (e.KeyCode == Keys.D6)
                                                    prefixStanice += "ž";
                                                else
                                                    if (e.KeyCode == Keys.D7)
                                                        prefixStanice += "ý";
                                                    else
                                                        if (e.KeyCode == Keys.D8)
                                                            prefixStanice += "á";
                                                        else
                                                            if (e.KeyCode == Keys.D9)
                                                                prefixStanice += "í";
                                                            else
                                                                if (e.KeyCode == Keys.Space)
                                                                    prefixStanice += " ";
                                                                else
                                                                    if (e.KeyCode == Keys.OemSemicolon)
                                                                        prefixStanice += "ů";
                                                                    else
                                                                        if (e.KeyCode == Keys.OemOpenBrackets)
                                                                            prefixStanice += "ú";
                                                                        else
                                                                            return;
                        }
                        else
                            prefixStanice += e.KeyCode.ToString().ToLower();
                    }
            foreach (DataGridViewRow item in tabulkaBody.SelectedRows)                                                                      //odselectování všech předešlých výsledků
                item.Selected = false;
            // The prefix is always lower case, so the column 1 text is lowered as well. Only the
            // first row in display order that matches is selected and scrolled to the top.
            foreach (DataGridViewRow item in tabulkaBody.Rows)                                                                              //procházení všech řádků
            {
                if (item.Cells[1].Value.ToString().ToLower().StartsWith(prefixStanice))                                                     //začíná-li aktuální řádek prefixem, zvýrazní se a posune se na něj zobrazení
                {
                    item.Selected = true;
                    tabulkaBody.FirstDisplayedScrollingRowIndex = item.Index;                                                                   //po nalezení shody nastaví daný
                    textBoxStanice.Text = prefixStanice;												                                                    //řádek jako zobrazený v aktuálním prvním pohledu  
                    return;
                }                                                                                                                          
            }
            textBoxStanice.Text = prefixStanice;                                                                                                //shoda nenalezena, zobrazí se zadaný prefix
            if (tabulkaBody.Rows.Count > 0)                                                                                                     //posun zobrazení na začátek tabulky                
                tabulkaBody.FirstDisplayedScrollingRowIndex = 0;
        }
        //metoda ptovádí posun směrem nahoru ve výběru
        private void buttonNahoru_Click(object sender, EventArgs e)
        {
            int row = 0;
            // Only table rows are moved, and the sorted listVyberBodu is left as it is. indexy
            // keeps each moved row's old index, and a row already at the top keeps 0.
            int[] indexy = new int[tabulkaVybraneBody.SelectedRows.Count];
            for (int i = tabulkaVybraneBody.SelectedRows.Count - 1; i >= 0; i--)                                                                //procházení všech vybraných řádel
            {
                row = tabulkaVybraneBody.SelectedRows[i].Index;
                if (row > 0)
                {
                    indexy[i] = row;
                    DataGridViewRow selRow = tabulkaVybraneBody.SelectedRows[i];
                    // The row is held before it is deselected. Deselecting removes it from
                    // SelectedRows, and the loop goes downward so the lower indices still point to
                    // the same rows.
                    tabulkaVybraneBody.SelectedRows[i].Selected = false;
                    tabulkaVybraneBody.Rows.RemoveAt(row);
                    tabulkaVybraneBody.Rows.Insert(row - 1, selRow);
                }
            }
            // Reinserting can leave a selected row, so selection is cleared before the moved rows
            // are reselected one place higher. A row that was at the top is reselected at 0.
            if (tabulkaVybraneBody.SelectedRows.Count > 0)
                tabulkaVybraneBody.SelectedRows[0].Selected = false;
            for (int i = indexy.Length - 1; i >= 0; i--)
                if (indexy[i] == 0)
                    tabulkaVybraneBody.Rows[0].Selected = true;
                else
                    tabulkaVybraneBody.Rows[indexy[i] - 1].Selected = true;
        }
        //metoda provádí posun směrem dolu ve výběru
        private void buttonDolu_Click(object sender, EventArgs e)
        {
            int row = 0;
            // A row already at the bottom is recorded too, so it is reselected where it is.
            int[] indexy = new int[tabulkaVybraneBody.SelectedRows.Count];
            for (int i = tabulkaVybraneBody.SelectedRows.Count - 1; i >= 0; i--)                                                                //procházení vybraných bodů
            {
                row = tabulkaVybraneBody.SelectedRows[i].Index;
                if (row < tabulkaVybraneBody.Rows.Count - 1)
                {
                    indexy[i] = row;
                    DataGridViewRow selRow = tabulkaVybraneBody.SelectedRows[i];
                    tabulkaVybraneBody.SelectedRows[i].Selected = false;
                    tabulkaVybraneBody.Rows.RemoveAt(row);
                    tabulkaVybraneBody.Rows.Insert(row + 1, selRow);
                }
                else
                    indexy[i] = row;
            }
            if (tabulkaVybraneBody.SelectedRows.Count > 0)
                tabulkaVybraneBody.SelectedRows[0].Selected = false;
            // A row that started at index i is reselected at i + 1, and the last row stays last.
            // In a one-row table index 0 is also the last row and is reselected in place.
            for (int i = indexy.Length - 1; i >= 0; i--)
                if (indexy[i] == 0 && tabulkaVybraneBody.Rows.Count > 1)
                    tabulkaVybraneBody.Rows[1].Selected = true;
                else if (indexy[i] == tabulkaVybraneBody.Rows.Count - 1)
                    tabulkaVybraneBody.Rows[indexy[i]].Selected = true;
                else
                    tabulkaVybraneBody.Rows[indexy[i] + 1].Selected = true;
        }
        //metoda přidá vybraný vlak z tabulky typu vlak
        private void buttonVyberVlak_Click(object sender, EventArgs e)
        {
            Vlak vlak;
            ComparerVlakDleCisla comparerVlak = new ComparerVlakDleCisla();
            int index, indexVyberu;
            for (int i = tabulkaVlaky.SelectedRows.Count - 1; i >= 0; i--)                                                                       //procházení všech řádků tabulky
            {
                vlak = new Vlak(new CisloVlaku(tabulkaVlaky.SelectedRows[i].Cells[0].Value.ToString()), "");
                // listVlaku must be sorted by ComparerVlakDleCisla, and column 0 holds the train
                // number used as the key.
                index = listVlaku.BinarySearch(vlak, comparerVlak);                                                                              //vyhledání indexu v listu vlaků
                // listVyberVlakuUzivatel is kept sorted by train number through the insertion
                // point, which BinarySearch needs. The table row is appended in the order of
                // picking.
                if ((indexVyberu = listVyberVlakuUzivatel.BinarySearch(listVlaku[index], comparerVlak)) < 0)                                    //není-li vlak již vybrán
                {
                    listVyberVlakuUzivatel.Insert(~indexVyberu, listVlaku[index]);                                                            //uložení do zvláštního listu vybraných vlaků
                    tabulkaVybraneVlaky.Rows.Add(listVlaku[index].VratJakoPole()[0]);
                }
            }
        }
        //metoda odstraní jeden či více vybraných vlaků, které jsou vybrány uživatelem
        private void buttonOdeberVlak_Click(object sender, EventArgs e)
        {
            Vlak vlak;
            int index, i;
            if (tabulkaVybraneVlaky.SelectedRows.Count == 0)                                                                                    //pokud není vybraný ani jeden objekt k odstranění, ukončí metodu
                return;
            // The sort makes sure BinarySearch works on train-number order before any removal.
            listVyberVlakuUzivatel.Sort(new ComparerVlakDleCisla());
            for (i = tabulkaVybraneVlaky.SelectedRows.Count - 1; i >= 0; i--)                                                                   //procházení tabulky vybraných vlaků směrem od konce
            {
                vlak = new Vlak(new CisloVlaku(tabulkaVybraneVlaky.SelectedRows[i].Cells[0].Value.ToString()), "");
                index = listVyberVlakuUzivatel.BinarySearch(vlak, new ComparerVlakDleCisla());                                                  //vyhledání vlaku v listu vybraných vlaků
                listVyberVlakuUzivatel.RemoveAt(index);                                                                                         //odebrání z listu vybraných vlaků
                tabulkaVybraneVlaky.Rows.Remove(tabulkaVybraneVlaky.SelectedRows[i]);                                                             //odebrání obsahu z tabulky  
            }
            if (tabulkaVybraneVlaky.SelectedRows.Count > 0)
                tabulkaVybraneVlaky.SelectedRows[0].Selected = false;
        }
        //metoda spustí načtení vlaku s jízdním řádem při "doubleclicku" na daný vlak v tabulce načtených vlaků
        private void tabulkaVlaky_DoubleClick(object sender, EventArgs e)
        {
            if (tabulkaVlaky.SelectedRows.Count == 0)                                                                                     //pokud není vybraný ani jeden vlak, ukončí metodu
                return;
            Vlak vlak = new Vlak(new CisloVlaku(tabulkaVlaky.SelectedRows[0].Cells[0].Value.ToString()), "");
            int index = listVlaku.BinarySearch(vlak, new ComparerVlakDleCisla());
            OknoInfoVlak oknoInfoVlak = new OknoInfoVlak(listVlaku[index], listVyberBoduUzivatel);
            oknoInfoVlak.Show();
        }
        //metoda vytvoří pohled na grafikon
        private void buttonZobrazGrafikon_Click(object sender, EventArgs e)
        {
            // The chart is re-initialised only after VyberVlaky has built the segment list. The
            // train list passed on is the user's selection and may be empty. The tab switches in
            // either case.
            if (listVyberBoduUzivatel.Count > 0 && listVyberUseku != null)                                                                          //pokud je list vybraných bodů prázdný, tak se není počítán grafikon
                komponentaGVD1.Init(listVyberBoduUzivatel, listVyberVlakuUzivatel, listVyberUseku);             //předání listu bodů a listu vlaků aktuální komponentě grafikonu       
            tabControlHlavni.SelectedTab = tabPageGrafikon;
            spodniInfo.Text = "Spuštěno";
        }
        //metoda která obnoví tabulku stanic tak jak byla v metodě
        private void buttonObnov_Click(object sender, EventArgs e)
        {
            if (listBodu == null)
                return;
            tabulkaBody.Rows.Clear();
            foreach (DopravniBod clen in listBodu)                                                                                      //převedení načtených údajů do tabulky
                tabulkaBody.Rows.Add(clen.VratJakoPole());
        }
        //spuštění vlakového jízdního řádku po dvojkliku na prvek ve vybraných vlacích
        private void tabulkaVybraneVlaky_DoubleClick(object sender, EventArgs e)
        {
            if (tabulkaVybraneVlaky.SelectedRows.Count == 0)                                                                                    //pokud není vybraný ani jeden vlak, ukončí metodu
                return;
            Vlak vlak = new Vlak(new CisloVlaku(tabulkaVybraneVlaky.SelectedRows[0].Cells[0].Value.ToString()), "");
            int index = listVlaku.BinarySearch(vlak, new ComparerVlakDleCisla());
            OknoInfoVlak oknoInfoVlak = new OknoInfoVlak(listVlaku[index], listVyberBoduUzivatel);
            oknoInfoVlak.Show();
        }
        //nastavení zvětšení proporcionálně
        private void buttonPlus_Click(object sender, EventArgs e)
        {
            komponentaGVD1.PlusProporcionalne();

        }
        //nastavení zmenšení proporcionálně
        private void buttonMinus_Click(object sender, EventArgs e)
        {
            komponentaGVD1.MinusProporcionalne();
        }
        //nastavení zvětšení pouze na šířku
        private void buttonPlusSirka_Click(object sender, EventArgs e)
        {
            komponentaGVD1.PlusSirka();
        }
        //nastavení zmenšení pouze na šířku
        private void buttonMinusSirka_Click(object sender, EventArgs e)
        {
            komponentaGVD1.MinusSirka();
        }
        //nastavení zvětšení pouze na výšku
        private void buttonPlusVyska_Click(object sender, EventArgs e)
        {
            komponentaGVD1.PlusVyska();
        }
        //nastavení zmenšení pouze na výšku
        private void buttonMinusVyska_Click(object sender, EventArgs e)
        {
            komponentaGVD1.MinusVyska();
        }
        //metoda která vycentruje grafikon
        private void button_Vycentrovat_Click(object sender, EventArgs e)
        {
            komponentaGVD1.Vycentrovat();
        }
        //metoda prechází o jeden list menších časů
        private void buttonMinusList_Click(object sender, EventArgs e)
        {
            komponentaGVD1.MinusList();
        }
        //metoda prechází v listech od hodin
        private void buttonPlusList_Click(object sender, EventArgs e)
        {
            komponentaGVD1.PlusList();
        }
        //metoda která stanoví zode zobrazovat již předtím nastavené listy časů nebo jen ten jeden nebo ten aktuální
        private void checkBoxOvladaniListy_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxOvladaniListy.Checked)                                                                                        //pokud je zaškrtnuté check box
            {
                komponentaGVD1.ZobrazeniListu = true;
                buttonMinusList.Enabled = false;
                buttonPlusList.Enabled = false;
                komponentaGVD1.Refresh();
            }
            else                                                                                                                        //pokud není zaškrtnuté check box             
            {
                komponentaGVD1.ZobrazeniListu = false;
                buttonMinusList.Enabled = true;
                buttonPlusList.Enabled = true;
                komponentaGVD1.Refresh();
            }
        }
        //metoda ktrá stanoví zode se mají dodržovat přesné vzdálenosti stanic v grafikonu v nastavení grafikonu
        private void checkBoxVzdalenosti_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxVzdalenosti.Checked)
            {
                komponentaGVD1.DodrzovatVzdalenostStanic = true;
                // CheckBox raises CheckedChanged only when the value actually changes. Mirroring
                // the two boxes therefore stops after one round instead of looping.
                checkBoxOvladaniVzdalenosti.Checked = true;
            }
            else
            {
                komponentaGVD1.DodrzovatVzdalenostStanic = false;
                checkBoxOvladaniVzdalenosti.Checked = false;
            }
        }
        //metoda ktrá stanoví jestli grafikon má dodržovat přesné vzdálenosti stanic v grafikonu v rychlém nastavení
        private void checkBoxOvladaniVzdalenosti_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxOvladaniVzdalenosti.Checked)
            {
                komponentaGVD1.DodrzovatVzdalenostStanic = true;
                checkBoxVzdalenosti.Checked = true;
                komponentaGVD1.Refresh();
            }
            else
            {
                komponentaGVD1.DodrzovatVzdalenostStanic = false;
                checkBoxVzdalenosti.Checked = false;
                komponentaGVD1.Refresh();
            }
        }
        //metoda ktrá stamnovuje vypsaní číslo vlaků u jednotlivých tras
        private void checkBoxOvladaniCislaVlaku_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxOvladaniCislaVlaku.Checked)
            {
                komponentaGVD1.ZobrazeniCislaVlaku = true;
                komponentaGVD1.Refresh();
            }
            else
            {
                komponentaGVD1.ZobrazeniCislaVlaku = false;
                komponentaGVD1.Refresh();
            }
        }
        //metoda ktrá stamnovuje vypsaní časů odjezdu a příjezdu vlaků u jednotlivých tras    
        private void checkBoxOvladaniCasy_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxOvladaniCasy.Checked)
            {
                komponentaGVD1.ZobrazeniCasuPrOd = true;
                komponentaGVD1.Refresh();
            }
            else
            {
                komponentaGVD1.ZobrazeniCasuPrOd = false;
                komponentaGVD1.Refresh();
            }
        }
        //metoda, která stanoví zda se mají překrývat dny 
        private void checkBoxOvladaniPrekryvani_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxOvladaniPrekryvani.Checked)
            {
                // Unchecking checkBoxOvladaniListy runs its handler, which enables the sheet
                // buttons. They are disabled again only after that, so these lines must stay in
                // this order.
                checkBoxOvladaniListy.Checked = false;
                checkBoxOvladaniListy.Enabled = false;
                buttonPlusList.Enabled = false;
                buttonMinusList.Enabled = false;
                komponentaGVD1.PrekryvaniListu = true;
                komponentaGVD1.Refresh();
            }
            else
            {
                komponentaGVD1.PrekryvaniListu = false;
                checkBoxOvladaniListy.Enabled = true;
                buttonPlusList.Enabled = true;
                buttonMinusList.Enabled = true;
                komponentaGVD1.Refresh();
            }
        }
        //metoda přidání prvku do tabulky výběru bodů
        private void tabulkaBody_DoubleClick(object sender, EventArgs e)
        {
            buttonVyberBod_Click(sender, e);
        }
        //metoda která při stisknutí delete v tabulce vybraných stanic odebere vybrané stanice
        private void tabulkaVybraneBody_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                buttonOdeberBod_Click(sender, e);
            }
        }
        //metoda k setrvání enteru na stanici
        private void textBoxStanice_TextChanged(object sender, EventArgs e)
        {
            citacEnteru = 0;
        }
        //metoda k nastavení prefixu dané stanice na prázdný řetězec
        private void tabulkaBody_Enter(object sender, EventArgs e)
        {
            prefixStanice = "";
        }
        //metoda k nastavení prefixu dané stanice na prázdný řetězec
        private void tabulkaBody_Leave(object sender, EventArgs e)
        {
            prefixStanice = "";
        }
        //metoda k nastavení prefixu dané stanice na prázdný řetězec
        private void tabulkaBody_Click(object sender, EventArgs e)
        {
            prefixStanice = "";
        }
        //metoda na výběr barev pro druhy vlaků
        private void buttonBarvyDruhy_Click(object sender, EventArgs e)
        {
            using (OknoBarvyDruhy oknoBarevnosti = new OknoBarvyDruhy(ref komponentaGVD1, ref nastaveni))
                oknoBarevnosti.ShowDialog();
        }
        //metoda spustí okno na výběr barev mřížky v grafikonu
        private void buttonBarvyMrizky_Click(object sender, EventArgs e)
        {
            using (OknoNastaveni oknoPromenne = new OknoNastaveni(ref komponentaGVD1, ref  nastaveni))
                oknoPromenne.ShowDialog();
        }
        //metoda resetu vybraných vlaků
        private void buttonResetVlaky_Click(object sender, EventArgs e)
        {
            tabulkaVybraneVlaky.Rows.Clear();
            listVyberVlakuUzivatel.Clear();
        }  
        //metoda odebrání vlaků při delete stisknutí
        private void tabulkaVybraneVlaky_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                buttonOdeberVlak_Click(sender, e);
        }
        //metoda vyčistí všechny zvolené zdroje na první zadávací tabulce
        private void buttonReset_Click(object sender, EventArgs e)
        {
            tabulkaVybraneBody.Rows.Clear();
            listVyberBodu.Clear();
        }           
        //metoda která spustí okno tisku v případě, že budou nastaveny a vybrány zdroje pro vyhotovení grafikonu      
        private void tiskToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Removing before adding keeps exactly one pd_PrintPage subscription however many
            // times the menu is used.
            printDokumentGrafikon.PrintPage -= new System.Drawing.Printing.PrintPageEventHandler(pd_PrintPage);
            printDokumentGrafikon.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(pd_PrintPage);
            if (printDialogGrafikon.ShowDialog() == DialogResult.OK)
            {
                // StandardPrintController prints without the default progress dialog.
                printDokumentGrafikon.PrintController = new System.Drawing.Printing.StandardPrintController();
                printDokumentGrafikon.Print();
            }
        }
        //metoda která spustí okno zobrazení tisku v případě, že budou nastaveny a vybrány zdroje pro vyhotovení grafikonu
        private void náhledTiskuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The preview always starts from the first sheet, even after an interrupted run.
            pocetStranek = 1;
            printPreviewDialogGrafikon.Text = "Náhled grafikonu";
            printDokumentGrafikon.PrintPage -= new System.Drawing.Printing.PrintPageEventHandler(pd_PrintPage);
            printDokumentGrafikon.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(pd_PrintPage);
            printPreviewDialogGrafikon.ShowDialog();
        }
        //metoda vykreslující stránku tisku v závislosti na nastavení tisku
        private void pd_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Only values 1, 2 and 3 draw anything. Cases 1, 3 and the unchecked branch of 2 print
            // a single page, since HasMorePages stays false.
            switch (zobrazeniTisku)
            {
                case 1:                                                                                                                 //nastaven tisk pouze aktuálního listu
                    komponentaGVD1.TiskAktualni(e);                                                                                     //spustí metodu tisku aktuálního listu
                    break;
                case 2:                                                                                                                 //nastavení tisku pro celý program
                    if (checkBoxOvladaniListy.Checked)                                                                                  //pokud jsou zaškrtnuté všechny listy, tak se spustí postupně tisk v závislosti na aktuálním listu                                                                                  
                    {
                        // Each page prints one sheet. AktualniList starts at pocetStranek, and
                        // PlusList reports whether another sheet follows. HasMorePages makes
                        // PrintDocument call this handler again.
                        komponentaGVD1.ZobrazeniListu = false;
                        komponentaGVD1.AktualniList = pocetStranek;
                        int[] listyVse = new int[] { 0, 24 };
                        komponentaGVD1.TiskOdDoRoztahnout(e, listyVse);
                        if (komponentaGVD1.PlusList())                                                                                  //pokud je povoleno postupovat v tisku na další stránku v závislosti na listu 
                        {
                            pocetStranek++;
                            e.HasMorePages = true;
                        }
                        else
                        {
                            // On the last page the counter goes back to 1 and the single-sheet
                            // view is restored, because it was switched off only while printing.
                            e.HasMorePages = false;                                                                                     //pokud již nelze postupovat, tak se ukončí tisk
                            pocetStranek = 1;
                            komponentaGVD1.ZobrazeniListu = true;
                        }
                    }
                    else                                                                                                                //pokud nejsou zaškrtnuté všechny listy, tak se spustí tisk všech obsahů                        
                    {
                        int[] listyVse = new int[] { 0, 24 };
                        komponentaGVD1.TiskOdDoRoztahnout(e, listyVse);
                    }
                    break;
                case 3:                                                                                                                 //postupný tisk od do
                    komponentaGVD1.TiskOdDoRoztahnout(e, listyOdDo);
                    break;
            }
        }
        //metoda která stanoví okno nastavení tisku
        private void nastaveníTiskuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (OknoTisk oknoTisk = new OknoTisk(zobrazeniTisku, listyOdDo))
            {
                // This gives the dialog a reference to this form, whose public NahledTisku and
                // UlozNastaveni take an OknoTisk.
                oknoTisk.OknoHlavni = this;
                if (oknoTisk.ShowDialog() == DialogResult.OK)
                {
                    zobrazeniTisku = oknoTisk.Zobrazeni;
                    listyOdDo = oknoTisk.OdDo;
                    tiskToolStripMenuItem_Click(sender, e);
                }
            }
        }
        //metoda získání nastavení tisku a zobrazení pouze pouze náhledu tisku
        public void NahledTisku(OknoTisk oknoTisk)
        {
            zobrazeniTisku = oknoTisk.Zobrazeni;
            listyOdDo = oknoTisk.OdDo;
            // Null sender and arguments are passed, which the handler does not use.
            náhledTiskuToolStripMenuItem_Click(null, null);
        }
        //metoda získání nastavení tisku bez zobrazení náhledu tisku
        public void UlozNastaveni(OknoTisk oknoTisk)
        {
            zobrazeniTisku = oknoTisk.Zobrazeni;
            listyOdDo = oknoTisk.OdDo;
        }
        //metoda spouštějící dialog nastavení stránky
        private void vzhledStránkyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (pageSetupDialog.ShowDialog() == DialogResult.OK)
            {

            }
        }
        private void OknoHlavni_Load(object sender, EventArgs e)
        {
            // nastaveni exists only from Load onwards, so handlers that pass it by ref depend on
            // Load having run.
            nastaveni = new NastaveniHlavni();
            InitNastaveni();
        }

        private void uložitNastaveníToolStripMenuItem_Click(object sender, EventArgs e)
        {
            nastaveni.PoziceOknaX = Location.X;
            nastaveni.PoziceOknaY = Location.Y;
            nastaveni.VelikostHlavniSirka = Size.Width;
            nastaveni.VelikostHlavniVyska = Size.Height;
            nastaveni.ZobrazeniTisku = zobrazeniTisku;
            nastaveni.ListyOd = listyOdDo[0];
            nastaveni.ListyDo = listyOdDo[1];
            nastaveni.VsechnyListy = checkBoxOvladaniListy.Checked;
            nastaveni.DodrzovatVzdalenosti = checkBoxOvladaniVzdalenosti.Checked;
            nastaveni.CislaVlaku = checkBoxOvladaniCislaVlaku.Checked;
            nastaveni.ZobrazitCasy = checkBoxOvladaniCasy.Checked;
            nastaveni.PrekryvatDny = checkBoxOvladaniPrekryvani.Checked;
            int sirka = 0;
            int vyska = 0;
            int bodProMerkuSirka = 0;
            komponentaGVD1.NastaveniGrafikonu(ref sirka, ref vyska, ref bodProMerkuSirka);
            nastaveni.ZobrazenaSirka = sirka;
            nastaveni.ZobrazenaVyska = vyska;
            nastaveni.PomerZvetseni = bodProMerkuSirka;
            nastaveni.Save();
            spodniInfo.Text = "Nastavení bylo uloženo.";
        }

        private void defaulníNastaveníToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The stored values are reset and then applied to the window and the chart again.
            nastaveni.Reset();         
            InitNastaveni();
            spodniInfo.Text = "Implicitní nastavení.";
        }
        private void InitNastaveni()
        {
            
            Location = new Point(nastaveni.PoziceOknaX, nastaveni.PoziceOknaY);
            Size = new Size(nastaveni.VelikostHlavniSirka, nastaveni.VelikostHlavniVyska);

            listyOdDo[0] = nastaveni.ListyOd;
            listyOdDo[1] = nastaveni.ListyDo;
            zobrazeniTisku = nastaveni.ZobrazeniTisku;
            // Setting a checkbox raises its CheckedChanged handler, which refreshes the chart.
            // checkBoxOvladaniPrekryvani is set last, so when it is true it forces the all-sheets
            // box off, whatever VsechnyListy says.
            checkBoxOvladaniListy.Checked = nastaveni.VsechnyListy;
            checkBoxOvladaniVzdalenosti.Checked = nastaveni.DodrzovatVzdalenosti;
            checkBoxOvladaniCislaVlaku.Checked = nastaveni.CislaVlaku;
            checkBoxOvladaniCasy.Checked = nastaveni.ZobrazitCasy;
            checkBoxOvladaniPrekryvani.Checked = nastaveni.PrekryvatDny;

            int sirka = nastaveni.ZobrazenaSirka;
            int vyska = nastaveni.ZobrazenaVyska;
            int bodProMerkuSirka = nastaveni.PomerZvetseni;
            komponentaGVD1.BarvaRamecku = nastaveni.BarvaRamecku;
            komponentaGVD1.BarvaMrizky = nastaveni.BarvaMrizky;
            komponentaGVD1.BarvaPismaStanice = nastaveni.BarvaPismaStanice;
            komponentaGVD1.FontPismaStanice = nastaveni.FontPismaStanice;
            komponentaGVD1.SirkaRamecku = nastaveni.SirkaRamecku;
            komponentaGVD1.SirkaRameckuStanice = nastaveni.SirkaRameckuStanice;
            komponentaGVD1.SirkaRameckuCas = nastaveni.SirkaRameckuCas;
            komponentaGVD1.DefaultVzdalenotStanic = nastaveni.DefaultVzdalenotStanic;
            komponentaGVD1.NastavBarvyDruhy(nastaveni.PoleBarevDruhy);
            // The grid size is applied after colours, fonts and frame widths, through the same
            // call that reads it back when saving.
            komponentaGVD1.NastaveniGrafikonu(ref sirka, ref vyska, ref bodProMerkuSirka);
        }
        #endregion
    }
}
