/*
 * Tests of the main window's workflow: loading sample files through the menu, searching and
 * type-to-select in the station table, choosing and ordering stations, finding trains, train
 * details, picking trains, the About box, exit, and applying saved settings at start. Each
 * PriDialogu call comes before the click that opens a modal window, and its action answers that
 * window. Most tests open their own window inside using, so it is disposed even when an assertion
 * fails. Expected names and counts follow the sample data in Vzor files, which ModelTesty reads
 * directly.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static GVD_DiP.Tests.Pomocnik;

namespace GVD_DiP.Tests
{
    public class HlavniOknoTesty
    {
        [Fact]
        public void StartPouzijeUlozeneNastaveni()
        {
            // Called at both ends so the values saved here affect only this test.
            VychoziNastaveni();
            NastaveniHlavni nastaveni = new NastaveniHlavni();
            nastaveni.VelikostHlavniSirka = 1100;
            nastaveni.VsechnyListy = true;
            nastaveni.ZobrazitCasy = true;
            // Saved before the window is created, because the window must pick these values up
            // when it opens.
            nastaveni.Save();

            using (OknoHlavni okno = new OknoHlavni())
            {
                okno.Show();
                Assert.Equal("GVD - Grafikon vlakové dopravy", okno.Text);
                // The width comes from VelikostHlavniSirka, not from the designer.
                Assert.Equal(1100, okno.Width);
                Assert.True(Prvek<CheckBox>(okno, "checkBoxOvladaniListy").Checked);
                Assert.True(Prvek<CheckBox>(okno, "checkBoxOvladaniCasy").Checked);
                // Overlap was never set, so it keeps its default off state.
                Assert.False(Prvek<CheckBox>(okno, "checkBoxOvladaniPrekryvani").Checked);
            }
            VychoziNastaveni();
        }

        [Fact]
        public void NacteniSouboruNaplniTabulkuStanic()
        {
            using (OknoHlavni okno = Otevri())
            {
                DataGridView body = Prvek<DataGridView>(okno, "tabulkaBody");
                // Loading the .trv file alone must fill the station table; row 3 matches the
                // fourth point of the sample data.
                Nacti(okno, Vzor + ".trv");
                Assert.Equal("Načtení úspěšně proběhlo", Stav(okno));
                Assert.Equal("Česká Třebová", Sloupec(body, 1)[3]);

                // název stanice je v řádku vidět (Mono píše text jen do dost vysokého řádku)
                body.ClearSelection();
                Rectangle bunka = body.GetCellDisplayRectangle(1, 0, false);
                bunka.Inflate(-2, -2);
                using (Bitmap obraz = new Bitmap(body.Width, body.Height))
                {
                    body.DrawToBitmap(obraz, new Rectangle(Point.Empty, body.Size));
                    Assert.Contains(Enumerable.Range(bunka.Left, bunka.Width), x =>
                        Enumerable.Range(bunka.Top, bunka.Height).Any(y => obraz.GetPixel(x, y).GetBrightness() < 0.4));
                }

                // znovu po Pokračovat a Zobrazit grafikon: bez chyby a každá stanice jednou
                VyberStanice(okno, "Praha hl.n.", "Kolín");
                Prvek<Button>(okno, "buttonPokracovat").PerformClick();
                Prvek<DataGridView>(okno, "tabulkaVlaky").SelectAll();
                Prvek<Button>(okno, "buttonVyberVlak").PerformClick();
                Prvek<Button>(okno, "buttonZobrazGrafikon").PerformClick();
                Nacti(okno, Vzor + ".hlv");
                Assert.Equal("Načtení úspěšně proběhlo", Stav(okno));
                // Codes follow the pattern of DopravniBod(1, 100, 0), written as "0001-000100-0".
                Assert.Equal(new[] { "0001-000100-0", "0001-000200-0", "0001-000300-0", "0001-000400-0", "0001-000500-0" },
                    Sloupec(body, 0));

                // výběr stanic a vlaků z prvního načtení zmizí i z grafikonu; nově vybrané stanice najdou vlaky
                Assert.Empty(Prvek<DataGridView>(okno, "tabulkaVybraneBody").Rows);
                Assert.Empty(Prvek<DataGridView>(okno, "tabulkaVlaky").Rows);
                Assert.Empty(Prvek<DataGridView>(okno, "tabulkaVybraneVlaky").Rows);
                Assert.Null(Prvek<KomponentaGVD>(okno, "komponentaGVD1").ListBoduUzivatel);
                VyberStanice(okno, "Praha hl.n.", "Kolín");
                Prvek<Button>(okno, "buttonPokracovat").PerformClick();
                // New stations after the reload must still find the four Praha–Kolín trains.
                Assert.Equal(new[] { "501/0", "502/0", "7000/0", "9101/0" }, Sloupec(Prvek<DataGridView>(okno, "tabulkaVlaky"), 0));
            }
        }

        [Fact]
        public void NacteniStornoAChybejiciSoubor()
        {
            using (OknoHlavni okno = Otevri())
            {
                // Cancelling the open-file dialog only sets the status text.
                PriDialogu(d => Tlacitko(d, "Cancel").PerformClick());
                Polozka(okno, "Načti soubory").PerformClick();
                Assert.Equal("Načtení bylo stornovano", Stav(okno));

                // The folder gets just these four extensions; overwrite is on, so a rerun finds
                // the same files. Loading from it must end with the read-error status.
                string adresar = Path.Combine(Path.GetTempPath(), "gvd_neuplna");
                Directory.CreateDirectory(adresar);
                foreach (string pripona in new[] { ".hlv", ".db", ".trv", ".du" })
                    File.Copy(Vzor + pripona, Path.Combine(adresar, "vzor" + pripona), true);
                Nacti(okno, Path.Combine(adresar, "vzor.hlv"));
                Assert.Equal("Nastala chyba pri čtení ze vstupních souborů", Stav(okno));
            }
        }
    
        [Fact]
        public void NajdiStaniciFiltrujeAVybira()
        {
            using (OknoHlavni okno = Otevri())
            {
                Nacti(okno, Vzor + ".db");
                DataGridView body = Prvek<DataGridView>(okno, "tabulkaBody");
                TextBox hledani = Prvek<TextBox>(okno, "textBoxStanice");

                // The search ignores case: "PARDU" matches Pardubice. The first Enter filters the
                // table; the second adds the only remaining row to the selection.
                hledani.Text = "PARDU";
                Stisk(hledani, Keys.Enter);
                Assert.Equal(new[] { "Pardubice hl.n." }, Sloupec(body, 1));
                Stisk(hledani, Keys.Enter);
                Assert.Equal(new[] { "Pardubice hl.n." }, Sloupec(Prvek<DataGridView>(okno, "tabulkaVybraneBody"), 1));

                hledani.Text = "Ostrava";
                Stisk(hledani, Keys.Enter);
                // A miss leaves the table empty and names the search text in the status;
                // buttonObnov brings back all 5 points.
                Assert.Equal("Dopravní bod obsahující \"Ostrava\" neexistuje.", Stav(okno));
                Assert.Empty(Sloupec(body, 1));

                Prvek<Button>(okno, "buttonObnov").PerformClick();
                Assert.Equal(5, body.Rows.Count);
            }
        }

        [Fact]
        public void PsaniVTabulceSkaceNaPrvniStaniciSPrefixem()
        {
            using (OknoHlavni okno = Otevri())
            {
                Nacti(okno, Vzor + ".db");
                DataGridView body = Prvek<DataGridView>(okno, "tabulkaBody");
                TextBox hledani = Prvek<TextBox>(okno, "textBoxStanice");

                // On the Czech keyboard layout the 4 key types "č". The typed prefix goes into the
                // search box, and the first station with that prefix is selected.
                Stisk(body, Keys.D4);
                Assert.Equal("č", hledani.Text);
                Assert.Equal(new[] { "Česká Třebová" }, body.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value));
                Stisk(body, Keys.Back);
                Assert.Equal("", hledani.Text);
                // Deleting the prefix down to empty also clears the selection.
                Assert.Empty(body.SelectedRows);

                Stisk(body, Keys.P);
                Stisk(body, Keys.R);
                Assert.Equal("Praha hl.n.", body.SelectedRows[0].Cells[1].Value);
                Stisk(body, Keys.Back);
                // Going back to "p" keeps Praha selected, since Praha is the first station
                // starting with p; adding "a" moves to Pardubice.
                Assert.Equal("p", hledani.Text);
                Assert.Equal("Praha hl.n.", body.SelectedRows[0].Cells[1].Value);
                Stisk(body, Keys.A);
                Assert.Equal("Pardubice hl.n.", body.SelectedRows[0].Cells[1].Value);
                // Escape clears the prefix but keeps the last selection.
                Stisk(body, Keys.Escape);
                Assert.Equal("", hledani.Text);
                Assert.Equal("Praha hl.n.", body.SelectedRows[0].Cells[1].Value);
            }
        }

        [Fact]
        public void VyberOdebraniAPoradiStanic()
        {
            using (OknoHlavni okno = Otevri())
            {
                Nacti(okno, Vzor + ".db");
                DataGridView body = Prvek<DataGridView>(okno, "tabulkaBody");
                DataGridView vybrane = Prvek<DataGridView>(okno, "tabulkaVybraneBody");

                // Praha is passed twice but appears once, so duplicate stations are ignored.
                VyberStanice(okno, "Praha hl.n.", "Praha hl.n.");
                body.ClearSelection();
                body.Rows[1].Selected = true;
                // Double-click and Enter are two more ways to add the selected row.
                Dvojklik(body);
                body.ClearSelection();
                body.Rows[2].Selected = true;
                Stisk(body, Keys.Enter);
                Assert.Equal(new[] { "Praha hl.n.", "Kolín", "Pardubice hl.n." }, Sloupec(vybrane, 1));

                vybrane.ClearSelection();
                vybrane.Rows[2].Selected = true;
                // Up swaps row 2 with row 1, giving Praha, Pardubice, Kolín; Down then swaps row 0
                // with row 1, giving Pardubice, Praha, Kolín.
                Prvek<Button>(okno, "buttonNahoru").PerformClick();
                Assert.Equal(new[] { "Praha hl.n.", "Pardubice hl.n.", "Kolín" }, Sloupec(vybrane, 1));
                vybrane.ClearSelection();
                vybrane.Rows[0].Selected = true;
                Prvek<Button>(okno, "buttonDolu").PerformClick();
                Assert.Equal(new[] { "Pardubice hl.n.", "Praha hl.n.", "Kolín" }, Sloupec(vybrane, 1));

                vybrane.ClearSelection();
                vybrane.Rows[2].Selected = true;
                Prvek<Button>(okno, "buttonOdeberBod").PerformClick();
                vybrane.ClearSelection();
                vybrane.Rows[0].Selected = true;
                // Delete does the same as the remove button.
                Stisk(vybrane, Keys.Delete);
                Assert.Equal(new[] { "Praha hl.n." }, Sloupec(vybrane, 1));
                vybrane.Rows[0].Selected = true;
                // Down on the last row changes nothing and keeps it selected.
                Prvek<Button>(okno, "buttonDolu").PerformClick();
                Assert.True(vybrane.Rows[0].Selected);

                // After Reset the selection list accepts stations again.
                Prvek<Button>(okno, "buttonReset").PerformClick();
                Assert.Empty(Sloupec(vybrane, 1));
                VyberStanice(okno, "Kolín");
                Assert.Equal(new[] { "Kolín" }, Sloupec(vybrane, 1));
            }
        }

        [Fact]
        public void PokracovatNajdeVlakyAOdeberePrazdnouStanici()
        {
            using (OknoHlavni okno = Otevri())
            {
                Nacti(okno, Vzor + ".hlv");
                // Brno has no train to the others, so Pokračovat asks through the "Odstranění
                // bodů" dialog and removes it.
                VyberStanice(okno, "Praha hl.n.", "Kolín", "Pardubice hl.n.", "Brno hl.n.");
                string zprava = null;
                PriDialogu(d => { zprava = d.Text; Tlacitko(d, "OK").PerformClick(); });
                Prvek<Button>(okno, "buttonPokracovat").PerformClick();

                Assert.Equal("Odstranění bodů", zprava);
                Assert.Equal(new[] { "Praha hl.n.", "Kolín", "Pardubice hl.n." }, Sloupec(Prvek<DataGridView>(okno, "tabulkaVybraneBody"), 1));
                DataGridView vlaky = Prvek<DataGridView>(okno, "tabulkaVlaky");
                Assert.Equal(new[] { "501/0", "502/0", "7000/0", "9101/0", "1234/0" }, Sloupec(vlaky, 0));
                // Row cells: number, name, kinds, first and last station, then departure and
                // arrival, each with a day prefix.
                Assert.Equal(new object[] { "501/0", "Vltava", "R, Sp", "Praha hl.n.", "Česká Třebová", "1|  08:00,0", "1|  09:45,0" },
                    vlaky.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
                Assert.Equal("Načteno vlaků: 5", Stav(okno));

                // jen dvě sousední stanice: vlaky mezi nimi
                Prvek<TabControl>(okno, "tabControlHlavni").SelectedIndex = 0;
                Prvek<Button>(okno, "buttonReset").PerformClick();
                VyberStanice(okno, "Pardubice hl.n.", "Česká Třebová");
                Prvek<Button>(okno, "buttonPokracovat").PerformClick();
                // For two adjacent stations, only trains that run between them are listed.
                Assert.Equal(new[] { "501/0", "502/0", "1234/0" }, Sloupec(vlaky, 0));

                // žádný vlak mezi stanicemi: obě odebrány, grafikon bez stanic se vykreslí i podle vzdáleností
                Prvek<TabControl>(okno, "tabControlHlavni").SelectedIndex = 0;
                Prvek<Button>(okno, "buttonReset").PerformClick();
                // No train serves Praha and Brno together, so both are removed. The empty graph
                // must still draw in distance mode.
                VyberStanice(okno, "Praha hl.n.", "Brno hl.n.");
                PriDialogu(d => Tlacitko(d, "OK").PerformClick());
                Prvek<Button>(okno, "buttonPokracovat").PerformClick();
                Assert.Empty(Sloupec(vlaky, 0));
                Prvek<CheckBox>(okno, "checkBoxVzdalenosti").Checked = true;
                Prvek<Button>(okno, "buttonZobrazGrafikon").PerformClick();
                Assert.NotEmpty(Body(okno, Color.Black));
            }
        }

        [Fact]
        public void DetailVlakuVypiseZastavkyAVybraneStaniceTucne()
        {
            using (OknoHlavni okno = OtevriVlaky("Kolín", "Pardubice hl.n."))
            {
                DataGridView vlaky = Prvek<DataGridView>(okno, "tabulkaVlaky");
                vlaky.ClearSelection();
                // Row 1 is train 502, which runs from Česká Třebová to Praha; its route is listed
                // in running order.
                vlaky.Rows[1].Selected = true;
                Dvojklik(vlaky);

                // Single requires exactly one detail window; using closes it, so the next Single
                // finds only the new one.
                using (OknoInfoVlak info = Application.OpenForms.OfType<OknoInfoVlak>().Single())
                {
                    DataGridView trasa = Prvek<DataGridView>(info, "tabulkaTrasaVlaku");
                    Assert.Equal(new[] { "Česká Třebová", "Pardubice hl.n.", "Kolín", "Praha hl.n." }, Sloupec(trasa, 0));
                    // Columns: station, arrival day, arrival time, departure day, departure time,
                    // kind.
                    Assert.Equal(new object[] { "Pardubice hl.n.", "1", "10:30,0", "1", "10:32,0", "R" },
                        trasa.Rows[1].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
                    // The first station has no arrival and shows "---".
                    Assert.Equal("---", trasa.Rows[0].Cells[2].Value);
                    // Stations chosen by the user (Kolín) are bold; the others have no font of
                    // their own.
                    Assert.True(trasa.Rows[2].Cells[0].Style.Font.Bold);
                    Assert.Null(trasa.Rows[3].Cells[0].Style.Font);
                    Assert.Equal("502/0", Prvek<TextBox>(info, "textBoxCisloVlaku").Text);
                }

                vlaky.ClearSelection();
                vlaky.Rows[2].Selected = true;
                Prvek<Button>(okno, "buttonVyberVlak").PerformClick();
                // Double-click on the picked-trains table also opens the detail window.
                Dvojklik(Prvek<DataGridView>(okno, "tabulkaVybraneVlaky"));
                using (OknoInfoVlak info = Application.OpenForms.OfType<OknoInfoVlak>().Single())
                    Assert.Equal("Noční", Prvek<TextBox>(info, "textBoxNazevVlaku").Text);
            }
        }

        [Fact]
        public void VyberAOdebraniVlaku()
        {
            using (OknoHlavni okno = OtevriVlaky("Praha hl.n.", "Kolín"))
            {
                DataGridView vlaky = Prvek<DataGridView>(okno, "tabulkaVlaky");
                DataGridView vybrane = Prvek<DataGridView>(okno, "tabulkaVybraneVlaky");
                Button vyber = Prvek<Button>(okno, "buttonVyberVlak");

                vlaky.ClearSelection();
                vlaky.Rows[3].Selected = true;
                // Two rows are selected and the button is pressed twice, but each train is added
                // only once. Sorting by length keeps the check independent of row order.
                vlaky.Rows[0].Selected = true;
                vyber.PerformClick();
                vyber.PerformClick();
                Assert.Equal(new[] { "501/0", "9101/0" }, Sloupec(vybrane, 0).OrderBy(c => c.Length));

                vybrane.ClearSelection();
                // The row is found by its number, because its position in the table is not fixed.
                vybrane.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "9101/0").Selected = true;
                Prvek<Button>(okno, "buttonOdeberVlak").PerformClick();
                Assert.Equal(new[] { "501/0" }, Sloupec(vybrane, 0));
                vybrane.Rows[0].Selected = true;
                // Delete removes the selected train just as buttonOdeberVlak does.
                Stisk(vybrane, Keys.Delete);
                Assert.Empty(Sloupec(vybrane, 0));

                vyber.PerformClick();
                // Reset empties the picked list, and picking works again afterwards.
                Prvek<Button>(okno, "buttonResetVlaky").PerformClick();
                Assert.Empty(Sloupec(vybrane, 0));
                vlaky.ClearSelection();
                vlaky.Rows[1].Selected = true;
                vyber.PerformClick();
                Assert.Equal(new[] { "502/0" }, Sloupec(vybrane, 0));
            }
        }

        [Fact]
        public void OAplikaciUkazujePoctyNactenych()
        {
            using (OknoHlavni okno = Otevri())
            {
                string[] pocty = null;
                // Reads the three count labels, then closes the About box with OK; it is
                // registered again before each opening.
                Action<Form> precti = d =>
                {
                    pocty = new[] { "labelPocetVlaku", "labelPocetBodu", "labelPocetUseku" }.Select(j => Prvek<Label>(d, j).Text).ToArray();
                    Tlacitko(d, "OK").PerformClick();
                };
                PriDialogu(precti);
                Polozka(okno, "O aplikaci").PerformClick();
                Assert.Equal(new[] { "0", "0", "0" }, pocty);

                Nacti(okno, Vzor + ".du");
                PriDialogu(precti);
                Polozka(okno, "O aplikaci").PerformClick();
                // After loading: 5 trains, 5 points and 4 sections, the same counts ModelTesty
                // reads from the sample files.
                Assert.Equal(new[] { "5", "5", "4" }, pocty);
            }
        }

        [Fact]
        public void KonecZavreOkno()
        {
            // No using here, because Konec must dispose the window itself, and IsDisposed confirms
            // it.
            OknoHlavni okno = Otevri();
            Polozka(okno, "Konec").PerformClick();
            Assert.True(okno.IsDisposed);
        }
    }
}
