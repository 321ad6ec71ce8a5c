/*
 * Exception for download curve handling; the parameterless constructor uses a localized resource
 * message.
 */
using System.Windows.Forms;

namespace BrivaDor
{
    internal class ExcepcionDesCurva : ExcepcionGestionDescarga
    {
        public ExcepcionDesCurva()
            : base(Resources.Resources_Language.exc1)
        {

        }

        public ExcepcionDesCurva(string pText)
            : base(pText)
        {

        }
    }
}
