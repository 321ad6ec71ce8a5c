/*
 * Lets the user edit, for each of six contracts, which of nine tariff periods are contracted, the
 * power of each and an activation date. Data moves through three stages: the setup in
 * FrmPrincipal.config.protocolIEC870, working copies in temporalTar and temporalDataActivacion
 * indexed by numContracte, and the form's controls. VisualitzaVariables fills the controls from
 * the working copy and ModificaVarTemporal writes them back. ActualitzaSetup pushes the working
 * copy into the setup, and ActualitzaVarTemporals reloads the working copy from the setup.
 * Changing the combo saves the shown contract before loading the next one, and closing the form
 * saves the shown contract too.
 */
#region Using_Directives
using System;
using System.Windows.Forms;
#endregion

namespace BrivaDor
{
    // ************************************************************************
    ///<summary>
    ///     Formulario mostrado cuando pulsamos el campo potencia contratada.
    ///     Nos permite cambiar los tarifas de potencia de nuestro contrato.
    ///</summary>
    // ************************************************************************
    public partial class FrmPotencias : Form
    {
        /// <summary>
        /// Index of the contract being shown and edited, used both in the temporal arrays and in
        /// the setup's Tar array. It equals the combo index: 0 to 2 are the contract entries and 3
        /// to 5 the latent ones added in PosarTextes.
        /// </summary>
        public int numContracte;

        // ********************************************************************
        ///<summary>
        ///      Constructor de la clase FrmPotencias
        ///</summary>
        // ********************************************************************
        public FrmPotencias()
        {
            InitializeComponent();

            // Texts are set first so the combo holds its six items before InicialitzaForm selects
            // index 0.
            PosarTextes();
            InicialitzaForm();
            // Fills the controls for contract 0 from the working copy.
            VisualitzaVariables();
            // Runs only after the nine power controls hold their loaded values.
            FrmPrincipal.VigilaCanvis(nudPotencia1, nudPotencia2, nudPotencia3, nudPotencia4, nudPotencia5, nudPotencia6, nudPotencia7, nudPotencia8, nudPotencia9);
        }

        // ********************************************************************
        ///<summary>
        ///      Esta función nos carga los textos del representante en el idioma
        ///      en el que se esté trabagando en este momento.
        ///</summary>
        // ********************************************************************
        private void PosarTextes()
        {
            this.grpContrato.Text = Resources.Resources_Language.txt_Contrato;
            // Clears the designer's six items before the localized ones are added. Without this
            // the list would hold twelve entries and the indexes would no longer match
            // numContracte.
            cboContrato.Items.Clear();
            cboContrato.Items.Add(Resources.Resources_Language.txt_Contrato + " 1");
            cboContrato.Items.Add(Resources.Resources_Language.txt_Contrato + " 2");
            cboContrato.Items.Add(Resources.Resources_Language.txt_Contrato + " 3");
            cboContrato.Items.Add(Resources.Resources_Language.txt_Latente + " 1");
            cboContrato.Items.Add(Resources.Resources_Language.txt_Latente + " 2");
            cboContrato.Items.Add(Resources.Resources_Language.txt_Latente + " 3");


            this.Text = Resources.Resources_Language.frmPotencias;

            this.grpPotencias.Text = Resources.Resources_Language.frmPotencias_grpPotencias;
            this.lblData.Text = Resources.Resources_Language.frmPotencias_lblData;

            this.chkTarifa1.Text = Resources.Resources_Language.frmPotencias_chkTarifa + " 1";
            this.chkTarifa2.Text = Resources.Resources_Language.frmPotencias_chkTarifa + " 2";
            this.chkTarifa3.Text = Resources.Resources_Language.frmPotencias_chkTarifa + " 3";
            this.chkTarifa4.Text = Resources.Resources_Language.frmPotencias_chkTarifa + " 4";
            this.chkTarifa5.Text = Resources.Resources_Language.frmPotencias_chkTarifa + " 5";
            this.chkTarifa6.Text = Resources.Resources_Language.frmPotencias_chkTarifa + " 6";
            this.chkTarifa7.Text = Resources.Resources_Language.frmPotencias_chkTarifa + " 7";
            this.chkTarifa8.Text = Resources.Resources_Language.frmPotencias_chkTarifa + " 8";
            this.chkTarifa9.Text = Resources.Resources_Language.frmPotencias_chkTarifa + " 9";


        }

