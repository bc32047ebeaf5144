/*
 * Converts mail merge task settings between the CRM service and Services87 models in both
 * directions, for single objects and arrays. Ids, duration, description and the company flag are
 * assigned directly, while visibility and completion status go through VisibleForConverter and
 * ActivityStatusConverter. Only the outbound direction touches the start date's kind.
 * CustomConverters runs on each pair after the copy, and the array overloads convert element by
 * element.
 */
#pragma warning disable 1591

namespace ZenreTix.Services87.Converters {
    using System;

    public static class MailMergeTaskConverter {
        public static ZenreTix.Services87.MailMergeTask? ToServices87(this ZenreTix.CRM.Services.MailMergeTask? source) {
            if (source == null) {
                return null;
            }

            // SpecifyKind on StartDate keeps the ticks and only resets Kind. A UTC value of 10:00
            // therefore leaves as 10:00 with Kind Unspecified and is not shifted to local time,
            // and code reading the Services87 object cannot tell which zone it came from.
            var value = new ZenreTix.Services87.MailMergeTask {
                ProjectId = source.ProjectId,
                TypeId = source.TypeId,
                StartDate = DateTime.SpecifyKind(source.StartDate, DateTimeKind.Unspecified),
                Duration = source.Duration,
                Description = source.Description,
                PriorityId = source.PriorityId,
                VisibleFor = VisibleForConverter.ToServices87(source.VisibleFor),
                Completed = ActivityStatusConverter.ToServices87(source.Completed),
                OwnerAssociateId = source.OwnerAssociateId,
                SingleEntryOnEachCompany = source.SingleEntryOnEachCompany,
                SaleId = source.SaleId
            };

            ZenreTix.Services87.Converters.CustomConverters.ToServices87(source, value);

            return value;
        }

        public static ZenreTix.CRM.Services.MailMergeTask? FromServices87(this ZenreTix.Services87.MailMergeTask? source) {
            if (source == null) {
                return null;
            }

            // StartDate is assigned as received, so the CRM object gets whatever Kind the
            // Services87 value carries; the outbound Kind reset is not reversed here.
            var value = new ZenreTix.CRM.Services.MailMergeTask {
                ProjectId = source.ProjectId,
                TypeId = source.TypeId,
                StartDate = source.StartDate,
                Duration = source.Duration,
                Description = source.Description,
                PriorityId = source.PriorityId,
                VisibleFor = VisibleForConverter.FromServices87(source.VisibleFor),
                Completed = ActivityStatusConverter.FromServices87(source.Completed),
                OwnerAssociateId = source.OwnerAssociateId,
                SingleEntryOnEachCompany = source.SingleEntryOnEachCompany,
                SaleId = source.SaleId
            };

            ZenreTix.Services87.Converters.CustomConverters.FromServices87(source, value);

            return value;
        }

        public static ZenreTix.Services87.MailMergeTask[]? ToServices87(this ZenreTix.CRM.Services.MailMergeTask[]? source) {
            if (source == null) {
                return null;
            }

            var array = new ZenreTix.Services87.MailMergeTask[source.Length];
            for (var ii = 0; ii < source.Length; ii++) {
                array[ii] = ToServices87(source[ii]);
            }

            return array;
        }

        public static ZenreTix.CRM.Services.MailMergeTask[]? FromServices87(this ZenreTix.Services87.MailMergeTask[]? source) {
            if (source == null) {
                return null;
            }

            // The result has the same length and order as the source; null entries stay null.
            var array = new ZenreTix.CRM.Services.MailMergeTask[source.Length];
            for (var ii = 0; ii < source.Length; ii++) {
                array[ii] = FromServices87(source[ii]);
            }

            return array;
        }
    }
}
