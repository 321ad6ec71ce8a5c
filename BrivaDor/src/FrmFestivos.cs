/*
 * Edits the holiday list of one of six tariff sections (three contract, three latent) held in
 * FrmPrincipal.config.temporalTar, showing one section at a time in grdFestius. The grid is the
 * working copy. VisualitzaVariables fills it from temporalTar[numContracte], and
 * ModificaVarTemporal writes it back before the section index changes, before saving to XML and
 * while the form closes. Rows come from the date picker and four wildcard check boxes, and are
 * kept in ascending date order. ActualitzaVarTemporals and ActualitzaSetup copy the count and
 * array reference between temporalTar and protocolIEC870.Tar, one direction each.
 */
using System;
using System.Windows.Forms;
using Iec870;
using BrivaDor.Classes;
using BrivaDor.Resources;
using BrivaDor.Properties;


namespace BrivaDor
{
    public partial class FrmFestivos : Form
    {
        /// <summary>
        /// Order matters: PosarTextes clears the combo items, which drops any selection, so
        /// InicialitzaForm must come after it to select index 0; numContracte must also be set
        /// before VisualitzaVariables indexes temporalTar with it.
        /// </summary>
        public FrmFestivos()
        {
            InitializeComponent();
            PosarTextes();
            InicialitzaForm();
            VisualitzaVariables();
        }

        #region Metodes

        private void PosarTextes()
        {
            this.Text = Resources_Language.frmFestivos;
            this.grpConfiguracio.Text = Resources_Language.frmFestivos;
            grpDiaFes.Text = Resources_Language.frmFestivos_grpDiaFes;
            chkComodinAny.Text = Resources_Language.frmEspeciales_chkComodinAny;
            chkComodinDia.Text = Resources_Language.frmEspeciales_chkComodinDia;
            chkComodinMes.Text = Resources_Language.frmEspeciales_chkComodinMes;
            chkComodinSemana.Text = Resources_Language.frmEspeciales_chkComodinSemena;
            // Columns are addressed by position: 0 date, then day, month, year and weekday
            // wildcards; ModificaVarTemporal, butEditar_Click and BuscarFestiu read the same
            // positions.
            grdFestius.Columns[0].HeaderText = Resources_Language.frmEspeciales_colFecha;
            grdFestius.Columns[1].HeaderText = Resources_Language.frmEspeciales_chkComodinDia;
            grdFestius.Columns[2].HeaderText = Resources_Language.frmEspeciales_chkComodinMes;
            grdFestius.Columns[3].HeaderText = Resources_Language.frmEspeciales_chkComodinAny;
            grdFestius.Columns[4].HeaderText = Resources_Language.frmEspeciales_chkComodinSemena;
            this.lblDia.Text = Resources_Language.frmEspeciales_lblDia;
            this.grpContrato.Text = Resources_Language.txt_Contrato;

            // The combo position is used directly as the index into temporalTar and Tar, so items
            // 0–2 are contracts and 3–5 latent sections, in this order.
            cboContrato.Items.Clear();
            cboContrato.Items.Add(Resources_Language.txt_Contrato + " 1");
            cboContrato.Items.Add(Resources_Language.txt_Contrato + " 2");
            cboContrato.Items.Add(Resources_Language.txt_Contrato + " 3");
            cboContrato.Items.Add(Resources_Language.txt_Latente + " 1");
            cboContrato.Items.Add(Resources_Language.txt_Latente + " 2");
            cboContrato.Items.Add(Resources_Language.txt_Latente + " 3");

            this.tsbGuardar.Text = Resources_Language.txt_Guardar;
            this.tsbObrir.Text = Resources_Language.txt_Obrir;        
        }

        private void InicialitzaForm()
        {
            numContracte = 0;
            // Selecting before the handler is attached keeps this first selection from running
            // cboContrato_DropDownClosed on a grid that has not been filled yet.
            cboContrato.SelectedIndex = numContracte;
            // With the designer's DropDownClosed hook, one pick can run the handler twice; the
            // second run finds numContracte already equal to the selection and rewrites that
            // section from the grid it just loaded.
            cboContrato.SelectedIndexChanged += new EventHandler(cboContrato_DropDownClosed);
        }

        public void VisualitzaVariables()
        {
            // Clearing first keeps rows of the previously shown section from piling up in the
            // grid.
            InicialitzaParametres();

            //Llistem els festius
            if (FrmPrincipal.config.temporalTar[numContracte].NumHoliday > 0)
            {
                for (int cont = 0; cont < FrmPrincipal.config.temporalTar[numContracte].NumHoliday; cont++)
                {
                    // "D" is the current culture's long date without time; booleans become
                    // "True"/"False" text, which Convert.ToBoolean in ModificaVarTemporal reads
                    // back.
                    string data = FrmPrincipal.config.temporalTar[numContracte].Holiday[cont].DateConfig.ToString("D");
                    string[] row ={ data, FrmPrincipal.config.temporalTar[numContracte].Holiday[cont].WildcardDay.ToString(),
                                    FrmPrincipal.config.temporalTar[numContracte].Holiday[cont].WildcardMonth.ToString(),
                                    FrmPrincipal.config.temporalTar[numContracte].Holiday[cont].WildcardYear.ToString(),
                                    FrmPrincipal.config.temporalTar[numContracte].Holiday[cont].WildcardWeekDay.ToString()
                    };
                    grdFestius.Rows.Add(row);
                }
            }
        }

