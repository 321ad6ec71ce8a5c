using System;

namespace BrivaDor
{
    /// <summary>
    /// Clock synchronisation mode of the meter: option 1 or option 2, kept in
    /// config.temporalSynchroClock and sent as protocolIEC870.SynchroClock.
    /// </summary>
    public partial class FrmSincro : System.Windows.Forms.Form
    {
        #region VARIABLES GLOBALS PER AQUEST FORM

        /// <summary>
        /// The protocol passed by FrmPrincipal (config.protocolIEC870). The read leaves the mode
        /// in it, and the send takes the mode from it.
        /// </summary>
        ThreadIEC870 protocolIEC870;

        #endregion

        #region INICIALITZACIONS

        public FrmSincro(ThreadIEC870 protocol)
        {
            InitializeComponent();
            PosarTextes();
            protocolIEC870 = protocol;
            VisualitzaVariables();
        }

        private void PosarTextes()
        {
            this.Text = Resources.Resources_Language.frmSincro;

            grpSincro.Text = Resources.Resources_Language.frmSincro_grpSincro;
            rdoOpcio1.Text = Resources.Resources_Language.frmSincro_rdoOpcio1;
            rdoOpcio2.Text = Resources.Resources_Language.frmSincro_rdoOpcio2;
        }

        public void ActualitzaVarTemporals()
        {
            FrmPrincipal.config.temporalSynchroClock = protocolIEC870.SynchroClock;
        }

        public void VisualitzaVariables()
        {
            // Option 1 is value 1 and option 2 is value 2, the only two values the protocol
            // accepts.
            rdoOpcio1.Checked = (FrmPrincipal.config.temporalSynchroClock == 1);
            rdoOpcio2.Checked = (FrmPrincipal.config.temporalSynchroClock == 2);
        }

        public void ModificaVarTemporal()
        {
            if (rdoOpcio1.Checked == true)
            {
                FrmPrincipal.config.temporalSynchroClock = 1;
            }
            else if (rdoOpcio2.Checked == true)
            {
                FrmPrincipal.config.temporalSynchroClock = 2;
            }
        }

        public void ActualitzaSetup()
        {
            protocolIEC870.SynchroClock = FrmPrincipal.config.temporalSynchroClock;
        }
        #endregion

        //****************************************************************
        //                           CONTROLS
        //****************************************************************

        #region RADIOBOTONS
        private void rdoOpcio_Click(object sender, EventArgs e)
        {
            // Only a click by the user marks the configuration as changed; showing the stored
            // value does not.
            FrmPrincipal.guardarConfig = true;
        }
        #endregion

        #region TANCAR FORM
        private void FrmSincro_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            ModificaVarTemporal();
        }
        #endregion
    }
}
