/*
 * Converts activity filters between the CRM.Services model and the Services84 model, one object or
 * one array at a time. The single-object methods copy both dates and convert the three lists
 * through their own extensions. They then hand source and target to CustomConverters, and the
 * array methods reuse them for each element.
 */
namespace ZenreTix.Services84.Converters
{
    using System;

    public static class ActivityFilterConverter
    {
        /// <summary>
        /// Null yields null. SpecifyKind keeps the clock value and changes only the Kind, so a UTC
        /// 10:00 becomes an Unspecified 10:00 with no shift.
        /// </summary>
        public static ActivityFilter ToServices84(this ZenreTix.CRM.Services.ActivityFilter source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ActivityFilter
            {
                FromDate = DateTime.SpecifyKind(source.FromDate, DateTimeKind.Unspecified),
                ToDate = DateTime.SpecifyKind(source.ToDate, DateTimeKind.Unspecified),
                AssociateList = source.AssociateList.ToServices84(),
                GroupList = source.GroupList.ToServices84(),
                FutureDateList = source.FutureDateList.ToServices84()
            };
            // Called last, after every mapped property is set, so it works on the complete target.
            CustomConverters.ToServices84(source, target);
            return target;
        }

        /// <summary>
        /// Dates keep their Kind here, so a Kind dropped by ToServices84 is not restored on the way
        /// back.
        /// </summary>
        public static ZenreTix.CRM.Services.ActivityFilter FromServices84(this ActivityFilter source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.CRM.Services.ActivityFilter
            {
                FromDate = source.FromDate,
                ToDate = source.ToDate,
                AssociateList = source.AssociateList.FromServices84(),
                GroupList = source.GroupList.FromServices84(),
                FutureDateList = source.FutureDateList.FromServices84()
            };
            CustomConverters.FromServices84(source, target);
            return target;
        }

        public static ActivityFilter[] ToServices84(this ZenreTix.CRM.Services.ActivityFilter[] source)
        {
            if (source == null)
            {
                return null;
            }

            // Builds a new array of equal length. A null element stays null at its index, and an
            // empty source gives an empty result.
            var targetArray = new ActivityFilter[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                targetArray[i] = ToServices84(source[i]);
            }

            return targetArray;
        }

        public static ZenreTix.CRM.Services.ActivityFilter[] FromServices84(this ActivityFilter[] source)
        {
            if (source == null)
            {
                return null;
            }

            var targetArray = new ZenreTix.CRM.Services.ActivityFilter[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                targetArray[i] = FromServices84(source[i]);
            }

            return targetArray;
        }
    }

}
