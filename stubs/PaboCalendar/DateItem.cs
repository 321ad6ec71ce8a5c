// Stand-in for Pabo.Calendar's DateItem and the enums and day-click event of its MonthCalendar (a
// third-party Windows Forms control no package registry serves). Only the members BrivaDor's
// FrmCalendario, FrmHora and FrmFestivos use.
using System;
using System.Collections.ObjectModel;
using System.Drawing;

namespace Pabo.Calendar
{
    public enum mcSelectionMode { None, One }

    public enum mcGradientMode { None }

    public enum mcDayInfoRecurrence { None, Never }

    public delegate void DayClickEventHandler(object sender, DayClickEventArgs e);

    /// <summary>
    /// Raised when a day of the month is clicked. Date is the day as short date text in the
    /// current culture, so DateTime.Parse reads it back.
    /// </summary>
    public class DayClickEventArgs : EventArgs
    {
        private readonly string date;

        public DayClickEventArgs(string date)
        {
            this.date = date;
        }

        public string Date
        {
            get { return date; }
        }
    }

    /// <summary>
    /// The look of one day: its background, the colour of its number and an optional text.
    /// </summary>
    public class DateItem
    {
        public DateItem()
        {
            BackColor1 = Color.Empty;
            BackColor2 = Color.Empty;
            DateColor = Color.Empty;
            TextColor = Color.Empty;
            Text = "";
            Enabled = true;
            ImageListIndex = -1;
        }

        public DateTime Date { get; set; }
        public DateTime Range { get; set; }
        public Color BackColor1 { get; set; }
        public Color BackColor2 { get; set; }
        public Image BackgroundImage { get; set; }
        public Image Image { get; set; }
        public int ImageListIndex { get; set; }
        public bool BoldedDate { get; set; }
        public Color DateColor { get; set; }
        public bool Enabled { get; set; }
        public mcGradientMode GradientMode { get; set; }
        public mcDayInfoRecurrence Pattern { get; set; }
        public object Tag { get; set; }
        public string Text { get; set; }
        public Color TextColor { get; set; }
        public bool Weekend { get; set; }
    }

    /// <summary>
    /// The dates a calendar shows with their own look. Every change repaints the owner.
    /// </summary>
    public class DateItemCollection : Collection<DateItem>
    {
        private readonly MonthCalendar owner;

        internal DateItemCollection(MonthCalendar owner)
        {
            this.owner = owner;
        }

        public void AddRange(DateItem[] items)
        {
            foreach (DateItem item in items)
                Items.Add(item);
            owner.Invalidate();
        }

        protected override void InsertItem(int index, DateItem item)
        {
            base.InsertItem(index, item);
            owner.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            owner.Invalidate();
        }

        /// <summary>
        /// The item that decides how a day looks: of several items for one date, the last added.
        /// </summary>
        internal DateItem Find(DateTime day)
        {
            for (int i = Count - 1; i >= 0; i--)
                if (this[i].Date.Date == day)
                    return this[i];
            return null;
        }
    }
}
