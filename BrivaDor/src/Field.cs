/*
 * Wraps a Crystal Reports ReportObject so that its Top, Left, Height or Width can be copied from
 * another wrapped object.
 */
using System.Windows.Forms;

using CrystalDecisions.CrystalReports.Engine;

namespace BrivaDor {
    public class Field {
        public ReportObject field;
        public Field( ReportObject field ) {
            this.field = field;
        }

        /// <summary>
        /// Only the named property is copied; field2 and the other three properties are left as
        /// they are.
        /// </summary>
        public void alignToTop( Field field2 ) {
            field.Top = field2.field.Top;
        }
        public void alignToLeft( Field field2 ) {
            field.Left = field2.field.Left;
        }
        public void sameHeight( Field field2 ) {
            field.Height = field2.field.Height;
        }
        public void sameWidth( Field field2 ) {
            field.Width = field2.field.Width;
        }
    }
}
