/*
 * Lists one associate's diary appointments and documents for a single day, one line each, in start
 * order. A missing day hint defaults to today, and a missing associate hint defaults to the
 * current user's associate. The query keeps appointments whose span overlaps the day and whose
 * status is in the listed set.
 */
using ZenreTix.Data;
using ZenreTix.Util;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Data;
using System;

namespace ZenreTix.CRM.Tooltips
{
    [TooltipPlugin("ZenreTix:Day", DayHint)]
    public class CalendarDayTooltipPlugin : TooltipPluginBase
    {
        public const string DayHint = "calendarday";

        protected override string InnerGetTooltip()
        {
            DateTime calendarDay;
            if (!TryGetDateHint(DayHint, out calendarDay))
            {
                calendarDay = DateTime.Today;
            }

            int associateId;
            if (!TryGetIntHint(AssociateTooltipPlugin.AssociateKey, out associateId))
            {
                associateId = SoContext.CurrentPrincipal.AssociateId;
            }

            AppointmentCollection.CustomSearch filter = new AppointmentCollection.CustomSearch();
            // Overlap test: the appointment starts before the day's end and ends after its start.
            // So 23:00 the previous evening to 01:00 is included, while one ending exactly at the
            // day's start is not, because the comparison is strict.
            filter.Restriction = filter.TableInfo.ActiveDate.LessThan(S.Parameter(DateTimeUtil.GetEndTime(calendarDay, DateTimeSearchType.Day)))
                .And(filter.TableInfo.EndDate.GreaterThan(S.Parameter(DateTimeUtil.GetStartTime(calendarDay, DateTimeSearchType.Day))))
                .And(filter.TableInfo.AssociateId.Equal(S.Parameter(associateId)));

            filter.RestrictionAnd(filter.TableInfo.Type.In(S.Parameter(AppointmentType.inDiary), S.Parameter(AppointmentType.Document)));
            filter.RestrictionAnd(filter.TableInfo.Status.In(
                S.Parameter(AppointmentStatus.NotStarted), S.Parameter(AppointmentStatus.Started), S.Parameter(AppointmentStatus.Booking), S.Parameter(AppointmentStatus.BookingMoved),
                S.Parameter(AppointmentStatus.BookingSeen), S.Parameter(AppointmentStatus.BookingMovedSeen), S.Parameter(AppointmentStatus.Completed),
                S.Parameter(AppointmentStatus.Hidden), S.Parameter(AppointmentStatus.Assignment)));

            filter.OrderBy.Add(filter.TableInfo.ActiveDate);
            AppointmentCollection appointments = filter;

            ParameterBuilder retVal = new ParameterBuilder(Environment.NewLine);
            foreach (Appointment a in appointments)
            {
                string text = a.AppointmentText == null ? string.Empty : a.AppointmentText.Text;
                // Example: a 75-character text becomes its first 60 characters plus "...", 63
                // characters in all.
                if (text.Length > 60)
                {
                    text = text.Substring(0, 60) + "...";
                }
                // All-day events get "- " and the text, or the task name when the text is empty,
                // with no times shown.
                if (a.AlldayEvent != AllDayEvent.No)
                {
                    retVal.Add("- " + (text.Length > 0 ? text : (a.Task != null ? a.Task.Name : string.Empty)));
                    continue;
                }

                string appointment = string.Format("{0} - {1}  {2}",
                    DateTimeUtil.ToStringWithConditionalDate(a.ActiveDate, calendarDay),
                    DateTimeUtil.ToStringWithConditionalDate(a.EndDate, calendarDay),
                    a.Task != null ? a.Task.Name : string.Empty
                    );
                if (text.Length > 0)
                {
                    appointment += " (" + text + ")";
                }
                // Line breaks are stripped so each timed appointment stays on one tooltip line;
                // all-day lines skip this step.
                retVal.Add(appointment.Replace(Environment.NewLine, string.Empty).Replace("\n", string.Empty));
            }

            return retVal.ToString();
        }
    }
}
