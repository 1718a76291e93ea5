using System;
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
        public static readonly string Vzor = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "vzor");

        //hlavní okno s výchozím nastavením
        public static OknoHlavni Otevri()
        {
            new NastaveniHlavni().Reset();
            OknoHlavni okno = new OknoHlavni();
            okno.Show();
            Application.DoEvents();
            return okno;
        }

        public static T Prvek<T>(Control koren, string jmeno) where T : Control
        {
            return (T)koren.Controls.Find(jmeno, true).Single();
        }

        public static ToolStripMenuItem Polozka(Form okno, string text)
        {
            return okno.MainMenuStrip.Items.OfType<ToolStripMenuItem>()
                .SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>()).Single(p => p.Text == text);
        }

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
            Timer casovac = new Timer { Interval = 100 };
            casovac.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().ToArray().LastOrDefault(f => f.Modal);
                if (dialog == null) return;
                casovac.Dispose();
                akce(dialog);
            };
            casovac.Start();
        }

        //Soubor > Načti soubory s výběrem souboru v dialogu
        public static void Nacti(OknoHlavni okno, string soubor)
        {
            PriDialogu(d =>
            {
                d.Controls.OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).OrderBy(c => c.Top).First().Text = soubor;
                Tlacitko(d, "Open").PerformClick();
            });
            Polozka(okno, "Načti soubory").PerformClick();
        }

        //výběr stanic podle názvu v pořadí a Pokračovat
        public static void VyberStanice(OknoHlavni okno, params string[] nazvy)
        {
            DataGridView tabulka = Prvek<DataGridView>(okno, "tabulkaBody");
            foreach (string nazev in nazvy)
            {
                tabulka.ClearSelection();
                tabulka.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[1].Value == nazev).Selected = true;
                Prvek<Button>(okno, "buttonVyberBod").PerformClick();
            }
        }

        public static void Stisk(Control prvek, Keys klavesa)
        {
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(prvek, new object[] { new KeyEventArgs(klavesa) });
        }

        public static void Dvojklik(Control prvek)
        {
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(prvek, new object[] { EventArgs.Empty });
        }

        public static string[] Sloupec(DataGridView tabulka, int sloupec)
        {
            return tabulka.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[sloupec].Value.ToString()).ToArray();
        }

        public static string Stav(OknoHlavni okno)
        {
            return okno.MainMenuStrip.Parent.Controls.OfType<StatusStrip>().Single().Items["spodniInfo"].Text;
        }
    }
}
