/*
 * Edits the program's communication settings held in Settings.Default: serial port, modem or LAN
 * mode, three numeric text fields, the protocol timeout and retry count, and a hidden advanced
 * panel of modem strings and timings. The constructor fills the port and baud lists and then
 * VisualitzaVariables copies the stored settings into the controls. The three mode buttons share
 * one handler that enables only the matching group. Closing the form runs ActualitzaValors, which
 * copies the controls back, saves them and passes the mode to the ThreadIEC870 given to the
 * constructor, and then calls FrmPrincipal.config.InicialitzaComunicacions. Any exception while
 * closing is shown in a FrmMissatge and keeps the form open.
 */
using System;
using System.Configuration;
using System.IO.Ports;
using System.Windows.Forms;
using Iec870;
using BrivaDor.Properties;
using Utilities;
using BrivaDor.Resources;

namespace BrivaDor
{
    public class FrmPcCom : Form
    {
        private System.Windows.Forms.GroupBox grpSerie;
        private System.Windows.Forms.Label lblPuerto;
        private System.Windows.Forms.ComboBox cboPort;
        private System.Windows.Forms.GroupBox grpModem;
        private System.Windows.Forms.GroupBox grpLan;
        private System.Windows.Forms.GroupBox grpComunicaciones;
        private System.Windows.Forms.TextBox txtClau;
        private System.Windows.Forms.TextBox txtMedida;
        private System.Windows.Forms.TextBox txtEnlace;
        private System.Windows.Forms.Label lblClave;
        private System.Windows.Forms.Label lblPuntoMed;
        private System.Windows.Forms.Label lblDirEnlace;
        private System.Windows.Forms.Label lblStop;
        private System.Windows.Forms.ComboBox cboStop;
        private System.Windows.Forms.Label lblParidad;
        private System.Windows.Forms.ComboBox cboParidad;
        private System.Windows.Forms.Label lblVelocidad;
        private System.Windows.Forms.ComboBox cboBaud;
        private System.Windows.Forms.TextBox txtCadenaIni;
        private System.Windows.Forms.Label lblCadenaIni;
        private System.Windows.Forms.TextBox txtTelefon;
        private System.Windows.Forms.Label lblTelefon;
        private System.Windows.Forms.Label lblStopM;
        private System.Windows.Forms.ComboBox cboStopM;
        private System.Windows.Forms.Label lblParidadM;
        private System.Windows.Forms.ComboBox cboParidadM;
        private System.Windows.Forms.Label lblVelM;
        private System.Windows.Forms.ComboBox cboBaudM;
        private System.Windows.Forms.Label lblPortM;
        private System.Windows.Forms.ComboBox cboPortM;
        private System.Windows.Forms.TextBox txtPort;
        private System.Windows.Forms.Label lblPortIp;
        private System.Windows.Forms.TextBox txtIp;
        private System.Windows.Forms.Label lblIp;
        private System.Windows.Forms.RadioButton rdoLan;
        private System.Windows.Forms.RadioButton rdoModem;
        private System.Windows.Forms.RadioButton rdoPtoSerie;
        private System.Windows.Forms.Button butOpcions;
        private System.Windows.Forms.GroupBox grpProtocolo;
        private System.Windows.Forms.RadioButton rdoUdp;
        private System.Windows.Forms.RadioButton rdoTcp;
        private System.Windows.Forms.GroupBox grpProtocol;
        private System.Windows.Forms.Label lblReintents;
        private System.Windows.Forms.Label lblTimeout;
        private System.Windows.Forms.GroupBox grpAvanzada;
        private System.Windows.Forms.Label lblReiten;
        private System.Windows.Forms.Label lblEspera;
        private System.Windows.Forms.Label lblLlamada;
        private System.Windows.Forms.TextBox txtMsgConnect;
        private System.Windows.Forms.Label lblMsgConexion;
        private System.Windows.Forms.TextBox txtReset;
        private System.Windows.Forms.Label lblReset;
        private System.Windows.Forms.TextBox txtDesconexion;
        private System.Windows.Forms.Label lblDesconexion;
        private System.Windows.Forms.TextBox txtLlamada;
        private System.Windows.Forms.Label lblMarcado;
        private System.Windows.Forms.Label lblTDesconexion;
        private System.Windows.Forms.Button butAceptar;
        private System.Windows.Forms.NumericUpDown nudTLlamada;
        private System.Windows.Forms.NumericUpDown nudTEspera;
        private System.Windows.Forms.NumericUpDown nudRLlamada;
        private System.Windows.Forms.NumericUpDown nudTDesconexion;
        private System.Windows.Forms.NumericUpDown nudReintents;
        private System.Windows.Forms.NumericUpDown nudTimeout;
        /// <summary>
        /// Set once in the constructor; its TypeCom receives the chosen mode each time
        /// ActualitzaValors finishes saving.
        /// </summary>
        private ThreadIEC870 protocolIEC870;

