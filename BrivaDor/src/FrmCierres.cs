/*
 * Shows and edits two closing settings, a push-button mode and a TMinEnd time, through staging
 * fields on FrmPrincipal.config instead of writing the protocolIEC870 object directly. Values flow
 * from protocolIEC870 into the temporal fields, from there into the controls, back out of the
 * controls into the temporal fields when the form closes, and finally into protocolIEC870 through
 * ActualitzaSetup. Any click or key press on the time control, or any change of the radio
 * selection, raises FrmPrincipal.guardarConfig.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.XPath;

namespace BrivaDor
{
    /// <summary>Formulario para configurar los cierres del equipo</summary>
    public class FrmCierres : Form 
    {
        /// <summary>
        /// Designer-created controls: grpPulsador holds the two radio buttons, and nudTemps is
        /// limited to the range 1 to 255 by InitializeComponent.
        /// </summary>
        private GroupBox grpConfig;
        private GroupBox grpPulsador;
        private Label lblEti1;
        private Label lblEti2;
        private RadioButton rdoDeshabilitat;
        private RadioButton rdoHabilitat;
        private NumericUpDown nudTemps;
       
        /// <summary>
        /// components starts as null, so the container is disposed only when it has been set and
        /// the call comes from code rather than the finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
       
        /// <summary>
        /// Builds the control tree. The texts applied from resources are replaced afterwards by
        /// PosarTextes, and a new form starts with rdoHabilitat checked and nudTemps at 1.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCierres));
            this.grpConfig = new System.Windows.Forms.GroupBox();
            this.nudTemps = new System.Windows.Forms.NumericUpDown();
            this.lblEti2 = new System.Windows.Forms.Label();
            this.grpPulsador = new System.Windows.Forms.GroupBox();
            this.rdoDeshabilitat = new System.Windows.Forms.RadioButton();
            this.rdoHabilitat = new System.Windows.Forms.RadioButton();
            this.lblEti1 = new System.Windows.Forms.Label();
            this.grpConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTemps)).BeginInit();
            this.grpPulsador.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpConfig
            // 
            this.grpConfig.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(234)))));
            this.grpConfig.Controls.Add(this.nudTemps);
            this.grpConfig.Controls.Add(this.lblEti2);
            this.grpConfig.Controls.Add(this.grpPulsador);
            this.grpConfig.Controls.Add(this.lblEti1);
            resources.ApplyResources(this.grpConfig, "grpConfig");
            this.grpConfig.Name = "grpConfig";
            this.grpConfig.TabStop = false;
            // 
            // nudTemps
            // 
            resources.ApplyResources(this.nudTemps, "nudTemps");
            this.nudTemps.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudTemps.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTemps.Name = "nudTemps";
            this.nudTemps.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTemps.Click += new System.EventHandler(this.nudTemps_Click);
            this.nudTemps.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudTemps_KeyPress);
            // 
            // lblEti2
            // 
            resources.ApplyResources(this.lblEti2, "lblEti2");
            this.lblEti2.Name = "lblEti2";
            // 
            // grpPulsador
            // 
            this.grpPulsador.Controls.Add(this.rdoDeshabilitat);
            this.grpPulsador.Controls.Add(this.rdoHabilitat);
            resources.ApplyResources(this.grpPulsador, "grpPulsador");
            this.grpPulsador.Name = "grpPulsador";
            this.grpPulsador.TabStop = false;
            // 
            // rdoDeshabilitat
            // 
            resources.ApplyResources(this.rdoDeshabilitat, "rdoDeshabilitat");
            this.rdoDeshabilitat.Name = "rdoDeshabilitat";
            this.rdoDeshabilitat.TabStop = true;
            this.rdoDeshabilitat.UseVisualStyleBackColor = true;
            // 
            // rdoHabilitat
            // 
            resources.ApplyResources(this.rdoHabilitat, "rdoHabilitat");
            this.rdoHabilitat.Checked = true;
            this.rdoHabilitat.Name = "rdoHabilitat";
            this.rdoHabilitat.TabStop = true;
            this.rdoHabilitat.UseVisualStyleBackColor = true;
            this.rdoHabilitat.CheckedChanged += new System.EventHandler(this.rdoHabilitat_CheckedChanged);
            // 
            // lblEti1
            // 
            resources.ApplyResources(this.lblEti1, "lblEti1");
            this.lblEti1.Name = "lblEti1";
            // 
            // FrmCierres
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Lavender;
            this.ControlBox = false;
            this.Controls.Add(this.grpConfig);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCierres";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmCierres_FormClosed);
            this.grpConfig.ResumeLayout(false);
            this.grpConfig.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTemps)).EndInit();
            this.grpPulsador.ResumeLayout(false);
            this.grpPulsador.PerformLayout();
            this.ResumeLayout(false);

        }
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>Constructor del formulario</summary>
        public FrmCierres()
        {
            // Controls must exist before PosarTextes and VisualitzaVariables write to them, so
            // InitializeComponent has to run first.
            InitializeComponent();
            PosarTextes();
            VisualitzaVariables();
            FrmPrincipal.VigilaCanvis(nudTemps);
        }
        
        /// <summary>Posa tots els texots en idioma seleccionat</summary>
        private void PosarTextes()
        {
            Text = Resources.Resources_Language.frmCierres;
            grpConfig.Text = Resources.Resources_Language.frmCierres_grpConfig;
            grpPulsador.Text = Resources.Resources_Language.frmCierres_grpPulsados;
            lblEti1.Text = Resources.Resources_Language.frmCierres_lblEti1;
            lblEti2.Text = Resources.Resources_Language.frmCierres_lblEti2;
            rdoDeshabilitat.Text = Resources.Resources_Language.frmCierres_rdoDeshabilitat;
            rdoHabilitat.Text = Resources.Resources_Language.frmCierres_rdoHabilitat;
        }
        
        /// <summary>Actualitza variables temporals de cambio de configuración</summary>
        public void ActualitzaVarTemporals()
        {
            FrmPrincipal.config.temporalTMinEnd = FrmPrincipal.config.protocolIEC870.TMinEnd;
            FrmPrincipal.config.temporalPushButton = FrmPrincipal.config.protocolIEC870.PushButton;
        }
        
        /// <summary>Carga la informacion de la ventana</summary>
        public void VisualitzaVariables()
        {
            // PushButton encoding: 1 selects rdoDeshabilitat and 2 selects rdoHabilitat. Any other
            // value leaves the current radio checked, which on a new form is rdoHabilitat.
            if(FrmPrincipal.config.temporalPushButton == 1)
                rdoDeshabilitat.Checked = true;
            else if(FrmPrincipal.config.temporalPushButton == 2)
                rdoHabilitat.Checked = true;
            
            // nudTemps accepts only 1 to 255, so a staged TMinEnd of 0 makes this assignment throw
            // ArgumentOutOfRangeException.
            nudTemps.Value = FrmPrincipal.config.temporalTMinEnd;
        }
        
        /// <summary>Modificar variables temporales si hay cambio de configuración</summary>        
        public void ModificaVarTemporal()
        {
            // Moving focus away from nudTemps lets a value still being typed be validated into
            // Value before it is read below.
            grpConfig.Focus();
            if (rdoHabilitat.Checked == true)
                FrmPrincipal.config.temporalPushButton = 2;
            else if (rdoDeshabilitat.Checked == true)
                FrmPrincipal.config.temporalPushButton = 1;

            // Convert.ToByte cannot overflow here because nudTemps keeps Value between 1 and 255.
            // A shown value of 200 is stored as byte 200.
            FrmPrincipal.config.temporalTMinEnd = Convert.ToByte(nudTemps.Value);
        }
        
        /// <summary>Actualiza configuración del equipo</summary>
        public void ActualitzaSetup()
        {
            // Commits the staged values. Edits in the controls reach the staging fields only
            // through ModificaVarTemporal, which closing the form runs.
            FrmPrincipal.config.protocolIEC870.PushButton = FrmPrincipal.config.temporalPushButton;
            FrmPrincipal.config.protocolIEC870.TMinEnd = FrmPrincipal.config.temporalTMinEnd;
        }
        
        /// <summary> Evento al cerrar la ventana</summary>
        private void FrmCierres_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Copies the controls into the staging fields on close, so the edits outlive the form
            // and a later ActualitzaSetup can commit them.
            ModificaVarTemporal();
        }
        
        /// <summary>Evento al seleccionar nudTemps </summary>
        private void nudTemps_Click(object sender, EventArgs e)
        {
            // Marks the configuration as changed. A click counts even when the value stays the
            // same.
            FrmPrincipal.guardarConfig = true;
        }
        
        /// <summary>Evento al pulsar una tecla en nudTemps</summary>
        private void nudTemps_KeyPress(object sender, KeyPressEventArgs e)
        {
            FrmPrincipal.guardarConfig = true;
        }                
        
        /// <summary>Evento al cambiar el radiobutton</summary>
        private void rdoHabilitat_CheckedChanged(object sender, EventArgs e)
        {
            // Fires both when rdoHabilitat is checked and when it is unchecked, so choosing either
            // radio sets the flag.
            FrmPrincipal.guardarConfig = true;
        }
        
    }
}
