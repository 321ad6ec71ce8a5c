/*
 * Edits the ICP settings: five fields of a ProtocolIec870.ConfIcp plus the Circuitbreaker and Icp
 * bytes of FrmPrincipal.config.protocolIEC870. The values pass through the temporal fields of
 * FrmPrincipal.config. ActualitzaVarTemporals fills them from protocolIEC870, the constructor
 * shows them, and closing the form writes the controls back into them. ActualitzaSetup then
 * commits them to protocolIEC870. Each two-item combo stores its selected index plus one, so it
 * can only show the values 1 and 2. Clicking or typing in the number box, or closing a combo's
 * list, sets FrmPrincipal.guardarConfig.
 */
namespace BrivaDor
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;
    using BrivaDor.Resources;
    using Iec870;

    public class FrmIcp : Form
    {
        private GroupBox grpIcp;
        private Label lblEti7;
        private Label lblEti6;
        private Label lblEti5;
        private Label lblEti4;
        private Label lblEti3;
        private Label lblEti2;
        private Label lblEti1;
        private ComboBox cboIcp;
        private ComboBox cboElemCorte;
        private ComboBox cboReposicion;
        private ComboBox cboRetardoIcp;
        private ComboBox cboCExcepcion;
        private ComboBox cboControlIcp;
        private NumericUpDown nudCorriente;
        private IContainer components = null;

        /// <summary>
        /// PosarTextes must replace the combo items before VisualitzaVariables sets SelectedIndex,
        /// since clearing Items drops any selection.
        /// </summary>
        public FrmIcp()
        {
            this.InitializeComponent();
            this.PosarTextes();
            this.VisualitzaVariables();
            FrmPrincipal.VigilaCanvis(nudCorriente, cboIcp, cboElemCorte, cboReposicion, cboRetardoIcp, cboCExcepcion, cboControlIcp);
        }

        /// <summary>
        /// Replaces the designer items with localized ones, and the item order decides the stored
        /// byte. Desactivar at index 0 stores 1 and Activar stores 2; for cboElemCorte, Cerrado
        /// stores 1 and Abierto stores 2.
        /// </summary>
        private void PosarTextes()
        {
            this.Text = Resources_Language.frmIcp;
            this.grpIcp.Text = Resources_Language.frmIcp_grpIcp;
            this.lblEti1.Text = Resources_Language.frmIcp_lblEti1;
            this.lblEti2.Text = Resources_Language.frmIcp_lblEti2;
            this.lblEti3.Text = Resources_Language.frmIcp_lblEti3;
            this.lblEti4.Text = Resources_Language.frmIcp_lblEti4;
            this.lblEti5.Text = Resources_Language.frmIcp_lblEti5;
            this.lblEti6.Text = Resources_Language.frmIcp_lblEti6;
            this.lblEti7.Text = Resources_Language.frmIcp_lblEti7;
            this.cboCExcepcion.Items.Clear();
            this.cboCExcepcion.Items.Add(Resources_Language.txt_Desactivar);
            this.cboCExcepcion.Items.Add(Resources_Language.txt_Activar);
            this.cboControlIcp.Items.Clear();
            this.cboControlIcp.Items.Add(Resources_Language.txt_Desactivar);
            this.cboControlIcp.Items.Add(Resources_Language.txt_Activar);
            this.cboRetardoIcp.Items.Clear();
            this.cboRetardoIcp.Items.Add(Resources_Language.txt_Desactivar);
            this.cboRetardoIcp.Items.Add(Resources_Language.txt_Activar);
            this.cboReposicion.Items.Clear();
            this.cboReposicion.Items.Add(Resources_Language.txt_Desactivar);
            this.cboReposicion.Items.Add(Resources_Language.txt_Activar);
            this.cboIcp.Items.Clear();
            this.cboIcp.Items.Add(Resources_Language.txt_Desactivar);
            this.cboIcp.Items.Add(Resources_Language.txt_Activar);
            this.cboElemCorte.Items.Clear();
            this.cboElemCorte.Items.Add(Resources_Language.txt_Cerrado);
            this.cboElemCorte.Items.Add(Resources_Language.txt_Abierto);
        }

        /// <summary>
        /// Copies the live protocol settings into the temporal fields; run it before creating the
        /// form so the constructor shows the current values.
        /// </summary>
        public void ActualitzaVarTemporals()
        {
            FrmPrincipal.config.temporalConfigIcp = FrmPrincipal.config.protocolIEC870.ConfigIcp;
            FrmPrincipal.config.temporalCircuitbreaker = FrmPrincipal.config.protocolIEC870.Circuitbreaker;
            FrmPrincipal.config.temporalIcp = FrmPrincipal.config.protocolIEC870.Icp;
        }

        /// <summary>
        /// All six combos share this handler, so it sets the flag whenever a list closes, even if
        /// the selection stayed the same.
        /// </summary>
        private void cboControlIcp_DropDownClosed(object sender, EventArgs e)
        {
            FrmPrincipal.guardarConfig = true;
        }

        /// <summary>
        /// Closing the form always writes the shown values into the temporal fields, whether or not
        /// anything was changed.
        /// </summary>
        private void FrmIcp_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.ModificaVarTemporal();
        }

        public void ModificaVarTemporal()
        {
            // Focus moves to the group box first, so whichever input has focus loses it before the
            // values are read.
            this.grpIcp.Focus();
            // Convert.ToByte rounds the decimal to the nearest whole number with ties to even (2.5
            // gives 2) and throws OverflowException outside 0–255. A combo with no selection
            // (index -1) stores 0.
            ProtocolIec870.ConfIcp configicp = new ProtocolIec870.ConfIcp {
                EdControlCircuitBreaker = (byte) (this.cboControlIcp.SelectedIndex + 1),
                EdCurrentExc = (byte) (this.cboCExcepcion.SelectedIndex + 1),
                CurrentExc = Convert.ToByte(this.nudCorriente.Value),
                EdDelay = (byte) (this.cboRetardoIcp.SelectedIndex + 1),
                EdSysRepAuto = (byte) (this.cboReposicion.SelectedIndex + 1)
            };
            FrmPrincipal.config.temporalConfigIcp = configicp;
            FrmPrincipal.config.temporalCircuitbreaker = (byte) (this.cboElemCorte.SelectedIndex + 1);
            FrmPrincipal.config.temporalIcp = (byte) (this.cboIcp.SelectedIndex + 1);
        }

        private void nudCorriente_Click(object sender, EventArgs e)
        {
            FrmPrincipal.guardarConfig = true;
        }

        private void nudCorriente_KeyPress(object sender, KeyPressEventArgs e)
        {
            FrmPrincipal.guardarConfig = true;
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and this guard skips
            // it.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls; sizes, positions and texts come from the form's resources via
        /// ApplyResources, and PosarTextes later replaces the items added here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmIcp));
            this.grpIcp = new GroupBox();
            this.nudCorriente = new NumericUpDown();
            this.cboIcp = new ComboBox();
            this.cboElemCorte = new ComboBox();
            this.cboReposicion = new ComboBox();
            this.cboRetardoIcp = new ComboBox();
            this.cboCExcepcion = new ComboBox();
            this.cboControlIcp = new ComboBox();
            this.lblEti7 = new Label();
            this.lblEti6 = new Label();
            this.lblEti5 = new Label();
            this.lblEti4 = new Label();
            this.lblEti3 = new Label();
            this.lblEti2 = new Label();
            this.lblEti1 = new Label();
            this.grpIcp.SuspendLayout();
            ((ISupportInitialize) this.nudCorriente).BeginInit();
            this.SuspendLayout();

            this.grpIcp.BackColor = Color.FromArgb(255, 248, 234);
            this.grpIcp.Controls.Add(this.nudCorriente);
            this.grpIcp.Controls.Add(this.cboIcp);
            this.grpIcp.Controls.Add(this.cboElemCorte);
            this.grpIcp.Controls.Add(this.cboReposicion);
            this.grpIcp.Controls.Add(this.cboRetardoIcp);
            this.grpIcp.Controls.Add(this.cboCExcepcion);
            this.grpIcp.Controls.Add(this.cboControlIcp);
            this.grpIcp.Controls.Add(this.lblEti7);
            this.grpIcp.Controls.Add(this.lblEti6);
            this.grpIcp.Controls.Add(this.lblEti5);
            this.grpIcp.Controls.Add(this.lblEti4);
            this.grpIcp.Controls.Add(this.lblEti3);
            this.grpIcp.Controls.Add(this.lblEti2);
            this.grpIcp.Controls.Add(this.lblEti1);
            resources.ApplyResources(this.grpIcp, "grpIcp");
            this.grpIcp.Name = "grpIcp";
            this.grpIcp.TabStop = false;

            resources.ApplyResources(this.nudCorriente, "nudCorriente");
            this.nudCorriente.Name = "nudCorriente";
            this.nudCorriente.Click += new EventHandler(this.nudCorriente_Click);
            this.nudCorriente.KeyPress += new KeyPressEventHandler(this.nudCorriente_KeyPress);

            this.cboIcp.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboIcp.FormattingEnabled = true;
            this.cboIcp.Items.AddRange(new object[] {
                resources.GetString("cboIcp.Items"),
                resources.GetString("cboIcp.Items1")
            });
            resources.ApplyResources(this.cboIcp, "cboIcp");
            this.cboIcp.Name = "cboIcp";
            this.cboIcp.DropDownClosed += new EventHandler(this.cboControlIcp_DropDownClosed);

            this.cboElemCorte.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboElemCorte.FormattingEnabled = true;
            this.cboElemCorte.Items.AddRange(new object[] {
                resources.GetString("cboElemCorte.Items"),
                resources.GetString("cboElemCorte.Items1")
            });
            resources.ApplyResources(this.cboElemCorte, "cboElemCorte");
            this.cboElemCorte.Name = "cboElemCorte";
            this.cboElemCorte.DropDownClosed += new EventHandler(this.cboControlIcp_DropDownClosed);

            this.cboReposicion.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboReposicion.FormattingEnabled = true;
            this.cboReposicion.Items.AddRange(new object[] {
                resources.GetString("cboReposicion.Items"),
                resources.GetString("cboReposicion.Items1")
            });
            resources.ApplyResources(this.cboReposicion, "cboReposicion");
            this.cboReposicion.Name = "cboReposicion";
            this.cboReposicion.DropDownClosed += new EventHandler(this.cboControlIcp_DropDownClosed);

            this.cboRetardoIcp.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboRetardoIcp.FormattingEnabled = true;
            this.cboRetardoIcp.Items.AddRange(new object[] {
                resources.GetString("cboRetardoIcp.Items"),
                resources.GetString("cboRetardoIcp.Items1")
            });
            resources.ApplyResources(this.cboRetardoIcp, "cboRetardoIcp");
            this.cboRetardoIcp.Name = "cboRetardoIcp";
            this.cboRetardoIcp.DropDownClosed += new EventHandler(this.cboControlIcp_DropDownClosed);

            this.cboCExcepcion.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboCExcepcion.FormattingEnabled = true;
            this.cboCExcepcion.Items.AddRange(new object[] {
                resources.GetString("cboCExcepcion.Items"),
                resources.GetString("cboCExcepcion.Items1")
            });
            resources.ApplyResources(this.cboCExcepcion, "cboCExcepcion");
            this.cboCExcepcion.Name = "cboCExcepcion";
            this.cboCExcepcion.DropDownClosed += new EventHandler(this.cboControlIcp_DropDownClosed);

            this.cboControlIcp.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboControlIcp.FormattingEnabled = true;
            this.cboControlIcp.Items.AddRange(new object[] {
                resources.GetString("cboControlIcp.Items"),
                resources.GetString("cboControlIcp.Items1")
            });
            resources.ApplyResources(this.cboControlIcp, "cboControlIcp");
            this.cboControlIcp.Name = "cboControlIcp";
            this.cboControlIcp.DropDownClosed += new EventHandler(this.cboControlIcp_DropDownClosed);

            resources.ApplyResources(this.lblEti7, "lblEti7");
            this.lblEti7.Name = "lblEti7";
            resources.ApplyResources(this.lblEti6, "lblEti6");
            this.lblEti6.Name = "lblEti6";
            resources.ApplyResources(this.lblEti5, "lblEti5");
            this.lblEti5.Name = "lblEti5";
            resources.ApplyResources(this.lblEti4, "lblEti4");
            this.lblEti4.Name = "lblEti4";
            resources.ApplyResources(this.lblEti3, "lblEti3");
            this.lblEti3.Name = "lblEti3";
            resources.ApplyResources(this.lblEti2, "lblEti2");
            this.lblEti2.Name = "lblEti2";
            resources.ApplyResources(this.lblEti1, "lblEti1");
            this.lblEti1.Name = "lblEti1";

            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Lavender;
            this.ControlBox = false;
            this.Controls.Add(this.grpIcp);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmIcp";
            this.ShowIcon = false;
            this.FormClosed += new FormClosedEventHandler(this.FrmIcp_FormClosed);
            this.grpIcp.ResumeLayout(false);
            this.grpIcp.PerformLayout();
            ((ISupportInitialize) this.nudCorriente).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Reverses ModificaVarTemporal, so a stored byte of 2 selects index 1. A stored 0 gives
        /// index -1 and clears the selection. A value above 2, or a CurrentExc outside the number
        /// box's range, throws ArgumentOutOfRangeException.
        /// </summary>
        public void VisualitzaVariables()
        {
            this.cboControlIcp.SelectedIndex = FrmPrincipal.config.temporalConfigIcp.EdControlCircuitBreaker - 1;
            this.cboCExcepcion.SelectedIndex = FrmPrincipal.config.temporalConfigIcp.EdCurrentExc - 1;
            this.nudCorriente.Value = FrmPrincipal.config.temporalConfigIcp.CurrentExc;
            this.cboRetardoIcp.SelectedIndex = FrmPrincipal.config.temporalConfigIcp.EdDelay - 1;
            this.cboReposicion.SelectedIndex = FrmPrincipal.config.temporalConfigIcp.EdSysRepAuto - 1;
            this.cboElemCorte.SelectedIndex = FrmPrincipal.config.temporalCircuitbreaker - 1;
            this.cboIcp.SelectedIndex = FrmPrincipal.config.temporalIcp - 1;
        }

        /// <summary>
        /// ModificaVarTemporal must run first, for example by closing the form; otherwise changes
        /// made on the form are not part of what gets committed.
        /// </summary>
        public void ActualitzaSetup()
        {
            FrmPrincipal.config.protocolIEC870.ConfigIcp = FrmPrincipal.config.temporalConfigIcp;
            FrmPrincipal.config.protocolIEC870.Circuitbreaker = FrmPrincipal.config.temporalCircuitbreaker;
            FrmPrincipal.config.protocolIEC870.Icp = FrmPrincipal.config.temporalIcp;
        }
    }
}
