using System;
using System.Threading;
using System.Windows.Forms;
using BrivaDor.Resources;

namespace BrivaDor
{
    /// <summary>
    /// Finestra de la capçalera de l'informe: companyia elèctrica, client, tarifa i horari. Acceptar
    /// els guarda a Utils i deixa Utils.endWindow a false perquè la impressió continuï; Cancel·lar la
    /// tanca sense tocar-los i la impressió s'atura.
    /// </summary>
    public partial class Params : Form
    {
        public Params()
        {
            InitializeComponent();
            PosarTextes();
        }

        private void PosarTextes()
        {
            Text = Resources_Language.Param;
            lblCiaElec.Text = Resources_Language.Param_lb1;
            lblCustomer.Text = Resources_Language.Param_lb2;
            lblTarif.Text = Resources_Language.Param_lb3;
            lblHourly.Text = Resources_Language.Param_lb4;
            butAceptar.Text = Resources_Language.IDS_ACEPTAR;
            butCancelar.Text = Resources_Language.txt_Cancelar;
        }

        private void butAceptar_Click(object sender, EventArgs e)
        {
            Utils.CiaElec = txtCiaElec.Text;
            Utils.Customer = txtCustomer.Text;
            Utils.Tarif = txtTarif.Text;
            Utils.Hourly = txtHourly.Text;
            // L'idioma de l'informe és el dels textos del programa.
            Utils.language = Thread.CurrentThread.CurrentUICulture.NativeName;
            Utils.endWindow = false;
            Close();
        }

        private void butCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
