/*
 * Maps the archive link data attached to an e-mail (document, appointment, project and sale ids,
 * plus who archived it and when) between the ZenreTix.CRM.Services type and the Services88 type.
 * On the way to Services88, ArchivedAt passes through DateTime.SpecifyKind with
 * DateTimeKind.Unspecified; on the way back it is copied unchanged. CustomConverters runs after
 * each mapping. EMailEntityConverter and EMailEnvelopeConverter both use this class for their
 * EMailSOInfo.
 */
using System;

namespace ZenreTix.Services88.Converters
{
    #region using
    #endregion using

    public static class EMailSOInfoConverter
    {
        public static EMailSOInfo ToServices88(this ZenreTix.CRM.Services.EMailSOInfo source)
        {
            if (source == null)
                return null;

            // ArchivedAt keeps its ticks, so a Local value of 09:15 arrives as 09:15 with Kind
            // Unspecified and no time-zone shift is applied.
            var target = new EMailSOInfo()
            {
                DocumentId = source.DocumentId,
                AppointmentId = source.AppointmentId,
                ProjectId = source.ProjectId,
                SaleId = source.SaleId,
                Archived = source.Archived,
                ArchivedAt = DateTime.SpecifyKind(source.ArchivedAt, DateTimeKind.Unspecified),
                ArchivedBy = source.ArchivedBy,
                ArchivedDisplayName = source.ArchivedDisplayName
            };

            CustomConverters.ToServices88(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.EMailSOInfo FromServices88(this EMailSOInfo source)
        {
            if (source == null)
                return null;

            // ArchivedAt keeps whatever Kind the Services88 value has.
            var target = new ZenreTix.CRM.Services.EMailSOInfo()
            {
                DocumentId = source.DocumentId,
                AppointmentId = source.AppointmentId,
                ProjectId = source.ProjectId,
                SaleId = source.SaleId,
                Archived = source.Archived,
                ArchivedAt = source.ArchivedAt,
                ArchivedBy = source.ArchivedBy,
                ArchivedDisplayName = source.ArchivedDisplayName
            };

            CustomConverters.FromServices88(source, target);
            return target;
        }

        /// <summary>
        /// Same length and order as the input, with null entries kept as null.
        /// </summary>
        public static EMailSOInfo[] ToServices88(this ZenreTix.CRM.Services.EMailSOInfo[] source)
        {
            if (source == null)
                return null;

            var target = new EMailSOInfo[source.Length];

            for (int i = 0; i < source.Length; i++)
                target[i] = ToServices88(source[i]);

            return target;
        }

        public static ZenreTix.CRM.Services.EMailSOInfo[] FromServices88(this EMailSOInfo[] source)
        {
            if (source == null)
                return null;

            var target = new ZenreTix.CRM.Services.EMailSOInfo[source.Length];

            for (int i = 0; i < source.Length; i++)
                target[i] = FromServices88(source[i]);

            return target;
        }
    }
}