        // ********************************************************************
        ///<summary>
        ///     Inicializamos el contrato a 1.
        ///</summary>
        // ********************************************************************
        private void InicialitzaForm()
        {
            // Starts on the first entry, index 0.
            numContracte = 0;
            cboContrato.SelectedIndex = numContracte;
            // The handler is attached only after the initial selection. Setting SelectedIndex from
            // -1 to 0 raises SelectedIndexChanged, and the handler would then call
            // ModificaVarTemporal while the controls are still blank, overwriting contract 0's
            // working copy with empty arrays. The designer also attaches the same handler to
            // DropDownClosed.
            cboContrato.SelectedIndexChanged += new EventHandler(cboContrato_DropDownClosed);

        }

        // ********************************************************************
        ///<summary>
        ///     Mostramos en la interfíz qué valores constan en las variables
        ///     temporales del contrato seleccionado.
        ///</summary>
        // ********************************************************************
        public void VisualitzaVariables()
        {
            // Clears every box and value first, because MostraPotencies only checks the tariffs
            // present in the array. Without this, tariffs from the previously shown contract would
            // stay checked.
            InicialitzaParametres();

            // Replaces the DateTime.Now value set by InicialitzaParametres with the stored
            // activation date.
            dtmDataAct.Value = FrmPrincipal.config.temporalDataActivacion[numContracte].DateConfig;

            if (FrmPrincipal.config.temporalTar[numContracte].Power.Length > 0)
            {
                // The loop is bounded by Power.Length but reads TariffPower, so both arrays must
                // have the same length, as ModificaVarTemporal creates them. With an empty array,
                // every box stays cleared.
                for (int i = 0; i < FrmPrincipal.config.temporalTar[numContracte].Power.Length; i++)
                {
                    MostraPotencies(i, FrmPrincipal.config.temporalTar[numContracte].TariffPower[i]);
                }
            }
        }

        // ********************************************************************
        ///<summary>
        ///     Actualizamos las variables temporales para poder mostrarlas en
        ///     el formulario principal sin tener que actualizar el setup principal.
        ///</summary>
        // ********************************************************************
        public void ActualitzaVarTemporals()
        {
            // Copies only the current contract's tariffs and activation date from the setup into
            // the working copy. The other five contracts are left as they are.
            FrmPrincipal.config.temporalTar[numContracte].Power = FrmPrincipal.config.protocolIEC870.Tar[numContracte].Power;
            FrmPrincipal.config.temporalTar[numContracte].TariffPower = FrmPrincipal.config.protocolIEC870.Tar[numContracte].TariffPower;
            FrmPrincipal.config.temporalDataActivacion[numContracte] = FrmPrincipal.config.protocolIEC870.GetDateActivation(numContracte);
        }

