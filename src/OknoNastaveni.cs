/*
 * Edits the frame, grid and station-font colours, the station font and three frame widths plus the
 * default station spacing of a KomponentaGVD. The constructor copies the component's current
 * values into the controls, and until OK the edited values live only there: colours in each
 * button's BackColor, the font in fontPismaStanice, sizes in the NumericUpDown boxes.
 * buttonOk_Click copies every value into both the component and the NastaveniHlavni object, then
 * repaints the component. Closing the dialog another way leaves both objects unchanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GVD_DiP
{
    public partial class OknoNastaveni : Form
    {
        private KomponentaGVD komponentaGVD;
        private NastaveniHlavni nastaveni;
        /// <summary>
        /// Holds the chosen station font between opening the font dialog and pressing OK;
        /// ZobrazPismo is its only writer.
        /// </summary>
        private Font fontPismaStanice;

        //Okno nastavení barev, písma a rozměrů grafikonu; zobrazí aktuální hodnoty komponenty
        public OknoNastaveni(ref KomponentaGVD komponentaGVD, ref NastaveniHlavni nastaveni)
        {
            InitializeComponent();
            this.komponentaGVD = komponentaGVD;
            this.nastaveni = nastaveni;

            buttonBarvaRamecku.BackColor = komponentaGVD.BarvaRamecku;
            buttonBarvaMrizky.BackColor = komponentaGVD.BarvaMrizky;
            buttonBarvaPismaStanice.BackColor = komponentaGVD.BarvaPismaStanice;
            ZobrazPismo(komponentaGVD.FontPismaStanice);
            // Assigning a Value outside a NumericUpDown's Minimum..Maximum throws, so the
            // component's widths must fit the designer ranges.
            numericSirkaRamecku.Value = komponentaGVD.SirkaRamecku;
            numericSirkaRameckuStanice.Value = komponentaGVD.SirkaRameckuStanice;
            numericSirkaRameckuCas.Value = komponentaGVD.SirkaRameckuCas;
            numericVzdalenostStanic.Value = komponentaGVD.DefaultVzdalenotStanic;
        }

        //výběr barvy tlačítka dialogem barev
        private void buttonBarva_Click(object sender, EventArgs e)
        {
            // The clicked button is itself the colour being edited, so one handler can serve any
            // colour button it is wired to.
            Button tlacitko = (Button)sender;
            // Preselecting the current colour means Cancel leaves the button's colour as it was.
            colorDialogBarva.Color = tlacitko.BackColor;
            if (colorDialogBarva.ShowDialog() == DialogResult.OK)
                tlacitko.BackColor = colorDialogBarva.Color;
        }

        //výběr písma stanic dialogem písma
        private void buttonFontPismaStanice_Click(object sender, EventArgs e)
        {
            // Opens the dialog on the current font, so Cancel keeps the earlier choice.
            fontDialogPismo.Font = fontPismaStanice;
            if (fontDialogPismo.ShowDialog() == DialogResult.OK)
                ZobrazPismo(fontDialogPismo.Font);
        }

        //zapamatování písma stanic a jeho popis na tlačítku
        private void ZobrazPismo(Font pismo)
        {
            fontPismaStanice = pismo;
            // For a 12-point font this gives the family name followed by ", 12pt".
            buttonFontPismaStanice.Text = pismo.Name + ", " + pismo.SizeInPoints + "pt";
        }

        //předání nových hodnot komponentě grafikonu a do nastavení
        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Each chained assignment stores the same value in the settings object and then in the
            // component.
            komponentaGVD.BarvaRamecku = nastaveni.BarvaRamecku = buttonBarvaRamecku.BackColor;
            komponentaGVD.BarvaMrizky = nastaveni.BarvaMrizky = buttonBarvaMrizky.BackColor;
            komponentaGVD.BarvaPismaStanice = nastaveni.BarvaPismaStanice = buttonBarvaPismaStanice.BackColor;
            komponentaGVD.FontPismaStanice = nastaveni.FontPismaStanice = fontPismaStanice;
            komponentaGVD.SirkaRamecku = nastaveni.SirkaRamecku = (int)numericSirkaRamecku.Value;
            komponentaGVD.SirkaRameckuStanice = nastaveni.SirkaRameckuStanice = (int)numericSirkaRameckuStanice.Value;
            komponentaGVD.SirkaRameckuCas = nastaveni.SirkaRameckuCas = (int)numericSirkaRameckuCas.Value;
            komponentaGVD.DefaultVzdalenotStanic = nastaveni.DefaultVzdalenotStanic = (int)numericVzdalenostStanic.Value;
            // Repaints so the new colours and sizes show at once.
            komponentaGVD.Refresh();
        }
    }
}
