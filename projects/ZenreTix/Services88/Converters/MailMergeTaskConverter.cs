/*
 * Converts mail-merge task templates between the ZenreTix.CRM.Services and Services88
 * MailMergeTask types in both directions. Ids, duration, description and flags are copied
 * directly. VisibleFor and Completed go through VisibleForConverter and ActivityStatusConverter.
 * Toward Services88, StartDate has its DateTimeKind reset to Unspecified, and the reverse
 * direction copies it unchanged. CustomConverters runs after each initializer, and the array
 * overloads call the single-object methods per element. MailMergeSettingsConverter uses these
 * methods for its TaskEntity property.
 */
using System;

namespace ZenreTix.Services88.Converters
{
    public static class MailMergeTaskConverter
    {
        /// <summary>
        /// A null task returns null, which is also how MailMergeSettings without a task keeps
        /// TaskEntity null.
        /// </summary>
        public static MailMergeTask ToServices88(this ZenreTix.CRM.Services.MailMergeTask source)
        {
            if (source == null)
            {
                return null;
            }

            // SpecifyKind changes only the Kind flag, not the ticks. For example, a StartDate of
            // 09:00 with Kind Local becomes 09:00 with Kind Unspecified, with no conversion to
            // UTC, so the clock time is kept but its zone meaning is dropped.
            var result = new MailMergeTask
            {
                ProjectId = source.ProjectId,
                TypeId = source.TypeId,
                StartDate = DateTime.SpecifyKind(source.StartDate, DateTimeKind.Unspecified),
                Duration = source.Duration,
                Description = source.Description,
                PriorityId = source.PriorityId,
                VisibleFor = VisibleForConverter.ToServices88(source.VisibleFor),
                Completed = ActivityStatusConverter.ToServices88(source.Completed),
                OwnerAssociateId = source.OwnerAssociateId,
                SingleEntryOnEachCompany = source.SingleEntryOnEachCompany,
                SaleId = source.SaleId,
            };

            // The hook sees the result after StartDate has been given Kind Unspecified and the two
            // nested values have been converted.
            CustomConverters.ToServices88(source, result);
            return result;
        }

        public static ZenreTix.CRM.Services.MailMergeTask FromServices88(this MailMergeTask source)
        {
            if (source == null)
            {
                return null;
            }

            // StartDate is not given a Kind here, so a task sent out through ToServices88 comes
            // back with Kind Unspecified rather than its original Kind.
            var result = new ZenreTix.CRM.Services.MailMergeTask
            {
                ProjectId = source.ProjectId,
                TypeId = source.TypeId,
                StartDate = source.StartDate,
                Duration = source.Duration,
                Description = source.Description,
                PriorityId = source.PriorityId,
                VisibleFor = VisibleForConverter.FromServices88(source.VisibleFor),
                Completed = ActivityStatusConverter.FromServices88(source.Completed),
                OwnerAssociateId = source.OwnerAssociateId,
                SingleEntryOnEachCompany = source.SingleEntryOnEachCompany,
                SaleId = source.SaleId,
            };

            CustomConverters.FromServices88(source, result);
            return result;
        }

        public static MailMergeTask[] ToServices88(this ZenreTix.CRM.Services.MailMergeTask[] source)
        {
            if (source == null)
            {
                return null;
            }

            // The output keeps the input's length and order, and null tasks stay null in their
            // slots.
            var result = new MailMergeTask[source.Length];
            for (int idx = 0; idx < source.Length; idx++)
            {
                result[idx] = ToServices88(source[idx]);
            }

            return result;
        }

        public static ZenreTix.CRM.Services.MailMergeTask[] FromServices88(this MailMergeTask[] source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.MailMergeTask[source.Length];
            for (int idx = 0; idx < source.Length; idx++)
            {
                result[idx] = FromServices88(source[idx]);
            }

            return result;
        }
    }
}
