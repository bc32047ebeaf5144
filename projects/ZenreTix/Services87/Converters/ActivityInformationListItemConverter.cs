/*
 * Maps activity information list items both ways between the CRM service types and the Services87
 * types, singly and as arrays. Each item converts its nested ActivityInformation through that
 * type's own extension methods and finishes with a call to a two-argument overload.
 */
using System;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Converters
{
    public static class ActivityInformationListItemConverter
    {
        public static ActivityInformationListItem ToServices87(this ZenreTix.CRM.Services.ActivityInformationListItem source)
        {
            if (source == null) return null;
            var destination = new ActivityInformationListItem();
            // Only the Kind changes to Unspecified and the clock value is kept, so a Local 09:30
            // is still 09:30.
            destination.Date = DateTime.SpecifyKind(source.Date, DateTimeKind.Unspecified);
            destination.ActivityInformation = source.ActivityInformation.ToServices87();
            // Runs after the assignments above, so any property it also sets ends up holding its
            // value.
            source.ToServices87(destination);
            return destination;
        }

        public static ZenreTix.CRM.Services.ActivityInformationListItem FromServices87(this ActivityInformationListItem source)
        {
            if (source == null) return null;
            var destination = new ZenreTix.CRM.Services.ActivityInformationListItem();
            // Date is copied with whatever Kind the Services87 object holds.
            destination.Date = source.Date;
            destination.ActivityInformation = source.ActivityInformation.FromServices87();
            source.FromServices87(destination);
            return destination;
        }

        public static ActivityInformationListItem[] ToServices87(this ZenreTix.CRM.Services.ActivityInformationListItem[] source)
        {
            if (source == null) return null;
            // The result has the source's length, and an empty source yields an empty array rather
            // than null.
            var destination = new ActivityInformationListItem[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].ToServices87();
            }
            return destination;
        }

        public static ZenreTix.CRM.Services.ActivityInformationListItem[] FromServices87(this ActivityInformationListItem[] source)
        {
            if (source == null) return null;
            var destination = new ZenreTix.CRM.Services.ActivityInformationListItem[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].FromServices87();
            }
            return destination;
        }
    }
}