        // ********************************************************************
        ///<summary>
        ///     Modificamos las variables temporales con los cambios que haya
        ///     habido en las potencias o fecha de nuestro contrato.
        ///</summary>
        // ********************************************************************
        public void ModificaVarTemporal()
        {

            // Nine slots, one per checkbox, so CreaNumPotencies can never write past the end.
            byte[] tempTarPot = new byte[9];

            grpPotencias.Focus();

            // Packs the codes of the checked tariffs into tempTarPot and returns how many there
            // are.
            int numPot = CreaNumPotencies(ref tempTarPot);

            // numPot starts at 0 and only grows, so this block runs even with no box checked. In
            // that case the contract gets empty arrays, which VisualitzaVariables later shows as
            // every box cleared.
            if (numPot >= 0)
            {
                // New arrays are sized to the checked count. The previous arrays are replaced
                // rather than resized.
                FrmPrincipal.config.temporalTar[numContracte].Power = new uint[numPot];
                FrmPrincipal.config.temporalTar[numContracte].TariffPower = new byte[numPot];

                for (int i = 0; i < FrmPrincipal.config.temporalTar[numContracte].Power.Length; i++)
                {
                    // Index i in the new arrays takes the i-th checked tariff. Its power is read
                    // from that tariff's own NumericUpDown.
                    CreaPotencies(i, tempTarPot[i]);
                }

                //Carreguem la data activació
                Iec870.ProtocolIec870.TypeDateProtocol tempDataActivacio = new Iec870.ProtocolIec870.TypeDateProtocol();
                tempDataActivacio.DateConfig = dtmDataAct.Value;
                // The date is stored as a new protocol date value built from the picker.
                FrmPrincipal.config.temporalDataActivacion[numContracte] = tempDataActivacio;
            }
        }

        // ********************************************************************
        ///<summary>
        ///     Creamos un array con todas las tarifas que no estén deseleccionadas.
        ///</summary>
        ///<param name="tempTarPot">Array donde crearemos la lista con todas las
        ///                         tarifas contratadas.</param>
        ///<returns>Nos retorna el número de tarifas que hayamos contratado.</returns>
        // ********************************************************************
        private int CreaNumPotencies(ref byte[] tempTarPot)
        {
            // numPot is both the count so far and the next free slot, so the checked tariffs end
            // up contiguous and in box order. For example, with boxes 2 and 5 checked,
            // tempTarPot[0] = 22, tempTarPot[1] = 25, and the method returns 2.
            int numPot = 0;

            if (chkTarifa1.Checked)
            {
                tempTarPot[numPot] = 21;
                numPot++;
            }
            if (chkTarifa2.Checked)
            {
                tempTarPot[numPot] = 22;
                numPot++;
            }
            if (chkTarifa3.Checked)
            {
                tempTarPot[numPot] = 23;
                numPot++;
            }
            if (chkTarifa4.Checked)
            {
                tempTarPot[numPot] = 24;
                numPot++;
            }
            if (chkTarifa5.Checked)
            {
                tempTarPot[numPot] = 25;
                numPot++;
            }
            if (chkTarifa6.Checked)
            {
                tempTarPot[numPot] = 26;
                numPot++;
            }
            if (chkTarifa7.Checked)
            {
                tempTarPot[numPot] = 27;
                numPot++;
            }
            if (chkTarifa8.Checked)
            {
                tempTarPot[numPot] = 28;
                numPot++;
            }
            if (chkTarifa9.Checked)
            {
                tempTarPot[numPot] = 29;
                numPot++;
            }

            // Unchecked boxes leave their slots untouched, so entries at or beyond the returned
            // count are not meaningful.
            return numPot;

        }

        // ********************************************************************
        ///<summary>
        ///     Escribimos en el setup las variables temporales modificadas por
        ///     parte del usuario.
        ///</summary>
        // ********************************************************************
        public void ActualitzaSetup()
        {
            // Writes only the current contract's working copy back into the setup, including its
            // activation date through SetDateActivation. ModificaVarTemporal has to run first for
            // the form's latest edits to be included.
            FrmPrincipal.config.protocolIEC870.Tar[numContracte].Power = FrmPrincipal.config.temporalTar[numContracte].Power;
            FrmPrincipal.config.protocolIEC870.Tar[numContracte].TariffPower = FrmPrincipal.config.temporalTar[numContracte].TariffPower;

            FrmPrincipal.config.protocolIEC870.SetDateActivation(FrmPrincipal.config.temporalDataActivacion[numContracte],numContracte);
        }

