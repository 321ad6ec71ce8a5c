using System;
using System.Drawing;
using System.Windows.Forms;
using Iec870;
using BrivaDor.Resources;


namespace BrivaDor
{
    public partial class FrmEspeciales : Form
    {
        /// <summary>
        /// Palette of the tariff periods, indexed by the period number stored for each hour.
        /// </summary>
        private Configuracio.tipoColor color = new Configuracio.tipoColor(0);
        /// <summary>
        /// Period painted by a click on a profile hour (1 to 9, chosen with the period buttons).
        /// </summary>
        private byte selColor = 1;
        private RadioButton[] optPeriodes;

        /// <summary>
        /// The order matters. Texts and combo items must exist before InicialitzaForm sets
        /// SelectedIndex, and numContracte must be set before VisualitzaVariables reads
        /// temporalTar.
        /// </summary>
        public FrmEspeciales()
        {
            InitializeComponent();
            PosarTextes();
            InicialitzaForm();
            VisualitzaVariables();
        }

        #region Metodes

        private void PosarTextes()
        {
            this.Text = Resources_Language.frmEspeciales;
            this.grpContrato.Text = Resources_Language.txt_Contrato;
            grpEspecials.Text = Resources_Language.frmEspeciales_grpEspecials;
            grpDiaEspecial.Text = Resources_Language.frmEspeciales_grpDiaEspecial;
            grpPerfiles.Text = Resources_Language.frmEspeciales_grpPerfiles;
            grpPeriodos.Text = Resources_Language.frmEspeciales_grpPeriodos;
            chkComodinAny.Text = Resources_Language.frmEspeciales_chkComodinAny;
            chkComodinDia.Text = Resources_Language.frmEspeciales_chkComodinDia;
            chkComodinMes.Text = Resources_Language.frmEspeciales_chkComodinMes;
            chkComodinSemana.Text = Resources_Language.frmEspeciales_chkComodinSemena;
            grdEspecials.Columns[0].HeaderText = Resources_Language.frmEspeciales_colFecha;
            grdEspecials.Columns[1].HeaderText = Resources_Language.frmEspeciales_chkComodinDia;
            grdEspecials.Columns[2].HeaderText = Resources_Language.frmEspeciales_chkComodinMes;
            grdEspecials.Columns[3].HeaderText = Resources_Language.frmEspeciales_chkComodinAny;
            grdEspecials.Columns[4].HeaderText = Resources_Language.frmEspeciales_chkComodinSemena;
            grdEspecials.Columns[5].HeaderText = Resources_Language.frmEspeciales_lblPerfil;
            lblDia.Text = Resources_Language.frmEspeciales_lblDia;
            lblPerfil.Text = Resources_Language.frmEspeciales_lblPerfil;
            lblNumPerf.Text = Resources_Language.frmEspeciales_lblNumPerf;
            butAfegir.Text = Resources_Language.txt_Anadir;
            butEditar.Text = Resources_Language.txt_Editar;
            butEsborrar.Text = Resources_Language.txt_Eliminar;

            // Combo indexes 0 to 5 are used directly as numContracte: contracts 1 to 3 come first,
            // then latent 1 to 3.
            cboContrato.Items.Clear();
            cboContrato.Items.Add(Resources_Language.txt_Contrato + " 1");
            cboContrato.Items.Add(Resources_Language.txt_Contrato + " 2");
            cboContrato.Items.Add(Resources_Language.txt_Contrato + " 3");
            cboContrato.Items.Add(Resources_Language.txt_Latente + " 1");
            cboContrato.Items.Add(Resources_Language.txt_Latente + " 2");
            cboContrato.Items.Add(Resources_Language.txt_Latente + " 3");
        }

