/*
 * Lets the user view and edit the activation date and hour for one of three latent contracts. The
 * values are kept in FrmPrincipal.config.temporalDataActivacion. Contract indexes 0 to 2 map to
 * slots 3 to 5 of that array. Changing the contract or closing the form writes the pickers back
 * into the current slot before anything else happens. ActualitzaVarTemporals and ActualitzaSetup
 * move a slot from and to the protocolIEC870 object, and TrataCausaTransmisio turns the last
 * transmission cause into an information dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.IO.Ports;
using System.Windows.Forms;
using Iec870;
using BrivaDor.Resources;


namespace BrivaDor
{
	/// <summary>
	/// Form holding a contract selector and two pickers: dtmDia supplies the date and dtmHora the
	/// time, and both are merged into one DateTime per contract.
	/// </summary>
	public class FrmLatencia : System.Windows.Forms.Form
	{
        /// <summary>
        /// Zero-based index of the selected contract (0 to 2); every array and protocol access adds
        /// 3 to it, so contract 2 uses slot 5.
        /// </summary>
        public int numContracte;
        private System.Windows.Forms.GroupBox grpLatencia;
        private System.Windows.Forms.Label lblHora;
        private System.Windows.Forms.DateTimePicker dtmHora;
        private System.Windows.Forms.Label lblDia;
        private System.Windows.Forms.DateTimePicker dtmDia;
        private System.Windows.Forms.GroupBox grpContrato;
        private System.Windows.Forms.ComboBox cboContrato;
        /// <summary>
        /// Container disposed in Dispose when not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmLatencia()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();

            // PosarTextes must run before InicialitzaForm, because it rebuilds the combo items
            // that SelectedIndex = 0 then selects.
            PosarTextes();
            // Shows only the hour in dtmHora; minutes and seconds are displayed as 00 whatever the
            // underlying value holds.
            dtmHora.CustomFormat = ("HH:00:00");
            InicialitzaForm();
            VisualitzaVariables();
        } // END DEFINICIÓ GENERAL		

        //CS.=============================================================================
        //CS. Nom			: Private Function PosarTextes
        //CS. Descripció	: Posa els Texts de la pantalla d'acord amb l'idioma escollit.
        //CS. Paràmetres	: Cap.
        //CS. Retorn		: Cap.
        //CS.=============================================================================
        private void PosarTextes()
        {
            // Replaces the designer's resource items with three localized entries, so valid
            // indexes are exactly 0, 1 and 2.
            grpContrato.Text = Resources_Language.txt_Contrato;
            cboContrato.Items.Clear();
            cboContrato.Items.Add(Resources_Language.txt_Latente + " 1");
            cboContrato.Items.Add(Resources_Language.txt_Latente + " 2");
            cboContrato.Items.Add(Resources_Language.txt_Latente + " 3");
            this.Text = Resources_Language.frmLatencia;
            grpLatencia.Text = Resources_Language.frmLatencia_grpLatencia;
            lblDia.Text = Resources_Language.frmLatencia_lblDia;
            lblHora.Text = Resources_Language.frmLatencia_lblHora;
        }

        //CS.=============================================================================
        //CS. Nom			: Private Function InicialitzaForm
        //CS. Descripció	: Inicialitza els parametres i variables necessaries pel correcte 
        //CS.				  funcionament de les instrucciones del programa.
        //CS. Paràmetres	: Cap.
        //CS. Retorn		: Cap.
        //CS.=============================================================================
        private void InicialitzaForm()
        {
            numContracte = 0;
            cboContrato.SelectedIndex = numContracte;
            // Attached after SelectedIndex is set, so the initial selection does not run the
            // handler. The same handler is also wired to DropDownClosed in InitializeComponent.
            cboContrato.SelectedIndexChanged += new EventHandler(cboContrato_DropDownClosed);
        }

        //CS.=============================================================================
        //CS. Nom			: Public Function VisualitzaVariables
        //CS. Descripció	: Mostra el valor de les variables als controls de la pantalla.
        //CS. Paràmetres	: Cap.
        //CS. Retorn		: Cap.
        //CS.=============================================================================
        public void VisualitzaVariables()
        {
            // Resets both pickers to now, then both are overwritten with the stored value of the
            // current contract's slot.
            InicialitzaParametres();
            dtmDia.Value = FrmPrincipal.config.temporalDataActivacion[numContracte + 3].DateConfig;
            dtmHora.Value = FrmPrincipal.config.temporalDataActivacion[numContracte + 3].DateConfig;
        }

        public void ActualitzaVarTemporals()
        {
            // Reloads the slot for the current contract (numContracte + 3) from the protocol
            // object, replacing any unsaved edits there.
            FrmPrincipal.config.temporalDataActivacion[numContracte + 3] = FrmPrincipal.config.protocolIEC870.GetDateActivation(numContracte + 3);
        }

        public void ActualitzaSetup()
        {
            // Pushes the current contract's slot to the protocol object at the same index; other
            // contracts' slots are not sent.
            FrmPrincipal.config.protocolIEC870.SetDateActivation(FrmPrincipal.config.temporalDataActivacion[numContracte + 3], numContracte + 3);
        }

        //CS.=============================================================================
        //CS. Nom			: Public Function ModificaVarTemporal
        //CS. Descripció	: Realitza la modificació de les variables temporals de la pantalla.
        //CS. Paràmetres	: Cap.
        //CS. Retorn		: Cap.
        //CS.=============================================================================
        public void ModificaVarTemporal()
        {
            // Takes year, month and day from dtmDia and hour, minute and second from dtmHora. For
            // example, a picked day D and an hour value of 14:00:00 give D at 14:00:00.
            FrmPrincipal.config.temporalDataActivacion[numContracte + 3].DateConfig =
                new DateTime(Convert.ToDateTime(dtmDia.Value).Year, Convert.ToDateTime(dtmDia.Value).Month, Convert.ToDateTime(dtmDia.Value).Day,
                    Convert.ToDateTime(dtmHora.Value).Hour, Convert.ToDateTime(dtmHora.Value).Minute, Convert.ToDateTime(dtmHora.Value).Second);
        }

        //CS.=============================================================================
        //CS. Nom			: Private Sub cboContrato_DropDownClosed
        //CS. Descripció	: Guarda les dades del contracte actual i mostra les del contracte escollit.
        //CS. Paràmetres	: sender: Objecte que crida la subrutina, e: Esdeveniment.
        //CS. Retorn		: Cap.
        //CS.=============================================================================
        private void cboContrato_DropDownClosed(object sender, EventArgs e)
        {
            // Saving must come before numContracte changes, or the shown values would be written
            // into the newly chosen contract's slot. When both wired events fire, the second call
            // saves the already loaded values again.
            ModificaVarTemporal();
            numContracte = cboContrato.SelectedIndex;
            VisualitzaVariables();
        }


        //CS.=============================================================================
        //CS. Nom			: Private Sub FrmLatencia_FormClosed
        //CS. Descripció	: Guarda els valors de la pantalla a les variables temporals.
        //CS. Paràmetres	: Sender: Objecte que crida la subrutina, e: Esdeveniment.
        //CS. Retorn		: Cap.
        //CS.=============================================================================
        private void FrmLatencia_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Only the temporary array is updated here; nothing is sent to the protocol object on
            // close.
            ModificaVarTemporal();
        }

        private void InicialitzaParametres()
        {
            // Placeholder values, immediately overwritten by VisualitzaVariables.
            dtmDia.Value = DateTime.Now;
            dtmHora.Value = DateTime.Now;
        }


        public void TrataCausaTransmisio()
        {
            // Compares the stored cause against six values, each showing its own modal message;
            // any other cause shows nothing.
            if (FrmPrincipal.config.causaTransmisio == ProtocolIec870.CauseTransmission.CauseInActivationConfirmation)
            {

                FrmMissatge msg;
                msg = new FrmMissatge(Resources_Language.msg_Info1);
                msg.ShowDialog();
            }
            else if (FrmPrincipal.config.causaTransmisio == ProtocolIec870.CauseTransmission.R5)
            {

                FrmMissatge msg;
                msg = new FrmMissatge(Resources_Language.msg_Info5);
                msg.ShowDialog();
            }
            else if (FrmPrincipal.config.causaTransmisio == ProtocolIec870.CauseTransmission.R13)
            {

                FrmMissatge msg;
                msg = new FrmMissatge(Resources_Language.msg_Info6);
                msg.ShowDialog();
            }
            else if (FrmPrincipal.config.causaTransmisio == ProtocolIec870.CauseTransmission.CauseInDectivationConfirmation)
            {

                FrmMissatge msg;
                msg = new FrmMissatge(Resources_Language.msg_Info2);
                msg.ShowDialog();
            }
            else if (FrmPrincipal.config.causaTransmisio == ProtocolIec870.CauseTransmission.Activation)
            {

                FrmMissatge msg;
                msg = new FrmMissatge(Resources_Language.msg_Info3);
                msg.ShowDialog();
            }
            else if (FrmPrincipal.config.causaTransmisio == ProtocolIec870.CauseTransmission.InterrogedByStation)
            {

                FrmMissatge msg;
                msg = new FrmMissatge(Resources_Language.msg_Info4);
                msg.ShowDialog();
            }
        }

        private void dtmDia_CloseUp(object sender, EventArgs e)
        {
            // Flags the configuration as changed only when the date calendar closes, not on other
            // edits.
            FrmPrincipal.guardarConfig = true;
        }

        private void dtmHora_CloseUp(object sender, EventArgs e)
        {
            FrmPrincipal.guardarConfig = true;
        }

        #region Windows Form Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer pattern: managed components are released only on an explicit dispose, then
            // the base form cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLatencia));
            this.grpLatencia = new System.Windows.Forms.GroupBox();
            this.lblHora = new System.Windows.Forms.Label();
            this.dtmHora = new System.Windows.Forms.DateTimePicker();
            this.lblDia = new System.Windows.Forms.Label();
            this.dtmDia = new System.Windows.Forms.DateTimePicker();
            this.grpContrato = new System.Windows.Forms.GroupBox();
            this.cboContrato = new System.Windows.Forms.ComboBox();
            this.grpLatencia.SuspendLayout();
            this.grpContrato.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpLatencia
            // 
            this.grpLatencia.BackColor = System.Drawing.Color.AliceBlue;
            this.grpLatencia.Controls.Add(this.lblHora);
            this.grpLatencia.Controls.Add(this.dtmHora);
            this.grpLatencia.Controls.Add(this.lblDia);
            this.grpLatencia.Controls.Add(this.dtmDia);
            resources.ApplyResources(this.grpLatencia, "grpLatencia");
            this.grpLatencia.Name = "grpLatencia";
            this.grpLatencia.TabStop = false;
            // 
            // lblHora
            // 
            resources.ApplyResources(this.lblHora, "lblHora");
            this.lblHora.Name = "lblHora";
            // 
            // dtmHora
            // 
            this.dtmHora.CalendarTitleBackColor = System.Drawing.Color.LightSkyBlue;
            this.dtmHora.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            resources.ApplyResources(this.dtmHora, "dtmHora");
            this.dtmHora.Name = "dtmHora";
            this.dtmHora.ShowUpDown = true;
            this.dtmHora.CloseUp += new System.EventHandler(this.dtmHora_CloseUp);
            // 
            // lblDia
            // 
            resources.ApplyResources(this.lblDia, "lblDia");
            this.lblDia.Name = "lblDia";
            // 
            // dtmDia
            // 
            this.dtmDia.CalendarTitleBackColor = System.Drawing.Color.LightSkyBlue;
            this.dtmDia.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            resources.ApplyResources(this.dtmDia, "dtmDia");
            this.dtmDia.Name = "dtmDia";
            this.dtmDia.CloseUp += new System.EventHandler(this.dtmDia_CloseUp);
            // 
            // grpContrato
            // 
            this.grpContrato.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.grpContrato.Controls.Add(this.cboContrato);
            resources.ApplyResources(this.grpContrato, "grpContrato");
            this.grpContrato.Name = "grpContrato";
            this.grpContrato.TabStop = false;
            // 
            // cboContrato
            // 
            this.cboContrato.BackColor = System.Drawing.Color.White;
            this.cboContrato.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboContrato.FormattingEnabled = true;
            this.cboContrato.Items.AddRange(new object[] {
            resources.GetString("cboContrato.Items"),
            resources.GetString("cboContrato.Items1"),
            resources.GetString("cboContrato.Items2")});
            resources.ApplyResources(this.cboContrato, "cboContrato");
            this.cboContrato.Name = "cboContrato";
            this.cboContrato.DropDownClosed += new System.EventHandler(this.cboContrato_DropDownClosed);
            // 
            // FrmLatencia
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Lavender;
            this.ControlBox = false;
            this.Controls.Add(this.grpContrato);
            this.Controls.Add(this.grpLatencia);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLatencia";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmLatencia_FormClosed);
            this.grpLatencia.ResumeLayout(false);
            this.grpLatencia.PerformLayout();
            this.grpContrato.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
