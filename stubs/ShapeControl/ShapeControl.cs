// Stand-in for ShapeControl.ShapeControl (a third-party Windows Forms shape control no package
// registry serves). It derives from Control, accepts a transparent back colour and draws its
// shape's outline, filled with a gradient when UseGradient is set. Only the members BrivaDor's
// FrmEnviar uses.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ShapeControl
{
    public enum ShapeType { Rectangle }

    public class ShapeControl : Control
    {
        public ShapeControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint
                | ControlStyles.ResizeRedraw, true);
            BorderColor = Color.Black;
            BorderStyle = DashStyle.Solid;
            BorderWidth = 1;
            CenterColor = Color.White;
            SurroundColor = Color.Gray;
        }

        public Color BorderColor { get; set; }
        public DashStyle BorderStyle { get; set; }
        public int BorderWidth { get; set; }
        public Color CenterColor { get; set; }
        public Color SurroundColor { get; set; }
        public ShapeType Shape { get; set; }
        public bool UseGradient { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle area = ClientRectangle;
            if (UseGradient)
            {
                using (GraphicsPath path = new GraphicsPath())
                {
                    path.AddRectangle(area);
                    using (PathGradientBrush brush = new PathGradientBrush(path))
                    {
                        brush.CenterColor = CenterColor;
                        brush.SurroundColors = new Color[] { SurroundColor };
                        e.Graphics.FillPath(brush, path);
                    }
                }
            }
            if (BorderWidth <= 0)
                return;
            using (Pen pen = new Pen(BorderColor, BorderWidth))
            {
                pen.DashStyle = BorderStyle;
                pen.Alignment = PenAlignment.Inset;
                e.Graphics.DrawRectangle(pen, area.X, area.Y, area.Width - 1, area.Height - 1);
            }
        }
    }
}
