/*
 * Converts a mail merge task between the internal ZenreTix.CRM.Services model and the Services85
 * model, one object or one array at a time. VisibleFor and Completed go through their own
 * converters, the other properties are copied, and CustomConverters gets the source and finished
 * target last.
 */
using System;


namespace ZenreTix.Services85.Converters
{
    using Internal = ZenreTix.CRM.Services;

    public static class MailMergeTaskConverter
    {
        /// <summary>
        /// Toward Services85, StartDate keeps its clock value but has its Kind replaced with
        /// Unspecified, e.g. 14:00 marked Utc comes out as 14:00 with no Kind; no time zone
        /// conversion happens. VisibleFor is null when the source VisibleFor is null, since
        /// VisibleForConverter returns null for null.
        /// </summary>
        public static MailMergeTask ToServices85(this Internal.MailMergeTask source)
        {
            if (source == null) 
                return null;

            var target = new MailMergeTask
            {
                ProjectId = source.ProjectId,
                TypeId = source.TypeId,
                StartDate = DateTime.SpecifyKind(source.StartDate, DateTimeKind.Unspecified),
                Duration = source.Duration,
                Description = source.Description,
                PriorityId = source.PriorityId,
                VisibleFor = VisibleForConverter.ToServices85(source.VisibleFor),
                Completed = ActivityStatusConverter.ToServices85(source.Completed),
                OwnerAssociateId = source.OwnerAssociateId,
                SingleEntryOnEachCompany = source.SingleEntryOnEachCompany,
                SaleId = source.SaleId,
            };
            
            CustomConverters.ToServices85(source, target);
            return target;
        }

        /// <summary>
        /// This direction copies StartDate unchanged, so a value that went out with Kind
        /// Unspecified comes back with Kind Unspecified rather than the Kind it had before
        /// ToServices85.
        /// </summary>
        public static Internal.MailMergeTask FromServices85(this MailMergeTask source)
        {
            if (source == null) 
                return null;

            var target = new Internal.MailMergeTask
            {
                ProjectId = source.ProjectId,
                TypeId = source.TypeId,
                StartDate = source.StartDate,
                Duration = source.Duration,
                Description = source.Description,
                PriorityId = source.PriorityId,
                VisibleFor = VisibleForConverter.FromServices85(source.VisibleFor),
                Completed = ActivityStatusConverter.FromServices85(source.Completed),
                OwnerAssociateId = source.OwnerAssociateId,
                SingleEntryOnEachCompany = source.SingleEntryOnEachCompany,
                SaleId = source.SaleId,
            };
            
            CustomConverters.FromServices85(source, target);
            return target;
        }

        public static MailMergeTask[] ToServices85(this Internal.MailMergeTask[] source)
        {
            if (source == null)
                return null;

            var target = new MailMergeTask[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                target[i] = ToServices85(source[i]);
            }

            return target;
        }

        public static Internal.MailMergeTask[] FromServices85(this MailMergeTask[] source)
        {
            if (source == null)
                return null;

            var target = new Internal.MailMergeTask[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                target[i] = FromServices85(source[i]);
            }

            return target;
        }
    }
}