        // ********************************************************************
        ///<summary>
        ///     Creamos en la posición index del array de variables temporales
        ///     las potencias con sus tarifas correspondientes.
        ///</summary>
        ///<param name="index">Posición del array donde se guardarán los datos de 
        ///                    una determinada tarifa.</param>
        ///<param name="tariff">TArifa contratada.</param>
        // ********************************************************************
        private void CreaPotencies(int index, byte tariff)
        {
            // Codes 21 to 29 pair with nudPotencia1 to nudPotencia9. Any other code matches no
            // case and leaves the slot at its default of zero.
            switch (tariff)
            {
                case 21:
                    // Power is stored as an integer in thousandths of the displayed value. The
                    // control keeps two decimal places, so the product is whole; for example, 3.45
                    // becomes 3450. The explicit decimal-to-uint cast truncates toward zero.
                    FrmPrincipal.config.temporalTar[numContracte].Power[index] = (uint)(((decimal)1000) * nudPotencia1.Value);
                    FrmPrincipal.config.temporalTar[numContracte].TariffPower[index] = tariff;
                    break;

                case 22:
                    FrmPrincipal.config.temporalTar[numContracte].Power[index] = (uint)(((decimal)1000) * nudPotencia2.Value);
                    FrmPrincipal.config.temporalTar[numContracte].TariffPower[index] = tariff;
                    break;

                case 23:
                    FrmPrincipal.config.temporalTar[numContracte].Power[index] = (uint)(((decimal)1000) * nudPotencia3.Value);
                    FrmPrincipal.config.temporalTar[numContracte].TariffPower[index] = tariff;
                    break;

                case 24:
                    FrmPrincipal.config.temporalTar[numContracte].Power[index] = (uint)(((decimal)1000) * nudPotencia4.Value);
                    FrmPrincipal.config.temporalTar[numContracte].TariffPower[index] = tariff;
                    break;

                case 25:
                    FrmPrincipal.config.temporalTar[numContracte].Power[index] = (uint)(((decimal)1000) * nudPotencia5.Value);
                    FrmPrincipal.config.temporalTar[numContracte].TariffPower[index] = tariff;
                    break;

                case 26:
                    FrmPrincipal.config.temporalTar[numContracte].Power[index] = (uint)(((decimal)1000) * nudPotencia6.Value);
                    FrmPrincipal.config.temporalTar[numContracte].TariffPower[index] = tariff;
                    break;

                case 27:
                    FrmPrincipal.config.temporalTar[numContracte].Power[index] = (uint)(((decimal)1000) * nudPotencia7.Value);
                    FrmPrincipal.config.temporalTar[numContracte].TariffPower[index] = tariff;
                    break;

                case 28:
                    FrmPrincipal.config.temporalTar[numContracte].Power[index] = (uint)(((decimal)1000) * nudPotencia8.Value);
                    FrmPrincipal.config.temporalTar[numContracte].TariffPower[index] = tariff;
                    break;

                case 29:
                    FrmPrincipal.config.temporalTar[numContracte].Power[index] = (uint)(((decimal)1000) * nudPotencia9.Value);
                    FrmPrincipal.config.temporalTar[numContracte].TariffPower[index] = tariff;
                    break;
            }
        }


