/*
 * Converts the record that holds an e-mail's document, appointment, project and sale ids and its
 * archive details, between the CRM service and Services84 types. Only ArchivedAt is altered: its
 * Kind becomes Unspecified on the way to Services84 and is left unchanged on the way back.
 * EMailEntityConverter and EMailEnvelopeConverter call it for their nested EMailSOInfo.
 */
namespace ZenreTix.Services84.Converters
{
    using System;
    using ZenreTix.Services84;

public static class EMailSOInfoConverter
    {
        /// <summary>
        /// Null gives null. ArchivedAt keeps its ticks and loses its Kind: Utc 17:00 becomes
        /// Unspecified 17:00, even when Archived is false.
        /// </summary>
        public static EMailSOInfo ToServices84(this ZenreTix.CRM.Services.EMailSOInfo source)
        {
            if (source == null) return null;
            var target = new EMailSOInfo
            {
                DocumentId = source.DocumentId,
                AppointmentId = source.AppointmentId,
                ProjectId = source.ProjectId,
                SaleId = source.SaleId,
                Archived = source.Archived,
                ArchivedAt = DateTime.SpecifyKind(source.ArchivedAt, DateTimeKind.Unspecified),
                ArchivedBy = source.ArchivedBy,
                ArchivedDisplayName = source.ArchivedDisplayName,
            };
            CustomConverters.ToServices84(source, target);
            return target;
        }

        /// <summary>
        /// ArchivedAt is copied as is, so a value that passed through ToServices84 returns with
        /// Kind Unspecified.
        /// </summary>
        public static ZenreTix.CRM.Services.EMailSOInfo FromServices84(this EMailSOInfo source)
        {
            if (source == null) return null;
            var target = new ZenreTix.CRM.Services.EMailSOInfo
            {
                DocumentId = source.DocumentId,
                AppointmentId = source.AppointmentId,
                ProjectId = source.ProjectId,
                SaleId = source.SaleId,
                Archived = source.Archived,
                ArchivedAt = source.ArchivedAt,
                ArchivedBy = source.ArchivedBy,
                ArchivedDisplayName = source.ArchivedDisplayName,
            };
            CustomConverters.FromServices84(source, target);
            return target;
        }

        /// <summary>
        /// Same-length array; null entries stay null and empty stays empty.
        /// </summary>
        public static EMailSOInfo[] ToServices84(this ZenreTix.CRM.Services.EMailSOInfo[] source)
        {
            if (source == null) return null;
            var converted = new EMailSOInfo[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                converted[i] = source[i].ToServices84();
            }
            return converted;
        }

        public static ZenreTix.CRM.Services.EMailSOInfo[] FromServices84(this EMailSOInfo[] source)
        {
            if (source == null) return null;
            var converted = new ZenreTix.CRM.Services.EMailSOInfo[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                converted[i] = source[i].FromServices84();
            }
            return converted;
        }
    }
}
