/*
 * Maps activity filters both ways between the CRM service types and the Services87 types of the
 * same name, for single objects and for arrays. A single-object call builds a new destination,
 * sets the two dates, converts the three nested lists with their own extension methods, and then
 * hands source and destination to a two-argument overload. The array calls reuse the single-object
 * ones.
 */
using System;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Converters
{
    public static class ActivityFilterConverter
    {
        public static ActivityFilter ToServices87(this ZenreTix.CRM.Services.ActivityFilter source)
        {
            if (source == null) return null;
            var destination = new ActivityFilter();
            // SpecifyKind keeps the ticks and only relabels Kind, so a Utc value of 14:00 arrives
            // as 14:00 Unspecified, with no time-zone shift.
            destination.FromDate = DateTime.SpecifyKind(source.FromDate, DateTimeKind.Unspecified);
            destination.ToDate = DateTime.SpecifyKind(source.ToDate, DateTimeKind.Unspecified);
            destination.AssociateList = source.AssociateList.ToServices87();
            destination.GroupList = source.GroupList.ToServices87();
            destination.FutureDateList = source.FutureDateList.ToServices87();
            // Runs after the assignments above, so any property it also sets ends up holding its
            // value.
            source.ToServices87(destination);
            return destination;
        }

        public static ZenreTix.CRM.Services.ActivityFilter FromServices87(this ActivityFilter source)
        {
            if (source == null) return null;
            var destination = new ZenreTix.CRM.Services.ActivityFilter();
            // Dates are taken as they are, so the Kind dropped on the way out is not restored on
            // the way back.
            destination.FromDate = source.FromDate;
            destination.ToDate = source.ToDate;
            destination.AssociateList = source.AssociateList.FromServices87();
            destination.GroupList = source.GroupList.FromServices87();
            destination.FutureDateList = source.FutureDateList.FromServices87();
            source.FromServices87(destination);
            return destination;
        }

        public static ActivityFilter[] ToServices87(this ZenreTix.CRM.Services.ActivityFilter[] source)
        {
            // Null gives null. A null element stays null through the element converter's own
            // check, and it keeps its index.
            if (source == null) return null;
            var destination = new ActivityFilter[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].ToServices87();
            }
            return destination;
        }

        public static ZenreTix.CRM.Services.ActivityFilter[] FromServices87(this ActivityFilter[] source)
        {
            if (source == null) return null;
            var destination = new ZenreTix.CRM.Services.ActivityFilter[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].FromServices87();
            }
            return destination;
        }
    }
}
