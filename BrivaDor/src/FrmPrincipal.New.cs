using System;
using Iec870;
using System.Windows.Forms;
using SerialPortBrirovia;

namespace BrivaDor
{
    public partial class FrmPrincipal: Form
    {
        #region Events
        private void tsbNou_Click(object sender, EventArgs e)
        {
            // Sub-forms are hidden before the default setup is loaded over the shared
            // configuration.
            OcultarFormularis();
            // Primer carrega el SETUP per defecte, deixa ja configurat el número de registres, 
            // ports de comunicació, etc...
            config.SetupOmisio();
            // Escriu la versió del software en el títol
            this.Text = BrivaDor.Resources.Resources_Language.FrmPrincipal + " v." + versioSoftware;
        }
        #endregion
    }
}
