using System;
using System.Collections;
using System.Windows.Forms;

namespace BrivaDor.Classes
{
    /// <summary>
    /// Ordena les files d'una graella per la data de la primera columna.
    /// </summary>
    public class RowComparer : IComparer
    {
        private int ordre;

        public RowComparer(SortOrder sortOrder)
        {
            ordre = (sortOrder == SortOrder.Descending) ? -1 : 1;
        }

        public int Compare(object x, object y)
        {
            DateTime dataX = DateTime.Parse(((DataGridViewRow)x).Cells[0].Value.ToString());
            DateTime dataY = DateTime.Parse(((DataGridViewRow)y).Cells[0].Value.ToString());
            return ordre * dataX.CompareTo(dataY);
        }
    }
}
