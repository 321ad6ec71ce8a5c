// Stand-in for AnalogClockControl.AnalogClock (a third-party Windows Forms analog clock no package
// registry serves). It draws a dial with minute and five-minute ticks and the hour, minute and
// second hands of its DateTime. It follows the PC clock until Stop() is called; after that it
// shows whatever DateTime is set. Only the members BrivaDor's FrmHora uses.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace AnalogClockControl
{
    public class AnalogClock : Control
    {
        private readonly Timer timer = new Timer();
        private DateTime dateTime = DateTime.Now;

        public AnalogClock()
        {
            HourHandColor = Color.Black;
            MinuteHandColor = Color.Black;
            SecondHandColor = Color.Red;
            TicksColor = Color.Black;
            Draw1MinuteTicks = true;
            Draw5MinuteTicks = true;
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            timer.Interval = 1000;
            timer.Tick += delegate { DateTime = DateTime.Now; };
            timer.Start();
        }

        /// <summary>The time the hands show.</summary>
        public DateTime DateTime
        {
            get { return dateTime; }
            set { dateTime = value; Invalidate(); }
        }

        public bool Draw1MinuteTicks { get; set; }
        public bool Draw5MinuteTicks { get; set; }
        public Color HourHandColor { get; set; }
        public Color MinuteHandColor { get; set; }
        public Color SecondHandColor { get; set; }
        public Color TicksColor { get; set; }

        /// <summary>Stops following the PC clock.</summary>
        public void Stop()
        {
            timer.Stop();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                timer.Dispose();
            base.Dispose(disposing);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.Clear(BackColor);
            float radius = Math.Min(ClientSize.Width, ClientSize.Height) / 2f - 2;
            if (radius <= 0)
                return;
            PointF centre = new PointF(ClientSize.Width / 2f, ClientSize.Height / 2f);

            using (Pen tick = new Pen(TicksColor))
            {
                for (int minute = 0; minute < 60; minute++)
                {
                    bool five = minute % 5 == 0;
                    if (five ? !Draw5MinuteTicks : !Draw1MinuteTicks)
                        continue;
                    tick.Width = five ? 2.5f : 1f;
                    float inner = radius * (five ? 0.85f : 0.92f);
                    g.DrawLine(tick, Point(centre, minute * 6, inner), Point(centre, minute * 6, radius));
                }
            }

            double seconds = dateTime.Second + dateTime.Millisecond / 1000.0;
            double minutes = dateTime.Minute + seconds / 60;
            double hours = dateTime.Hour % 12 + minutes / 60;
            Hand(g, centre, hours * 30, radius * 0.5f, HourHandColor, 5f);
            Hand(g, centre, minutes * 6, radius * 0.75f, MinuteHandColor, 3.5f);
            Hand(g, centre, seconds * 6, radius * 0.85f, SecondHandColor, 1.5f);
        }

        private static void Hand(Graphics g, PointF centre, double degrees, float length, Color color, float width)
        {
            using (Pen pen = new Pen(color, width))
            {
                pen.StartCap = LineCap.Round;
                pen.EndCap = LineCap.Round;
                g.DrawLine(pen, centre, Point(centre, degrees, length));
            }
        }

        /// <summary>The point at a distance from the centre, at an angle clockwise from 12.</summary>
        private static PointF Point(PointF centre, double degrees, float distance)
        {
            double radians = degrees * Math.PI / 180;
            return new PointF(centre.X + (float)(Math.Sin(radians) * distance),
                centre.Y - (float)(Math.Cos(radians) * distance));
        }
    }
}
