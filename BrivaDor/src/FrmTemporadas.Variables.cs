using System;
using System.Windows.Forms;
using Iec870;
using BrivaDor.Resources;

namespace BrivaDor
{
    /// <summary>
    /// Temporades i perfils estacionals d'un contracte. Aquesta meitat té el constructor i les
    /// funcions que crida FrmPrincipal; els esdeveniments són a FrmTemporadas.cs.
    /// </summary>
    public partial class FrmTemporadas : Form
    {
        #region Atributs
        /// <summary>
        /// Contract index 0 to 5, the same as the position in cboContrato. It selects the entry in
        /// temporalTar, temporalDataActivacion and protocolIEC870.Tar.
        /// </summary>
        public int numContracte;
        // Període (1 a 9) amb què es pinten les hores; índex de color.defColor.
        private int selColor = 1;
        // Tipus de temporada de ConfTariffication.TypeSeason: 1 o 2 (posició del combo + 1).
        private byte tipoTemporada = 2;
        /// <summary>
        /// A profile reads back what was painted only if defColor[n] is the colour that IndexColor
        /// maps to n. Index 0 is what PerfilBuit paints for an empty hour.
        /// </summary>
        private Configuracio.tipoColor color = new Configuracio.tipoColor(0);
        #endregion

        /// <summary>
        /// Texts and combo items must exist before VisualitzaVariables selects them.
        /// </summary>
        public FrmTemporadas()
        {
            InitializeComponent();
            PosarTextes();
            // The combo items are added in PosarTextes, so this must run after it for
            // SelectedIndex 0 to exist.
            InicialitzaForm();
            VisualitzaVariables();
            FrmPrincipal.VigilaCanvis(cboSentitEner, cboTipoTemp, cboPerfil);
        }

        #region Metodes
        private void PosarTextes()
        {
            this.Text = Resources_Language.frmTemporadas;
            grpContrato.Text = Resources_Language.frmTemporadas_grpContrarto;
            lblEner.Text = Resources_Language.frmTemporadas_lblEner;
            lblTemp.Text = Resources_Language.frmTemporadas_lblTemp;
            lblData.Text = Resources_Language.frmTemporadas_lblData;
            grpTemporadas.Text = Resources_Language.frmTemporadas_grpTemporadas;
            grdTemporadas.Columns[0].HeaderText = Resources_Language.frmTemporadas_col1;
            grdTemporadas.Columns[1].HeaderText = Resources_Language.frmTemporadas_col2;
            grdTemporadas.Columns[2].HeaderText = Resources_Language.frmTemporadas_col3;
            lblInici.Text = Resources_Language.frmTemporadas_lblInici;
            lblLab.Text = Resources_Language.frmTemporadas_lblLab;
            lblFes.Text = Resources_Language.frmTemporadas_lblFes;
            grpPeriodos.Text = Resources_Language.frmTemporadas_grpPeriodos;
            grpPerfiles.Text = Resources_Language.frmTemporadas_grpPerfiles;
            lblNumP.Text = Resources_Language.frmTemporadas_lblNumP;
            lblHora.Text = Resources_Language.frmTemporadas_lblHora;
            butAfegir.Text = Resources_Language.txt_Anadir;
            butEditar.Text = Resources_Language.txt_Editar;
            butEsborrar.Text = Resources_Language.txt_Eliminar;
            butObrir.Text = Resources_Language.txt_Obrir;
            butGuardar.Text = Resources_Language.txt_Guardar;
            tsbObrir.Text = Resources_Language.txt_Obrir;
            tsbGuardar.Text = Resources_Language.txt_Guardar;
            tsbPc.Text = Resources_Language.txt_Calendario;

            // Combo indexes 0 to 5 are used directly as numContracte, as in the other contract pages.
            cboContrato.Items.Clear();
            cboContrato.Items.Add(Resources_Language.txt_Contrato + " 1");
            cboContrato.Items.Add(Resources_Language.txt_Contrato + " 2");
            cboContrato.Items.Add(Resources_Language.txt_Contrato + " 3");
            cboContrato.Items.Add(Resources_Language.txt_Latente + " 1");
            cboContrato.Items.Add(Resources_Language.txt_Latente + " 2");
            cboContrato.Items.Add(Resources_Language.txt_Latente + " 3");

            // The position is the energy direction code SenseEnergy (0, 1, 2).
            cboSentitEner.Items.Clear();
            cboSentitEner.Items.Add(Resources_Language.frmTemporadas_cboSentitEner0);
            cboSentitEner.Items.Add(Resources_Language.frmTemporadas_cboSentitEner1);
            cboSentitEner.Items.Add(Resources_Language.frmTemporadas_cboSentitEner2);

            // The position plus 1 is the season type TypeSeason (1, 2).
            cboTipoTemp.Items.Clear();
            cboTipoTemp.Items.Add(Resources_Language.frmTemporadas_cboTipoTemp0);
            cboTipoTemp.Items.Add(Resources_Language.frmTemporadas_cboTipoTemp1);
        }

