// Stand-in for Pabo.Calendar.MonthCalendar (a third-party Windows Forms month calendar no package
// registry serves). It draws one month in a culture's names, colours each day after its DateItem
// and reports clicked days. Only the members BrivaDor's FrmCalendario, FrmHora and FrmFestivos use;
// MinDate and MaxDate are kept but never limit the month shown.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Pabo.Calendar
{
    /// <summary>
    /// Lays the active month out on a grid of 6 weeks by 7 days. A title bar (when ShowHeader is
    /// set) shows the culture's month name and year, and a row of shortest day names starts at
    /// FirstColumnDay. DayCell places each day by the weekday of the 1st. A day's background starts
    /// from its DateItem, then the focus colours replace it while the mouse is over that day, and
    /// the selected colours replace both after a click; focus and selected colours apply only when
    /// SelectionMode is not None. Mouse events find the day by testing every day's cell through
    /// DayAt, and a click on a day raises DayClick with that day's short date string.
    /// </summary>
    public class MonthCalendar : Control
    {
        private readonly ActiveMonth activeMonth;
        private readonly HeaderProperties header = new HeaderProperties();
        private readonly FooterProperties footer = new FooterProperties();
        private readonly WeekdaysProperties weekdays = new WeekdaysProperties();
        private readonly WeeknumberProperties weeknumbers = new WeeknumberProperties();
        private readonly MonthProperties month = new MonthProperties();
        private readonly DateItemCollection dates;
        private CultureInfo culture = CultureInfo.CurrentCulture;
        private DateTime selected = DateTime.MinValue;
        private DateTime focused = DateTime.MinValue;

        public event DayClickEventHandler DayClick;

        public MonthCalendar()
        {
            activeMonth = new ActiveMonth(this);
            dates = new DateItemCollection(this);
            BorderColor = Color.Black;
            ShowHeader = true;
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        #region Properties
        public ActiveMonth ActiveMonth { get { return activeMonth; } }
        public HeaderProperties Header { get { return header; } }
        public FooterProperties Footer { get { return footer; } }
        public WeekdaysProperties Weekdays { get { return weekdays; } }
        public WeeknumberProperties Weeknumbers { get { return weeknumbers; } }
        public MonthProperties Month { get { return month; } }
        public DateItemCollection Dates { get { return dates; } }

        public Color BorderColor { get; set; }
        public ImageList ImageList { get; set; }
        public DateTime MinDate { get; set; }
        public DateTime MaxDate { get; set; }
        public mcSelectionMode SelectionMode { get; set; }
        public bool SelectTrailingDates { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowHeader { get; set; }
        public bool ShowToday { get; set; }
        public bool ShowTrailingDates { get; set; }

        /// <summary>
        /// First column of the week: 0 takes it from Culture, 1 is Sunday, 2 Monday … 7 Saturday.
        /// </summary>
        public int FirstDayOfWeek { get; set; }

        public CultureInfo Culture
        {
            get { return culture; }
            set { culture = value; Invalidate(); }
        }
        #endregion

        /// <summary>Adds a day's look; of two items for one date the last added wins.</summary>
        public void AddDateInfo(DateItem info)
        {
            dates.Add(info);
        }

        public void AddDateInfo(DateItem[] info)
        {
            dates.AddRange(info);
        }

        #region Layout
        private int HeaderHeight
        {
            get { return ShowHeader ? FontOr(header.Font).Height + 6 : 0; }
        }

        private int WeekdaysHeight
        {
            get { return FontOr(weekdays.Font).Height + 4; }
        }

        private Font FontOr(Font font)
        {
            return font ?? base.Font;
        }

        private int FirstColumnDay
        {
            get { return FirstDayOfWeek == 0 ? (int)culture.DateTimeFormat.FirstDayOfWeek : FirstDayOfWeek - 1; }
        }

        /// <summary>Cell of the grid (6 weeks by 7 days) where a day of the active month goes.</summary>
        private Rectangle DayCell(DateTime day)
        {
            DateTime first = new DateTime(day.Year, day.Month, 1);
            int offset = ((int)first.DayOfWeek - FirstColumnDay + 7) % 7;
            int index = offset + day.Day - 1;
            return Cell(index / 7, index % 7);
        }

        private Rectangle Cell(int row, int column)
        {
            int top = HeaderHeight + WeekdaysHeight;
            int width = (ClientSize.Width - 1) / 7;
            int height = (ClientSize.Height - 1 - top) / 6;
            return new Rectangle(column * width, top + row * height, width, height);
        }

        private DateTime DayAt(Point point)
        {
            int days = DateTime.DaysInMonth(activeMonth.Year, activeMonth.Month);
            for (int d = 1; d <= days; d++)
            {
                DateTime day = new DateTime(activeMonth.Year, activeMonth.Month, d);
                if (DayCell(day).Contains(point))
                    return day;
            }
            return DateTime.MinValue;
        }
        #endregion

        #region Painting
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            DateTimeFormatInfo format = culture.DateTimeFormat;

            if (ShowHeader)
            {
                Rectangle bar = new Rectangle(0, 0, ClientSize.Width, HeaderHeight);
                using (Brush brush = new SolidBrush(header.BackColor1))
                    g.FillRectangle(brush, bar);
                string title = format.GetMonthName(activeMonth.Month) + " " + activeMonth.Year;
                title = culture.TextInfo.ToTitleCase(title);
                TextRenderer.DrawText(g, title, FontOr(header.Font), bar, header.TextColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }

            Rectangle names = new Rectangle(0, HeaderHeight, ClientSize.Width, WeekdaysHeight);
            using (Brush brush = new SolidBrush(weekdays.BackColor1))
                g.FillRectangle(brush, names);
            for (int c = 0; c < 7; c++)
            {
                Rectangle cell = Cell(0, c);
                cell = new Rectangle(cell.X, names.Y, cell.Width, names.Height);
                string name = format.ShortestDayNames[(FirstColumnDay + c) % 7];
                TextRenderer.DrawText(g, name, FontOr(weekdays.Font), cell, weekdays.TextColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }

            int days = DateTime.DaysInMonth(activeMonth.Year, activeMonth.Month);
            for (int d = 1; d <= days; d++)
                PaintDay(g, new DateTime(activeMonth.Year, activeMonth.Month, d));

            using (Pen pen = new Pen(BorderColor))
                g.DrawRectangle(pen, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
        }

        private void PaintDay(Graphics g, DateTime day)
        {
            Rectangle cell = DayCell(day);
            DateItem item = dates.Find(day);
            Color back = Color.Empty;
            Color border = Color.Empty;
            if (item != null)
                back = item.BackColor1;
            if (day == focused && SelectionMode != mcSelectionMode.None)
            {
                back = month.Colors.Focus.BackColor;
                border = month.Colors.Focus.Border;
            }
            if (day == selected && SelectionMode != mcSelectionMode.None)
            {
                back = month.Colors.Selected.BackColor;
                border = month.Colors.Selected.Border;
            }
            if (!back.IsEmpty)
                using (Brush brush = new SolidBrush(back))
                    g.FillRectangle(brush, cell);
            if (!border.IsEmpty)
                using (Pen pen = new Pen(border))
                    g.DrawRectangle(pen, cell.X, cell.Y, cell.Width - 1, cell.Height - 1);

            Color color = item != null && !item.DateColor.IsEmpty ? item.DateColor : ForeColor;
            bool bold = item != null && item.BoldedDate;
            Font font = bold ? new Font(FontOr(month.DateFont), FontStyle.Bold) : FontOr(month.DateFont);
            TextRenderer.DrawText(g, day.Day.ToString(), font, cell, color,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            if (bold)
                font.Dispose();
            if (item != null && !string.IsNullOrEmpty(item.Text))
                TextRenderer.DrawText(g, item.Text, FontOr(month.TextFont), cell,
                    item.TextColor.IsEmpty ? ForeColor : item.TextColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.Bottom);
        }
        #endregion

        #region Mouse
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            DateTime day = DayAt(e.Location);
            if (day != focused)
            {
                focused = day;
                Invalidate();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            focused = DateTime.MinValue;
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            DateTime day = DayAt(e.Location);
            if (day == DateTime.MinValue)
                return;
            if (SelectionMode != mcSelectionMode.None)
                selected = day;
            Invalidate();
            if (DayClick != null)
                DayClick(this, new DayClickEventArgs(day.ToShortDateString()));
        }
        #endregion
    }

    /// <summary>The month and year the calendar shows; setting either redraws it.</summary>
    public class ActiveMonth
    {
        private readonly MonthCalendar owner;
        private int month = DateTime.Today.Month;
        private int year = DateTime.Today.Year;

        internal ActiveMonth(MonthCalendar owner)
        {
            this.owner = owner;
        }

        public int Month
        {
            get { return month; }
            set
            {
                if (value < 1 || value > 12)
                    throw new ArgumentOutOfRangeException("value");
                month = value;
                owner.Invalidate();
            }
        }

        public int Year
        {
            get { return year; }
            set
            {
                if (value < 1 || value > 9998)
                    throw new ArgumentOutOfRangeException("value");
                year = value;
                owner.Invalidate();
            }
        }
    }

    public class HeaderProperties
    {
        public HeaderProperties()
        {
            BackColor1 = SystemColors.ActiveCaption;
            TextColor = SystemColors.ActiveCaptionText;
            MonthSelectors = true;
            MonthContextMenu = true;
        }

        public Color BackColor1 { get; set; }
        public Font Font { get; set; }
        public Color TextColor { get; set; }
        public bool MonthSelectors { get; set; }
        public bool MonthContextMenu { get; set; }
    }

    public class FooterProperties
    {
        public Font Font { get; set; }
        public bool ShowToday { get; set; }
    }

    public class WeekdaysProperties
    {
        public WeekdaysProperties()
        {
            BackColor1 = SystemColors.Control;
            TextColor = SystemColors.ControlText;
        }

        public Color BackColor1 { get; set; }
        public Font Font { get; set; }
        public Color TextColor { get; set; }
    }

    public class WeeknumberProperties
    {
        public Font Font { get; set; }
        public Color TextColor { get; set; }
    }

    public class MonthProperties
    {
        private readonly MonthPadding padding = new MonthPadding();
        private readonly MonthTransparency transparency = new MonthTransparency();
        private readonly MonthBorderStyles borderStyles = new MonthBorderStyles();
        private readonly MonthColors colors = new MonthColors();

        public Image BackgroundImage { get; set; }
        public Font DateFont { get; set; }
        public Font TextFont { get; set; }
        public bool FormatTrailing { get; set; }
        public MonthPadding Padding { get { return padding; } }
        public MonthTransparency Transparency { get { return transparency; } }
        public MonthBorderStyles BorderStyles { get { return borderStyles; } }
        public MonthColors Colors { get { return colors; } }
    }

    public class MonthPadding
    {
        public int Horizontal { get; set; }
        public int Vertical { get; set; }
    }

    public class MonthTransparency
    {
        public byte Background { get; set; }
        public byte Text { get; set; }
    }

    public class MonthBorderStyles
    {
        public ButtonBorderStyle Selected { get; set; }
    }

    public class MonthColors
    {
        private readonly DayColors focus = new DayColors(Color.FromArgb(192, 208, 240), Color.FromArgb(128, 160, 224));
        private readonly DayColors selected = new DayColors(Color.FromArgb(160, 184, 232), Color.FromArgb(96, 128, 208));

        public DayColors Focus { get { return focus; } }
        public DayColors Selected { get { return selected; } }
    }

    public class DayColors
    {
        internal DayColors(Color backColor, Color border)
        {
            BackColor = backColor;
            Border = border;
        }

        public Color BackColor { get; set; }
        public Color Border { get; set; }
    }
}