        public void ActualitzaVarTemporals()
        {
            // Arrays are assigned by reference, so afterwards temporalTar and Tar share one
            // Holiday array until ModificaVarTemporal replaces temporalTar's with a new one.
            FrmPrincipal.config.temporalTar[numContracte].NumHoliday = FrmPrincipal.config.protocolIEC870.Tar[numContracte].NumHoliday;
            FrmPrincipal.config.temporalTar[numContracte].Holiday = FrmPrincipal.config.protocolIEC870.Tar[numContracte].Holiday;
        }

        public void ActualitzaSetup()
        {
            // Commits the working copy; again the array reference is shared, not its elements
            // duplicated.
            FrmPrincipal.config.protocolIEC870.Tar[numContracte].NumHoliday = FrmPrincipal.config.temporalTar[numContracte].NumHoliday;
            FrmPrincipal.config.protocolIEC870.Tar[numContracte].Holiday = FrmPrincipal.config.temporalTar[numContracte].Holiday;
        }

        public void ModificaVarTemporal()
        {
            int cont;

            // Count and array are rebuilt from the grid as it stands, in grid order; an empty grid
            // gives NumHoliday 0 and an empty array.
            FrmPrincipal.config.temporalTar[numContracte].NumHoliday = grdFestius.Rows.Count;
            FrmPrincipal.config.temporalTar[numContracte].Holiday = new Iec870.ProtocolIec870.TypeDateProtocol[grdFestius.Rows.Count];
            for (cont = 0; cont < (grdFestius.Rows.Count); cont++)
            {
                // Parsing the long-date text only round-trips while the culture matches the one
                // that formatted it; the time part comes back as midnight.
                FrmPrincipal.config.temporalTar[numContracte].Holiday[cont].DateConfig = DateTime.Parse(grdFestius.Rows[cont].Cells[0].Value.ToString());
                FrmPrincipal.config.temporalTar[numContracte].Holiday[cont].WildcardDay = Convert.ToBoolean(grdFestius.Rows[cont].Cells[1].Value);
                FrmPrincipal.config.temporalTar[numContracte].Holiday[cont].WildcardMonth = Convert.ToBoolean(grdFestius.Rows[cont].Cells[2].Value);
                FrmPrincipal.config.temporalTar[numContracte].Holiday[cont].WildcardYear = Convert.ToBoolean(grdFestius.Rows[cont].Cells[3].Value);
                FrmPrincipal.config.temporalTar[numContracte].Holiday[cont].WildcardWeekDay = Convert.ToBoolean(grdFestius.Rows[cont].Cells[4].Value);
            }
        } 
        #endregion

