using System;
using System.Windows.Forms;

namespace BrivaDor
{
    // Formulari de modificacio de les relacions de transformacio.
    public partial class FrmRelaciones : Form
    {
        // Creacio d'un objecte FrmRelaciones amb les relacions de transformacio temporals.
        public FrmRelaciones()
        {
            // Inicialitzacio dels components del formulari.
            InitializeComponent();

            // Assignar textes formulari.
            PosarTextes();

            // Visualitza les relacions de transformacio temporals.
            VisualitzaVariables();
            FrmPrincipal.VigilaCanvis(nudPrimariT, nudSecondariT, nudPrimariC, nudSecondariC);
        }

        // Assignar textes formulari.
        private void PosarTextes()
        {
            // Textes formulari.

            // Text títol formulari.
            Text = Resources.Resources_Language.frmRelaciones;

            // Celda "Relaccions intensitat".
            grpIntensidad.Text = Resources.Resources_Language.frmRelaciones_grpIntensidad;

            // Celda "Relaccions tensio".
            grpTension.Text = Resources.Resources_Language.frmRelaciones_grpTension;

            // Intensitat primari.
            lblPrimariI.Text = Resources.Resources_Language.frmRelaciones_lblPrimariI;

            // Tensió primari.
            lblPrimariT.Text = Resources.Resources_Language.frmRelaciones_lblPrimariT;

            // Intensitat secundari.
            lblSecondariI.Text = Resources.Resources_Language.frmRelaciones_lblSecondariI;

            // Tensió secundari.
            lblSecondariT.Text = Resources.Resources_Language.frmRelaciones_lblSecondariT;
        }

        // Actualitza variables temporals.
        public void ActualitzaVarTemporals()
        {
            // Actualitza variables temporals.
            FrmPrincipal.config.temporalPrimaryV = FrmPrincipal.config.protocolIEC870.PrimaryV;
            // Copies the stored setup into the temporary values, so edits in the dialog can be
            // thrown away by calling this again before VisualitzaVariables.
            FrmPrincipal.config.temporalSecondaryV = FrmPrincipal.config.protocolIEC870.SecondaryV;
            FrmPrincipal.config.temporalPrimaryC = FrmPrincipal.config.protocolIEC870.PrimaryC;
            // Values are held in tenths; VisualitzaVariables divides by 10 to show them.
            FrmPrincipal.config.temporalSecondaryC = FrmPrincipal.config.protocolIEC870.SecondaryC;
        }

        // Visualitza les relacions de transforacio actuals.
        public void VisualitzaVariables()
        {
            // Relacio de transformacio actual en el primari (tensió).
            nudPrimariT.Value = Convert.ToDecimal(FrmPrincipal.config.temporalPrimaryV) / 10;

            // Relacio de transformacio actual en el secundari (tensió).
            nudSecondariT.Value = Convert.ToDecimal(FrmPrincipal.config.temporalSecondaryV) / 10;

            // Relacio de transformacio actual en el primari (intensitat).
            nudPrimariC.Value = Convert.ToDecimal(FrmPrincipal.config.temporalPrimaryC) / 10;

            // Relacio de transformacio actual en el secundari (intensitat).
            nudSecondariC.Value = Convert.ToDecimal(FrmPrincipal.config.temporalSecondaryC) / 10;
        }

        // Modifica les relacions de transforacio temporals.
        public void ModificaVarTemporal()
        {
            // Actualitza el control dels NUD de Relacions de transforacio.
            grpTension.Focus();

            // Relacions de transformacio primari i secundari.
            FrmPrincipal.config.temporalPrimaryV = (uint)(10 * nudPrimariT.Value);
            // NumericUpDown allows 0 to 999999.9 in steps of 0.1, so ten times the value is a
            // whole number from 0 to 9999999 and the cast to uint never overflows or drops a
            // fraction; 230.5 becomes 2305.
            FrmPrincipal.config.temporalSecondaryV = (uint)(10 * nudSecondariT.Value);
            // Current values use the same tenths scale as voltage, so 5 A is stored as 50.
            FrmPrincipal.config.temporalPrimaryC = (uint)(10 * nudPrimariC.Value);
            // A value whose tenths exceed the control Maximum could not be shown again, since
            // setting Value above Maximum throws when the form reloads.
            FrmPrincipal.config.temporalSecondaryC = (uint)(10 * nudSecondariC.Value);
        }

        // Actualitza el contingut del Setup.
        public void ActualitzaSetup()
        {
            // Relacions de transformacio primari i secundari.
            FrmPrincipal.config.protocolIEC870.PrimaryV = FrmPrincipal.config.temporalPrimaryV;
            // Only this step writes the edited values to the protocol setup; ModificaVarTemporal
            // must run first or the old temporary values are applied.
            FrmPrincipal.config.protocolIEC870.SecondaryV = FrmPrincipal.config.temporalSecondaryV;
            FrmPrincipal.config.protocolIEC870.PrimaryC = FrmPrincipal.config.temporalPrimaryC;
            // The setup keeps tenths as well, the same units as the temporary values, so the copy
            // needs no scaling.
            FrmPrincipal.config.protocolIEC870.SecondaryC = FrmPrincipal.config.temporalSecondaryC;
        }

        // Modificació variables amb un clic.
        private void nudPrimariT_Click(object sender, EventArgs e)
        {
            // Guardar Configuracio pròxim "Timer".
            FrmPrincipal.guardarConfig = true;
        }

        // Modificació variables amb la pulsació d'una tecla.
        private void nudPrimariT_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Guardar Configuracio pròxim "Timer".
            FrmPrincipal.guardarConfig = true;
        }
    }
}
