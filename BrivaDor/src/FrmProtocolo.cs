/*
 * Dialog for four IEC 870 settings: link address, measuring point address, read key and write key.
 * Values move through staging fields in FrmPrincipal.config. ActualitzaVarTemporals copies them
 * from the protocol object, VisualitzaVariables shows them, ModificaVarTemporal reads the controls
 * back on close, and ActualitzaSetup writes the staging values into the protocol object. Clicks
 * and key presses on any of the numeric fields set FrmPrincipal.guardarConfig, marking the
 * configuration as changed.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Iec870;
using Utilities;
using BrivaDor.Resources;

namespace BrivaDor
{
    /**\brief Formulari per a visualitzar els paràmetres del protocol IEC870
     * \version 3.3.7.0
     * \date 15/4/2008
     */
    public class FrmProtocolo : Form
    {
        private GroupBox grpProtocol;
        private Label lblReePM;
        private Label lblReeEnlace;
        private Label lblClaveR;
        private Label lblClaveW;
        private BindingSource confOutputBindingSource;
        private BindingSource typeDateProtocolBindingSource;
        private Label label1;
        private Label label4;
        private Label label3;
        private Label label2;
        /// <summary>
        /// Link address, 0 to 65535, read back as ushort.
        /// </summary>
        private NumericUpDown nudEnlace;
        /// <summary>
        /// Write key; its designer Maximum is 4294967295 (uint.MaxValue), matching the uint cast
        /// when read back.
        /// </summary>
        private NumericUpDown nudEscritura;
        /// <summary>
        /// Read key, with the same 0 to uint.MaxValue range as the write key.
        /// </summary>
        private NumericUpDown nudLectura;
        /// <summary>
        /// Measuring point address, 1 to 65535, starting at 1.
        /// </summary>
        private NumericUpDown nudPtoM;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProtocolo));
            this.grpProtocol = new System.Windows.Forms.GroupBox();
            this.nudEscritura = new System.Windows.Forms.NumericUpDown();
            this.nudLectura = new System.Windows.Forms.NumericUpDown();
            this.nudPtoM = new System.Windows.Forms.NumericUpDown();
            this.nudEnlace = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblClaveR = new System.Windows.Forms.Label();
            this.lblClaveW = new System.Windows.Forms.Label();
            this.lblReePM = new System.Windows.Forms.Label();
            this.lblReeEnlace = new System.Windows.Forms.Label();
            this.confOutputBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.typeDateProtocolBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grpProtocol.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudEscritura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLectura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPtoM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEnlace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.confOutputBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typeDateProtocolBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // grpProtocol
            // 
            this.grpProtocol.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(234)))));
            this.grpProtocol.Controls.Add(this.nudEscritura);
            this.grpProtocol.Controls.Add(this.nudLectura);
            this.grpProtocol.Controls.Add(this.nudPtoM);
            this.grpProtocol.Controls.Add(this.nudEnlace);
            this.grpProtocol.Controls.Add(this.label4);
            this.grpProtocol.Controls.Add(this.label3);
            this.grpProtocol.Controls.Add(this.label2);
            this.grpProtocol.Controls.Add(this.label1);
            this.grpProtocol.Controls.Add(this.lblClaveR);
            this.grpProtocol.Controls.Add(this.lblClaveW);
            this.grpProtocol.Controls.Add(this.lblReePM);
            this.grpProtocol.Controls.Add(this.lblReeEnlace);
            resources.ApplyResources(this.grpProtocol, "grpProtocol");
            this.grpProtocol.Name = "grpProtocol";
            this.grpProtocol.TabStop = false;
            // 
            // nudEscritura
            // 
            resources.ApplyResources(this.nudEscritura, "nudEscritura");
            this.nudEscritura.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.nudEscritura.Name = "nudEscritura";
            this.nudEscritura.Click += new System.EventHandler(this.nudEnlace_Click);
            this.nudEscritura.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudEnlace_KeyPress);
            // 
            // nudLectura
            // 
            resources.ApplyResources(this.nudLectura, "nudLectura");
            this.nudLectura.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.nudLectura.Name = "nudLectura";
            this.nudLectura.Click += new System.EventHandler(this.nudEnlace_Click);
            this.nudLectura.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudEnlace_KeyPress);
            // 
            // nudPtoM
            // 
            resources.ApplyResources(this.nudPtoM, "nudPtoM");
            this.nudPtoM.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudPtoM.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudPtoM.Name = "nudPtoM";
            this.nudPtoM.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudPtoM.Click += new System.EventHandler(this.nudEnlace_Click);
            this.nudPtoM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudEnlace_KeyPress);
            // 
            // nudEnlace
            // 
            resources.ApplyResources(this.nudEnlace, "nudEnlace");
            this.nudEnlace.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudEnlace.Name = "nudEnlace";
            this.nudEnlace.Click += new System.EventHandler(this.nudEnlace_Click);
            this.nudEnlace.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudEnlace_KeyPress);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // lblClaveR
            // 
            resources.ApplyResources(this.lblClaveR, "lblClaveR");
            this.lblClaveR.Name = "lblClaveR";
            // 
            // lblClaveW
            // 
            resources.ApplyResources(this.lblClaveW, "lblClaveW");
            this.lblClaveW.Name = "lblClaveW";
            // 
            // lblReePM
            // 
            resources.ApplyResources(this.lblReePM, "lblReePM");
            this.lblReePM.Name = "lblReePM";
            // 
            // lblReeEnlace
            // 
            resources.ApplyResources(this.lblReeEnlace, "lblReeEnlace");
            this.lblReeEnlace.Name = "lblReeEnlace";
            // 
            // confOutputBindingSource
            // 
            this.confOutputBindingSource.DataSource = typeof(Iec870.ProtocolIec870.ConfOutput);
            // 
            // typeDateProtocolBindingSource
            // 
            this.typeDateProtocolBindingSource.DataSource = typeof(Iec870.ProtocolIec870.TypeDateProtocol);
            // 
            // FrmProtocolo
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Lavender;
            this.ControlBox = false;
            this.Controls.Add(this.grpProtocol);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmProtocolo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmProtocolo_FormClosed);
            this.grpProtocol.ResumeLayout(false);
            this.grpProtocol.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudEscritura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLectura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPtoM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEnlace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.confOutputBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.typeDateProtocolBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion


        public FrmProtocolo()
        {
            InitializeComponent();

            PosarTextes();
            // Shows the staging values, not the protocol object's; ActualitzaVarTemporals must run
            // beforehand for the meter's current settings to appear.
            VisualitzaVariables();
            FrmPrincipal.VigilaCanvis(nudEnlace, nudEscritura, nudLectura, nudPtoM);
        }

        /**\brief Mètode per a posar els texts del formulari en el idioma corresponent
         */
        private void PosarTextes()
        {
            this.Text = Resources_Language.frmProtocolo;
            this.grpProtocol.Text = Resources_Language.frmProtocolo_grpProtocol;
            this.lblClaveR.Text = Resources_Language.frmProtocolo_lblClaveR;
            this.lblClaveW.Text = Resources_Language.frmProtocolo_lblClaveW;
            this.lblReeEnlace.Text = Resources_Language.frmProtocolo_lblReeEnlace;
            this.lblReePM.Text = Resources_Language.frmProtocolo_lblReePm;
        }

        /**\brief Mètode per a actualitzar les variables temporals amb les del Team
         */
        public void ActualitzaVarTemporals()
        {
            // Copies protocol to staging only; the controls do not change until
            // VisualitzaVariables runs.
            FrmPrincipal.config.temporalReeAddressLink = FrmPrincipal.config.protocolIEC870.ReeAddressLink;
            FrmPrincipal.config.temporalReeAddressPM = FrmPrincipal.config.protocolIEC870.ReeAddressPM;
            FrmPrincipal.config.temporalReeKeyRead = FrmPrincipal.config.protocolIEC870.ReeKeyRead;
            FrmPrincipal.config.temporalReeKeyWrite = FrmPrincipal.config.protocolIEC870.ReeKeyWritte;
        }

        /**\brief Mètode per a ficar les dades de les variables temporals en el formulari
         */
        public void VisualitzaVariables()
        {
            // NumericUpDown.Value throws ArgumentOutOfRangeException outside the control's range,
            // so a staged measuring point of 0 would throw here.
            this.nudEnlace.Value = FrmPrincipal.config.temporalReeAddressLink;
            this.nudPtoM.Value = FrmPrincipal.config.temporalReeAddressPM;
            this.nudEscritura.Value = FrmPrincipal.config.temporalReeKeyWrite;
            this.nudLectura.Value = FrmPrincipal.config.temporalReeKeyRead;
        }

        /**\brief Mètode per a passar el contingut del formulari en les variables temporals
         */
        public void ModificaVarTemporal()
        {
            grpProtocol.Focus();//es fa així per a forçar el lost_focus del TextBox
            // The casts cannot overflow because each control's Maximum matches its target type:
            // 65535 for the ushort addresses, uint.MaxValue for the keys.
            FrmPrincipal.config.temporalReeAddressLink = (ushort)this.nudEnlace.Value;
            FrmPrincipal.config.temporalReeAddressPM = (ushort)this.nudPtoM.Value;
            FrmPrincipal.config.temporalReeKeyWrite = (uint)this.nudEscritura.Value;
            FrmPrincipal.config.temporalReeKeyRead = (uint)this.nudLectura.Value;
        }

        /**\brief Mètode per a actualitzar les variables de configuració del protocol amb les del formulari
         */
        public void ActualitzaSetup()
        {
            // Nothing reaches the protocol object until this runs; closing the form only updates
            // staging.
            FrmPrincipal.config.protocolIEC870.ReeAddressLink = FrmPrincipal.config.temporalReeAddressLink;
            FrmPrincipal.config.protocolIEC870.ReeAddressPM = FrmPrincipal.config.temporalReeAddressPM;
            FrmPrincipal.config.protocolIEC870.ReeKeyRead = FrmPrincipal.config.temporalReeKeyRead;
            FrmPrincipal.config.protocolIEC870.ReeKeyWritte = FrmPrincipal.config.temporalReeKeyWrite;
        }

        /// <summary>
        /// Every close copies the edited values into staging.
        /// </summary>
        private void FrmProtocolo_FormClosed(object sender, FormClosedEventArgs e)
        {
            ModificaVarTemporal();
        }

        /// <summary>
        /// Handler shared by all four numeric controls, so a click on any of them sets the save
        /// flag.
        /// </summary>
        private void nudEnlace_Click(object sender, EventArgs e)
        {
            FrmPrincipal.guardarConfig = true;
        }

        /// <summary>
        /// Any key press sets the save flag, even one that leaves the value unchanged.
        /// </summary>
        private void nudEnlace_KeyPress(object sender, KeyPressEventArgs e)
        {
            FrmPrincipal.guardarConfig = true;
        }

    }
}
