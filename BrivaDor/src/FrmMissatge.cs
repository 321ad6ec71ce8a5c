using System;
using System.Windows.Forms;
using BrivaDor.Resources;

namespace BrivaDor
{
    /// <summary>
    /// Finestra de missatge: amb un text mostra el missatge i el boto Acceptar; amb un text i un
    /// bool fa una pregunta Si/No i guarda la resposta a FrmPrincipal.config.resultMisBorrar.
    /// </summary>
    public partial class FrmMissatge : Form
    {
        /// <summary>
        /// Missatge informatiu amb el boto Acceptar.
        /// </summary>
        public FrmMissatge(string missatge)
        {
            InitializeComponent();
            PosarTextes(missatge);
            butSi.Visible = false;
            butNo.Visible = false;
            AcceptButton = butAceptar;
            CancelButton = butAceptar;
        }

        /// <summary>
        /// Pregunta Si/No. La resposta queda a FrmPrincipal.config.resultMisBorrar (Si = true).
        /// </summary>
        public FrmMissatge(string missatge, bool tipo)
        {
            InitializeComponent();
            PosarTextes(missatge);
            butAceptar.Visible = false;
            AcceptButton = butSi;
            CancelButton = butNo;
            FrmPrincipal.config.resultMisBorrar = false;
        }

        private void PosarTextes(string missatge)
        {
            Text = Resources_Language.frmMissatge;
            lblMissatge.Text = missatge;
            butAceptar.Text = Resources_Language.IDS_ACEPTAR;
            butSi.Text = Resources_Language.IDS_SI;
            butNo.Text = Resources_Language.IDS_NO;
        }

        /// <summary>
        /// El fil de comunicacions tambe mostra missatges: en aquest cas la finestra es mostra
        /// des del fil de la finestra principal (el de FrmPrincipal.tramas), que la te en marxa.
        /// </summary>
        public new DialogResult ShowDialog()
        {
            TextBox principal = FrmPrincipal.tramas;
            if (principal != null && principal.IsHandleCreated && principal.InvokeRequired)
            {
                return (DialogResult)principal.Invoke(new Func<DialogResult>(base.ShowDialog));
            }
            return base.ShowDialog();
        }

        private void butSi_Click(object sender, EventArgs e)
        {
            FrmPrincipal.config.resultMisBorrar = true;
        }

        private void butNo_Click(object sender, EventArgs e)
        {
            FrmPrincipal.config.resultMisBorrar = false;
        }
    }
}
