/*
 * Drawing tests on an opened graph, each built with OtevriGrafikon and a list of stations. They
 * check the graph through what Body returns for a colour: whether it is empty, how many entries it
 * has, and their extreme X or Y values. The tests press buttons and toggle check boxes on the main
 * window, then read the component's properties and redraw results. Zoom, sheet stepping, label
 * switches and sheet overlap are covered in one sequence, so each step starts from the state the
 * previous step left.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static GVD_DiP.Tests.Pomocnik;

namespace GVD_DiP.Tests
{
    public class GrafikonTesty
    {
        [Fact]
        public void GrafikonKresliVlakyVBarvachDruhuAVzdalenostech()
        {
            using (OknoHlavni okno = OtevriGrafikon("Praha hl.n.", "Kolín", "Pardubice hl.n."))
            {
                Assert.Equal("Grafikon", Prvek<TabControl>(okno, "tabControlHlavni").SelectedTab.Text);
                // With equal station spacing, the largest red Y is taken as Kolín's row and used
                // as the baseline for the distance mode.
                var rusik = Body(okno, Color.Red);
                Assert.NotEmpty(rusik);
                Assert.NotEmpty(Body(okno, Color.Blue));
                int kolinStejne = rusik.Max(b => b.Y);

                // Checking the control-panel box must also check checkBoxVzdalenosti, so both
                // boxes stay in step.
                Prvek<CheckBox>(okno, "checkBoxOvladaniVzdalenosti").Checked = true;
                Assert.True(Prvek<CheckBox>(okno, "checkBoxVzdalenosti").Checked);
                int kolinDleKm = Body(okno, Color.Red).Max(b => b.Y);
                // Praha - Kolín 62 km, Kolín - Pardubice 42,3 km: Kolín je níž než v polovině
                Assert.True(kolinDleKm > kolinStejne + 10, kolinStejne + " " + kolinDleKm);
            }
        }

        [Fact]
        public void OvladaniGrafikonu()
        {
            using (OknoHlavni okno = OtevriGrafikon("Kolín", "Pardubice hl.n.", "Česká Třebová"))
            {
                KomponentaGVD gvd = Prvek<KomponentaGVD>(okno, "komponentaGVD1");
                // rozmery reads width, height and zoom ratio through the zero-ratio query that is
                // checked below.
                System.Func<int[]> rozmery = () => { int s = 0, v = 0, p = 0; gvd.NastaveniGrafikonu(ref s, ref v, ref p); return new[] { s, v, p }; };
                int[] puvodni = rozmery();
                // nulový poměr zvětšení je dotaz: vrátí nastavení a nic nezmění
                int sirka = 900, vyska = 500, pomer = 0;
                gvd.NastaveniGrafikonu(ref sirka, ref vyska, ref pomer);
                Assert.Equal(puvodni, new[] { sirka, vyska, pomer });

                Prvek<Button>(okno, "buttonPlus").PerformClick();
                // One plus step multiplies width and height by 1.1 and rounds, e.g. 800 becomes
                // 880, and raises the ratio by one.
                Assert.Equal(new[] { (int)System.Math.Round(puvodni[0] * 1.1), (int)System.Math.Round(puvodni[1] * 1.1), puvodni[2] + 1 }, rozmery());
                Prvek<Button>(okno, "buttonMinus").PerformClick();
                Prvek<Button>(okno, "buttonPlusSirka").PerformClick();
                // After minus and a width-only plus, the height must be exactly back at its
                // original value.
                Assert.Equal(puvodni[1], rozmery()[1]);
                Assert.True(rozmery()[0] > puvodni[0]);
                Prvek<Button>(okno, "buttonMinusVyska").PerformClick();
                Assert.True(rozmery()[1] < puvodni[1]);
                Prvek<Button>(okno, "buttonPlusVyska").PerformClick();
                Prvek<Button>(okno, "buttonMinusSirka").PerformClick();
                Prvek<Button>(okno, "buttonVycentrovat").PerformClick();
                // Centring must make the graph exactly as wide as the panel that holds it.
                Assert.Equal(Prvek<Panel>(okno, "panelGrafikon").Width, rozmery()[0]);

                // noční vlak 1234 přejíždí půlnoc a jede do 02:10 2. dne: pokračuje na listu 2. dne
                int nocniDen1 = Body(okno, Color.Blue).Count;
                Prvek<Button>(okno, "buttonPlusList").PerformClick();
                Prvek<Button>(okno, "buttonPlusList").PerformClick();
                // Two clicks reach sheet 2, so sheet numbering starts at 0 here.
                Assert.Equal(2, gvd.AktualniList);
                // A small minimum X means the night train's line continues from the left edge of
                // the day-2 sheet.
                Assert.True(Body(okno, Color.Blue).Min(b => b.X) < 200);
                Prvek<Button>(okno, "buttonMinusList").PerformClick();
                Assert.Equal(1, gvd.AktualniList);

                // čísla vlaků a časy jsou psány barvou vlaku (R: černá)
                int cernych = Body(okno, Color.Black, 100).Count;
                // Turning train numbers off must reduce the black count; turning times on must
                // raise it again.
                Prvek<CheckBox>(okno, "checkBoxOvladaniCislaVlaku").Checked = false;
                Assert.False(gvd.ZobrazeniCislaVlaku);
                int bezCisel = Body(okno, Color.Black, 100).Count;
                Assert.True(bezCisel < cernych, bezCisel + " " + cernych);
                Prvek<CheckBox>(okno, "checkBoxOvladaniCasy").Checked = true;
                Assert.True(gvd.ZobrazeniCasuPrOd);
                Assert.True(Body(okno, Color.Black, 100).Count > bezCisel, Body(okno, Color.Black, 100).Count + " " + bezCisel);

                // Showing all sheets disables sheet stepping and draws more blue than day 1 alone.
                Prvek<CheckBox>(okno, "checkBoxOvladaniListy").Checked = true;
                Assert.True(gvd.ZobrazeniListu);
                Assert.False(Prvek<Button>(okno, "buttonPlusList").Enabled);
                Assert.True(Body(okno, Color.Blue).Count > nocniDen1, Body(okno, Color.Blue).Count + " " + nocniDen1);

                // Overlapping sheets excludes showing all sheets: it clears that option and
                // disables its check box.
                Prvek<CheckBox>(okno, "checkBoxOvladaniPrekryvani").Checked = true;
                Assert.True(gvd.PrekryvaniListu);
                Assert.False(gvd.ZobrazeniListu);
                Assert.False(Prvek<CheckBox>(okno, "checkBoxOvladaniListy").Enabled);
            }
        }
    }
}
