using System;
using System.Windows.Forms;

namespace BrivaDor
{
    static class Program
    {
        /// <summary>
        /// Primer la presentacio (registre i usuari); si aquesta ho permet, la finestra principal.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            new FrmPresentacio().ShowDialog();
            if (FrmPresentacio.presBt)
            {
                Application.Run(new FrmPrincipal());
            }
        }
    }
}
