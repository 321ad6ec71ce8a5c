// Stand-in for CrystalDecisions.Windows.Forms.CrystalReportViewer (Crystal Reports, which no
// package registry serves). It draws the report as one scrollable white page: each text object
// at its position (twips / 15 = pixels), each box as a frame; objects of zero width are hidden.
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : ScrollableControl
    {
        private const int Twips = 15;
        private const int PageMargin = 20;
        private object reportSource;

        public CrystalReportViewer()
        {
            AutoScroll = true;
            BackColor = Color.DarkGray;
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        /// <summary>The ReportDocument shown.</summary>
        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                Measure();
            }
        }

        /// <summary>The objects may move after the report is set, so the page is measured again
        /// when the viewer is shown.</summary>
        protected override void OnVisibleChanged(System.EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
                Measure();
        }

        private void Measure()
        {
            AutoScrollMinSize = PageSize() + new Size(2 * PageMargin, 2 * PageMargin);
            Invalidate();
        }

        private ReportObjects Objects
        {
            get
            {
                ReportDocument report = reportSource as ReportDocument;
                return report == null ? null : report.ReportDefinition.ReportObjects;
            }
        }

        private Size PageSize()
        {
            int right = 0, bottom = 0;
            if (Objects != null)
                foreach (ReportObject item in Objects)
                {
                    if (item.Width <= 0)
                        continue;
                    right = System.Math.Max(right, item.Left + item.Width);
                    bottom = System.Math.Max(bottom, item.Top + item.Height);
                }
            return new Size(right / Twips + PageMargin, bottom / Twips + PageMargin);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            if (Objects == null)
                return;
            g.TranslateTransform(AutoScrollPosition.X + PageMargin, AutoScrollPosition.Y + PageMargin);
            g.FillRectangle(Brushes.White, new Rectangle(Point.Empty, PageSize()));
            using (Font bold = new Font(Font, FontStyle.Bold))
            using (StringFormat format = new StringFormat())
            {
                format.LineAlignment = StringAlignment.Center;
                foreach (ReportObject item in Objects)
                {
                    if (item.Width <= 0)
                        continue;
                    Rectangle area = new Rectangle(item.Left / Twips, item.Top / Twips,
                        item.Width / Twips, item.Height / Twips);
                    if (item is BoxObject)
                    {
                        g.DrawRectangle(Pens.Gray, area);
                        continue;
                    }
                    TextObject text = (TextObject)item;
                    format.Alignment = text.Centred ? StringAlignment.Center : StringAlignment.Near;
                    // A box of two lines or more wraps its text; a lower one keeps it on one line.
                    if (area.Height >= 2 * Font.Height)
                    {
                        format.FormatFlags = StringFormatFlags.LineLimit;
                        format.Trimming = StringTrimming.EllipsisWord;
                    }
                    else
                    {
                        format.FormatFlags = StringFormatFlags.NoWrap;
                        format.Trimming = StringTrimming.EllipsisCharacter;
                    }
                    g.DrawString(text.Text, text.Bold ? bold : Font, Brushes.Black, area, format);
                }
            }
        }
    }
}
