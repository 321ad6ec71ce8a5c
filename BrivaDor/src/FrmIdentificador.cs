using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BrivaDor.Resources;

namespace BrivaDor
{
    /**\brief Formulari per a visualitzar l'identificador del programa
     * \version 3.3.7.0
     * \date 1/4/2008
     */
    public class FrmIdentificador : Form
    {
        private GroupBox grpIdentificador;
        private TextBox txtIdentificador;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Shows the temporary identifier as it stands. ActualitzaVarTemporals loads it from the
        /// protocol and ActualitzaSetup writes it back.
        /// </summary>
        public FrmIdentificador()
        {
            InitializeComponent();

            //Posar els texts dels formularis i controls segons idioma
            this.Text = Resources_Language.frmIdentificador;
            this.grpIdentificador.Text = Resources_Language.frmIcp_grpIcp;

            VisualitzaVariables();
        }

        /**\brief Mètode per a visualitzar les variables en el formulari
         */
        public void VisualitzaVariables()
        {
            this.txtIdentificador.Text = FrmPrincipal.config.temporalIdenProg;
        }

        /**\brief Mètode per a assignar les dades del team a les variables temporals
         */
        public void ActualitzaVarTemporals()
        {
            FrmPrincipal.config.temporalIdenProg = FrmPrincipal.config.protocolIEC870.IdenProg;
        }

        /**\brief Mètode per a assignar el valor del formulari a les variables temporals
         */
        public void ModificaVarTemporal()
        {
            // The text is taken exactly as typed, with no trimming or length check.
            FrmPrincipal.config.temporalIdenProg = this.txtIdentificador.Text;
        }

        /**\brief Mètode per a assignar el valor de les variables temporals en la configuració del protocol
         */
        public void ActualitzaSetup()
        {
            FrmPrincipal.config.protocolIEC870.IdenProg = FrmPrincipal.config.temporalIdenProg;
        }

        private void FrmIdentificador_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing only updates the temporary value. The protocol identifier changes when
            // ActualitzaSetup runs.
            ModificaVarTemporal();
        }

        private void txtIdentificador_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Any key press, including one that leaves the text unchanged, marks the configuration
            // as needing to be saved.
            FrmPrincipal.guardarConfig = true;
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmIdentificador));
            this.grpIdentificador = new System.Windows.Forms.GroupBox();
            this.txtIdentificador = new System.Windows.Forms.TextBox();
            this.grpIdentificador.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpIdentificador
            // 
            this.grpIdentificador.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(234)))));
            this.grpIdentificador.Controls.Add(this.txtIdentificador);
            resources.ApplyResources(this.grpIdentificador, "grpIdentificador");
            this.grpIdentificador.Name = "grpIdentificador";
            this.grpIdentificador.TabStop = false;
            // 
            // txtIdentificador
            // 
            resources.ApplyResources(this.txtIdentificador, "txtIdentificador");
            this.txtIdentificador.Name = "txtIdentificador";
            this.txtIdentificador.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtIdentificador_KeyPress);
            // 
            // FrmIdentificador
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Lavender;
            this.ControlBox = false;
            this.Controls.Add(this.grpIdentificador);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmIdentificador";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmIdentificador_FormClosed);
            this.grpIdentificador.ResumeLayout(false);
            this.grpIdentificador.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
