using System.Windows.Forms;

namespace GVD_DiP
{
    public partial class OknoAbout : Form
    {
        #region Inicilizace Vlastni

        //Okno o aplikaci s počtem načtených vlaků, bodů a úseků
        public OknoAbout(int pocetVlaku, int pocetBodu, int pocetUseku)
        {
            InitializeComponent();

            labelPocetVlaku.Text = pocetVlaku.ToString();
            labelPocetBodu.Text = pocetBodu.ToString();
            labelPocetUseku.Text = pocetUseku.ToString();
        }
        #endregion
    }
}