        // ********************************************************************
        ///<summary>
        ///     Mostramos las potencias delas variables temporales en el formulario.
        ///</summary>
        ///<param name="index">Índice donde se encuentra en el array de variables
        ///                    temporales la tarifa que queremos mostrar.</param>
        ///<param name="tariff">Tarifa a mostrar.</param>
        // ********************************************************************
        private void MostraPotencies(int index, byte tariff)
        {
            // Holds the stored integer converted back to the displayed unit.
            decimal pot;

            // The reverse of CreaPotencies: code 21 to 29 checks box 1 to 9 and fills its matching
            // control. An unknown code shows nothing. If a code appears twice, the later entry's
            // power wins.
            switch (tariff)
            {
                case 21:
                    chkTarifa1.Checked = true;
                    // Divides by 1000 to undo the scaling in CreaPotencies, so 3450 is shown as
                    // 3.45. Assigning a Value outside the control's Minimum to Maximum range
                    // throws ArgumentOutOfRangeException.
                    pot = ((decimal)FrmPrincipal.config.temporalTar[numContracte].Power[index]) / ((decimal)1000);
                    nudPotencia1.Value = pot;
                    break;

                case 22:
                    chkTarifa2.Checked = true;
                    pot = ((decimal)FrmPrincipal.config.temporalTar[numContracte].Power[index]) / ((decimal)1000);
                    nudPotencia2.Value = pot;
                    break;

                case 23:
                    chkTarifa3.Checked = true;
                    pot = ((decimal)FrmPrincipal.config.temporalTar[numContracte].Power[index]) / ((decimal)1000);
                    nudPotencia3.Value = pot;
                    break;

                case 24:
                    chkTarifa4.Checked = true;
                    pot = ((decimal)FrmPrincipal.config.temporalTar[numContracte].Power[index]) / ((decimal)1000);
                    nudPotencia4.Value = pot;
                    break;

                case 25:
                    chkTarifa5.Checked = true;
                    pot = ((decimal)FrmPrincipal.config.temporalTar[numContracte].Power[index]) / ((decimal)1000);
                    nudPotencia5.Value = pot;
                    break;

                case 26:
                    chkTarifa6.Checked = true;
                    pot = ((decimal)FrmPrincipal.config.temporalTar[numContracte].Power[index]) / ((decimal)1000);
                    nudPotencia6.Value = pot;
                    break;

                case 27:
                    chkTarifa7.Checked = true;
                    pot = ((decimal)FrmPrincipal.config.temporalTar[numContracte].Power[index]) / ((decimal)1000);
                    nudPotencia7.Value = pot;
                    break;

                case 28:
                    chkTarifa8.Checked = true;
                    pot = ((decimal)FrmPrincipal.config.temporalTar[numContracte].Power[index]) / ((decimal)1000);
                    nudPotencia8.Value = pot;
                    break;

                case 29:
                    chkTarifa9.Checked = true;
                    pot = ((decimal)FrmPrincipal.config.temporalTar[numContracte].Power[index]) / ((decimal)1000);
                    nudPotencia9.Value = pot;
                    break;
            }
        }

        // ********************************************************************
        ///<summary>
        ///     Inicializamos todos los numericUpDown y checkbox para verlos sin
        ///     valores.
        ///</summary>
        // ********************************************************************
        private void InicialitzaParametres()
        {
            // Resets all nine controls to zero and unchecks all nine boxes, so only tariffs
            // present in the working copy appear after MostraPotencies runs.
            this.nudPotencia1.Value = 0;
            this.nudPotencia2.Value = 0;
            this.nudPotencia3.Value = 0;
            this.nudPotencia4.Value = 0;
            this.nudPotencia5.Value = 0;
            this.nudPotencia6.Value = 0;
            this.nudPotencia7.Value = 0;
            this.nudPotencia8.Value = 0;
            this.nudPotencia9.Value = 0;

            this.chkTarifa1.Checked = false;
            this.chkTarifa2.Checked = false;
            this.chkTarifa3.Checked = false;
            this.chkTarifa4.Checked = false;
            this.chkTarifa5.Checked = false;
            this.chkTarifa6.Checked = false;
            this.chkTarifa7.Checked = false;
            this.chkTarifa8.Checked = false;
            this.chkTarifa9.Checked = false;

            // Placeholder date, overwritten right after by VisualitzaVariables.
            dtmDataAct.Value = DateTime.Now;
        }