        private void InicialitzaForm()
        {
            numContracte = 0;
            cboContrato.SelectedIndex = numContracte;
            cboContrato.SelectedIndexChanged += new EventHandler(cboContrato_DropDownClosed);

            // A special day uses one of the (up to five) special profiles, numbered from 1.
            for (int cont = 1; cont <= 5; cont++)
                cboPerfil.Items.Add(cont.ToString());
            cboPerfil.SelectedIndex = 0;
            for (int cont = 0; cont <= 5; cont++)
                cboNumPerf.Items.Add(cont.ToString());

            // One row of 24 hours per special profile.
            for (int hora = 0; hora < 24; hora++)
                grdPerfils.Columns.Add("colH" + hora, hora.ToString());
            for (int perfil = 0; perfil < 5; perfil++)
            {
                grdPerfils.Rows.Add();
                grdPerfils.Rows[perfil].HeaderCell.Value = (perfil + 1).ToString();
            }

            // The period buttons show the colour each period is painted with.
            optPeriodes = new RadioButton[] { optPt1, optPt2, optPt3, optPt4, optPt5, optPt6, optPt7, optPt8, optPt9 };
            for (int cont = 0; cont < optPeriodes.Length; cont++)
            {
                optPeriodes[cont].BackColor = color.defColor[cont + 1];
                optPeriodes[cont].Tag = (byte)(cont + 1);
            }
            optPt1.Checked = true;
        }

        /// <summary>
        /// The grid and the profiles are filled only from temporalTar. A count of 255 (the
        /// protocol's "none" marker) shows as no days or no profiles.
        /// </summary>
        public void VisualitzaVariables()
        {
            grdEspecials.Rows.Clear();

            int numDies = FrmPrincipal.config.temporalTar[numContracte].NumSpecialDay;
            if (numDies == 255)
                numDies = 0;
            for (int cont = 0; cont < numDies; cont++)
            {
                ProtocolIec870.TypeDateProtocol dia = FrmPrincipal.config.temporalTar[numContracte].SpecialDay[cont];
                grdEspecials.Rows.Add(dia.DateConfig.Date, dia.WildcardDay, dia.WildcardMonth, dia.WildcardYear, dia.WildcardWeekDay, dia.TypeDay);
            }

            int numPerfils = FrmPrincipal.config.temporalTar[numContracte].NumProfileSpecial;
            if (numPerfils == 255)
                numPerfils = 0;
            cboNumPerf.SelectedIndex = numPerfils;
            for (int perfil = 0; perfil < 5; perfil++)
            {
                for (int hora = 0; hora < 24; hora++)
                {
                    byte periode = 0;
                    if (perfil < numPerfils)
                        periode = FrmPrincipal.config.temporalTar[numContracte].ProfilesSpecial[perfil, hora];
                    PintaHora(grdPerfils.Rows[perfil].Cells[hora], color.defColor[periode]);
                }
            }
            ActivaPerfils();
        }

        public void ActualitzaVarTemporals()
        {
            FrmPrincipal.config.temporalTar[numContracte].NumSpecialDay = FrmPrincipal.config.protocolIEC870.Tar[numContracte].NumSpecialDay;
            FrmPrincipal.config.temporalTar[numContracte].SpecialDay = FrmPrincipal.config.protocolIEC870.Tar[numContracte].SpecialDay;
            FrmPrincipal.config.temporalTar[numContracte].NumProfileSpecial = FrmPrincipal.config.protocolIEC870.Tar[numContracte].NumProfileSpecial;
            FrmPrincipal.config.temporalTar[numContracte].ProfilesSpecial = FrmPrincipal.config.protocolIEC870.Tar[numContracte].ProfilesSpecial;
        }

        public void ActualitzaSetup()
        {
            // The counts go first: the SpecialDay and ProfilesSpecial setters size their copies
            // from them.
            FrmPrincipal.config.protocolIEC870.Tar[numContracte].NumSpecialDay = FrmPrincipal.config.temporalTar[numContracte].NumSpecialDay;
            FrmPrincipal.config.protocolIEC870.Tar[numContracte].SpecialDay = FrmPrincipal.config.temporalTar[numContracte].SpecialDay;
            FrmPrincipal.config.protocolIEC870.Tar[numContracte].NumProfileSpecial = FrmPrincipal.config.temporalTar[numContracte].NumProfileSpecial;
            FrmPrincipal.config.protocolIEC870.Tar[numContracte].ProfilesSpecial = FrmPrincipal.config.temporalTar[numContracte].ProfilesSpecial;
        }