        /// <summary>
        /// Duplicates are judged by date alone, so the same date with different wildcards is
        /// rejected too.
        /// </summary>
        private void butAfegir_Click(object sender, EventArgs e)
        {
            FrmMissatge msg;

            //Primero comprobar 
            //si la fecha es igual se informa de que ya está introducida
            //si no, se añade y se ordena la lista de fechas

            if (BuscarFestiu(dtmFestiu.Value.Date))
            {
                msg = new FrmMissatge(Resources_Language.msg_Info10);
                msg.ShowDialog();
            }
            else
            {
                // Checks the count before adding, so the list can reach at most 49 rows: at 48 the
                // 49th is added, at 49 msg_Info11 is shown.
                if (grdFestius.Rows.Count < 49)
                {
                    // "D" drops the picker's time, so the stored row compares equal to the Date
                    // passed to BuscarFestiu.
                    string data = dtmFestiu.Value.ToString("D");
                    string[] row = {    data,   chkComodinDia.Checked.ToString(),
                                                chkComodinMes.Checked.ToString(),
                                                chkComodinAny.Checked.ToString(),
                                                chkComodinSemana.Checked.ToString()
                                       };
                    grdFestius.Rows.Add(row);
                    ///Ordenamos
                    grdFestius.Sort(new RowComparer(SortOrder.Ascending));
                    FrmPrincipal.guardarConfig = true;
                }
                else
                {
                    msg = new FrmMissatge(Resources_Language.msg_Info11);
                    msg.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Gestiona el cuadro combo que elige la sección de Tarifa a tratar
        /// con lo que actualizacamos la nueva sección elegida
        /// </summary>
        private void cboContrato_DropDownClosed(object sender, EventArgs e)
        {
            // Must run before numContracte changes, so the grid is saved under the section it was
            // loaded from, not the newly chosen one.
            ModificaVarTemporal();
            numContracte = cboContrato.SelectedIndex;
            VisualitzaVariables();
        }

        private void InicialitzaParametres()
        {
            grdFestius.Rows.Clear();
        }

        /// <summary>
        /// Editing moves the current row into the input controls and deletes it; the row comes back
        /// only when the user presses add, otherwise it stays deleted. Also runs on grid
        /// double-click.
        /// </summary>
        private void butEditar_Click(object sender, EventArgs e)
        {
            if (grdFestius.Rows.Count > 0)
            {
                dtmFestiu.Value = DateTime.Parse(grdFestius.CurrentRow.Cells[0].Value.ToString());
                chkComodinDia.Checked = Convert.ToBoolean(grdFestius.CurrentRow.Cells[1].Value);
                chkComodinMes.Checked = Convert.ToBoolean(grdFestius.CurrentRow.Cells[2].Value);
                chkComodinAny.Checked = Convert.ToBoolean(grdFestius.CurrentRow.Cells[3].Value);
                chkComodinSemana.Checked = Convert.ToBoolean(grdFestius.CurrentRow.Cells[4].Value);
                // The grid is full-row, single-selection, so exactly the row just copied into the
                // inputs is removed.
                grdFestius.Rows.Remove(grdFestius.CurrentRow);
                FrmPrincipal.guardarConfig = true;
            }
        }

        /// <summary>
        /// Removes only the current row; an empty grid is left untouched.
        /// </summary>
        private void butEsborrar_Click(object sender, EventArgs e)
        {
            if (grdFestius.Rows.Count > 0)
            {
                grdFestius.Rows.Remove(grdFestius.CurrentRow);
                FrmPrincipal.guardarConfig = true;
            }
        }

        /// <summary>
        /// The grid is written back to the temporary tariff on close, so edits survive after the
        /// form is gone. This runs while closing: under Mono an MDI child's grids are already empty
        /// by FormClosed.
        /// </summary>
        private void FrmFestivos_FormClosing(object sender, FormClosingEventArgs e)
        {
            ModificaVarTemporal();
        }

        /// <summary>
        /// Shows one message per recognised transmission cause in config.causaTransmisio; any other
        /// cause shows nothing.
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
        /// After a date is picked the wildcards reset to the designer default: only the weekday box
        /// checked.
        /// </summary>
        private void dtmFestiu_CloseUp(object sender, EventArgs e)
        {
            chkComodinAny.Checked = false;
            chkComodinDia.Checked = false;
            chkComodinMes.Checked = false;
            chkComodinSemana.Checked = true;
        }

        /// <summary>
        /// Linear scan that assumes ascending date order and stops at the first later date.
        /// Example: rows 1 Jan, 6 Jan, 25 Dec and a search for 5 Jan returns false at the second
        /// row without reading the third.
        /// </summary>
        private bool BuscarFestiu(DateTime data)
        {
            bool semitja = false;
            for (int cont = 0; cont < grdFestius.Rows.Count; cont++)
            {
                DateTime date = DateTime.Parse(grdFestius.Rows[cont].Cells[0].Value.ToString());
                if (data == date)
                {
                    semitja = true;
                    break;
                }
                else if (data < date)
                {
                    semitja = false;
                    break;
                }
            }
            return semitja;
        }

        /// <summary>
        /// Same steps as tsbGuardar_Click.
        /// </summary>
        private void butGuardar_Click(object sender, EventArgs e)
        {
            ModificaVarTemporal();
            if (sfdFitxer.ShowDialog() == DialogResult.OK && sfdFitxer.FileName != "")
            {
                SoftWattFitxer fxr = new SoftWattFitxer();

                fxr.GuardarXML(sfdFitxer.FileName, 2, numContracte, numContracte + 1);
                
                fxr = null;
            }
        }

        /// <summary>
        /// Same steps as tsbObrir_Click.
        /// </summary>
        private void butObrir_Click(object sender, EventArgs e)
        {
            if (ofdFitxer.ShowDialog() != DialogResult.OK)
                return;

            SoftWattFitxer fxr = new SoftWattFitxer();

            fxr.ObrirXML(ofdFitxer.FileName, 2, numContracte);

            fxr = null;

            VisualitzaVariables();
        }

        private void tsbObrir_Click(object sender, EventArgs e)
        {
            // Cancelling returns before anything is loaded or redrawn.
            if (ofdFitxer.ShowDialog() != DialogResult.OK)
                return;

            SoftWattFitxer fxr = new SoftWattFitxer();

            fxr.ObrirXML(ofdFitxer.FileName, 2, numContracte);

            fxr = null;

            // Redraws the grid from temporalTar for the current section, replacing any rows that
            // were not written back.
            VisualitzaVariables();
        }

        private void tsbGuardar_Click(object sender, EventArgs e)
        {
            // Writes the grid back first so the file reflects the list on screen; a cancelled
            // dialog or empty file name skips the save.
            ModificaVarTemporal();
            if (sfdFitxer.ShowDialog() == DialogResult.OK && sfdFitxer.FileName != "")
            {
                SoftWattFitxer fxr = new SoftWattFitxer();

                fxr.GuardarXML(sfdFitxer.FileName, 2, numContracte, numContracte + 1);

                fxr = null;
            }
        }

    }
}
