/*
 * Checks two date screens through their private calendar and clock controls, which Camp reads by
 * reflection. FrmCalendario gets two season entries and is checked twice: once by the colour
 * stored for single days, and once by counting pixels of each colour in the drawn month. FrmHora
 * takes its time from the static FrmPrincipal.config. It is checked on the clock and the calendar,
 * and then on what ModificaVarTemporals writes back into that same static field. Both tests touch
 * that shared static, so the class joins the collection named after it, and xUnit does not run it
 * alongside the other classes of that collection.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using BrivaDor;
using Iec870;
using Xunit;

namespace Tests.Program
{
    [Collection("FrmPrincipal.config")]
    public class CalendarHoraTests
    {
        /// <summary>
        /// Designer controls are private instance fields, so they are read by name. A wrong name
        /// makes GetField return null and the call throw, and a wrong T throws on the cast.
        /// </summary>
        private static T Camp<T>(object form, string nom)
        {
            return (T)form.GetType().GetField(nom, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        // The colour a day shows: of the items added for that date, the last.
        private static Color ColorDia(Pabo.Calendar.MonthCalendar mes, int dia)
        {
            // The day is matched on its date part only, in the year and month the calendar shows.
            // Last throws when no item was added for that day.
            return mes.Dates.Last(d => d.Date.Date == new DateTime(mes.ActiveMonth.Year, mes.ActiveMonth.Month, dia)).BackColor1;
        }

        /// <summary>
        /// Counts every pixel of the rendered control whose ARGB equals the colour's. ToArgb is
        /// compared, not the Color itself, because Color equality also weighs whether the colour is
        /// a named one.
        /// </summary>
        private static int Pixels(Pabo.Calendar.MonthCalendar mes, Color color)
        {
            using (Bitmap imatge = new Bitmap(mes.Width, mes.Height))
            {
                mes.DrawToBitmap(imatge, new Rectangle(0, 0, mes.Width, mes.Height));
                int n = 0;
                for (int x = 0; x < imatge.Width; x++)
                    for (int y = 0; y < imatge.Height; y++)
                        if (imatge.GetPixel(x, y).ToArgb() == color.ToArgb())
                            n++;
                // Zero means the colour appears nowhere in the drawn month, which is how the May
                // check proves the first season is absent.
                return n;
            }
        }

        [Fact]
        public void FrmCalendario_colours_each_day_with_the_period_of_its_season()
        {
            // Profile 1/1 from 1 January, profile 2/2 from 15 April: April is split on the 15th.
            ProtocolIec870.TypeDateProtocol[] temporades = new ProtocolIec870.TypeDateProtocol[2];
            // The array elements take field assignments without being created, so TypeDateProtocol
            // is a value type.
            temporades[0].DateConfig = new DateTime(2020, 1, 1);
            temporades[0].TypeWorkDay = 1;
            temporades[0].TypeHolDay = 1;
            temporades[1].DateConfig = new DateTime(2020, 4, 15);
            temporades[1].TypeWorkDay = 2;
            temporades[1].TypeHolDay = 2;
            // The assertions expect a season's profile n to be painted with defColor[n]: index 1
            // for the January entry and index 2 for the April one.
            Color[] colors = new Configuracio.tipoColor(0).defColor;

            using (FrmCalendario form = new FrmCalendario(temporades, 2))
            {
                Pabo.Calendar.MonthCalendar abril = Camp<Pabo.Calendar.MonthCalendar>(form, "monAbril");
                Pabo.Calendar.MonthCalendar maig = Camp<Pabo.Calendar.MonthCalendar>(form, "monMaig");
                // The form shows the current year, not the 2020 of the entries, yet April still
                // splits on the 15th, so only the month and day of each season start count.
                Assert.Equal(DateTime.Now.Year, abril.ActiveMonth.Year);
                Assert.Equal(colors[1], ColorDia(Camp<Pabo.Calendar.MonthCalendar>(form, "monGener"), 31));
                // 14 April is the last day of the first season and 15 April the first of the
                // second, so this pair checks the boundary from both sides.
                Assert.Equal(colors[1], ColorDia(abril, 14));
                Assert.Equal(colors[2], ColorDia(abril, 15));
                Assert.Equal(colors[2], ColorDia(abril, 30));
                Assert.Equal(colors[2], ColorDia(maig, 1));

                // Drawn: April shows both colours, May only the second.
                Assert.True(Pixels(abril, colors[1]) > 0);
                Assert.True(Pixels(abril, colors[2]) > 0);
                // None of the first colour may appear in May, so no day after the split falls back
                // to the first season.
                Assert.Equal(0, Pixels(maig, colors[1]));
                Assert.True(Pixels(maig, colors[2]) > 0);
            }
        }

        [Fact]
        public void FrmHora_shows_the_time_on_the_clock_and_the_day_on_the_calendar()
        {
            // 29 February of a leap year, chosen so that the change to 2025 further down has to
            // clamp the day.
            DateTime hora = new DateTime(2024, 2, 29, 13, 45, 10);
            // FrmHora takes its time from the static config when it is built, so this must be set
            // before the constructor runs.
            FrmPrincipal.config.temporalTimeCurrent.DateConfig = hora;

            using (FrmHora form = new FrmHora())
            {
                AnalogClockControl.AnalogClock rellotge = Camp<AnalogClockControl.AnalogClock>(form, "aclRellotge");
                Pabo.Calendar.MonthCalendar dies = Camp<Pabo.Calendar.MonthCalendar>(form, "monDias");
                Assert.Equal(hora, rellotge.DateTime);
                Assert.Equal(2, dies.ActiveMonth.Month);
                Assert.Equal(2024, dies.ActiveMonth.Year);
                // Single requires exactly one marked date on the calendar, and it must be the day
                // of the time set.
                Assert.Equal(hora.Date, dies.Dates.Single().Date);

                // The day and time shown are what the screen keeps.
                FrmPrincipal.config.temporalTimeCurrent.DateConfig = DateTime.MinValue;
                // The field was cleared first, so an equal value afterwards can only have come
                // from the screen's controls.
                form.ModificaVarTemporals();
                Assert.Equal(hora, FrmPrincipal.config.temporalTimeCurrent.DateConfig);

                // In a year that is not a leap year the 29th becomes the last day of February.
                Camp<System.Windows.Forms.NumericUpDown>(form, "nudAny").Value = 2025;
                form.ModificaVarTemporals();
                // 29 February 2025 does not exist, so the date drops to the 28th while 13:45:10 is
                // kept.
                Assert.Equal(new DateTime(2025, 2, 28, 13, 45, 10), FrmPrincipal.config.temporalTimeCurrent.DateConfig);
            }
        }
    }
}
