/*
 * Converts day-information list items, each holding a Date with ActivityInformation and
 * RedLetterInformation members, between the CRM model and Services86. The two typed members go
 * through their own converters. The date loses its Local or Utc Kind on the way to Services86 and
 * is copied unchanged on the way back. The Carrier part is handled last by CustomConverters, and
 * the array overloads map item by item.
 */
using System;

using ZenreTix;
using ZenreTix.Services86;
using ZenreTix.Services86.Converters;
using CRMService =  ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Converters
{
    public static class DayInformationListItemConverter
    {
        /// <summary>
        /// Returns null for null, otherwise a new Services86 item built from the source.
        /// </summary>
        public static ZenreTix.Services86.DayInformationListItem ToServices86(this ZenreTix.CRM.Services.DayInformationListItem source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new ZenreTix.Services86.DayInformationListItem();
            result.ActivityInformation = source.ActivityInformation.ToServices86();
            result.RedLetterInformation = source.RedLetterInformation.ToServices86();
            // Only the Kind changes: midnight Utc stays midnight, now Unspecified, so this step
            // does not move the item to another day.
            result.Date = DateTime.SpecifyKind(source.Date, DateTimeKind.Unspecified);

            // Last step, so anything CustomConverters sets on the result survives.
            CustomConverters.ToServices86((ZenreTix.CRM.Services.Carrier)source, (ZenreTix.Services86.Carrier)result);
            return result;
        }

        public static ZenreTix.CRM.Services.DayInformationListItem FromServices86(this ZenreTix.Services86.DayInformationListItem source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.DayInformationListItem();
            result.ActivityInformation = source.ActivityInformation.FromServices86();
            result.RedLetterInformation = source.RedLetterInformation.FromServices86();
            // Copied as is; a date that came through ToServices86 comes back with Kind
            // Unspecified.
            result.Date = source.Date;

            CustomConverters.FromServices86((ZenreTix.Services86.Carrier)source, (ZenreTix.CRM.Services.Carrier)result);
            return result;
        }

        /// <summary>
        /// Same-length array with element i built from source[i]; a null array gives null and null
        /// elements stay null.
        /// </summary>
        public static ZenreTix.Services86.DayInformationListItem[] ToServices86(this ZenreTix.CRM.Services.DayInformationListItem[] source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new ZenreTix.Services86.DayInformationListItem[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices86();
            }

            return result;
        }

        /// <summary>
        /// Reverse array mapping with the same null and ordering behaviour.
        /// </summary>
        public static ZenreTix.CRM.Services.DayInformationListItem[] FromServices86(this ZenreTix.Services86.DayInformationListItem[] source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.DayInformationListItem[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices86();
            }

            return result;
        }
    }
}
