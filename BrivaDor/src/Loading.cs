using System.Threading;
using System.Windows.Forms;
using BrivaDor.Resources;

namespace BrivaDor
{
    /// <summary>
    /// Finestra de progrés mentre es prepara l'informe. La fa servir el fil loadingProcess: es
    /// mostra des d'aquest fil i es tanca quan la col·locació dels camps acaba (Utils.endThread).
    /// </summary>
    public partial class Loading : Form
    {
        public Loading()
        {
            InitializeComponent();
            Text = Resources_Language.txt_Imprimir;
        }

        /// <summary>
        /// Avança Utils.progressValue i el mostra a la barra fins que acaba la col·locació dels
        /// camps; després tanca la finestra.
        /// </summary>
        public void fillProgressBar()
        {
            Show();
            do
            {
                Utils.incProgressValue();
                prbProgres.Value = Utils.progressValue;
                Application.DoEvents();
                Thread.Sleep(30);
            } while (!Utils.endThread);
            Close();
            // This thread runs no message loop that would finish the close, so the window is
            // destroyed here.
            Dispose();
        }
    }
}
