/*
 * Edits the billing close value, EndBilling, of one of six staged entries in
 * FrmPrincipal.config.temporalTar. The entries are chosen in cboContrato, which lists three
 * contracts followed by three latent ones. A value of 254 maps to rdoCierre1, 255 to rdoCierre2,
 * and any other value to rdoCierre3 with a day picked in cboDia. Picking another entry first
 * stores the shown choice into the old entry and then loads the new one. TrataCausaTransmisio
 * separately reports the cause held in config.causaTransmisio.
 */
using System;
using System.Windows.Forms;
using Iec870;

namespace BrivaDor
{
    public partial class FrmCierreMes : Form
    {
        /// <summary>
        /// Index from 0 to 5 into temporalTar and protocolIEC870.Tar, in cboContrato's order; every
        /// load and store on this form uses only this entry.
        /// </summary>
        public int numContracte;
        
        public FrmCierreMes()
        {
            InitializeComponent();
            // PosarTextes fills cboContrato, which must have items before InicialitzaForm selects
            // index 0, or setting SelectedIndex would throw.
            PosarTextes();
            InicialitzaForm();
            VisualitzaVariables();
        }

        private void PosarTextes()
        {
            this.Text = Resources.Resources_Language.frmCierreMes;
            grpCierres.Text = Resources.Resources_Language.frmCierreMes_grpCierres;
            grpContrato.Text = Resources.Resources_Language.txt_Contrato;
            
            cboContrato.Items.Clear();
            cboContrato.Items.Add(Resources.Resources_Language.txt_Contrato + " 1");
            cboContrato.Items.Add(Resources.Resources_Language.txt_Contrato + " 2");
            cboContrato.Items.Add(Resources.Resources_Language.txt_Contrato + " 3");
            cboContrato.Items.Add(Resources.Resources_Language.txt_Latente + " 1");
            cboContrato.Items.Add(Resources.Resources_Language.txt_Latente + " 2");
            cboContrato.Items.Add(Resources.Resources_Language.txt_Latente + " 3");
            
            rdoCierre1.Text = Resources.Resources_Language.frmCierreMes_rdoCierre1;
            rdoCierre2.Text = Resources.Resources_Language.frmCierreMes_rdoCierre2;
            rdoCierre3.Text = Resources.Resources_Language.frmCierreMes_rdoCierre3;            
        }
        private void InicialitzaForm()
        {
            numContracte = 0;
            // Setting SelectedIndex in code does not raise DropDownClosed, and SelectedIndexChanged
            // is wired only after it, so no pending edit is written back here. That event takes a
            // contract chosen with the arrow keys or the mouse wheel, which raise no DropDownClosed.
            cboContrato.SelectedIndex = numContracte;
            cboContrato.SelectedIndexChanged += new EventHandler(cboContrato_DropDownClosed);
        }

        public void VisualitzaVariables()
        {
            // Resetting to rdoCierre1 first means a stored day always checks rdoCierre3 afresh, so
            // its handler resets cboDia before the day text is applied. These CheckedChanged
            // handlers also set FrmPrincipal.guardarConfig while the form is loading.
            InicialitzaParametres();
            
            switch (FrmPrincipal.config.temporalTar[numContracte].EndBilling)
            {
                case (byte)254:     // Por el dia 1
                    rdoCierre1.Checked = true;
                    cboDia.Enabled = false;
                    break;
                case (byte)255:     // Por el día 15
                    rdoCierre2.Checked = true;
                    cboDia.Enabled = false;
                    break;
                default:            // Por el dia de cierre
                    rdoCierre3.Checked = true;
                    cboDia.Enabled = true;
                    // Because cboDia is a DropDownList, setting Text selects the entry whose text
                    // equals the stored number.
                    cboDia.Text = FrmPrincipal.config.temporalTar[numContracte].EndBilling.ToString();
                    break;
            }
        }

        /// <summary>
        /// Reloads only the current entry from protocolIEC870; the other five staged entries keep
        /// their values.
        /// </summary>
        public void ActualitzaVarTemporals()
        {
            FrmPrincipal.config.temporalTar[numContracte].EndBilling = FrmPrincipal.config.protocolIEC870.Tar[numContracte].EndBilling;
        }

        /// <summary>
        /// Commits only the current entry, so staged edits to the other entries stay in
        /// temporalTar.
        /// </summary>
        public void ActualitzaSetup()
        {
            FrmPrincipal.config.protocolIEC870.Tar[numContracte].EndBilling = FrmPrincipal.config.temporalTar[numContracte].EndBilling;   
        }