        /// <summary>
        /// Rebuilds the special days from the grid rows and the special profiles from the colours
        /// of the first NumProfileSpecial rows of hours.
        /// </summary>
        public void ModificaVarTemporal()
        {
            ProtocolIec870.TypeDateProtocol[] dies = new ProtocolIec870.TypeDateProtocol[grdEspecials.Rows.Count];
            for (int cont = 0; cont < dies.Length; cont++)
            {
                DataGridViewRow row = grdEspecials.Rows[cont];
                dies[cont].DateConfig = (DateTime)row.Cells[0].Value;
                dies[cont].WildcardDay = Convert.ToBoolean(row.Cells[1].Value);
                dies[cont].WildcardMonth = Convert.ToBoolean(row.Cells[2].Value);
                dies[cont].WildcardYear = Convert.ToBoolean(row.Cells[3].Value);
                dies[cont].WildcardWeekDay = Convert.ToBoolean(row.Cells[4].Value);
                dies[cont].TypeDay = Convert.ToByte(row.Cells[5].Value);
            }
            FrmPrincipal.config.temporalTar[numContracte].NumSpecialDay = dies.Length;
            FrmPrincipal.config.temporalTar[numContracte].SpecialDay = dies;

            int numPerfils = cboNumPerf.SelectedIndex;
            byte[,] perfils = new byte[numPerfils, 24];
            for (int perfil = 0; perfil < numPerfils; perfil++)
                for (int hora = 0; hora < 24; hora++)
                    perfils[perfil, hora] = FrmPrincipal.config.IndexColor(grdPerfils.Rows[perfil].Cells[hora].Style.BackColor);
            FrmPrincipal.config.temporalTar[numContracte].NumProfileSpecial = numPerfils;
            FrmPrincipal.config.temporalTar[numContracte].ProfilesSpecial = perfils;
        }

        /// <summary>
        /// Shows only the rows of the profiles in use.
        /// </summary>
        private void ActivaPerfils()
        {
            // A row holding the current cell cannot be hidden.
            grdPerfils.CurrentCell = null;
            for (int perfil = 0; perfil < 5; perfil++)
                grdPerfils.Rows[perfil].Visible = (perfil < cboNumPerf.SelectedIndex);
        }

        /// <summary>
        /// Paints one hour, also when it is selected, so the selection never hides its period.
        /// </summary>
        private void PintaHora(DataGridViewCell cell, Color colorPeriode)
        {
            cell.Style.BackColor = colorPeriode;
            cell.Style.SelectionBackColor = colorPeriode;
        }

        public void TrataCausaTransmisio(string sentit)
        {
            FrmMissatge msg = null;
            // A read ("RX") is answered on request or finds the data missing; a write ("TX") is
            // confirmed, ended or rejected. Either one can get no answer.
            if (sentit == "RX")
            {
                if (FrmPrincipal.config.causaTransmisio == ProtocolIec870.CauseTransmission.Requested_by_general_interrogation)
                    msg = new FrmMissatge(Resources_Language.msg_Info5);
                else if (FrmPrincipal.config.causaTransmisio == ProtocolIec870.CauseTransmission.USER_CAUSE_13)
                    msg = new FrmMissatge(Resources_Language.msg_Info6);
            }
            else if (sentit == "TX")
            {
                if (FrmPrincipal.config.causaTransmisio == ProtocolIec870.CauseTransmission.Interrogacion)
                    msg = new FrmMissatge(Resources_Language.msg_Info1);
                else if (FrmPrincipal.config.causaTransmisio == ProtocolIec870.CauseTransmission.Activation_termination)
                    msg = new FrmMissatge(Resources_Language.msg_Info2);
                else if (FrmPrincipal.config.causaTransmisio == ProtocolIec870.CauseTransmission.Activation_confirmation)
                    msg = new FrmMissatge(Resources_Language.msg_Info3);
                else if (FrmPrincipal.config.causaTransmisio == ProtocolIec870.CauseTransmission.Negative_confirmation)
                    msg = new FrmMissatge(Resources_Language.msg_Info4);
            }
            if (FrmPrincipal.config.causaTransmisio == ProtocolIec870.CauseTransmission.NO_CAUSE)
                msg = new FrmMissatge(Resources_Language.msg_Info7);

            if (msg != null)
                msg.ShowDialog();
        }
        #endregion

