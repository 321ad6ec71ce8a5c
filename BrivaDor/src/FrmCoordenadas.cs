using System;
using System.Windows.Forms;

namespace BrivaDor
{
    /// <summary>
    /// Geographic position of the meter: latitude and longitude in degrees and minutes, and the
    /// offset from GMT. The three values are kept in minutes in config.temporalLatitude,
    /// temporalLongitud and temporalGmt, with north, east and a positive offset as positive
    /// numbers.
    /// </summary>
    public partial class FrmCoordenadas : Form
    {
        #region INICIALITZACIONS

        public FrmCoordenadas()
        {
            InitializeComponent();
            PosarTextes();
            VisualitzaVariables();
            FrmPrincipal.VigilaCanvis(nudLatGraus, nudLatMinuts, nudLonGraus, nudLonMinuts, nudGmt);
        }

        private void PosarTextes()
        {
            this.Text = Resources.Resources_Language.frmCoordenadas;

            grpConfig.Text = Resources.Resources_Language.frmCoordenadas_grpConfig;
            lblLatitud.Text = Resources.Resources_Language.frmCoordenadas_lblLatitud;
            lblLongitud.Text = Resources.Resources_Language.frmCoordenadas_lblLongitud;
            lblGmt.Text = Resources.Resources_Language.frmCoordenadas_lblGmet;
            rdoNorte.Text = Resources.Resources_Language.frmCoordenadas_rdoNorte;
            rdoSur.Text = Resources.Resources_Language.frmCoordenadas_rdoSur;
            rdoEste.Text = Resources.Resources_Language.frmCoordenadas_rdoEste;
            rdoOeste.Text = Resources.Resources_Language.frmCoordenadas_rdoOeste;
            rdoPositivo.Text = Resources.Resources_Language.frmCoordenadas_rdoPositivo;
            rdoNegativo.Text = Resources.Resources_Language.frmCoordenadas_rdoNegativo;
        }

        public void ActualitzaVarTemporals()
        {
            FrmPrincipal.config.temporalLatitude = FrmPrincipal.config.protocolIEC870.Latitude;
            FrmPrincipal.config.temporalLongitud = FrmPrincipal.config.protocolIEC870.Longitude;
            FrmPrincipal.config.temporalGmt = FrmPrincipal.config.protocolIEC870.Gmt;
        }

        public void VisualitzaVariables()
        {
            MostraValor(FrmPrincipal.config.temporalLatitude, nudLatGraus, nudLatMinuts, rdoNorte, rdoSur);
            MostraValor(FrmPrincipal.config.temporalLongitud, nudLonGraus, nudLonMinuts, rdoEste, rdoOeste);
            // The GMT offset is shown in minutes as they are.
            nudGmt.Value = Math.Abs((int)FrmPrincipal.config.temporalGmt);
            rdoPositivo.Checked = (FrmPrincipal.config.temporalGmt >= 0);
            rdoNegativo.Checked = (FrmPrincipal.config.temporalGmt < 0);
        }

        public void ModificaVarTemporal()
        {
            // Taking focus away from the NumericUpDown controls commits any text still being typed
            // into their Value before it is read below.
            grpConfig.Focus();
            FrmPrincipal.config.temporalLatitude = LlegeixValor(nudLatGraus, nudLatMinuts, rdoSur);
            FrmPrincipal.config.temporalLongitud = LlegeixValor(nudLonGraus, nudLonMinuts, rdoOeste);
            FrmPrincipal.config.temporalGmt = Convert.ToInt16(rdoNegativo.Checked ? -nudGmt.Value : nudGmt.Value);
        }

        public void ActualitzaSetup()
        {
            // The protocol setters throw outside -10800..10800 (coordinates) and -720..720 (GMT).
            FrmPrincipal.config.protocolIEC870.Gmt = FrmPrincipal.config.temporalGmt;
            FrmPrincipal.config.protocolIEC870.Latitude = FrmPrincipal.config.temporalLatitude;
            FrmPrincipal.config.protocolIEC870.Longitude = FrmPrincipal.config.temporalLongitud;
        }
        #endregion

        #region Metodes
        /// <summary>
        /// Splits a signed value in minutes into degrees and minutes, and checks the radio button
        /// of its sign.
        /// </summary>
        private void MostraValor(Int16 valor, NumericUpDown nudGraus, NumericUpDown nudMinuts, RadioButton rdoPositiu, RadioButton rdoNegatiu)
        {
            int absolut = Math.Abs((int)valor);
            nudGraus.Value = absolut / 60;
            nudMinuts.Value = absolut % 60;
            rdoPositiu.Checked = (valor >= 0);
            rdoNegatiu.Checked = (valor < 0);
        }

        /// <summary>
        /// Joins degrees and minutes back into one value in minutes, negative when the negative
        /// radio button is checked.
        /// </summary>
        private Int16 LlegeixValor(NumericUpDown nudGraus, NumericUpDown nudMinuts, RadioButton rdoNegatiu)
        {
            int valor = Convert.ToInt32(nudGraus.Value) * 60 + Convert.ToInt32(nudMinuts.Value);
            if (rdoNegatiu.Checked)
                valor = -valor;
            return Convert.ToInt16(valor);
        }
        #endregion

        //****************************************************************
        //                           CONTROLS
        //****************************************************************

        #region ALTRES CONTROLS
        private void Control_Click(object sender, EventArgs e)
        {
            // A click or keypress by the user marks the configuration as changed; showing the
            // stored values does not.
            FrmPrincipal.guardarConfig = true;
        }

        private void Control_KeyPress(object sender, KeyPressEventArgs e)
        {
            FrmPrincipal.guardarConfig = true;
        }
        #endregion

        #region TANCAR FORM
        private void FrmCoordenadas_FormClosed(object sender, FormClosedEventArgs e)
        {
            ModificaVarTemporal();
        }
        #endregion
    }
}