        /// <summary>
        /// Disposes components only when called with disposing true and the container exists;
        /// base.Dispose then disposes the form and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree. Layout, texts and the stop-bit and parity item lists come from
        /// the form's resource file through ApplyResources and GetString, and PosarTextes later
        /// replaces the visible texts. The parity lists hold three items and the stop lists two,
        /// matching the indexes used by VisualitzaVariables and ActualitzaValors. Each
        /// NumericUpDown bound is a decimal built from four ints (low, mid, high, flags), so
        /// {10,0,0,0} is 10. BeginInit and EndInit let Minimum, Maximum and Value be set in any
        /// order.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPcCom));
            this.grpSerie = new System.Windows.Forms.GroupBox();
            this.lblStop = new System.Windows.Forms.Label();
            this.cboStop = new System.Windows.Forms.ComboBox();
            this.lblParidad = new System.Windows.Forms.Label();
            this.cboParidad = new System.Windows.Forms.ComboBox();
            this.lblVelocidad = new System.Windows.Forms.Label();
            this.cboBaud = new System.Windows.Forms.ComboBox();
            this.lblPuerto = new System.Windows.Forms.Label();
            this.cboPort = new System.Windows.Forms.ComboBox();
            this.grpModem = new System.Windows.Forms.GroupBox();
            this.lblStopM = new System.Windows.Forms.Label();
            this.cboStopM = new System.Windows.Forms.ComboBox();
            this.butOpcions = new System.Windows.Forms.Button();
            this.lblParidadM = new System.Windows.Forms.Label();
            this.cboParidadM = new System.Windows.Forms.ComboBox();
            this.lblVelM = new System.Windows.Forms.Label();
            this.cboBaudM = new System.Windows.Forms.ComboBox();
            this.lblPortM = new System.Windows.Forms.Label();
            this.cboPortM = new System.Windows.Forms.ComboBox();
            this.txtCadenaIni = new System.Windows.Forms.TextBox();
            this.lblCadenaIni = new System.Windows.Forms.Label();
            this.txtTelefon = new System.Windows.Forms.TextBox();
            this.lblTelefon = new System.Windows.Forms.Label();
            this.grpLan = new System.Windows.Forms.GroupBox();
            this.txtPort = new System.Windows.Forms.TextBox();
            this.lblPortIp = new System.Windows.Forms.Label();
            this.txtIp = new System.Windows.Forms.TextBox();
            this.lblIp = new System.Windows.Forms.Label();
            this.grpProtocolo = new System.Windows.Forms.GroupBox();
            this.rdoUdp = new System.Windows.Forms.RadioButton();
            this.rdoTcp = new System.Windows.Forms.RadioButton();
            this.grpComunicaciones = new System.Windows.Forms.GroupBox();
            this.grpAvanzada = new System.Windows.Forms.GroupBox();
            this.nudRLlamada = new System.Windows.Forms.NumericUpDown();
            this.nudTDesconexion = new System.Windows.Forms.NumericUpDown();
            this.nudTEspera = new System.Windows.Forms.NumericUpDown();
            this.nudTLlamada = new System.Windows.Forms.NumericUpDown();
            this.butAceptar = new System.Windows.Forms.Button();
            this.lblTDesconexion = new System.Windows.Forms.Label();
            this.lblReiten = new System.Windows.Forms.Label();
            this.lblEspera = new System.Windows.Forms.Label();
            this.lblLlamada = new System.Windows.Forms.Label();
            this.txtMsgConnect = new System.Windows.Forms.TextBox();
            this.lblMsgConexion = new System.Windows.Forms.Label();
            this.txtReset = new System.Windows.Forms.TextBox();
            this.lblReset = new System.Windows.Forms.Label();
            this.txtDesconexion = new System.Windows.Forms.TextBox();
            this.lblDesconexion = new System.Windows.Forms.Label();
            this.txtLlamada = new System.Windows.Forms.TextBox();
            this.lblMarcado = new System.Windows.Forms.Label();
            this.grpProtocol = new System.Windows.Forms.GroupBox();
            this.nudReintents = new System.Windows.Forms.NumericUpDown();
            this.nudTimeout = new System.Windows.Forms.NumericUpDown();
            this.lblReintents = new System.Windows.Forms.Label();
            this.lblTimeout = new System.Windows.Forms.Label();
            this.rdoLan = new System.Windows.Forms.RadioButton();
            this.rdoModem = new System.Windows.Forms.RadioButton();
            this.rdoPtoSerie = new System.Windows.Forms.RadioButton();
            this.txtClau = new System.Windows.Forms.TextBox();
            this.txtMedida = new System.Windows.Forms.TextBox();
            this.txtEnlace = new System.Windows.Forms.TextBox();
            this.lblClave = new System.Windows.Forms.Label();
            this.lblPuntoMed = new System.Windows.Forms.Label();
            this.lblDirEnlace = new System.Windows.Forms.Label();
            this.grpSerie.SuspendLayout();
            this.grpModem.SuspendLayout();
            this.grpLan.SuspendLayout();
            this.grpProtocolo.SuspendLayout();
            this.grpComunicaciones.SuspendLayout();
            this.grpAvanzada.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRLlamada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTDesconexion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTEspera)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTLlamada)).BeginInit();
            this.grpProtocol.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudReintents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimeout)).BeginInit();
            this.SuspendLayout();
            // 
            // grpSerie
            // 
            this.grpSerie.Controls.Add(this.lblStop);
            this.grpSerie.Controls.Add(this.cboStop);
            this.grpSerie.Controls.Add(this.lblParidad);
            this.grpSerie.Controls.Add(this.cboParidad);
            this.grpSerie.Controls.Add(this.lblVelocidad);
            this.grpSerie.Controls.Add(this.cboBaud);
            this.grpSerie.Controls.Add(this.lblPuerto);
            this.grpSerie.Controls.Add(this.cboPort);
            resources.ApplyResources(this.grpSerie, "grpSerie");
            this.grpSerie.Name = "grpSerie";
            this.grpSerie.TabStop = false;
            // 
            // lblStop
            // 
            resources.ApplyResources(this.lblStop, "lblStop");
            this.lblStop.Name = "lblStop";
            // 
            // cboStop
            // 
            this.cboStop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStop.FormattingEnabled = true;
            this.cboStop.Items.AddRange(new object[] {
            resources.GetString("cboStop.Items"),
            resources.GetString("cboStop.Items1")});
            resources.ApplyResources(this.cboStop, "cboStop");
            this.cboStop.Name = "cboStop";
            // 
            // lblParidad
            // 
            resources.ApplyResources(this.lblParidad, "lblParidad");
            this.lblParidad.Name = "lblParidad";
            // 
            // cboParidad
            // 
            this.cboParidad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboParidad.FormattingEnabled = true;
            this.cboParidad.Items.AddRange(new object[] {
            resources.GetString("cboParidad.Items"),
            resources.GetString("cboParidad.Items1"),
            resources.GetString("cboParidad.Items2")});
            resources.ApplyResources(this.cboParidad, "cboParidad");
            this.cboParidad.Name = "cboParidad";
            // 
            // lblVelocidad
            // 
            resources.ApplyResources(this.lblVelocidad, "lblVelocidad");
            this.lblVelocidad.Name = "lblVelocidad";
            // 
            // cboBaud
            // 
            this.cboBaud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBaud.FormattingEnabled = true;
            resources.ApplyResources(this.cboBaud, "cboBaud");
            this.cboBaud.Name = "cboBaud";
            // 
            // lblPuerto
            // 
            resources.ApplyResources(this.lblPuerto, "lblPuerto");
            this.lblPuerto.Name = "lblPuerto";
            // 
            // cboPort
            // 
            this.cboPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPort.FormattingEnabled = true;
            resources.ApplyResources(this.cboPort, "cboPort");
            this.cboPort.Name = "cboPort";
            // 
            // grpModem
            // 
            this.grpModem.Controls.Add(this.lblStopM);
            this.grpModem.Controls.Add(this.cboStopM);
            this.grpModem.Controls.Add(this.butOpcions);
            this.grpModem.Controls.Add(this.lblParidadM);
            this.grpModem.Controls.Add(this.cboParidadM);
            this.grpModem.Controls.Add(this.lblVelM);
            this.grpModem.Controls.Add(this.cboBaudM);
            this.grpModem.Controls.Add(this.lblPortM);
            this.grpModem.Controls.Add(this.cboPortM);
            this.grpModem.Controls.Add(this.txtCadenaIni);
            this.grpModem.Controls.Add(this.lblCadenaIni);
            this.grpModem.Controls.Add(this.txtTelefon);
            this.grpModem.Controls.Add(this.lblTelefon);
            resources.ApplyResources(this.grpModem, "grpModem");
            this.grpModem.Name = "grpModem";
            this.grpModem.TabStop = false;
            // 
            // lblStopM
            // 
            resources.ApplyResources(this.lblStopM, "lblStopM");
            this.lblStopM.Name = "lblStopM";
            // 
            // cboStopM
            // 
            this.cboStopM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStopM.FormattingEnabled = true;
            this.cboStopM.Items.AddRange(new object[] {
            resources.GetString("cboStopM.Items"),
            resources.GetString("cboStopM.Items1")});
            resources.ApplyResources(this.cboStopM, "cboStopM");
            this.cboStopM.Name = "cboStopM";
            // 
            // butOpcions
            // 
            this.butOpcions.FlatAppearance.BorderColor = System.Drawing.Color.IndianRed;
            this.butOpcions.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PeachPuff;
            this.butOpcions.Image = Properties.Resources.Opciones;
            resources.ApplyResources(this.butOpcions, "butOpcions");
            this.butOpcions.Name = "butOpcions";
            this.butOpcions.UseVisualStyleBackColor = true;
            this.butOpcions.Click += new System.EventHandler(this.butOpcions_Click);
            // 
            // lblParidadM
            // 
            resources.ApplyResources(this.lblParidadM, "lblParidadM");
            this.lblParidadM.Name = "lblParidadM";
            // 
            // cboParidadM
            // 
            this.cboParidadM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboParidadM.FormattingEnabled = true;
            this.cboParidadM.Items.AddRange(new object[] {
            resources.GetString("cboParidadM.Items"),
            resources.GetString("cboParidadM.Items1"),
            resources.GetString("cboParidadM.Items2")});
            resources.ApplyResources(this.cboParidadM, "cboParidadM");
            this.cboParidadM.Name = "cboParidadM";
            // 
            // lblVelM
            // 
            resources.ApplyResources(this.lblVelM, "lblVelM");
            this.lblVelM.Name = "lblVelM";
            // 
            // cboBaudM
            // 
            this.cboBaudM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBaudM.FormattingEnabled = true;
            resources.ApplyResources(this.cboBaudM, "cboBaudM");
            this.cboBaudM.Name = "cboBaudM";
            // 
            // lblPortM
            // 
            resources.ApplyResources(this.lblPortM, "lblPortM");
            this.lblPortM.Name = "lblPortM";
            // 
            // cboPortM
            // 
            this.cboPortM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPortM.FormattingEnabled = true;
            resources.ApplyResources(this.cboPortM, "cboPortM");
            this.cboPortM.Name = "cboPortM";
            // 
            // txtCadenaIni
            // 
            resources.ApplyResources(this.txtCadenaIni, "txtCadenaIni");
            this.txtCadenaIni.Name = "txtCadenaIni";
            // 
            // lblCadenaIni
            // 
            resources.ApplyResources(this.lblCadenaIni, "lblCadenaIni");
            this.lblCadenaIni.Name = "lblCadenaIni";
            // 
            // txtTelefon
            // 
            resources.ApplyResources(this.txtTelefon, "txtTelefon");
            this.txtTelefon.Name = "txtTelefon";
            this.txtTelefon.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTelefon_KeyPress);
            // 
            // lblTelefon
            // 
            resources.ApplyResources(this.lblTelefon, "lblTelefon");
            this.lblTelefon.Name = "lblTelefon";
            // 
            // grpLan
            // 
            this.grpLan.Controls.Add(this.txtPort);
            this.grpLan.Controls.Add(this.lblPortIp);
            this.grpLan.Controls.Add(this.txtIp);
            this.grpLan.Controls.Add(this.lblIp);
            this.grpLan.Controls.Add(this.grpProtocolo);
            resources.ApplyResources(this.grpLan, "grpLan");
            this.grpLan.Name = "grpLan";
            this.grpLan.TabStop = false;
            // 
            // txtPort
            // 
            resources.ApplyResources(this.txtPort, "txtPort");
            this.txtPort.Name = "txtPort";
            // 
            // lblPortIp
            // 
            resources.ApplyResources(this.lblPortIp, "lblPortIp");
            this.lblPortIp.Name = "lblPortIp";
            // 
            // txtIp
            // 
            resources.ApplyResources(this.txtIp, "txtIp");
            this.txtIp.Name = "txtIp";
            // 
            // lblIp
            // 
            resources.ApplyResources(this.lblIp, "lblIp");
            this.lblIp.Name = "lblIp";
            // 
            // grpProtocolo
            // 
            this.grpProtocolo.Controls.Add(this.rdoUdp);
            this.grpProtocolo.Controls.Add(this.rdoTcp);
            resources.ApplyResources(this.grpProtocolo, "grpProtocolo");
            this.grpProtocolo.Name = "grpProtocolo";
            this.grpProtocolo.TabStop = false;
            // 
            // rdoUdp
            // 
            resources.ApplyResources(this.rdoUdp, "rdoUdp");
            this.rdoUdp.Name = "rdoUdp";
            this.rdoUdp.TabStop = true;
            this.rdoUdp.UseVisualStyleBackColor = true;
            // 
            // rdoTcp
            // 
            resources.ApplyResources(this.rdoTcp, "rdoTcp");
            this.rdoTcp.Name = "rdoTcp";
            this.rdoTcp.TabStop = true;
            this.rdoTcp.UseVisualStyleBackColor = true;
            // 
            // grpComunicaciones
            // 
            this.grpComunicaciones.Controls.Add(this.grpAvanzada);
            this.grpComunicaciones.Controls.Add(this.grpProtocol);
            this.grpComunicaciones.Controls.Add(this.rdoLan);
            this.grpComunicaciones.Controls.Add(this.rdoModem);
            this.grpComunicaciones.Controls.Add(this.rdoPtoSerie);
            this.grpComunicaciones.Controls.Add(this.grpLan);
            this.grpComunicaciones.Controls.Add(this.txtClau);
            this.grpComunicaciones.Controls.Add(this.grpModem);
            this.grpComunicaciones.Controls.Add(this.txtMedida);
            this.grpComunicaciones.Controls.Add(this.grpSerie);
            this.grpComunicaciones.Controls.Add(this.txtEnlace);
            this.grpComunicaciones.Controls.Add(this.lblClave);
            this.grpComunicaciones.Controls.Add(this.lblPuntoMed);
            this.grpComunicaciones.Controls.Add(this.lblDirEnlace);
            resources.ApplyResources(this.grpComunicaciones, "grpComunicaciones");
            this.grpComunicaciones.Name = "grpComunicaciones";
            this.grpComunicaciones.TabStop = false;
            // 
            // grpAvanzada
            // 
            this.grpAvanzada.BackColor = System.Drawing.Color.LavenderBlush;
            this.grpAvanzada.Controls.Add(this.nudRLlamada);
            this.grpAvanzada.Controls.Add(this.nudTDesconexion);
            this.grpAvanzada.Controls.Add(this.nudTEspera);
            this.grpAvanzada.Controls.Add(this.nudTLlamada);
            this.grpAvanzada.Controls.Add(this.butAceptar);
            this.grpAvanzada.Controls.Add(this.lblTDesconexion);
            this.grpAvanzada.Controls.Add(this.lblReiten);
            this.grpAvanzada.Controls.Add(this.lblEspera);
            this.grpAvanzada.Controls.Add(this.lblLlamada);
            this.grpAvanzada.Controls.Add(this.txtMsgConnect);
            this.grpAvanzada.Controls.Add(this.lblMsgConexion);
            this.grpAvanzada.Controls.Add(this.txtReset);
            this.grpAvanzada.Controls.Add(this.lblReset);
            this.grpAvanzada.Controls.Add(this.txtDesconexion);
            this.grpAvanzada.Controls.Add(this.lblDesconexion);
            this.grpAvanzada.Controls.Add(this.txtLlamada);
            this.grpAvanzada.Controls.Add(this.lblMarcado);
            resources.ApplyResources(this.grpAvanzada, "grpAvanzada");
            this.grpAvanzada.Name = "grpAvanzada";
            this.grpAvanzada.TabStop = false;
            // 
            // nudRLlamada
            // 
            resources.ApplyResources(this.nudRLlamada, "nudRLlamada");
            this.nudRLlamada.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudRLlamada.Name = "nudRLlamada";
            this.nudRLlamada.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // nudTDesconexion
            // 
            resources.ApplyResources(this.nudTDesconexion, "nudTDesconexion");
            this.nudTDesconexion.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudTDesconexion.Name = "nudTDesconexion";
            this.nudTDesconexion.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // nudTEspera
            // 
            resources.ApplyResources(this.nudTEspera, "nudTEspera");
            this.nudTEspera.Maximum = new decimal(new int[] {
            120000,
            0,
            0,
            0});
            this.nudTEspera.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudTEspera.Name = "nudTEspera";
            this.nudTEspera.Value = new decimal(new int[] {
            60000,
            0,
            0,
            0});
            // 
            // nudTLlamada
            // 
            resources.ApplyResources(this.nudTLlamada, "nudTLlamada");
            this.nudTLlamada.Maximum = new decimal(new int[] {
            60000,
            0,
            0,
            0});
            this.nudTLlamada.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudTLlamada.Name = "nudTLlamada";
            this.nudTLlamada.Value = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            // 
            // butAceptar
            // 
            this.butAceptar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butAceptar.FlatAppearance.BorderColor = System.Drawing.Color.IndianRed;
            this.butAceptar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PeachPuff;
            this.butAceptar.Image = Properties.Resources.gtk_apply;
            resources.ApplyResources(this.butAceptar, "butAceptar");
            this.butAceptar.Name = "butAceptar";
            this.butAceptar.UseVisualStyleBackColor = true;
            this.butAceptar.Click += new System.EventHandler(this.butAceptar_Click);
            // 
            // lblTDesconexion
            // 
            resources.ApplyResources(this.lblTDesconexion, "lblTDesconexion");
            this.lblTDesconexion.Name = "lblTDesconexion";
            // 
            // lblReiten
            // 
            resources.ApplyResources(this.lblReiten, "lblReiten");
            this.lblReiten.Name = "lblReiten";
            // 
            // lblEspera
            // 
            resources.ApplyResources(this.lblEspera, "lblEspera");
            this.lblEspera.Name = "lblEspera";
            // 
            // lblLlamada
            // 
            resources.ApplyResources(this.lblLlamada, "lblLlamada");
            this.lblLlamada.Name = "lblLlamada";
            // 
            // txtMsgConnect
            // 
            resources.ApplyResources(this.txtMsgConnect, "txtMsgConnect");
            this.txtMsgConnect.Name = "txtMsgConnect";
            // 
            // lblMsgConexion
            // 
            resources.ApplyResources(this.lblMsgConexion, "lblMsgConexion");
            this.lblMsgConexion.Name = "lblMsgConexion";
            // 
            // txtReset
            // 
            resources.ApplyResources(this.txtReset, "txtReset");
            this.txtReset.Name = "txtReset";
            // 
            // lblReset
            // 
            resources.ApplyResources(this.lblReset, "lblReset");
            this.lblReset.Name = "lblReset";
            // 
            // txtDesconexion
            // 
            resources.ApplyResources(this.txtDesconexion, "txtDesconexion");
            this.txtDesconexion.Name = "txtDesconexion";
            // 
            // lblDesconexion
            // 
            resources.ApplyResources(this.lblDesconexion, "lblDesconexion");
            this.lblDesconexion.Name = "lblDesconexion";
            // 
            // txtLlamada
            // 
            resources.ApplyResources(this.txtLlamada, "txtLlamada");
            this.txtLlamada.Name = "txtLlamada";
            // 
            // lblMarcado
            // 
            resources.ApplyResources(this.lblMarcado, "lblMarcado");
            this.lblMarcado.Name = "lblMarcado";
            // 
            // grpProtocol
            // 
            this.grpProtocol.Controls.Add(this.nudReintents);
            this.grpProtocol.Controls.Add(this.nudTimeout);
            this.grpProtocol.Controls.Add(this.lblReintents);
            this.grpProtocol.Controls.Add(this.lblTimeout);
            resources.ApplyResources(this.grpProtocol, "grpProtocol");
            this.grpProtocol.Name = "grpProtocol";
            this.grpProtocol.TabStop = false;
            // 
            // nudReintents
            // 
            resources.ApplyResources(this.nudReintents, "nudReintents");
            this.nudReintents.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudReintents.Name = "nudReintents";
            this.nudReintents.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // nudTimeout
            // 
            resources.ApplyResources(this.nudTimeout, "nudTimeout");
            this.nudTimeout.Maximum = new decimal(new int[] {
            60000,
            0,
            0,
            0});
            this.nudTimeout.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudTimeout.Name = "nudTimeout";
            this.nudTimeout.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // 
            // lblReintents
            // 
            resources.ApplyResources(this.lblReintents, "lblReintents");
            this.lblReintents.Name = "lblReintents";
            // 
            // lblTimeout
            // 
            resources.ApplyResources(this.lblTimeout, "lblTimeout");
            this.lblTimeout.Name = "lblTimeout";
            // 
            // rdoLan
            // 
            resources.ApplyResources(this.rdoLan, "rdoLan");
            this.rdoLan.Name = "rdoLan";
            this.rdoLan.TabStop = true;
            this.rdoLan.UseVisualStyleBackColor = true;
            this.rdoLan.CheckedChanged += new System.EventHandler(this.rdoPtoSerie_CheckedChanged);
            // 
            // rdoModem
            // 
            resources.ApplyResources(this.rdoModem, "rdoModem");
            this.rdoModem.Name = "rdoModem";
            this.rdoModem.TabStop = true;
            this.rdoModem.UseVisualStyleBackColor = true;
            this.rdoModem.CheckedChanged += new System.EventHandler(this.rdoPtoSerie_CheckedChanged);
            // 
            // rdoPtoSerie
            // 
            resources.ApplyResources(this.rdoPtoSerie, "rdoPtoSerie");
            this.rdoPtoSerie.Name = "rdoPtoSerie";
            this.rdoPtoSerie.TabStop = true;
            this.rdoPtoSerie.UseVisualStyleBackColor = true;
            this.rdoPtoSerie.CheckedChanged += new System.EventHandler(this.rdoPtoSerie_CheckedChanged);
            // 
            // txtClau
            // 
            resources.ApplyResources(this.txtClau, "txtClau");
            this.txtClau.Name = "txtClau";
            this.txtClau.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtClau_KeyPress);
            // 
            // txtMedida
            // 
            resources.ApplyResources(this.txtMedida, "txtMedida");
            this.txtMedida.Name = "txtMedida";
            this.txtMedida.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMedida_KeyPress);
            // 
            // txtEnlace
            // 
            resources.ApplyResources(this.txtEnlace, "txtEnlace");
            this.txtEnlace.Name = "txtEnlace";
            this.txtEnlace.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEnlace_KeyPress);
            // 
            // lblClave
            // 
            resources.ApplyResources(this.lblClave, "lblClave");
            this.lblClave.Name = "lblClave";
            // 
            // lblPuntoMed
            // 
            resources.ApplyResources(this.lblPuntoMed, "lblPuntoMed");
            this.lblPuntoMed.Name = "lblPuntoMed";
            // 
            // lblDirEnlace
            // 
            resources.ApplyResources(this.lblDirEnlace, "lblDirEnlace");
            this.lblDirEnlace.Name = "lblDirEnlace";
            // 
            // FrmPcCom
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Lavender;
            this.ControlBox = false;
            this.Controls.Add(this.grpComunicaciones);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPcCom";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmPcCom_FormClosing);
            this.grpSerie.ResumeLayout(false);
            this.grpSerie.PerformLayout();
            this.grpModem.ResumeLayout(false);
            this.grpModem.PerformLayout();
            this.grpLan.ResumeLayout(false);
            this.grpLan.PerformLayout();
            this.grpProtocolo.ResumeLayout(false);
            this.grpProtocolo.PerformLayout();
            this.grpComunicaciones.ResumeLayout(false);
            this.grpComunicaciones.PerformLayout();
            this.grpAvanzada.ResumeLayout(false);
            this.grpAvanzada.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRLlamada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTDesconexion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTEspera)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTLlamada)).EndInit();
            this.grpProtocol.ResumeLayout(false);
            this.grpProtocol.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudReintents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimeout)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The order matters: IniciaComSerie must fill the lists before VisualitzaVariables sets
        /// cboPort.Text and cboBaud.Text, because a DropDownList combo only selects a text that
        /// matches one of its items. VisualitzaVariables also assigns stored numbers to
        /// NumericUpDown controls, and these throw ArgumentOutOfRangeException for values outside
        /// their range. For example, a stored timeout of 500 fails against nudTimeout's minimum of
        /// 1000.
        /// </summary>
        public FrmPcCom(ThreadIEC870 protocolo)
        {
            InitializeComponent();
            PosarTextes();
            Validate();
            // The advanced panel stays hidden until butOpcions is clicked.
            grpAvanzada.Visible = false;
            protocolIEC870 = protocolo;
            IniciaComSerie();
            VisualitzaVariables();
        }

        /// <summary>
        /// Replaces the texts applied from the form's resources with Resources_Language strings.
        /// Several labels in the serial, modem and LAN groups share one string, and the three group
        /// captions reuse the mode-button strings.
        /// </summary>
        private void PosarTextes()
        {
            Text = Resources_Language.FrmPcCom;
            grpAvanzada.Text = Resources_Language.frmPcCom_grpAvanzado;
            grpComunicaciones.Text = Resources_Language.frmPcCom_grpComunicaciones;
            grpProtocol.Text = Resources_Language.frmPcCom_grpProtocol;
            grpProtocolo.Text = Resources_Language.frmPcCom_grpProtocolo;
            grpLan.Text = Resources_Language.frmPcCom_rdoLan;
            grpSerie.Text = Resources_Language.frmPcCom_rdoPtoSerie;
            grpModem.Text = Resources_Language.frmPcCom_rdoModem;
            lblCadenaIni.Text = Resources_Language.frmPcCom_lblCadenaIni;
            lblClave.Text = Resources_Language.frmPcCom_lblCalve;
            lblDesconexion.Text = Resources_Language.frmPcCom_lblDesconexion;
            lblDirEnlace.Text = Resources_Language.frmPcCom_lblDirEnlace;
            lblEspera.Text = Resources_Language.frmPcCom_lblEspera;
            lblIp.Text = Resources_Language.frmPcCom_lblIp;
            lblLlamada.Text = Resources_Language.frmPcCom_lblLlamada;
            lblMarcado.Text = Resources_Language.frmPcCom_lblMarcado;
            lblMsgConexion.Text = Resources_Language.frmPcCom_lblMsgConexion;
            lblParidad.Text = Resources_Language.frmPcCom_lblParidad;
            lblParidadM.Text = Resources_Language.frmPcCom_lblParidad;
            lblPortIp.Text = Resources_Language.frmPcCom_lblPuerto;
            lblPortM.Text = Resources_Language.frmPcCom_lblPuerto;
            lblPuerto.Text = Resources_Language.frmPcCom_lblPuerto;
            lblPuntoMed.Text = Resources_Language.frmPcCom_lblPuntoMed;
            lblReiten.Text = Resources_Language.frmPcCom_lblReinten;
            lblReintents.Text = Resources_Language.frmPcCom_lblReintents;
            lblReset.Text = Resources_Language.frmPcCom_lblReset;
            lblStop.Text = Resources_Language.frmPcCom_lblStop;
            lblStopM.Text = Resources_Language.frmPcCom_lblStop;
            lblTDesconexion.Text = Resources_Language.frmPcCom_lblTDesconexion;
            lblTelefon.Text = Resources_Language.frmPcCom_lbltelefon;
            lblTimeout.Text = Resources_Language.frmPcCom_lblTiemout;
            lblVelM.Text = Resources_Language.frmPcCom_lblVelocidad;
            lblVelocidad.Text = Resources_Language.frmPcCom_lblVelocidad;
            rdoLan.Text = Resources_Language.frmPcCom_rdoLan;
            rdoModem.Text = Resources_Language.frmPcCom_rdoModem;
            rdoPtoSerie.Text = Resources_Language.frmPcCom_rdoPtoSerie;
        }

        /// <summary>
        /// Fills the port and baud lists of both the serial and the modem group through Funcions,
        /// passing each combo by reference.
        /// </summary>
        private void IniciaComSerie()
        {
            Funcions.PutPorts(ref cboPort);
            Funcions.PutBaudrate(ref cboBaud);
            Funcions.PutPorts(ref cboPortM);
            Funcions.PutBaudrate(ref cboBaudM);
        }

        private void EDGrpSeries(bool valor)
        {
            grpSerie.Enabled = valor;
        }

        private void EDGrpModem(bool valor)
        {
            grpModem.Enabled = valor;
        }

        /// <summary>
        /// The protocol subgroup and both TCP/UDP buttons are switched explicitly as well as the
        /// group.
        /// </summary>
        private void EDGrpLan(bool valor)
        {
            grpLan.Enabled = valor;
            grpProtocolo.Enabled = valor;
            rdoTcp.Enabled = valor;
            rdoUdp.Enabled = valor;
        }

        /// <summary>
        /// Copies Settings.Default into the controls. A tipoCom of 0, 1 or 2 selects serial, modem
        /// or LAN, and checking the button also fires rdoPtoSerie_CheckedChanged. For any other
        /// value no button is checked and the groups keep their designer state.
        /// </summary>
        private void VisualitzaVariables()
        {
            txtEnlace.Text = Settings.Default.dirEnlace;
            txtMedida.Text = Settings.Default.dirPMedida;
            txtClau.Text = Settings.Default.dirClave;
            nudTimeout.Value = Settings.Default.timeout;
            nudReintents.Value = Settings.Default.reintents;
            if (Settings.Default.tipoCom == 0)
            {
                rdoPtoSerie.Checked = true;
                EDGrpSeries(true);
                EDGrpModem(false);
                EDGrpLan(false);
            }
            else if (Settings.Default.tipoCom == 1)
            {
                rdoModem.Checked = true;
                EDGrpSeries(false);
                EDGrpModem(true);
                EDGrpLan(false);
            }
            else if (Settings.Default.tipoCom == 2)
            {
                rdoLan.Checked = true;
                EDGrpSeries(false);
                EDGrpModem(false);
                EDGrpLan(true);
            }
            // Only one port, speed and parity is stored, so the serial and modem groups show the
            // same values. The parity text is the Parity enum name, so Parity.Even gives "Even",
            // and it selects an item only if the list holds that exact text.
            cboPort.Text = Settings.Default.port;
            cboBaud.Text = Settings.Default.velocidad.ToString();
            cboParidad.Text = Settings.Default.paridad.ToString();
            // Any stop-bit value whose name is not "One" selects the second item in both stop
            // lists. This covers Two, OnePointFive and None.
            if (Settings.Default.stopBits.ToString() == "One")
            {
                cboStop.SelectedIndex = 0;
                cboStopM.SelectedIndex = 0;
            }
            else
            {
                cboStop.SelectedIndex = 1;
                cboStopM.SelectedIndex = 1;
            }
            cboPortM.Text = Settings.Default.port;
            cboBaudM.Text = Settings.Default.velocidad.ToString();
            cboParidadM.Text = Settings.Default.paridad.ToString();

            txtTelefon.Text = Settings.Default.numTelefono;
            txtCadenaIni.Text = Settings.Default.iniCadena;
            txtLlamada.Text = Settings.Default.cadLlamada;
            txtDesconexion.Text = Settings.Default.cadDesconexion;
            txtReset.Text = Settings.Default.cadReset;
            txtMsgConnect.Text = Settings.Default.msgConexion;
            // Each of these throws if the stored value is outside the control's range. tEspera
            // must be 1000 to 120000, tLlamada 100 to 60000, and tDesconexion and rLlamada 0 to
            // 10.
            nudTLlamada.Value = Settings.Default.tLlamada;
            nudTEspera.Value = Settings.Default.tEspera;
            nudTDesconexion.Value = Settings.Default.tDesconexion;
            nudRLlamada.Value = Settings.Default.rLlamada;
            txtIp.Text = Settings.Default.ip;
            txtPort.Text = Settings.Default.ipPort.ToString();
            // Any protocolo other than 0 or 1 leaves both buttons unchanged.
            if (Settings.Default.protocolo == 0)
            {
                rdoTcp.Checked = true;
            }
            else if (Settings.Default.protocolo == 1) {
                rdoUdp.Checked = true;
            }
        }

        /// <summary>
        /// Writes the controls back into Settings.Default, saves them and updates
        /// protocolIEC870.TypeCom. The conversions throw FormatException or OverflowException on
        /// bad text, such as an empty baud box in serial mode or "abc" in txtPort. Values assigned
        /// before the throw stay changed in memory, Save is not reached, and FrmPcCom_FormClosing
        /// keeps the form open.
        /// </summary>
        private void ActualitzaValors()
        {
            Settings.Default.dirEnlace = txtEnlace.Text;
            Settings.Default.dirPMedida = txtMedida.Text;
            Settings.Default.dirClave = txtClau.Text;
            Settings.Default.reintents = (int)nudReintents.Value;
            Settings.Default.timeout = (int)nudTimeout.Value;
            if (rdoPtoSerie.Checked)
            {
                Settings.Default.tipoCom = 0;
                Settings.Default.port = cboPort.Text;
                Settings.Default.velocidad = Convert.ToInt32(cboBaud.Text);
                // Parity comes from the list index (0 None, 1 Even, 2 Odd), so the resource item
                // order must match. With no selection, where the index is -1, the stored parity is
                // left as it was.
                if (cboParidad.SelectedIndex == 0)
                {
                    Settings.Default.paridad = Parity.None;
                }
                else if (cboParidad.SelectedIndex == 1)
                {
                    Settings.Default.paridad = Parity.Even;
                }
                else if (cboParidad.SelectedIndex == 2)
                {
                    Settings.Default.paridad = Parity.Odd;
                }
                // Index 0 stores One and index 1 stores Two; with no selection the previous value
                // stays.
                if (cboStop.SelectedIndex == 0)
                {
                    Settings.Default.stopBits = StopBits.One;
                }
                else if (cboStop.SelectedIndex == 1)
                {
                    Settings.Default.stopBits = StopBits.Two;
                }
            }
            if (rdoModem.Checked)
            {
                Settings.Default.tipoCom = 1;
                Settings.Default.port = cboPortM.Text;
                Settings.Default.velocidad = Convert.ToInt32(cboBaudM.Text);

                if (cboParidadM.SelectedIndex == 0)
                {
                    Settings.Default.paridad = Parity.None;
                }
                else if (cboParidadM.SelectedIndex == 1)
                {
                    Settings.Default.paridad = Parity.Even;
                }
                else if (cboParidadM.SelectedIndex == 2)
                {
                    Settings.Default.paridad = Parity.Odd;
                }

                if (cboStopM.SelectedIndex == 0)
                {
                    Settings.Default.stopBits = StopBits.One;
                }
                else if (cboStopM.SelectedIndex == 1)
                {
                    Settings.Default.stopBits = StopBits.Two;
                }
                if (txtTelefon.Text != "")
                {
                    Settings.Default.numTelefono = txtTelefon.Text;
                }
                Settings.Default.iniCadena = txtCadenaIni.Text;
            }
            if (rdoLan.Checked)
            {
                Settings.Default.tipoCom = 2;
                Settings.Default.ip = txtIp.Text;
                Settings.Default.ipPort = Convert.ToUInt64(txtPort.Text);
                // In LAN mode anything other than TCP stores 1, including the case where neither
                // button is checked.
                if (rdoTcp.Checked)
                {
                    Settings.Default.protocolo = 0;
                }
                else
                {
                    Settings.Default.protocolo = 1;
                }
            }

            // Runs whatever mode is selected, so the phone, init string, IP, port and protocol are
            // always taken from their boxes, an empty phone number included. txtPort must
            // therefore hold a valid UInt64 even in serial or modem mode, or closing fails.
            Settings.Default.numTelefono = txtTelefon.Text;
            Settings.Default.iniCadena = txtCadenaIni.Text;
            Settings.Default.ip = txtIp.Text;
            Settings.Default.ipPort = Convert.ToUInt64(txtPort.Text);
            if (rdoTcp.Checked)
            {
                Settings.Default.protocolo = 0;
            }
            else if (rdoUdp.Checked)
            {
                Settings.Default.protocolo = 1;
            }
            // This is the only Save call in the form, so the advanced values stored by
            // butAceptar_Click reach disk only through this path. Under Mono, Save writes a setting
            // not assigned in this run as empty, so each one is assigned its own value first.
            foreach (SettingsProperty propietat in Settings.Default.Properties)
            {
                Settings.Default[propietat.Name] = Settings.Default[propietat.Name];
            }
            Settings.Default.Save();

            
            // Runs after Save, so the protocol thread gets the mode only once the settings are
            // stored.
            protocolIEC870.TypeCom = Settings.Default.tipoCom;
        }

        /// <summary>
        /// Shared by all three mode buttons. Switching mode raises it once for the button losing
        /// its check and once for the one gaining it. Both calls give the same result, because each
        /// group simply follows its own button's Checked state.
        /// </summary>
        private void rdoPtoSerie_CheckedChanged(object sender, EventArgs e)
        {
            EDGrpSeries(rdoPtoSerie.Checked);
            EDGrpModem(rdoModem.Checked);
            EDGrpLan(rdoLan.Checked);
        }

        /// <summary>
        /// The key event is passed to FrmPrincipal.config.EscriuNumeros, which can accept or reject
        /// it through e. txtMedida and txtClau do the same.
        /// </summary>
        private void txtEnlace_KeyPress(object sender, KeyPressEventArgs e)
        {
            FrmPrincipal.config.EscriuNumeros(e);
        }

        private void txtMedida_KeyPress(object sender, KeyPressEventArgs e)
        {
            FrmPrincipal.config.EscriuNumeros(e);
        }

        private void txtClau_KeyPress(object sender, KeyPressEventArgs e)
        {
            FrmPrincipal.config.EscriuNumeros(e);
        }

        private void txtTelefon_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Only shows the panel, whose values VisualitzaVariables already loaded.
        /// </summary>
        private void butOpcions_Click(object sender, EventArgs e)
        {
            grpAvanzada.Visible = true;
        }

        /// <summary>
        /// Copies the advanced panel into Settings.Default in memory and hides it; nothing is
        /// written to disk here. The designer gives this button DialogResult.Cancel, so a click
        /// also sets the form's DialogResult. When the form is shown with ShowDialog, that ends the
        /// dialog and leads to FrmPcCom_FormClosing, where these values are saved.
        /// </summary>
        private void butAceptar_Click(object sender, EventArgs e)
        {
            Settings.Default.cadLlamada = txtLlamada.Text;
            Settings.Default.cadDesconexion = txtDesconexion.Text;
            Settings.Default.cadReset = txtReset.Text;
            Settings.Default.msgConexion = txtMsgConnect.Text;
            Settings.Default.tLlamada = (int)nudTLlamada.Value;
            Settings.Default.tEspera = (int)nudTEspera.Value;
            Settings.Default.tDesconexion = (int)nudTDesconexion.Value;
            Settings.Default.rLlamada = (int)nudRLlamada.Value;
            grpAvanzada.Visible = false;
        }

        /// <summary>
        /// Saves and reapplies the settings on every close. On success DialogResult becomes OK,
        /// replacing any Cancel set by butAceptar. On any exception the message is shown modally,
        /// DialogResult becomes Abort and e.Cancel keeps the form open so the values can be
        /// corrected. If InicialitzaComunicacions is the call that throws, the settings have
        /// already been saved by then.
        /// </summary>
        private void FrmPcCom_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                ActualitzaValors();
                FrmPrincipal.config.InicialitzaComunicacions();
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                FrmMissatge frm = new FrmMissatge(ex.Message);
                frm.ShowDialog();
                DialogResult = DialogResult.Abort;
                e.Cancel = true;
            }
        }
    }
}
