/*
 * Edits six quality parameters in FrmPrincipal.config through a staging copy.
 * ActualitzaVarTemporals copies the protocolIEC870 values into the temporal fields, and the
 * constructor shows those temporal fields in the numeric boxes. Closing the form writes the boxes
 * back into the temporal fields through ModificaVarTemporals. ActualitzaSetup then copies the
 * temporal fields into protocolIEC870. The temporal fields must therefore be filled before the
 * form is built. Any click or key press in a box sets FrmPrincipal.guardarConfig.
 */
using Iec870;
using System;
using System.Windows.Forms;

namespace BrivaDor
{
    public partial class FrmCalidad : Form
    {
        public FrmCalidad()
        {
            InitializeComponent();
            PosarTextes();
            VisualitzaVariables();
            FrmPrincipal.VigilaCanvis(nudTension, nudCSuperior, nudCInferior, nudUmbral, nudDuracion1, nudDuracion2);
        }

        private void PosarTextes()
        {
            this.Text = Resources.Resources_Language.frmCalidad;
            grpCalidad.Text = Resources.Resources_Language.frmCalidad_grpCalidad;
            lblConsignaInf.Text = Resources.Resources_Language.frmCalidad_lblConsignaInf;
            lblConsignaSup.Text = Resources.Resources_Language.frmCalidad_lblConsignaSup;
            lblDuracion1.Text = Resources.Resources_Language.frmCalidad_lblDuracion1;
            lblDuracion2.Text = Resources.Resources_Language.frmCalidad_lblDuracion2;
            lblTensionNominal.Text = Resources.Resources_Language.frmCalidad_lblTensionNominal;
            lblUmbral.Text = Resources.Resources_Language.frmCalidad_lblUmbral;
        }

        /// <summary>
        /// Replaces any staged edits with the live protocol values. The boxes are not refreshed, so
        /// VisualitzaVariables must follow if the form should show them.
        /// </summary>
        public void ActualitzaVarTemporals()
        {
            FrmPrincipal.config.temporalTNominal = FrmPrincipal.config.protocolIEC870.TNominal;
            FrmPrincipal.config.temporalCSuperior = FrmPrincipal.config.protocolIEC870.CHigher;
            FrmPrincipal.config.temporalCInferior = FrmPrincipal.config.protocolIEC870.CLower;
            FrmPrincipal.config.temporalUmbral = FrmPrincipal.config.protocolIEC870.Threshold;
            FrmPrincipal.config.temporalDMinFaltaT = FrmPrincipal.config.protocolIEC870.DMinLackT;
            FrmPrincipal.config.temporalDMinFueraT = FrmPrincipal.config.protocolIEC870.DMinOutT;
        }

        /// <summary>
        /// Commits the staged values to protocolIEC870. Edits still in the boxes reach it only
        /// after ModificaVarTemporals has run, as happens on close.
        /// </summary>
        public void ActualitzaSetup()
        {
            FrmPrincipal.config.protocolIEC870.TNominal = FrmPrincipal.config.temporalTNominal;
            FrmPrincipal.config.protocolIEC870.CHigher = FrmPrincipal.config.temporalCSuperior;
            FrmPrincipal.config.protocolIEC870.CLower = FrmPrincipal.config.temporalCInferior;
            FrmPrincipal.config.protocolIEC870.Threshold = FrmPrincipal.config.temporalUmbral;
            FrmPrincipal.config.protocolIEC870.DMinLackT = FrmPrincipal.config.temporalDMinFaltaT;
            FrmPrincipal.config.protocolIEC870.DMinOutT = FrmPrincipal.config.temporalDMinFueraT;
        }
        
        /// <summary>
        /// Each Value must lie within its box's designer range, or NumericUpDown throws
        /// ArgumentOutOfRangeException. The ranges are tension 0 to 16777215, both limits 0 to 99,
        /// threshold 1 to 99 and both durations 0 to 255. A staged threshold of 0, for example,
        /// fails here.
        /// </summary>
        public void VisualitzaVariables()
        {
            nudTension.Value = (decimal)FrmPrincipal.config.temporalTNominal;
            nudCSuperior.Value = FrmPrincipal.config.temporalCSuperior;
            nudCInferior.Value = FrmPrincipal.config.temporalCInferior;
            nudUmbral.Value = FrmPrincipal.config.temporalUmbral;
            nudDuracion1.Value = FrmPrincipal.config.temporalDMinFaltaT;
            nudDuracion2.Value = FrmPrincipal.config.temporalDMinFueraT;
        }

        public void ModificaVarTemporals()
        {
            // Moving focus off the boxes ends any edit in progress, so text that was typed but not
            // yet confirmed is taken into Value before it is read.
            grpCalidad.Focus();
            FrmPrincipal.config.temporalTNominal = Convert.ToUInt32(nudTension.Value);
            // The designer ranges keep each byte value between 0 and 255, so Convert.ToByte cannot
            // overflow, and a tension of at most 16777215 fits a UInt32.
            FrmPrincipal.config.temporalCSuperior = Convert.ToByte(nudCSuperior.Value);
            FrmPrincipal.config.temporalCInferior = Convert.ToByte(nudCInferior.Value);
            FrmPrincipal.config.temporalUmbral = Convert.ToByte(nudUmbral.Value);
            FrmPrincipal.config.temporalDMinFaltaT = Convert.ToByte(nudDuracion1.Value);
            FrmPrincipal.config.temporalDMinFueraT = Convert.ToByte(nudDuracion2.Value);
        }

        /// <summary>
        /// Closing only stages the boxes' values; protocolIEC870 is unchanged until ActualitzaSetup
        /// is called.
        /// </summary>
        private void FrmCalidad_FormClosed(object sender, FormClosedEventArgs e)
        {
            ModificaVarTemporals();
        }

        /// <summary>
        /// The flag is set on any key press or click in the box, even if the value does not change.
        /// Each handler below does the same for its own box.
        /// </summary>
        private void nudTension_KeyPress(object sender, KeyPressEventArgs e)
        {
            FrmPrincipal.guardarConfig = true;
        }

        private void nudTension_Click(object sender, EventArgs e)
        {
            FrmPrincipal.guardarConfig = true;
        }

        private void nudCSuperior_Click(object sender, EventArgs e)
        {
            FrmPrincipal.guardarConfig = true;
        }
        private void nudCSuperior_KeyPress(object sender, KeyPressEventArgs e)
        {
            FrmPrincipal.guardarConfig = true;
        }
        private void nudCInferior_Click(object sender, EventArgs e)
        {
            FrmPrincipal.guardarConfig = true;
        }
        private void nudCInferior_KeyPress(object sender, KeyPressEventArgs e)
        {
            FrmPrincipal.guardarConfig = true;
        }
        private void nudUmbral_Click(object sender, EventArgs e)
        {
            FrmPrincipal.guardarConfig = true;
        }
        private void nudUmbral_KeyPress(object sender, KeyPressEventArgs e)
        {
            FrmPrincipal.guardarConfig = true;
        }
        private void nudDuracion1_Click(object sender, EventArgs e)
        {
            FrmPrincipal.guardarConfig = true;
        }

        private void nudDuracion1_KeyPress(object sender, KeyPressEventArgs e)
        {
            FrmPrincipal.guardarConfig = true;
        }

        private void nudDuracion2_Click(object sender, EventArgs e)
        {
            FrmPrincipal.guardarConfig = true;
        }

        private void nudDuracion2_KeyPress(object sender, KeyPressEventArgs e)
        {
            FrmPrincipal.guardarConfig = true;
        }
    }
}
