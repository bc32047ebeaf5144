/*
 * Converts red-letter list items, each holding a Date with RedLetterInformation and
 * RedLetterDetails members, between the CRM model and Services86. The date loses its Local or Utc
 * Kind toward Services86 and is copied unchanged on the way back. The two typed members go through
 * their own overloads, and CustomConverters handles the Carrier view last. The array overloads map
 * item by item.
 */
using System;

using ZenreTix;
using ZenreTix.Services86;
using ZenreTix.Services86.Converters;
using CRMService =  ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Converters
{
    public static class RedLetterInformationListItemConverter
    {
        /// <summary>
        /// Null gives null; otherwise a new Services86 item, with the source left unchanged.
        /// </summary>
        public static ZenreTix.Services86.RedLetterInformationListItem ToServices86(this ZenreTix.CRM.Services.RedLetterInformationListItem source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new ZenreTix.Services86.RedLetterInformationListItem();
            // Clock value kept, Kind set to Unspecified: a Local midnight stays midnight, just
            // without the Local tag.
            result.Date = DateTime.SpecifyKind(source.Date, DateTimeKind.Unspecified);
            result.RedLetterInformation = source.RedLetterInformation.ToServices86();
            result.RedLetterDetails = source.RedLetterDetails.ToServices86();

            // Called after the field copies so its writes to the result are not overwritten.
            CustomConverters.ToServices86((ZenreTix.CRM.Services.Carrier)source, (ZenreTix.Services86.Carrier)result);
            return result;
        }

        public static ZenreTix.CRM.Services.RedLetterInformationListItem FromServices86(this ZenreTix.Services86.RedLetterInformationListItem source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.RedLetterInformationListItem();
            // Copied as is, so an item sent through ToServices86 and back carries Kind
            // Unspecified.
            result.Date = source.Date;
            result.RedLetterInformation = source.RedLetterInformation.FromServices86();
            result.RedLetterDetails = source.RedLetterDetails.FromServices86();

            CustomConverters.FromServices86((ZenreTix.Services86.Carrier)source, (ZenreTix.CRM.Services.Carrier)result);
            return result;
        }

        /// <summary>
        /// The result has the same length as the source and result[i] comes from source[i]; null
        /// gives null and null elements stay null.
        /// </summary>
        public static ZenreTix.Services86.RedLetterInformationListItem[] ToServices86(this ZenreTix.CRM.Services.RedLetterInformationListItem[] source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new ZenreTix.Services86.RedLetterInformationListItem[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices86();
            }

            return result;
        }

        /// <summary>
        /// Reverse array mapping with the same null and ordering behaviour.
        /// </summary>
        public static ZenreTix.CRM.Services.RedLetterInformationListItem[] FromServices86(this ZenreTix.Services86.RedLetterInformationListItem[] source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.RedLetterInformationListItem[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices86();
            }

            return result;
        }
    }
}