        private void InicialitzaForm()
        {
            numContracte = 0;
            cboContrato.SelectedIndex = numContracte;
            // The handler is attached only after the first SelectedIndex, so that assignment does
            // not run cboContrato_DropDownClosed and copy an empty screen into contract 0. Despite
            // its name, the handler is wired to SelectedIndexChanged, so it runs on every change
            // of contract.
            cboContrato.SelectedIndexChanged += new EventHandler(cboContrato_DropDownClosed);
            cboLab.SelectedIndex = 0;
            cboFes.SelectedIndex = 0;
            optPt1.Checked = true;
        }

        /// <summary>
        /// Shows the contract numContracte of temporalTar: direction, season type, activation
        /// date, seasons and the hourly periods of its profiles.
        /// </summary>
        public void VisualitzaVariables()
        {
            Iec870.ProtocolIec870.ConfTariffication tar = FrmPrincipal.config.temporalTar[numContracte];

            // A SenseEnergy outside 0 to 2 makes the assignment throw. When the index changes,
            // cboSentitEner_SelectedIndexChanged also runs and enables or disables the season and
            // profile groups for this contract.
            cboSentitEner.SelectedIndex = tar.SenseEnergy;
            tipoTemporada = tar.TypeSeason;
            // TypeSeason 1 or 2 selects item 0 or 1. A value of 0 gives index -1, which leaves no
            // item selected, and a value above 2 makes the assignment throw.
            cboTipoTemp.SelectedIndex = tipoTemporada - 1;
            dtmDia.Value = FrmPrincipal.config.temporalDataActivacion[numContracte].DateConfig;

            grdTemporadas.Rows.Clear();
            for (int k = 0; k < tar.NumSeasonal; k++)
            {
                int fila = grdTemporadas.Rows.Add(tar.Season[k].DateConfig, tar.Season[k].TypeWorkDay, tar.Season[k].TypeHolDay);
                // The read entry is kept, so its wildcards go back to the meter unchanged.
                grdTemporadas.Rows[fila].Tag = tar.Season[k];
            }

            // This is set before ActivaPerfils, which reads cboPerfil.SelectedIndex. A NumProfile
            // of 0 leaves no item selected, and then no profile grid is enabled.
            cboPerfil.SelectedIndex = tar.NumProfile - 1;
            // Grids past NumProfile are painted blank, so profiles left from the previously shown
            // contract do not stay visible.
            for (int i = 1; i <= 10; i++)
            {
                if (i <= tar.NumProfile)
                    MostraPerfils(i);
                else
                    PerfilBuit(Perfil(i));
            }
            ActivaPerfils();
        }

