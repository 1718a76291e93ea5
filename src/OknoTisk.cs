using System;
using System.Windows.Forms;

namespace GVD_DiP
{
    public partial class OknoTisk : Form
    {
        private int zobrazeni;
        private int[] odDo;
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
                textBoxTiskOd.Enabled = false;
                textBoxTiskDo.Enabled = false;
            }
        }

        private void buttonNahled_Click(object sender, EventArgs e)
        {
            odDo[0] = Convert.ToInt32(textBoxTiskOd.Text);
            odDo[1] = Convert.ToInt32(textBoxTiskDo.Text);

            
            oknoHlavni.NahledTisku(this);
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
            odDo[0] = Convert.ToInt32(textBoxTiskOd.Text);
            odDo[1] = Convert.ToInt32(textBoxTiskDo.Text);

            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void buttonTiskUlozit_Click(object sender, EventArgs e)
        {
            odDo[0] = Convert.ToInt32(textBoxTiskOd.Text);
            odDo[1] = Convert.ToInt32(textBoxTiskDo.Text);

            oknoHlavni.UlozNastaveni(this);

            this.DialogResult = System.Windows.Forms.DialogResult.No;
        }
    }
}
