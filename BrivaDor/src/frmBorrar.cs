using System;
using System.Windows.Forms;
using Iec870;
using BrivaDor.Resources;

namespace BrivaDor {
    /// <summary>
    /// Clase correspondiente al formulario que permite seleccionar un contrato de luz para su eliminación.
    /// </summary>
    public class FrmBorrar : Form {
        /// <summary>
        /// Número del contrato  para su borrado.
        /// </summary>
        public int numContracte;

        private GroupBox grpContrato;
        private ComboBox cboContrato;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor de la clase que instancia un objeto y modifica el lenguaje que se muestra al usuario.
        /// </summary>
        public FrmBorrar() {
            InitializeComponent();
            PosarTextes();
            cboContrato.SelectedIndex = 0;
        }

        /// <summary>
        /// Procedimiento que cambia el lenguaje de los textos que aparecen al usuario.
        /// </summary>
        private void PosarTextes() {
            Text = Resources_Language.frmBorrar;

            grpContrato.Text = Resources_Language.frmBorrar_grpContrato;
            cboContrato.Items.Clear();
            cboContrato.Items.Add(Resources_Language.txt_Contrato + " 1");
            cboContrato.Items.Add(Resources_Language.txt_Contrato + " 2");
            cboContrato.Items.Add(Resources_Language.txt_Contrato + " 3");
            cboContrato.Items.Add(Resources_Language.txt_Latente + " 1");
            cboContrato.Items.Add(Resources_Language.txt_Latente + " 2");
            cboContrato.Items.Add(Resources_Language.txt_Latente + " 3");
        }

        /// <summary>
        /// Método para asignar el indice del contrato seleccionado al finalizar la lista de contratos disponibles o al cambiar la selección.
        /// </summary>
        private void cboContrato_DropDownClosed(object sender, EventArgs e) {
            numContracte = cboContrato.SelectedIndex;
        }

        /// <summary>
        /// Método que muestra un mensaje informativo según la causa de transmisión recibida del equipo.
        /// </summary>
        public void TrataCausaTransmisio() {
            if (FrmPrincipal.config.causaTransmisio == ProtocolIec870.CauseTransmission.zCreixent) {
                FrmMissatge missatge = new FrmMissatge(Resources_Language.msg_Info1);
                missatge.ShowDialog();
            }

            else if (FrmPrincipal.config.causaTransmisio == ProtocolIec870.CauseTransmission.zDecreixent) {
                FrmMissatge missatge = new FrmMissatge(Resources_Language.msg_Info2);
                missatge.ShowDialog();
            }

            else if (FrmPrincipal.config.causaTransmisio == ProtocolIec870.CauseTransmission.spontani) {
                FrmMissatge missatge = new FrmMissatge(Resources_Language.msg_Info3);
                missatge.ShowDialog();
            }

            else if (FrmPrincipal.config.causaTransmisio == ProtocolIec870.CauseTransmission.localShutting) {
                FrmMissatge missatge = new FrmMissatge(Resources_Language.msg_Info4);
                missatge.ShowDialog();
            }
        }

        /// <summary>
        /// Descripción del método para liberar los recursos utilizados por la aplicación
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Descripción del método que inicializará los elementos que aparecerán en el formulario.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBorrar));
            this.grpContrato = new GroupBox();
            this.cboContrato = new ComboBox();
            this.grpContrato.SuspendLayout();
            this.SuspendLayout();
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
            this.cboContrato.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboContrato.FormattingEnabled = true;
            this.cboContrato.Items.AddRange(new object[] {
            resources.GetString("cboContrato.Items"),
            resources.GetString("cboContrato.Items1"),
            resources.GetString("cboContrato.Items2"),
            resources.GetString("cboContrato.Items3"),
            resources.GetString("cboContrato.Items4"),
            resources.GetString("cboContrato.Items5")});
            resources.ApplyResources(this.cboContrato, "cboContrato");
            this.cboContrato.Name = "cboContrato";
            this.cboContrato.DropDownClosed += new EventHandler(this.cboContrato_DropDownClosed);
            this.cboContrato.SelectedIndexChanged += new EventHandler(this.cboContrato_DropDownClosed);
            // 
            // FrmBorrar
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Lavender;
            this.ControlBox = false;
            this.Controls.Add(this.grpContrato);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBorrar";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.grpContrato.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