        // ********************************************************************
        ///<summary>
        ///     Mostramos en un formulario cual es la causa de transmisión que
        ///     ha llegado desde el contador.
        ///</summary>
        // ********************************************************************
        public void TrataCausaTransmisio()
        {
            FrmMissatge frmMissatge;

            // Picks a message for the current transmission cause stored in the shared config and
            // shows it in a modal FrmMissatge. A cause not listed below shows no message.
            if (FrmPrincipal.config.causaTransmisio == Iec870.ProtocolIec870.CauseTransmission.e_CP56Time2a_Trigged)
            {
                frmMissatge = new FrmMissatge(Resources.Resources_Language.msg_Info1);
                frmMissatge.ShowDialog();
            }

            else if (FrmPrincipal.config.causaTransmisio == Iec870.ProtocolIec870.CauseTransmission.e_background_scan)
            {
                frmMissatge = new FrmMissatge(Resources.Resources_Language.msg_Info5);
                frmMissatge.ShowDialog();
            }

            else if (FrmPrincipal.config.causaTransmisio == Iec870.ProtocolIec870.CauseTransmission.e_activation_confirmation)
            {
                frmMissatge = new FrmMissatge(Resources.Resources_Language.msg_Info6);
                frmMissatge.ShowDialog();
            }

            else if (FrmPrincipal.config.causaTransmisio == Iec870.ProtocolIec870.CauseTransmission.e_spontaneous)
            {
                frmMissatge = new FrmMissatge(Resources.Resources_Language.msg_Info2);
                frmMissatge.ShowDialog();
            }

            else if (FrmPrincipal.config.causaTransmisio == Iec870.ProtocolIec870.CauseTransmission.e_Activation_Termination)
            {
                frmMissatge = new FrmMissatge(Resources.Resources_Language.msg_Info3);
                frmMissatge.ShowDialog();
            }

            else if (FrmPrincipal.config.causaTransmisio == Iec870.ProtocolIec870.CauseTransmission.e_Counter_Interrogation_General)
            {
                frmMissatge = new FrmMissatge(Resources.Resources_Language.msg_Info4);
                frmMissatge.ShowDialog();
            }
            else if (FrmPrincipal.config.causaTransmisio == Iec870.ProtocolIec870.CauseTransmission.e_Unknown_Type_Identification)
            {
                frmMissatge = new FrmMissatge(Resources.Resources_Language.msg_Info7);
                frmMissatge.ShowDialog();
            }
        }

        // ********************************************************************
        ///<summary>
        ///      Al cerrar el combo que muestra los contratos pasamos a modificar
        ///      las variables temporales y a actualizar la interfíz.
        ///</summary>
        // ********************************************************************
        private void cboContrato_DropDownClosed(object sender, EventArgs e)
        {
            // The order matters. The shown values are saved under the old numContracte before the
            // index changes. If the index changed first, the old contract's edits would be written
            // into the newly selected contract. Closing the list without choosing a new entry
            // saves and reloads the same contract.
            ModificaVarTemporal();

            numContracte = cboContrato.SelectedIndex;

            // Loads the newly selected contract's working copy into the controls.
            VisualitzaVariables();
        }

        private void FrmPotencias_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the shown contract into the working copy on close. The setup is only written
            // if ActualitzaSetup is called.
            ModificaVarTemporal();
        }

        private void cboPotencia_DropDownClosed(object sender, EventArgs e)
        {
            FrmPrincipal.guardarConfig = true;
        }

        private void nudPotencia1_Click(object sender, EventArgs e)
        {
            // Shared by all nine power controls. Clicking one, for example on its arrows, flags
            // the configuration as changed.
            FrmPrincipal.guardarConfig = true;
        }

        private void nudPotencia1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Typing in any of the nine power controls also flags the configuration as changed.
            FrmPrincipal.guardarConfig = true;
        }

        private void dtmDataAct_CloseUp(object sender, EventArgs e)
        {
            // Picking a date from the calendar flags the configuration as changed.
            FrmPrincipal.guardarConfig = true;
        }
    }
}
