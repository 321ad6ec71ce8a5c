using System;
using System.Windows.Forms;
using Iec870;
using BrivaDor.Resources;

namespace BrivaDor
{
    /// <summary>
    /// Billing period in progress of a contract, read only. Receive downloads the tariff records
    /// of the contract chosen in cboContrato (config.TarifCurso) and this screen shows them.
    /// </summary>
    public partial class FrmTarCurso : Form
    {
        #region VARIABLES GLOBALS PER AQUEST FORM

        /// <summary>
        /// Own copy of the records read, since config keeps no temporary field for them.
        /// </summary>
        private ProtocolIec870.structTariffEvents[] tariffEvents = new ProtocolIec870.structTariffEvents[0];

        #endregion

        public FrmTarCurso()
        {
            InitializeComponent();
            PosarTextes();
            InicialitzaForm();
            VisualitzaVariables();
        }

        #region Metodes

        private void PosarTextes()
        {
            this.Text = Resources_Language.frmTarCurso;
            this.grpContrato.Text = Resources_Language.txt_Contrato;
            this.grpTarifas.Text = Resources_Language.frmTarCurso;
            lblIni.Text = Resources_Language.frmTarCurso_lblIni;
            lblFin.Text = Resources_Language.frmTarCurso_lblFin;
            // One column per field of the record: tariff, absolute and incremental active energy,
            // absolute and incremental inductive reactive energy, absolute and incremental
            // capacitive reactive energy, maximum power, its date, and excess power.
            grdTarifas.Columns[0].HeaderText = Resources_Language.frmTarCurso_col1;
            grdTarifas.Columns[1].HeaderText = Resources_Language.frmTarCurso_col2;
            grdTarifas.Columns[2].HeaderText = Resources_Language.frmTarCurso_col3;
            grdTarifas.Columns[3].HeaderText = Resources_Language.frmTarCurso_col4;
            grdTarifas.Columns[4].HeaderText = Resources_Language.frmTarCurso_col5;
            grdTarifas.Columns[5].HeaderText = Resources_Language.frmTarCurso_col6;
            grdTarifas.Columns[6].HeaderText = Resources_Language.frmTarCurso_col7;
            grdTarifas.Columns[7].HeaderText = Resources_Language.frmTarCurso_col8;
            grdTarifas.Columns[8].HeaderText = Resources_Language.frmTarCurso_col9;
            grdTarifas.Columns[9].HeaderText = Resources_Language.frmTarCurso_col10;

            // Only the three contracts in force have a billing period in progress (objects 134 to
            // 136), so the combo index is the contract index that TarifCurso takes.
            cboContrato.Items.Clear();
            cboContrato.Items.Add(Resources_Language.txt_Contrato + " 1");
            cboContrato.Items.Add(Resources_Language.txt_Contrato + " 2");
            cboContrato.Items.Add(Resources_Language.txt_Contrato + " 3");
        }

        private void InicialitzaForm()
        {
            cboContrato.SelectedIndex = 0;
        }

        /// <summary>
        /// Keeps a copy of the records the last download left in the protocol.
        /// </summary>
        public void ActualitzaVarTemporals()
        {
            tariffEvents = (ProtocolIec870.structTariffEvents[])FrmPrincipal.config.protocolIEC870.GetTariffEvents().Clone();
        }

        /// <summary>
        /// One grid row per record. The records of one period share its start and end, which are
        /// shown from the first record.
        /// </summary>
        public void VisualitzaVariables()
        {
            grdTarifas.Rows.Clear();
            lblDataIni.Text = "";
            lblDataFin.Text = "";

            for (int cont = 0; cont < tariffEvents.Length; cont++)
            {
                object[] row = { tariffEvents[cont].Tariff,
                                 tariffEvents[cont].EnerAbsA, tariffEvents[cont].EnerIncA,
                                 tariffEvents[cont].EnerAbsRi, tariffEvents[cont].EnerIncRi,
                                 tariffEvents[cont].EnerAbsRc, tariffEvents[cont].EnerIncRc,
                                 tariffEvents[cont].MaxPower,
                                 tariffEvents[cont].DateMaxPower.DateConfig.ToString("g"),
                                 tariffEvents[cont].ExcPower };
                grdTarifas.Rows.Add(row);
            }
            if (tariffEvents.Length > 0)
            {
                lblDataIni.Text = tariffEvents[0].DateIni.DateConfig.ToString("g");
                lblDataFin.Text = tariffEvents[0].DateEnd.DateConfig.ToString("g");
            }
        }
        #endregion

        /// <summary>
        /// The records shown belong to the contract they were read for, so choosing another one
        /// clears them until the next Receive.
        /// </summary>
        private void cboContrato_SelectionChangeCommitted(object sender, EventArgs e)
        {
            tariffEvents = new ProtocolIec870.structTariffEvents[0];
            VisualitzaVariables();
        }
    }
}