        public void ModificaVarTemporal()
        {
            // Maps the radio buttons back to the stored byte; for example, day entry index 14
            // gives 15. With no day selected, SelectedIndex is -1 and 0 is stored. With no button
            // checked, nothing is written.
            if (rdoCierre1.Checked)     // Por el dia 1
                FrmPrincipal.config.temporalTar[numContracte].EndBilling = (byte)254;
            else if (rdoCierre2.Checked)        // Por el dia 15
                FrmPrincipal.config.temporalTar[numContracte].EndBilling = (byte)255;
            else if (rdoCierre3.Checked)        // Por el dia de cierre
                FrmPrincipal.config.temporalTar[numContracte].EndBilling = (byte)(cboDia.SelectedIndex + 1);
        }

        private void cboContrato_DropDownClosed(object sender, EventArgs e)
        {
            // The shown choice must be stored under the old index before numContracte changes.
            // When a mouse pick raises both SelectedIndexChanged and DropDownClosed, the second
            // call stores and reloads the entry just shown.
            ModificaVarTemporal();
            numContracte = cboContrato.SelectedIndex;
            VisualitzaVariables();
        }

        private void rdoCierre3_CheckedChanged(object sender, EventArgs e)
        {
            // Both branches reset cboDia to its first entry, which ModificaVarTemporal would store
            // as day 1.
            if (rdoCierre3.Checked)
            {
                cboDia.Enabled = true;
                cboDia.SelectedIndex = 0;
            }
            else
            {
                cboDia.Enabled = false;
                cboDia.SelectedIndex = 0;
            }
            FrmPrincipal.guardarConfig = true;
        }

        /// <summary>
        /// Stages only the entry that is shown; protocolIEC870 is unchanged until ActualitzaSetup
        /// runs.
        /// </summary>
        private void FrmCierreMes_FormClosed(object sender, FormClosedEventArgs e)
        {
            ModificaVarTemporal();
        }

        private void InicialitzaParametres()
        {
            rdoCierre1.Checked = true;
        }

        public void TrataCausaTransmisio()
        {
            // Each recognised cause opens a modal message that blocks until it is closed; any
            // other cause shows nothing.
            FrmMissatge frmMissatge;
            if (FrmPrincipal.config.causaTransmisio == ProtocolIec870.CauseTransmission.Activation) // 15: Activació
            {
                frmMissatge = new FrmMissatge(Resources.Resources_Language.msg_Info1);
                frmMissatge.ShowDialog();
            }
            else if (FrmPrincipal.config.causaTransmisio == ProtocolIec870.CauseTransmission.InrogenBackground) // 05: Background
            {
                frmMissatge = new FrmMissatge(Resources.Resources_Language.msg_Info5);
                frmMissatge.ShowDialog();
            }
            else if (FrmPrincipal.config.causaTransmisio == ProtocolIec870.CauseTransmission.End) // 13
            {
                frmMissatge = new FrmMissatge(Resources.Resources_Language.msg_Info6);
                frmMissatge.ShowDialog();
            }
            else if (FrmPrincipal.config.causaTransmisio == ProtocolIec870.CauseTransmission.ActivationCon) // 14: Confirmació
            {
                frmMissatge = new FrmMissatge(Resources.Resources_Language.msg_Info2);
                frmMissatge.ShowDialog();
            }
            else if (FrmPrincipal.config.causaTransmisio == ProtocolIec870.CauseTransmission.ActivationTerm) // 07
            {
                frmMissatge = new FrmMissatge(Resources.Resources_Language.msg_Info3);
                frmMissatge.ShowDialog();
            }
            else if (FrmPrincipal.config.causaTransmisio == ProtocolIec870.CauseTransmission.UnknownCA) // 71: Adressa desconeguda
            {
                frmMissatge = new FrmMissatge(Resources.Resources_Language.msg_Info4);
                frmMissatge.ShowDialog();
            }
            else if (FrmPrincipal.config.causaTransmisio == ProtocolIec870.CauseTransmission.Undefined) // 0: Sense contestació
            {
                frmMissatge = new FrmMissatge(Resources.Resources_Language.msg_Info7);
                frmMissatge.ShowDialog();
            }
        }

        /// <summary>
        /// Runs on both checking and unchecking, including changes made by VisualitzaVariables.
        /// </summary>
        private void rdoCierre1_CheckedChanged(object sender, EventArgs e)
        {
            FrmPrincipal.guardarConfig = true;
        }

        private void rdoCierre2_CheckedChanged(object sender, EventArgs e)
        {
            FrmPrincipal.guardarConfig = true;
        }

        /// <summary>
        /// Also raised when code sets cboDia's SelectedIndex or Text.
        /// </summary>
        private void cboDia_TextChanged(object sender, EventArgs e)
        {
            FrmPrincipal.guardarConfig = true;
        }
    }
}
