/*
 * Converts VersionInfo between the ZenreTix.CRM.Documents type and the unqualified type, in both
 * directions, singly or as arrays. Every member is assigned directly. The one exception is that
 * the forward direction resets the Kind of CheckedInDate. No CustomConverters hook runs, so only
 * the members listed in each initializer are carried.
 */
using System;
using ZenreTix.CRM.Documents;

namespace ZenreTix.Services84.Converters
{
    public static class VersionInfoConverter
    {
        public static VersionInfo ToServices84(this ZenreTix.CRM.Documents.VersionInfo source)
        {
            if (source is null) return null;
            // CheckedInDate goes through DateTime.SpecifyKind with Unspecified, which keeps its
            // ticks and drops its Kind; a value with Kind Local arrives with the same clock
            // reading and Kind Unspecified. ExtraFields is assigned as is, not converted.
            return new VersionInfo
            {
                ExternalReference = source.ExternalReference,
                DocumentId = source.DocumentId,
                VersionId = source.VersionId,
                CheckedInDate = DateTime.SpecifyKind(source.CheckedInDate, DateTimeKind.Unspecified),
                CheckedInByName = source.CheckedInByName,
                CheckedInByAssociateId = source.CheckedInByAssociateId,
                Description = source.Description,
                DisplayText = source.DisplayText,
                ExtraFields = source.ExtraFields,
            };
        }

        public static ZenreTix.CRM.Documents.VersionInfo FromServices84(this VersionInfo source)
        {
            if (source is null) return null;
            // CheckedInDate is copied without SpecifyKind here, so it keeps whatever Kind the
            // incoming value has. A value sent forward and then back returns as Unspecified.
            return new ZenreTix.CRM.Documents.VersionInfo
            {
                ExternalReference = source.ExternalReference,
                DocumentId = source.DocumentId,
                VersionId = source.VersionId,
                CheckedInDate = source.CheckedInDate,
                CheckedInByName = source.CheckedInByName,
                CheckedInByAssociateId = source.CheckedInByAssociateId,
                Description = source.Description,
                DisplayText = source.DisplayText,
                ExtraFields = source.ExtraFields,
            };
        }

        public static VersionInfo[] ToServices84(this ZenreTix.CRM.Documents.VersionInfo[] source)
        {
            if (source is null) return null;
            var result = new VersionInfo[source.Length];
            for (int i = 0; i < source.Length; i++) result[i] = source[i].ToServices84();
            return result;
        }

            public static ZenreTix.CRM.Documents.VersionInfo[] FromServices84(this VersionInfo[] source)
        {
            if (source is null) return null;
            var result = new ZenreTix.CRM.Documents.VersionInfo[source.Length];
            // A null array gives null; otherwise each element, null included, is converted at its
            // own index.
            for (int i = 0; i < source.Length; i++) result[i] = source[i].FromServices84();
            return result;
        }

    }
}