        /// <summary>
        /// Copies the screen into temporalTar[numContracte] and its activation date.
        /// </summary>
        public void ModificaVarTemporal()
        {
            FrmPrincipal.config.temporalTar[numContracte].SenseEnergy = (byte)cboSentitEner.SelectedIndex;
            FrmPrincipal.config.temporalTar[numContracte].TypeSeason = tipoTemporada;

            // Rows are written in table order, which butAfegir keeps sorted by start date. Rows
            // added on screen have no Tag, so only their three cells fill their entry.
            Iec870.ProtocolIec870.TypeDateProtocol[] temporades = new Iec870.ProtocolIec870.TypeDateProtocol[grdTemporadas.Rows.Count];
            for (int k = 0; k < grdTemporadas.Rows.Count; k++)
            {
                if (grdTemporadas.Rows[k].Tag != null)
                    temporades[k] = (Iec870.ProtocolIec870.TypeDateProtocol)grdTemporadas.Rows[k].Tag;
                temporades[k].DateConfig = (DateTime)grdTemporadas.Rows[k].Cells[0].Value;
                temporades[k].TypeWorkDay = Convert.ToByte(grdTemporadas.Rows[k].Cells[1].Value);
                temporades[k].TypeHolDay = Convert.ToByte(grdTemporadas.Rows[k].Cells[2].Value);
            }
            // NumSeasonal always equals the number of rows written.
            FrmPrincipal.config.temporalTar[numContracte].NumSeasonal = temporades.Length;
            FrmPrincipal.config.temporalTar[numContracte].Season = temporades;

            // NumProfile first: the ProfilesSeasonal setter takes that many rows.
            int numPerfils = cboPerfil.SelectedIndex + 1;
            byte[,] perfils = new byte[numPerfils, 24];
            for (int i = 0; i < numPerfils; i++)
                for (int c = 0; c < 24; c++)
                    perfils[i, c] = IndexColor(Perfil(i + 1).Rows[0].Cells[c].Style.BackColor);
            FrmPrincipal.config.temporalTar[numContracte].NumProfile = numPerfils;
            FrmPrincipal.config.temporalTar[numContracte].ProfilesSeasonal = perfils;

            FrmPrincipal.config.temporalDataActivacion[numContracte].DateConfig = dtmDia.Value;
        }

        /// <summary>
        /// Takes the seasons just read from the meter into temporalTar[numContracte].
        /// </summary>
        public void ActualitzaVarTemporals()
        {
            FrmPrincipal.config.temporalTar[numContracte].SenseEnergy = FrmPrincipal.config.protocolIEC870.Tar[numContracte].SenseEnergy;
            FrmPrincipal.config.temporalTar[numContracte].TypeSeason = FrmPrincipal.config.protocolIEC870.Tar[numContracte].TypeSeason;
            FrmPrincipal.config.temporalTar[numContracte].NumSeasonal = FrmPrincipal.config.protocolIEC870.Tar[numContracte].NumSeasonal;
            FrmPrincipal.config.temporalTar[numContracte].Season = FrmPrincipal.config.protocolIEC870.Tar[numContracte].Season;
            // NumProfile goes before ProfilesSeasonal, as in ModificaVarTemporal.
            FrmPrincipal.config.temporalTar[numContracte].NumProfile = FrmPrincipal.config.protocolIEC870.Tar[numContracte].NumProfile;
            FrmPrincipal.config.temporalTar[numContracte].ProfilesSeasonal = FrmPrincipal.config.protocolIEC870.Tar[numContracte].ProfilesSeasonal;

            // The whole activation-date entry is replaced, not only its DateConfig.
            FrmPrincipal.config.temporalDataActivacion[numContracte] = FrmPrincipal.config.protocolIEC870.GetDateActivation(numContracte);
        }

