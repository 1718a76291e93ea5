/*
 * Drives the print menu items of the main window through its real controls and checks how many
 * pages get drawn and which dialogs appear. A handler added to the window's print document counts
 * pages. Each modal window is handled by a PriDialogu callback that is registered before the click
 * that opens it, because that click only returns once the modal window closes. Nested dialogs
 * register their own callbacks from inside the outer one.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static GVD_DiP.Tests.Pomocnik;

namespace GVD_DiP.Tests
{
    public class TiskTesty
    {
        //počítadlo stránek, které program vykreslí do tiskového dokumentu
        static Func<int> PocitejStranky(OknoHlavni okno)
        {
            // The field is read by reflection, so the name must match the window's component field
            // exactly.
            PrintDocument dokument = Pole<PrintDocument>(okno, "printDokumentGrafikon");
            int stranek = 0;
            // The closure shares the counter with the returned function and never resets it, so
            // later assertions see the total over every render since this call.
            dokument.PrintPage += (s, e) => stranek++;
            return () => stranek;
        }

        //zavře náhled tisku, až jsou stránky vykreslené
        static void ZavriNahled(Func<int> stranky, Action<Form> zjisteno)
        {
            PriDialogu(d =>
            {
                // Waits at most 50 × 50 ms = 2.5 s. DoEvents lets the preview run its page
                // rendering. The loop stops as soon as any page has been counted.
                for (int i = 0; i < 50 && stranky() == 0; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
                zjisteno(d);
                // The window is closed after the callback, so a callback that keeps the form can
                // still read its properties afterwards.
                d.Close();
            });
        }

        [Fact]
        public void NahledTiskuVsechListu()
        {
            using (OknoHlavni okno = OtevriGrafikon("Kolín", "Pardubice hl.n.", "Česká Třebová"))
            {
                Func<int> stranky = PocitejStranky(okno);
                Form nahled = null;
                // Registered before the click, because the preview opens modally and PerformClick
                // returns only after ZavriNahled closes it.
                ZavriNahled(stranky, d => nahled = d);
                Polozka(okno, "Náhled tisku").PerformClick();
                Assert.IsType<PrintPreviewDialog>(nahled);
                Assert.Equal("Náhled grafikonu", nahled.Text);
                Assert.Equal(1, stranky());

                // všechny listy: stránka za každý den jízdy
                Prvek<CheckBox>(okno, "checkBoxOvladaniListy").Checked = true;
                ZavriNahled(stranky, d => { });
                Polozka(okno, "Náhled tisku").PerformClick();
                // Three is the running total, including the one page counted from the first
                // preview.
                Assert.Equal(3, stranky());
            }
        }

        [Fact]
        public void NastaveniTiskuNahledUlozitATisk()
        {
            using (OknoHlavni okno = OtevriGrafikon("Praha hl.n.", "Kolín"))
            {
                Func<int> stranky = PocitejStranky(okno);
                Form nahled = null;
                PriDialogu(d =>
                {
                    Prvek<RadioButton>(d, "radioButtonTiskVyber").Checked = true;
                    Prvek<TextBox>(d, "textBoxTiskOd").Text = "6";
                    Prvek<TextBox>(d, "textBoxTiskDo").Text = "12";
                    // Registered inside the settings dialog so that it catches the preview opened
                    // by Náhled, which is modal on top of that dialog.
                    ZavriNahled(stranky, n => nahled = n);
                    Tlacitko(d, "Náhled").PerformClick();
                    // Uložit runs after the preview has closed, so the chosen range is stored and
                    // the second opening can read it back.
                    Tlacitko(d, "Uložit").PerformClick();
                });
                Polozka(okno, "Nastavení tisku").PerformClick();
                Assert.IsType<PrintPreviewDialog>(nahled);
                Assert.Equal(1, stranky());

                bool vyber = false;
                string od = null, tiskovyDialog = null;
                List<string> hlaseni = new List<string>();
                PriDialogu(d =>
                {
                    vyber = Prvek<RadioButton>(d, "radioButtonTiskVyber").Checked;
                    TextBox textOd = Prvek<TextBox>(d, "textBoxTiskOd");
                    od = textOd.Text;
                    // hodiny, které nejsou číslo, a prázdný rozsah se ohlásí a okno zůstane otevřené
                    foreach (string chybne in new[] { "x", "12" })
                    {
                        textOd.Text = chybne;
                        PriDialogu(m => { hlaseni.Add(m.Text); Tlacitko(m, "OK").PerformClick(); });
                        Tlacitko(d, "Tisk").PerformClick();
                    }
                    textOd.Text = od;
                    // With the original value restored, Tisk opens the system print dialog, which
                    // is cancelled here. Only its title is checked.
                    PriDialogu(t => { tiskovyDialog = t.Text; Tlacitko(t, "Cancel").PerformClick(); });
                    Tlacitko(d, "Tisk").PerformClick();
                });
                Polozka(okno, "Nastavení tisku").PerformClick();
                Assert.True(vyber);
                Assert.Equal("6", od);
                Assert.Equal(new[] { "Nastavení tisku", "Nastavení tisku" }, hlaseni);
                Assert.Equal("Print", tiskovyDialog);
            }
        }

        [Fact]
        public void VzhledStranky()
        {
            using (OknoHlavni okno = Otevri())
            {
                string titulek = null;
                PriDialogu(d => { titulek = d.Text; Tlacitko(d, "OK").PerformClick(); });
                Polozka(okno, "Vzhled stránky").PerformClick();
                Assert.Equal("Page Setup", titulek);
            }
        }

        [Fact]
        public void TiskDoPdfFronty()
        {
            string slozka = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            Func<int> pdf = () => Directory.Exists(slozka) ? Directory.GetFiles(slozka, "*.pdf").Length : 0;
            // The baseline count is taken before printing, so files left over from earlier runs
            // don't matter.
            int pred = pdf();
            using (OknoHlavni okno = OtevriGrafikon("Praha hl.n.", "Kolín"))
            {
                Func<int> stranky = PocitejStranky(okno);
                // nejdřív náhled: tisk pak přesto jde na tiskárnu
                ZavriNahled(stranky, d => { });
                Polozka(okno, "Náhled tisku").PerformClick();
                PriDialogu(d => Tlacitko(d, "OK").PerformClick());
                Polozka(okno, "Tisk").PerformClick();
                // The count includes both the preview and the print run.
                Assert.Equal(2, stranky());
            }
            // cups-pdf zapisuje soubor až po převzetí úlohy
            for (int i = 0; i < 150 && pdf() == pred; i++)
                Thread.Sleep(200);
            Assert.Equal(pred + 1, pdf());
        }
    }
}
