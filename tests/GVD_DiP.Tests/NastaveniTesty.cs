/*
 * Settings tests: the save and default menu items, the OknoNastaveni dialog opened by
 * buttonBarvyMrizky, and the kind-colour dialog. Each test checks the live component, a fresh
 * NastaveniHlavni that reads what was saved, and sometimes a new main window built from those
 * saved values. Saved values outlive a test, so each test ends by restoring defaults, through
 * VychoziNastaveni or the default menu item.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static GVD_DiP.Tests.Pomocnik;

namespace GVD_DiP.Tests
{
    public class NastaveniTesty
    {
        [Fact]
        public void UlozitADefaultniNastaveni()
        {
            using (OknoHlavni okno = Otevri())
            {
                // Changes made on the main window, including its width, are stored only by the
                // save menu item.
                Prvek<CheckBox>(okno, "checkBoxOvladaniVzdalenosti").Checked = true;
                Prvek<CheckBox>(okno, "checkBoxOvladaniCislaVlaku").Checked = false;
                okno.Width = 1200;
                Polozka(okno, "Uložit nastavení").PerformClick();
                Assert.Equal("Nastavení bylo uloženo.", Stav(okno));
            }
            NastaveniHlavni ulozene = new NastaveniHlavni();
            Assert.True(ulozene.DodrzovatVzdalenosti);
            Assert.False(ulozene.CislaVlaku);
            Assert.Equal(1200, ulozene.VelikostHlavniSirka);

            using (OknoHlavni okno = new OknoHlavni())
            {
                okno.Show();
                Assert.True(Prvek<CheckBox>(okno, "checkBoxVzdalenosti").Checked);
                // The default item resets the check boxes and a width of 1000. The fresh settings
                // read below show it also stores the defaults.
                Polozka(okno, "Defaulní nastavení").PerformClick();
                Assert.Equal("Implicitní nastavení.", Stav(okno));
                Assert.False(Prvek<CheckBox>(okno, "checkBoxOvladaniVzdalenosti").Checked);
                Assert.True(Prvek<CheckBox>(okno, "checkBoxOvladaniCislaVlaku").Checked);
                Assert.Equal(1000, okno.Width);
            }
            Assert.False(new NastaveniHlavni().DodrzovatVzdalenosti);
        }

        [Fact]
        public void OknoNastaveniMeniGrafikonANastaveni()
        {
            using (OknoHlavni okno = Otevri())
            {
                KomponentaGVD gvd = Prvek<KomponentaGVD>(okno, "komponentaGVD1");
                Prvek<TabControl>(okno, "tabControlHlavni").SelectedIndex = 2;
                Button mrizky = Prvek<Button>(okno, "buttonBarvyMrizky");

                PriDialogu(d =>
                {
                    Prvek<NumericUpDown>(d, "numericSirkaRameckuStanice").Value = 99;
                    // Storno drops the edit, and the width stays at the default 150.
                    Tlacitko(d, "Storno").PerformClick();
                });
                mrizky.PerformClick();
                Assert.Equal(150, gvd.SirkaRameckuStanice);

                decimal zobrazeno = 0;
                PriDialogu(d =>
                {
                    // The dialog opens showing the component's current value.
                    zobrazeno = Prvek<NumericUpDown>(d, "numericSirkaRameckuStanice").Value;
                    // The colour and font dialogs are preset before the buttons open them, so the
                    // buttons take over these values.
                    VDialogu<ColorDialog>(d, "colorDialogBarva", c => c.Color = Color.Green);
                    Prvek<Button>(d, "buttonBarvaMrizky").PerformClick();
                    Prvek<NumericUpDown>(d, "numericSirkaRameckuStanice").Value = 200;
                    VDialogu<FontDialog>(d, "fontDialogPismo", f => f.Font = new Font(FontFamily.GenericSerif, 12));
                    Prvek<Button>(d, "buttonFontPismaStanice").PerformClick();
                    // OK must copy every edited value into the component and repaint, so green
                    // becomes visible on the graph.
                    Tlacitko(d, "OK").PerformClick();
                });
                mrizky.PerformClick();
                Assert.Equal(150, zobrazeno);
                Assert.Equal(Color.Green.ToArgb(), gvd.BarvaMrizky.ToArgb());
                Assert.Equal(200, gvd.SirkaRameckuStanice);
                Assert.Equal(12, gvd.FontPismaStanice.SizeInPoints);
                Assert.NotEmpty(Body(okno, Color.Green));

                // Saving now stores what OK copied into the settings object.
                Polozka(okno, "Uložit nastavení").PerformClick();
                NastaveniHlavni ulozene = new NastaveniHlavni();
                Assert.Equal(Color.Green.ToArgb(), ulozene.BarvaMrizky.ToArgb());
                Assert.Equal(200, ulozene.SirkaRameckuStanice);
                Assert.Equal(12, ulozene.FontPismaStanice.SizeInPoints);
            }
            VychoziNastaveni();
        }

        [Fact]
        public void OknoBarvyDruhyMeniBarvuDruhu()
        {
            // In the kind-colour dialog, "Os" starts black; choosing magenta must reach the
            // component's colour table and the drawing.
            using (OknoHlavni okno = OtevriGrafikon("Praha hl.n.", "Kolín"))
            {
                KomponentaGVD gvd = Prvek<KomponentaGVD>(okno, "komponentaGVD1");
                Color puvodni = Color.Empty;
                PriDialogu(d =>
                {
                    DataGridView druhy = Prvek<DataGridView>(d, "tabulkaDruhy");
                    druhy.ClearSelection();
                    DataGridViewRow os = druhy.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "Os");
                    puvodni = os.Cells[1].Style.BackColor;
                    os.Selected = true;
                    VDialogu<ColorDialog>(d, "colorDialogBarva", c => c.Color = Color.Magenta);
                    Prvek<Button>(d, "buttonZmenitBarvu").PerformClick();
                    Tlacitko(d, "OK").PerformClick();
                });
                Prvek<Button>(okno, "buttonBarvyDruhy").PerformClick();

                Assert.Equal(Color.Black.ToArgb(), puvodni.ToArgb());
                Assert.Equal(Color.Magenta.ToArgb(), gvd.PoleBarevDruhy["Os"].ToArgb());
                Assert.NotEmpty(Body(okno, Color.Magenta));

                Polozka(okno, "Uložit nastavení").PerformClick();
                Assert.Equal(Color.Magenta.ToArgb(), new NastaveniHlavni().PoleBarevDruhy["Os"].ToArgb());
                // A new window must load the saved kind colour.
                using (OknoHlavni dalsi = new OknoHlavni())
                {
                    dalsi.Show();
                    Assert.Equal(Color.Magenta.ToArgb(), Prvek<KomponentaGVD>(dalsi, "komponentaGVD1").PoleBarevDruhy["Os"].ToArgb());
                }

                Polozka(okno, "Defaulní nastavení").PerformClick();
                Assert.Equal(Color.Black.ToArgb(), gvd.PoleBarevDruhy["Os"].ToArgb());
                // After the default item, the stored table is null, and the component falls back
                // to black for "Os".
                Assert.Null(new NastaveniHlavni().PoleBarevDruhy);
            }
        }
    }
}
