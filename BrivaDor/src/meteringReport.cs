using System.Windows.Forms;
using BrivaDor.Resources;

namespace BrivaDor
{
    /// <summary>
    /// Finestra de l'informe de parametrització: el visor mostra CrystalReport11, que
    /// FrmPrincipal.orderingFields col·loca i FrmPrincipal.fillingFields omple amb els valors del
    /// fitxer XML de xml.
    /// </summary>
    public partial class meteringReport : Form
    {
        /// <summary>
        /// Lector del fitxer XML del setup que s'imprimeix.
        /// </summary>
        public XmlTagReader xml;

        private string xmlPath;

        public meteringReport(string xmlPath)
        {
            InitializeComponent();
            Text = Resources_Language.IDS_HOJA_PARAM;
            xml = new XmlTagReader(xmlPath);
            setXmlPath(xmlPath);
        }

        public void setXmlPath(string xmlPath)
        {
            this.xmlPath = xmlPath;
        }

    }
}
