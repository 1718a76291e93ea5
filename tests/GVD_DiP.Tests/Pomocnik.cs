using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GVD_DiP.Tests
{
    /// <summary>
    /// Ovládání oken programu přes jejich skutečné prvky (pod Xvfb)
    /// </summary>
    static class Pomocnik
    {
        /// <summary>
        /// Path without extension; callers append the suffix they need, e.g. ".hlv".
        /// </summary>
        public static readonly string Vzor = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "vzor");

        //uložené nastavení zpět na výchozí (Reset ukládá jen načtené hodnoty)
        public static void VychoziNastaveni()
        {
            NastaveniHlavni nastaveni = new NastaveniHlavni();
            // Reading a property loads the settings first, so the following Reset has loaded
            // values to write back.
            Assert.NotNull(nastaveni.FontPismaStanice);
            nastaveni.Reset();
        }

        //hlavní okno s výchozím nastavením
        public static OknoHlavni Otevri()
        {
            VychoziNastaveni();
            OknoHlavni okno = new OknoHlavni();
            okno.Show();
            // Lets the form process its pending load and show messages before a test touches its
            // controls.
            Application.DoEvents();
            return okno;
        }

        public static T Prvek<T>(Control koren, string jmeno) where T : Control
        {
            // Searches nested controls too; Single throws when the name matches no control or
            // several.
            return (T)koren.Controls.Find(jmeno, true).Single();
        }

        //soukromé pole okna (komponenta z Designeru, např. dialog nebo tiskový dokument)
        public static T Pole<T>(Form okno, string jmeno)
        {
            // A wrong name makes GetField return null and this line throw; a wrong T throws at the
            // cast.
            return (T)okno.GetType().GetField(jmeno, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(okno);
        }

        public static ToolStripMenuItem Polozka(Form okno, string text)
        {
            // Only items one level below the top menu are searched, and the text must be unique
            // there.
            return okno.MainMenuStrip.Items.OfType<ToolStripMenuItem>()
                .SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>()).Single(p => p.Text == text);
        }

        /// <summary>
        /// Depth-first search returning the first match; null when no button has the text.
        /// </summary>
        public static Button Tlacitko(Control koren, string text)
        {
            foreach (Control prvek in koren.Controls)
            {
                Button nalez = prvek as Button;
                if (nalez != null && nalez.Text == text) return nalez;
                nalez = Tlacitko(prvek, text);
                if (nalez != null) return nalez;
            }
            return null;
        }

        //akce nad modálním oknem, které se otevře jako další (dialog, MessageBox)
        public static void PriDialogu(Action<Form> akce)
        {
            // A Windows Forms timer ticks on the UI thread, so it keeps firing inside the modal
            // loop of the dialog opened next.
            Timer casovac = new Timer { Interval = 100 };
            casovac.Tick += (s, e) =>
            {
                // The snapshot avoids enumerating OpenForms while it changes; the last modal form
                // is the newest one.
                Form dialog = Application.OpenForms.Cast<Form>().ToArray().LastOrDefault(f => f.Modal);
                if (dialog == null) return;
                // Disposed before the action, so the action runs once and may start its own
                // PriDialogu for a nested dialog.
                casovac.Dispose();
                try
                {
                    akce(dialog);
                }
                catch (Exception chyba)
                {
                    //zavřít, aby test neuvízl v modální smyčce; test pak selže na svém ověření
                    Console.WriteLine(chyba);
                    dialog.Close();
                }
            };
            // Must start before the call that opens the dialog, since that call blocks until the
            // dialog closes.
            casovac.Start();
        }

        //v dialogu (pole dialog okna) otevřeném jako další nastaví hodnotu a OK
        public static void VDialogu<T>(Form okno, string dialog, Action<T> nastav)
        {
            T komponenta = Pole<T>(okno, dialog);
            PriDialogu(d =>
            {
                nastav(komponenta);
                Tlacitko(d, "OK").PerformClick();
            });
        }

        //Soubor > Načti soubory s výběrem souboru v dialogu
        public static void Nacti(OknoHlavni okno, string soubor)
        {
            //dialog začne ve složce souboru: poslední složka uložená Mono (~/.mono/mwf_config) nemusí existovat
            //a z neexistující složky dialog soubor neotevře (hlášení, které by test zastavilo)
            Pole<FileDialog>(okno, "openFileNacteni").InitialDirectory = Path.GetDirectoryName(soubor);
            PriDialogu(d =>
            {
                // Takes the topmost control of exactly type ComboBox, skipping subclasses, and
                // types the full path into it.
                d.Controls.OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).OrderBy(c => c.Top).First().Text = soubor;
                Tlacitko(d, "Open").PerformClick();
            });
            // Blocks while the file dialog is open; the timer above fills it in and confirms.
            Polozka(okno, "Načti soubory").PerformClick();
        }

        //výběr stanic podle názvu v daném pořadí
        public static void VyberStanice(OknoHlavni okno, params string[] nazvy)
        {
            DataGridView tabulka = Prvek<DataGridView>(okno, "tabulkaBody");
            Prvek<TabControl>(okno, "tabControlHlavni").SelectedIndex = 0;
            foreach (string nazev in nazvy)
            {
                // Clearing first means each click adds exactly one station, in the order given.
                tabulka.ClearSelection();
                // Column 1 holds the name; Single throws when the name is missing or appears
                // twice.
                tabulka.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[1].Value == nazev).Selected = true;
                Prvek<Button>(okno, "buttonVyberBod").PerformClick();
            }
        }

        //načtení, výběr stanic a Pokračovat
        public static OknoHlavni OtevriVlaky(params string[] stanice)
        {
            OknoHlavni okno = Otevri();
            Nacti(okno, Vzor + ".hlv");
            VyberStanice(okno, stanice);
            Prvek<Button>(okno, "buttonPokracovat").PerformClick();
            return okno;
        }

        //k tomu výběr všech vlaků mezi stanicemi a Zobrazit grafikon
        public static OknoHlavni OtevriGrafikon(params string[] stanice)
        {
            OknoHlavni okno = OtevriVlaky(stanice);
            Prvek<DataGridView>(okno, "tabulkaVlaky").SelectAll();
            Prvek<Button>(okno, "buttonVyberVlak").PerformClick();
            Prvek<Button>(okno, "buttonZobrazGrafikon").PerformClick();
            return okno;
        }

        //body vykresleného grafikonu v dané barvě (s odchylkou složek nejvýš o toleranci)
        public static List<Point> Body(OknoHlavni okno, Color barva, int tolerance = 0)
        {
            Panel panel = Prvek<Panel>(okno, "panelGrafikon");
            List<Point> body = new List<Point>();
            using (Bitmap obraz = new Bitmap(panel.Width, panel.Height))
            {
                panel.DrawToBitmap(obraz, new Rectangle(Point.Empty, panel.Size));
                for (int x = 0; x < obraz.Width; x++)
                    for (int y = 0; y < obraz.Height; y++)
                    {
                        Color bod = obraz.GetPixel(x, y);
                        // Channels are compared separately and alpha is ignored: with tolerance 10
                        // and colour (200,0,0), (195,8,0) matches but (189,0,0) does not.
                        if (Math.Abs(bod.R - barva.R) <= tolerance && Math.Abs(bod.G - barva.G) <= tolerance && Math.Abs(bod.B - barva.B) <= tolerance)
                            body.Add(new Point(x, y));
                    }
            }
            return body;
        }

        public static void Stisk(Control prvek, Keys klavesa)
        {
            // Calls the protected handler through reflection; a virtual override in the control's
            // own type still runs.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(prvek, new object[] { new KeyEventArgs(klavesa) });
        }

        public static void Dvojklik(Control prvek)
        {
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(prvek, new object[] { EventArgs.Empty });
        }

        public static string[] Sloupec(DataGridView tabulka, int sloupec)
        {
            // The placeholder new row is skipped; a null cell value throws.
            return tabulka.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[sloupec].Value.ToString()).ToArray();
        }

        public static string Stav(OknoHlavni okno)
        {
            // The status strip is found as a sibling of the menu strip in the same parent.
            return okno.MainMenuStrip.Parent.Controls.OfType<StatusStrip>().Single().Items["spodniInfo"].Text;
        }
    }
}
