/*
 * Converts activity filters between the ZenreTix.CRM.Services shape and the Services86 shape, in
 * both directions, one at a time or as arrays. The single-item methods copy the two dates, pass
 * the associate, group and future-date lists to their own converters, and then give both objects
 * to CustomConverters. The array methods only map each element through the single-item method.
 */
namespace ZenreTix.Services86.Converters
{
    using System;
    using SOVCSVC = ZenreTix.CRM.Services;
    using SOVSVC = ZenreTix.Services;
    
    public static class ActivityFilterConverter
    {
        /// <summary>
        /// This is an extension method, so it can be called on a null reference without throwing;
        /// that case returns null rather than an empty filter.
        /// </summary>
        public static ZenreTix.Services86.ActivityFilter ToServices86(this SOVCSVC.ActivityFilter source)
        {
            if (source == null)
            {
                return null;
            }
            // SpecifyKind changes only the Kind flag and keeps the ticks: a FromDate of 09:00
            // marked Utc comes out as 09:00 marked Unspecified, not shifted to local time.
            var target = new ZenreTix.Services86.ActivityFilter
            {
                FromDate = DateTime.SpecifyKind(source.FromDate, DateTimeKind.Unspecified),
                ToDate = DateTime.SpecifyKind(source.ToDate, DateTimeKind.Unspecified),
                AssociateList = SelectableMDOListItemConverter.ToServices86(source.AssociateList),
                GroupList = SelectableMDOListItemConverter.ToServices86(source.GroupList),
                FutureDateList = MDOListItemConverter.ToServices86(source.FutureDateList),
            };
            // This runs after the initializer, so anything it writes to a member of target
            // replaces the value set above.
            CustomConverters.ToServices86(source, target);
            return target;
        }

        public static SOVCSVC.ActivityFilter FromServices86(this ZenreTix.Services86.ActivityFilter source)
        {
            if (source == null)
            {
                return null;
            }
            // In this direction FromDate and ToDate are copied unchanged, so whatever Kind they
            // carry in the Services86 object passes through.
            var target = new SOVCSVC.ActivityFilter
            {
                FromDate = source.FromDate,
                ToDate = source.ToDate,
                AssociateList = SelectableMDOListItemConverter.FromServices86(source.AssociateList),
                GroupList = SelectableMDOListItemConverter.FromServices86(source.GroupList),
                FutureDateList = MDOListItemConverter.FromServices86(source.FutureDateList),
            };
            CustomConverters.FromServices86(source, target);
            return target;
        }

        public static ZenreTix.Services86.ActivityFilter[] ToServices86(this SOVCSVC.ActivityFilter[] source)
        {
            if (source == null)
            {
                return null;
            }
            // Output length equals input length. An empty array gives an empty array, and a null
            // element gives a null slot, because the single-item overload returns null for it.
            ZenreTix.Services86.ActivityFilter[] target = new ZenreTix.Services86.ActivityFilter[source.Length];
            for (int i=0; i < source.Length; i++)
            {
                target[i] = ToServices86(source[i]);
            }
            return target;
        }

        public static SOVCSVC.ActivityFilter[] FromServices86(this ZenreTix.Services86.ActivityFilter[] source)
        {
            if (source == null)
            {
                return null;
            }
            SOVCSVC.ActivityFilter[] target = new SOVCSVC.ActivityFilter[source.Length];
            for (int i=0; i < source.Length; i++)
            {
                target[i] = FromServices86(source[i]);
            }
            return target;
        }
    }
}
