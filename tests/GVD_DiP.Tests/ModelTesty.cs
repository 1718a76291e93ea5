/*
 * Checks the data model without any window. ModulNacitani reads trains, points and sections from
 * the sample files at Pomocnik.Vzor. The tests cover list order and contents, train-number parsing
 * and comparison, the point and section comparers, times along a route, and the kind of train per
 * section. Indexes into the lists rely on the load order asserted in the first test.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace GVD_DiP.Tests
{
    public class ModelTesty
    {
        [Fact]
        public void NacteniDavaVlakyBodyUsekySTrasamiADruhy()
        {
            ModulNacitani modul = new ModulNacitani(Pomocnik.Vzor);
            ListVlak vlaky = modul.NacteniVlaku();
            ListBod body = modul.NacteniBodu();
            ListUsek useky = modul.NacteniUseku();

            // Trains come sorted by ascending number; BinarySearch below depends on that order.
            Assert.Equal(new[] { "501/0", "502/0", "1234/0", "7000/0", "9101/0" }, vlaky.Select(v => v.CisloVlaku.ToString()));
            Assert.Equal(new[] { "Praha hl.n.", "Kolín", "Pardubice hl.n.", "Česká Třebová", "Brno hl.n." }, body.Select(b => b.Nazev));
            Assert.Equal(4, useky.Count);
            // Lookup works with the points reversed: Pardubice–Kolín gives 42.3 km.
            Assert.Equal(42.3, useky.VratDelkuUseku(body[2], body[1]));

            Vlak vlak501 = vlaky[0];
            Assert.Equal(new[] { body[0], body[1], body[2], body[3] }, vlak501.PoleTras.Select(t => t.DopravniBod));
            Assert.Equal("R, Sp", vlak501.VratDruhy());
            Assert.Equal("08:00,0", vlak501.PoleTras[0].CasOdjezd.VratCas());
            // The first station has only a departure, and its missing arrival prints as "---".
            Assert.Equal("---", vlak501.PoleTras[0].CasPrijezd.ToString());
            // čas bez údaje (hodina a minuta -1) jde použít jako klíč
            Assert.Contains(vlak501.PoleTras[0].CasPrijezd, new HashSet<CasovyUdaj> { vlak501.PoleTras[0].CasPrijezd });
            Assert.StartsWith("501/0 ", new DruhVlaku(vlak501).ToString());
            // Every route point of train 7000 (index 3) is marked as rušící.
            Assert.True(vlaky[3].PoleTras.All(t => t.JeRusici()));
        }

        [Fact]
        public void CisloVlakuZTextuNajdeVlakBezOhleduNaZeleznici()
        {
            ListVlak vlaky = new ModulNacitani(Pomocnik.Vzor).NacteniVlaku();
            // Text such as "1234/0" carries no railway part, yet the number comparer still finds
            // the train at index 2.
            CisloVlaku zBunky = new CisloVlaku(vlaky[2].CisloVlaku.ToString());

            Assert.Equal(2, vlaky.BinarySearch(new Vlak(zBunky, ""), new ComparerVlakDleCisla()));
            // The first constructor argument (54) does not affect equality.
            Assert.True(new CisloVlaku(54, 501, 0) == new CisloVlaku("501/0"));
            // A number without a suffix ranks below suffix 1.
            Assert.True(new CisloVlaku("501/1") > new CisloVlaku(501));
            // Comparison is numeric rather than textual, so 99/9 comes before 100/0.
            Assert.True(new CisloVlaku("99/9") < new CisloVlaku("100/0"));
            Assert.True(new CisloVlaku("501/1") != new CisloVlaku("501/0"));
        }

        [Fact]
        public void ComparerBodVraciJenMinusJednaNulaJedna()
        {
            ComparerBod comparer = new ComparerBod();
            // Results compare the first field, then the second, then the third: 1 vs 2 decides
            // before 1 vs 900, and the name is ignored.
            Assert.Equal(-1, comparer.Compare(new DopravniBod(1, 100, 0, "A"), new DopravniBod(1, 900, 0, "A")));
            Assert.Equal(1, comparer.Compare(new DopravniBod(2, 1, 0, ""), new DopravniBod(1, 900, 9, "")));
            Assert.Equal(1, comparer.Compare(new DopravniBod(1, 100, 5, ""), new DopravniBod(1, 100, 0, "")));
            // The code string parses to (1, 100, 0) and equals a point with a name.
            Assert.Equal(0, comparer.Compare(new DopravniBod("0001-000100-0"), new DopravniBod(1, 100, 0, "Praha hl.n.")));
            // úsek zadaný v opačném pořadí bodů se najde
            Assert.Equal(0, new ComparerUsek().Compare(new DopravniUsek(new DopravniBod(1, 900, 0, ""), new DopravniBod(1, 100, 0, ""), 0),
                new DopravniUsek(new DopravniBod(1, 100, 0, ""), new DopravniBod(1, 900, 0, ""), 0)));
            // úsek zadaný v obou směrech: seřazený seznam najde všechny úseky
            DopravniBod[] b = Enumerable.Range(1, 4).Select(i => new DopravniBod(1, i * 100, 0, "")).ToArray();
            ListUsek useky = new ListUsek { new DopravniUsek(b[3], b[1], 13), new DopravniUsek(b[2], b[1], 12), new DopravniUsek(b[1], b[3], 13), new DopravniUsek(b[3], b[0], 3) };
            useky.Sort(new ComparerUsek());
            Assert.Equal(3, useky.VratDelkuUseku(b[0], b[3]));
        }

        [Fact]
        public void CasyTrasyADruhDleUseku()
        {
            ModulNacitani modul = new ModulNacitani(Pomocnik.Vzor);
            ListVlak vlaky = modul.NacteniVlaku();
            ListBod body = modul.NacteniBodu();

            // 502 jede z České Třebové do Prahy: časy jsou v pořadí bodů dotazu
            CasovyUdaj[] casy = vlaky[1].VratCasyTrasy(body[0], body[2]);
            Assert.Equal("11:45,0", casy[0].VratCas());
            Assert.Equal("10:32,0", casy[3].VratCas());
            // Train 9101 does not serve Česká Třebová, so the result is null.
            Assert.Null(vlaky[4].VratCasyTrasy(body[0], body[3]));

            // Train 501 is R on its first section and Sp between points 2 and 3, even when they
            // are queried in reverse; at point 2 both kinds apply.
            Assert.Equal("R", vlaky[0].VratDruhDleUseku(vlaky[0].PoleTras[0].DopravniBod, vlaky[0].PoleTras[1].DopravniBod));
            Assert.Equal("Sp", vlaky[0].VratDruhDleUseku(vlaky[0].PoleTras[3].DopravniBod, vlaky[0].PoleTras[2].DopravniBod));
            Assert.Equal("Rusici", vlaky[3].VratDruhDleUseku(vlaky[3].PoleTras[0].DopravniBod, vlaky[3].PoleTras[1].DopravniBod));
            Assert.Equal("R, Sp", vlaky[0].VratDruh(vlaky[0].PoleTras[2].DopravniBod));

            // vlak bez zadaného druhu
            vlaky[0].PoleDruhu.Clear();
            Assert.Equal("", vlaky[0].VratDruhy());
            Assert.Equal("", vlaky[0].VratDruhDleUseku(vlaky[0].PoleTras[0].DopravniBod, vlaky[0].PoleTras[1].DopravniBod));
        }
    }
}
