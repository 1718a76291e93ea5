/*
 * Print-settings dialog that tracks the chosen page mode (1 current view, 2 stretched to the page,
 * 3 hour range) and an hour range shared with the caller. The hour array is held by reference, so
 * NactiOdDo writes straight into the caller's array. Tisk closes with OK, Uložit calls
 * UlozNastaveni and closes with No, and Náhled calls NahledTisku and stays open; all three
 * validate the hours first.
 */
using System;
using System.Windows.Forms;

namespace GVD_DiP
{
    public partial class OknoTisk : Form
    {
        private int zobrazeni;
        private int[] odDo;
        /// <summary>
        /// Must be assigned through the OknoHlavni property before buttonNahled or buttonTiskUlozit
        /// is clicked, since both call into it.
        /// </summary>
        private OknoHlavni oknoHlavni;

        public int Zobrazeni
        {
            get { return zobrazeni; }
            set { zobrazeni = value; }
        }

        public int[] OdDo
        {
            get { return odDo; }
            set { odDo = value; }
        }


        public OknoHlavni OknoHlavni
        {
            get { return oknoHlavni; }
            set { oknoHlavni = value; }
        }
        
        public OknoTisk(int zobrazeni, int[] odDo)
        {
            InitializeComponent();
            this.zobrazeni = zobrazeni;
            this.odDo = odDo;

            textBoxTiskOd.Text = odDo[0].ToString();
            textBoxTiskDo.Text = odDo[1].ToString();

            // Setting Checked fires the matching CheckedChanged handler, which for 3 also enables
            // the hour boxes. Any other value leaves the designer's default radio button checked,
            // while zobrazeni keeps the value that was passed in.
            switch (zobrazeni)
            {
                case 1:
                    radioButtonTiskAktualni.Checked = true;
                    break;

                case 2:
                    radioButtonTiskRoztahnout.Checked = true;
                    break;

                case 3:
                    radioButtonTiskVyber.Checked = true;
                    break;
            }
        }


        private void radioButtonTiskVyber_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonTiskVyber.Checked)
            {
                textBoxTiskOd.Enabled = true;
                textBoxTiskDo.Enabled = true;
                zobrazeni = 3;
            }
            else
            {
                // The handler of the newly checked button sets zobrazeni.
                textBoxTiskOd.Enabled = false;
                textBoxTiskDo.Enabled = false;
            }
        }

        private void buttonNahled_Click(object sender, EventArgs e)
        {
            if (!NactiOdDo())
                return;

            
            oknoHlavni.NahledTisku(this);
        }

        //převezme hodiny od-do; neplatný rozsah ohlásí a nechá okno otevřené
        private bool NactiOdDo()
        {
            int od, hodinyDo;
            // Example: 8 and 16 store {8, 16}; 16 and 8, or 8 and 8, show a warning and leave the
            // array unchanged. The boxes are read even while disabled, so the hours are checked in
            // every mode, and no 0–24 bound is applied.
            if (!int.TryParse(textBoxTiskOd.Text, out od) || !int.TryParse(textBoxTiskDo.Text, out hodinyDo) || od >= hodinyDo)
            {
                MessageBox.Show("Hodiny od-do musí být celá čísla a Od menší než Do.", "Nastavení tisku", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            odDo[0] = od;
            odDo[1] = hodinyDo;
            return true;
        }

        private void radioButtonTiskAktualni_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonTiskAktualni.Checked)
                zobrazeni = 1;
        }

        private void radioButtonTiskRoztahnout_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonTiskRoztahnout.Checked)
                zobrazeni = 2;
        }

        private void buttonTisk_Click(object sender, EventArgs e)
        {
            if (!NactiOdDo())
                return;

            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void buttonTiskUlozit_Click(object sender, EventArgs e)
        {
            if (!NactiOdDo())
                return;

            oknoHlavni.UlozNastaveni(this);

            this.DialogResult = System.Windows.Forms.DialogResult.No;
        }
    }
}