        #region Dies especials
        /// <summary>
        /// Adds the day in date order. A date already in the grid is refused, and so is an
        /// eleventh day (the protocol takes up to 10).
        /// </summary>
        private void butAfegir_Click(object sender, EventArgs e)
        {
            FrmMissatge msg;
            DateTime data = dtmEspecial.Value.Date;
            int posicio = grdEspecials.Rows.Count;

            for (int cont = 0; cont < grdEspecials.Rows.Count; cont++)
            {
                DateTime date = (DateTime)grdEspecials.Rows[cont].Cells[0].Value;
                if (data == date)
                {
                    msg = new FrmMissatge(Resources_Language.msg_Info9);
                    msg.ShowDialog();
                    return;
                }
                if (data < date)
                {
                    posicio = cont;
                    break;
                }
            }

            if (grdEspecials.Rows.Count < 10)
            {
                grdEspecials.Rows.Insert(posicio, data, chkComodinDia.Checked, chkComodinMes.Checked,
                                         chkComodinAny.Checked, chkComodinSemana.Checked, (byte)(cboPerfil.SelectedIndex + 1));
                FrmPrincipal.guardarConfig = true;
            }
            else
            {
                msg = new FrmMissatge(Resources_Language.msg_Info15);
                msg.ShowDialog();
            }
        }

        /// <summary>
        /// Editing loads the current row into the inputs and removes it; the add button puts it
        /// back. The grid's DoubleClick is wired here too.
        /// </summary>
        private void butEditar_Click(object sender, EventArgs e)
        {
            if (grdEspecials.CurrentRow != null)
            {
                DataGridViewRow row = grdEspecials.CurrentRow;
                dtmEspecial.Value = (DateTime)row.Cells[0].Value;
                chkComodinDia.Checked = Convert.ToBoolean(row.Cells[1].Value);
                chkComodinMes.Checked = Convert.ToBoolean(row.Cells[2].Value);
                chkComodinAny.Checked = Convert.ToBoolean(row.Cells[3].Value);
                chkComodinSemana.Checked = Convert.ToBoolean(row.Cells[4].Value);
                int perfil = Convert.ToInt32(row.Cells[5].Value);
                if (perfil >= 1 && perfil <= cboPerfil.Items.Count)
                    cboPerfil.SelectedIndex = perfil - 1;
                grdEspecials.Rows.Remove(row);
                FrmPrincipal.guardarConfig = true;
            }
        }

        private void butEsborrar_Click(object sender, EventArgs e)
        {
            if (grdEspecials.CurrentRow != null)
            {
                grdEspecials.Rows.Remove(grdEspecials.CurrentRow);
                FrmPrincipal.guardarConfig = true;
            }
        }
        #endregion

        #region Perfils especials
        private void optPt_Click(object sender, EventArgs e)
        {
            selColor = (byte)((RadioButton)sender).Tag;
        }

        /// <summary>
        /// The chosen period button gets a thick grey border, the others a thin black one.
        /// </summary>
        private void optPt_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton opt = (RadioButton)sender;
            opt.FlatAppearance.BorderSize = opt.Checked ? 4 : 1;
            opt.FlatAppearance.BorderColor = opt.Checked ? Color.Gray : Color.Black;
        }

        /// <summary>
        /// A click on an hour paints it with the chosen period.
        /// </summary>
        private void grdPerfils_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                PintaHora(grdPerfils.Rows[e.RowIndex].Cells[e.ColumnIndex], color.defColor[selColor]);
                FrmPrincipal.guardarConfig = true;
            }
        }

        private void cboNumPerf_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ActivaPerfils();
            FrmPrincipal.guardarConfig = true;
        }
        #endregion

        /// <summary>
        /// Gestiona el cuadro combo que elige la sección de Tarifa a tratar
        /// con lo que actualizacamos la nueva sección elegida
        /// </summary>
        private void cboContrato_DropDownClosed(object sender, EventArgs e)
        {
            // The screen is saved into the contract being left before numContracte changes.
            ModificaVarTemporal();
            numContracte = cboContrato.SelectedIndex;
            VisualitzaVariables();
        }

        /// <summary>
        /// The screen is written back to the temporary tariff on close, so edits survive after the
        /// form is gone. This runs while closing: under Mono an MDI child's grids are already empty
        /// by FormClosed.
        /// </summary>
        private void FrmEspeciales_FormClosing(object sender, FormClosingEventArgs e)
        {
            ModificaVarTemporal();
        }
    }
}
