/*
 * Shows one train's number, name and full route in a read-only table. Rows whose point is in the
 * user's selected list are shown in bold.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GVD_DiP
{
    public partial class OknoInfoVlak : Form
    {
        #region Inicilizace Vlastni

        private Vlak vlak;

        public OknoInfoVlak(Vlak vlak, ListBod listVyberBoduUzivatel)
        {
            InitializeComponent();
            this.vlak = vlak;

            // Index 0 is used as the number and index 1 as the name, so the array must have at
            // least two entries.
            string[] texty = vlak.VratJakoPole();

            this.Text = vlak.CisloVlaku + this.Text;

            textBoxCisloVlaku.Text = texty[0];
            textBoxNazevVlaku.Text = texty[1];
            
            foreach (TrasaVlaku t in vlak.PoleTras)
            {
                if (listVyberBoduUzivatel.Contains(t.DopravniBod))
                {
                    // Rows.Count - 1 is the row just added because the designer turns off the
                    // new-row placeholder; each row array should supply values for all six
                    // columns.
                    tabulkaTrasaVlaku.Rows.Add(t.VratJakoPole());
                    // Each highlighted row creates six new Font objects, one per cell.
                    tabulkaTrasaVlaku.Rows[tabulkaTrasaVlaku.Rows.Count - 1].Cells[0].Style.Font = new Font(FontFamily.GenericSansSerif, 8, FontStyle.Bold);
                    tabulkaTrasaVlaku.Rows[tabulkaTrasaVlaku.Rows.Count - 1].Cells[1].Style.Font = new Font(FontFamily.GenericSansSerif, 8, FontStyle.Bold);
                    tabulkaTrasaVlaku.Rows[tabulkaTrasaVlaku.Rows.Count - 1].Cells[2].Style.Font = new Font(FontFamily.GenericSansSerif, 8, FontStyle.Bold);
                    tabulkaTrasaVlaku.Rows[tabulkaTrasaVlaku.Rows.Count - 1].Cells[3].Style.Font = new Font(FontFamily.GenericSansSerif, 8, FontStyle.Bold);
                    tabulkaTrasaVlaku.Rows[tabulkaTrasaVlaku.Rows.Count - 1].Cells[4].Style.Font = new Font(FontFamily.GenericSansSerif, 8, FontStyle.Bold);
                    tabulkaTrasaVlaku.Rows[tabulkaTrasaVlaku.Rows.Count - 1].Cells[5].Style.Font = new Font(FontFamily.GenericSansSerif, 8, FontStyle.Bold);
                }
                else tabulkaTrasaVlaku.Rows.Add(t.VratJakoPole());
            }
            
        }
        #endregion
    }
}
