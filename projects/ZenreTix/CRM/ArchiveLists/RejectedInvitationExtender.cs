/*
 * Limits the associate invitation query to declined bookings and declined assignments that are
 * still recent.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System;

namespace ZenreTix.CRM.ArchiveLists
{
    public class RejectedInvitationExtender : AssociateInvitationExtenderBase
    {
        protected override void InnerModifyQuery()
        {
            base.InnerModifyQuery();

            // Today is read once, so both date bounds use the same day.
            DateTime today = DateTime.Today;
            Restriction wantedStatus = AppointmentInfo.Status.Equal(S.Parameter((short)AppointmentStatus.BookingDeclined)).Or
                (AppointmentInfo.Status.Equal(S.Parameter((short)AppointmentStatus.AssignmentDeclined)));
            // Non-recurring rows must have an active date after yesterday's midnight, so one from
            // yesterday still shows. Recurring rows (rule id not 0) must fall after today's
            // midnight. With today the 10th, these bounds are 9th 00:00 and 10th 00:00.
            And recentAppointmentRestriction = AppointmentInfo.ActiveDate.GreaterThan(S.Parameter(today.AddDays(-1))).And
                (AppointmentInfo.RecurrenceRuleId.Equal(S.Parameter(0)));
            Restriction recentRecurrencesRestriction = AppointmentInfo.ActiveDate.GreaterThan(S.Parameter(today)).And
                (AppointmentInfo.RecurrenceRuleId.UnEqual(S.Parameter(0)));

            Restriction recent = recentAppointmentRestriction.Or(recentRecurrencesRestriction);

            // The status condition is ANDed with either recency branch and added to the conditions
            // the base already set.
            RootQuery.Query.RestrictionAnd(wantedStatus.And(recent));
        }
    }
}