        /// <summary>
        /// Same copy as FrmEnviar.ActualitzaTemporades: the contract goes to the protocol object
        /// with its activation date, ready for EscriureTemporades.
        /// </summary>
        public void ActualitzaSetup()
        {
            FrmPrincipal.config.protocolIEC870.Tar[numContracte].SenseEnergy = FrmPrincipal.config.temporalTar[numContracte].SenseEnergy;
            FrmPrincipal.config.protocolIEC870.Tar[numContracte].TypeSeason = FrmPrincipal.config.temporalTar[numContracte].TypeSeason;
            FrmPrincipal.config.protocolIEC870.Tar[numContracte].NumSeasonal = FrmPrincipal.config.temporalTar[numContracte].NumSeasonal;
            FrmPrincipal.config.protocolIEC870.Tar[numContracte].Season = FrmPrincipal.config.temporalTar[numContracte].Season;
            // NumProfile goes before ProfilesSeasonal, as in ModificaVarTemporal.
            FrmPrincipal.config.protocolIEC870.Tar[numContracte].NumProfile = FrmPrincipal.config.temporalTar[numContracte].NumProfile;
            FrmPrincipal.config.protocolIEC870.Tar[numContracte].ProfilesSeasonal = FrmPrincipal.config.temporalTar[numContracte].ProfilesSeasonal;

            FrmPrincipal.config.protocolIEC870.SetDateActivation(FrmPrincipal.config.temporalDataActivacion[numContracte], numContracte);
        }

        /// <summary>
        /// Shows one modal message for each cause listed here. Any other cause shows nothing.
        /// </summary>
        public void TrataCausaTransmisio()
        {
            FrmMissatge msg;
            if (FrmPrincipal.config.causaTransmisio == ProtocolIec870.CauseTransmission.Interrogacion)
            {
                msg = new FrmMissatge(Resources_Language.msg_Info1);
                msg.ShowDialog();
            }
            else if (FrmPrincipal.config.causaTransmisio == ProtocolIec870.CauseTransmission.Requested_by_general_interrogation)
            {
                msg = new FrmMissatge(Resources_Language.msg_Info5);
                msg.ShowDialog();
            }
            else if (FrmPrincipal.config.causaTransmisio == ProtocolIec870.CauseTransmission.USER_CAUSE_13)
            {
                msg = new FrmMissatge(Resources_Language.msg_Info12);
                msg.ShowDialog();
            }
            else if (FrmPrincipal.config.causaTransmisio == ProtocolIec870.CauseTransmission.Activation_termination)
            {
                msg = new FrmMissatge(Resources_Language.msg_Info2);
                msg.ShowDialog();
            }
            else if (FrmPrincipal.config.causaTransmisio == ProtocolIec870.CauseTransmission.Activation_confirmation)
            {
                msg = new FrmMissatge(Resources_Language.msg_Info3);
                msg.ShowDialog();
            }
            else if (FrmPrincipal.config.causaTransmisio == ProtocolIec870.CauseTransmission.Negative_confirmation)
            {
                msg = new FrmMissatge(Resources_Language.msg_Info4);
                msg.ShowDialog();
            }
            else if (FrmPrincipal.config.causaTransmisio == ProtocolIec870.CauseTransmission.NO_CAUSE)
            {
                msg = new FrmMissatge(Resources_Language.msg_Info7);
                msg.ShowDialog();
            }
        }

        /// <summary>
        /// Only the first cboPerfil profiles can be painted; the selection takes the colour of the
        /// chosen period.
        /// </summary>
        public void ActivaPerfils()
        {
            // With nothing selected in cboPerfil, every grid is disabled. The selection colour is
            // set on all ten grids, so whichever grid gets focus next shows the current period.
            for (int i = 1; i <= 10; i++)
            {
                DataGridView grd = Perfil(i);
                grd.Enabled = i <= cboPerfil.SelectedIndex + 1;
                grd.RowsDefaultCellStyle.SelectionBackColor = color.defColor[selColor];
            }
        }

        /// <summary>
        /// Direction 0 leaves the contract unprogrammed: its seasons and profiles are not edited.
        /// </summary>
        public void EstatContracte(bool estat)
        {
            // The direction combo is not switched here, so direction 0 can always be changed back.
            cboTipoTemp.Enabled = estat;
            grpTemporadas.Enabled = estat;
            grpPeriodos.Enabled = estat;
            grpPerfiles.Enabled = estat;
            tsbPc.Enabled = estat;
        }

