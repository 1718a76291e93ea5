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
            new NastaveniHlavni().Reset();
            NastaveniHlavni nastaveni = new NastaveniHlavni();
            nastaveni.VelikostHlavniSirka = 1100;
            nastaveni.VsechnyListy = true;
            nastaveni.ZobrazitCasy = true;
            nastaveni.Save();

            using (OknoHlavni okno = new OknoHlavni())
            {
                okno.Show();
                Assert.Equal("GVD - Grafikon vlakové dopravy", okno.Text);
                Assert.Equal(1100, okno.Width);
                Assert.True(Prvek<CheckBox>(okno, "checkBoxOvladaniListy").Checked);
                Assert.True(Prvek<CheckBox>(okno, "checkBoxOvladaniCasy").Checked);
                Assert.False(Prvek<CheckBox>(okno, "checkBoxOvladaniPrekryvani").Checked);
            }
            new NastaveniHlavni().Reset();
        }

        [Fact]
        public void NacteniSouboruNaplniTabulkuStanic()
        {
            using (OknoHlavni okno = Otevri())
            {
                Nacti(okno, Vzor + ".trv");
                Assert.Equal("Načtení úspěšně proběhlo", Stav(okno));
                Assert.Equal(new[] { "0001-000100-0", "0001-000200-0", "0001-000300-0", "0001-000400-0", "0001-000500-0" },
                    Sloupec(Prvek<DataGridView>(okno, "tabulkaBody"), 0));
                Assert.Equal("Česká Třebová", Sloupec(Prvek<DataGridView>(okno, "tabulkaBody"), 1)[3]);
            }
        }

        [Fact]
        public void NacteniStornoAChybejiciSoubor()
        {
            using (OknoHlavni okno = Otevri())
            {
                PriDialogu(d => Tlacitko(d, "Cancel").PerformClick());
                Polozka(okno, "Načti soubory").PerformClick();
                Assert.Equal("Načtení bylo stornovano", Stav(okno));

                string adresar = Path.Combine(Path.GetTempPath(), "gvd_neuplna");
                Directory.CreateDirectory(adresar);
                foreach (string pripona in new[] { ".hlv", ".db", ".trv", ".du" })
                    File.Copy(Vzor + pripona, Path.Combine(adresar, "vzor" + pripona), true);
                Nacti(okno, Path.Combine(adresar, "vzor.hlv"));
                Assert.Equal("Nastala chyba pri čtení ze vstupních souborů", Stav(okno));
            }
        }
    }
}
