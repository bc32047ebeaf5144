/*
 * Converts mail-merge task data between the CRM service model and the Services86 model, one object
 * at a time or as arrays. The single-object methods return null for null input and copy each
 * property into a new target, converting VisibleFor and Completed through their own extension
 * methods. They finish with a CustomConverters pass that can override what was copied.
 */
#pragma warning disable 1591

namespace ZenreTix.Services86.Converters
{
    using System;
    using ZenreTix.Services86;
    using ZenreTix.Util;
    using Service = ZenreTix.CRM.Services;

    public static class MailMergeTaskConverter
    {
        #region From Service to Services

        public static Services86.MailMergeTask ToServices86(this Service.MailMergeTask source)
        {
            if (source == null)
            {
                return null;
            }

            // StartDate goes through DateTime.SpecifyKind, which keeps the ticks and only relabels
            // the Kind as Unspecified. A Utc value reading 09:00 still reads 09:00 in the result,
            // but it no longer reports Utc, so the receiver cannot tell which zone it came from.
            var target = new Services86.MailMergeTask
            {
                ProjectId = source.ProjectId,
                TypeId = source.TypeId,
                StartDate = DateTime.SpecifyKind(source.StartDate, DateTimeKind.Unspecified),
                Duration = source.Duration,
                Description = source.Description,
                PriorityId = source.PriorityId,
                VisibleFor = source.VisibleFor.ToServices86(),
                Completed = source.Completed.ToServices86(),
                OwnerAssociateId = source.OwnerAssociateId,
                SingleEntryOnEachCompany = source.SingleEntryOnEachCompany,
                SaleId = source.SaleId,
            };

            // This is the last step after the initializer, so anything it sets on target wins over
            // the copied values.
            CustomConverters.ToServices86(source, target);
            return target;
        }
        #endregion From Service to Services

        #region From Services to Service
        public static Service.MailMergeTask FromServices86(this Services86.MailMergeTask source)
        {
            if (source == null)
            {
                return null;
            }

            // StartDate is copied here with its Kind unchanged, so a task converted to Services86
            // and back ends with Kind Unspecified rather than its original Kind.
            var target = new Service.MailMergeTask
            {
                ProjectId = source.ProjectId,
                TypeId = source.TypeId,
                StartDate = source.StartDate,
                Duration = source.Duration,
                Description = source.Description,
                PriorityId = source.PriorityId,
                VisibleFor = source.VisibleFor.FromServices86(),
                Completed = source.Completed.FromServices86(),
                OwnerAssociateId = source.OwnerAssociateId,
                SingleEntryOnEachCompany = source.SingleEntryOnEachCompany,
                SaleId = source.SaleId,
            };

            CustomConverters.FromServices86(source, target);
            return target;
        }
        #endregion From Services to Service

        #region Array

        /// <summary>
        /// MailMergeTask
        /// </summary>
        /// <param name="source">MailMergeTask</param>
        /// <returns>Services.MailMergeTask</returns>
        public static Services86.MailMergeTask[] ToServices86(this Service.MailMergeTask[] source)
        {
            if (source == null)
            {
                return null;
            }

            // The result keeps the source's length and order; null elements stay null, and an
            // empty array gives an empty array.
            var target = new Services86.MailMergeTask[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices86();
            }

            return target;
        }

        /// <summary>
        /// MailMergeTask
        /// </summary>
        /// <param name="source">MailMergeTask</param>
        /// <returns>MailMergeTask</returns>
        public static Service.MailMergeTask[] FromServices86(this Services86.MailMergeTask[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new Service.MailMergeTask[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices86();
            }

            return target;
        }
        #endregion Array
    }
}