        private DataGridView Perfil(int index)
        {
            // The order must stay grdP1 to grdP10. An index outside 1 to 10 throws.
            DataGridView[] perfils = { grdP1, grdP2, grdP3, grdP4, grdP5, grdP6, grdP7, grdP8, grdP9, grdP10 };
            return perfils[index - 1];
        }

        private void PerfilBuit(DataGridView grd)
        {
            for (int c = 0; c < 24; c++)
                grd.Rows[0].Cells[c].Style.BackColor = color.defColor[0];
        }

        /// <summary>
        /// True when a season already starts on that day.
        /// </summary>
        private bool BuscarTemporada(DateTime data)
        {
            // Cell 0 of every row must hold a DateTime, or the cast throws.
            foreach (DataGridViewRow fila in grdTemporadas.Rows)
                if (((DateTime)fila.Cells[0].Value).Date == data.Date)
                    return true;
            return false;
        }
        #endregion

        private void cboContrato_DropDownClosed(object sender, EventArgs e)
        {
            // The contract being left keeps its edits before numContracte changes.
            ModificaVarTemporal();
            numContracte = cboContrato.SelectedIndex;
            VisualitzaVariables();
        }

        private void butAfegir_Click(object sender, EventArgs e)
        {
            FrmMissatge msg;
            // A repeated start day is rejected before the limit of 12 rows is checked.
            if (BuscarTemporada(dtmInici.Value))
            {
                msg = new FrmMissatge(Resources_Language.frmTemp_msg2);
                msg.ShowDialog();
            }
            else if (grdTemporadas.Rows.Count >= 12)
            {
                msg = new FrmMissatge(Resources_Language.frmTemp_msg3);
                msg.ShowDialog();
            }
            else
            {
                // The date is stored without its time, so the duplicate check and the sort work on
                // whole days. The combo positions plus 1 give day types starting at 1, and
                // butEditar takes the 1 off again.
                grdTemporadas.Rows.Add(dtmInici.Value.Date, cboLab.SelectedIndex + 1, cboFes.SelectedIndex + 1);
                grdTemporadas.Sort(colInici, System.ComponentModel.ListSortDirection.Ascending);
                FrmPrincipal.guardarConfig = true;
            }
        }

        /// <summary>
        /// The row goes back to the editors and out of the table; adding it again stores the change.
        /// </summary>
        private void butEditar_Click(object sender, EventArgs e)
        {
            if (grdTemporadas.CurrentRow != null)
            {
                dtmInici.Value = (DateTime)grdTemporadas.CurrentRow.Cells[0].Value;
                // A day type of 0 gives -1 and clears the selection. A type above the number of
                // combo items makes the assignment throw.
                cboLab.SelectedIndex = Convert.ToInt32(grdTemporadas.CurrentRow.Cells[1].Value) - 1;
                cboFes.SelectedIndex = Convert.ToInt32(grdTemporadas.CurrentRow.Cells[2].Value) - 1;
                // The removed row takes its Tag with it. When the entry is added again, only the
                // date and the two day types are written, and the other fields of the read entry
                // are not kept.
                grdTemporadas.Rows.Remove(grdTemporadas.CurrentRow);
                FrmPrincipal.guardarConfig = true;
            }
            else
                new FrmMissatge(Resources_Language.frmTemp_msg4).ShowDialog();
        }

        private void butEsborrar_Click(object sender, EventArgs e)
        {
            if (grdTemporadas.CurrentRow != null)
            {
                grdTemporadas.Rows.Remove(grdTemporadas.CurrentRow);
                FrmPrincipal.guardarConfig = true;
            }
            else
                new FrmMissatge(Resources_Language.frmTemp_msg4).ShowDialog();
        }
    }
}
