using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GVD_DiP
{
    public partial class OknoBarvyDruhy : Form
    {
        private KomponentaGVD komponentaGVD;
        private NastaveniHlavni nastaveni;
        private SortedDictionary<String, Color> poleBarevDruhy;

        //Okno volby barev druhů vlaků; pracuje s kopií tabulky barev komponenty
        public OknoBarvyDruhy(ref KomponentaGVD komponentaGVD, ref NastaveniHlavni nastaveni)
        {
            InitializeComponent();
            this.komponentaGVD = komponentaGVD;
            this.nastaveni = nastaveni;
            poleBarevDruhy = new SortedDictionary<String, Color>(komponentaGVD.PoleBarevDruhy);

            foreach (KeyValuePair<String, Color> druh in poleBarevDruhy)
            {
                tabulkaDruhy.Rows.Add(druh.Key, "");
                NastavBarvuRadku(tabulkaDruhy.Rows[tabulkaDruhy.Rows.Count - 1], druh.Value);
            }
        }

        //zobrazení barvy druhu v řádku tabulky
        private void NastavBarvuRadku(DataGridViewRow radek, Color barva)
        {
            radek.Cells[1].Style.BackColor = barva;
            radek.Cells[1].Style.SelectionBackColor = barva;
        }

        //výběr nové barvy vybraného druhu dialogem barev
        private void buttonZmenitBarvu_Click(object sender, EventArgs e)
        {
            if (tabulkaDruhy.SelectedRows.Count == 0)
                return;
            DataGridViewRow radek = tabulkaDruhy.SelectedRows[0];
            String druh = radek.Cells[0].Value.ToString();
            colorDialogBarva.Color = poleBarevDruhy[druh];
            if (colorDialogBarva.ShowDialog() == DialogResult.OK)
            {
                poleBarevDruhy[druh] = colorDialogBarva.Color;
                NastavBarvuRadku(radek, colorDialogBarva.Color);
            }
        }

        //předání tabulky barev komponentě grafikonu a do nastavení
        private void buttonOk_Click(object sender, EventArgs e)
        {
            komponentaGVD.NastavBarvyDruhy(poleBarevDruhy);
            komponentaGVD.Refresh();
            nastaveni.PoleBarevDruhy = poleBarevDruhy;
        }
    }
}
