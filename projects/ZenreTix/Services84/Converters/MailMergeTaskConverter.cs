/*
 * Converts mail-merge task definitions between ZenreTix.CRM.Services and Services84, singly and as
 * arrays. Both directions copy the same eleven members, with VisibleFor and Completed going
 * through their own converters. They differ on StartDate: only the forward direction resets its
 * DateTimeKind. Both single-object methods end with the CustomConverters hook, and the array
 * methods delegate element by element.
 */
using System;

using MailMergeTaskProxy84 = ZenreTix.CRM.Services.MailMergeTask;

// This is generated code

namespace ZenreTix.Services84.Converters
{
    public static class MailMergeTaskConverter
    {
        public static MailMergeTask ToServices84(this ZenreTix.CRM.Services.MailMergeTask source)
        {
            if (source == null)
                return null;

            // SpecifyKind changes only the Kind flag, not the ticks. A StartDate of 09:00 marked
            // Utc arrives as 09:00 marked Unspecified, with no time-zone shift applied.
            var converted = new MailMergeTask
            {
                ProjectId = source.ProjectId,
                TypeId = source.TypeId,
                StartDate = System.DateTime.SpecifyKind( source.StartDate, DateTimeKind.Unspecified ),
                Duration = source.Duration,
                Description = source.Description,
                PriorityId = source.PriorityId,
                VisibleFor = source.VisibleFor.ToServices84(),
                Completed = source.Completed.ToServices84(),
                OwnerAssociateId = source.OwnerAssociateId,
                SingleEntryOnEachCompany = source.SingleEntryOnEachCompany,
                SaleId = source.SaleId,
            };
            // Runs after all eleven members are set, including the re-tagged StartDate.
            CustomConverters.ToServices84( source, converted );
            return converted;
        }

        [Obsolete( "Use server-side method from MailMergeTask type instead" )]
        public static ZenreTix.CRM.Services.MailMergeTask FromServices84(this MailMergeTask source)
        {
            if (source == null)
                return null;

            // StartDate is assigned as it is here, keeping whatever Kind the Services84 value
            // carries. A round trip therefore does not restore an original Utc or Local Kind.
            var converted = new ZenreTix.CRM.Services.MailMergeTask
            {
                ProjectId = source.ProjectId,
                TypeId = source.TypeId,
                StartDate = source.StartDate,
                Duration = source.Duration,
                Description = source.Description,
                PriorityId = source.PriorityId,
                VisibleFor = source.VisibleFor.FromServices84(),
                Completed = source.Completed.FromServices84(),
                OwnerAssociateId = source.OwnerAssociateId,
                SingleEntryOnEachCompany = source.SingleEntryOnEachCompany,
                SaleId = source.SaleId,
            };
            CustomConverters.FromServices84( source, converted );
            return converted;
        }

        public static MailMergeTask[] ToServices84(this ZenreTix.CRM.Services.MailMergeTask[] source)
        {
            if (source == null)
                return null;

            // The output keeps the source length and order; null tasks stay null.
            var converted = new MailMergeTask[source.Length];

            for (int i=0; i<source.Length; i++)
                converted[i] = source[i].ToServices84();

            return converted;
        }

        public static ZenreTix.CRM.Services.MailMergeTask[] FromServices84(this MailMergeTask[] source)
        {
            if (source == null)
                return null;

            // Each slot goes through the single-object FromServices84, which leaves StartDate's
            // Kind unchanged.
            var converted = new ZenreTix.CRM.Services.MailMergeTask[source.Length];

            for (int i=0; i<source.Length; i++)
                converted[i] = source[i].FromServices84();

            return converted;
        }
    }
}
