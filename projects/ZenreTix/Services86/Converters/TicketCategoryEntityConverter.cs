/*
 * Converts ticket category definitions between the CRM.Services and Services86 models in both
 * directions, for single entities and arrays. Identifiers, names, templates and timing values are
 * copied directly, while Flags, DelegateMethod, both closing statuses and ExtraFields are
 * converted through their own overloads. Each single-entity method then hands the result to a
 * two-argument overload, and the array methods run it per element.
 */
using System;
using ZenreTix.Services86.Converters;

namespace ZenreTix.Services86.Converters
{
    public static class TicketCategoryEntityConverter
    {
        /// <summary>
        /// Returns null for a null source; otherwise it builds a new Services86
        /// TicketCategoryEntity.
        /// </summary>
        public static ZenreTix.Services86.TicketCategoryEntity ToServices86(this ZenreTix.CRM.Services.TicketCategoryEntity source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.Services86.TicketCategoryEntity
            {
                TicketCategoryId = source.TicketCategoryId,
                ParentId = source.ParentId,
                Name = source.Name,
                Fullname = source.Fullname,
                CategoryMaster = source.CategoryMaster,
                Flags = source.Flags.ToServices86(),
                DelegateMethod = source.DelegateMethod.ToServices86(),
                ExternalName = source.ExternalName,
                ClosingStatus = source.ClosingStatus.ToServices86(),
                MsgClosingStatus = source.MsgClosingStatus.ToServices86(),
                AssignmentLag = source.AssignmentLag,
                ReplyTemplate = source.ReplyTemplate,
                NotificationEmail = source.NotificationEmail,
                ExtraFields = source.ExtraFields.ToServices86()
            };

            // Runs after all nested conversions, so the two-argument overload sees the complete
            // result and its writes take precedence.
            source.ToServices86(result);

            return result;
        }

        /// <summary>
        /// Reverse mapping with the same property list, converting the five nested members back
        /// with FromServices86.
        /// </summary>
        public static ZenreTix.CRM.Services.TicketCategoryEntity FromServices86(this ZenreTix.Services86.TicketCategoryEntity source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.CRM.Services.TicketCategoryEntity
            {
                TicketCategoryId = source.TicketCategoryId,
                ParentId = source.ParentId,
                Name = source.Name,
                Fullname = source.Fullname,
                CategoryMaster = source.CategoryMaster,
                Flags = source.Flags.FromServices86(),
                DelegateMethod = source.DelegateMethod.FromServices86(),
                ExternalName = source.ExternalName,
                ClosingStatus = source.ClosingStatus.FromServices86(),
                MsgClosingStatus = source.MsgClosingStatus.FromServices86(),
                AssignmentLag = source.AssignmentLag,
                ReplyTemplate = source.ReplyTemplate,
                NotificationEmail = source.NotificationEmail,
                ExtraFields = source.ExtraFields.FromServices86()
            };

            source.FromServices86(result);

            return result;
        }

        /// <summary>
        /// Keeps length and order; for example, [parent, child] becomes [parent', child'], with
        /// ParentId values unchanged.
        /// </summary>
        public static ZenreTix.Services86.TicketCategoryEntity[] ToServices86(this ZenreTix.CRM.Services.TicketCategoryEntity[] source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.Services86.TicketCategoryEntity[source.Length];

            for (int i = 0; i < source.Length; ++i)
            {
                result[i] = source[i].ToServices86();
            }

            return result;
        }

        /// <summary>
        /// A null element at any index gives null at the same index in the result.
        /// </summary>
        public static ZenreTix.CRM.Services.TicketCategoryEntity[] FromServices86(this ZenreTix.Services86.TicketCategoryEntity[] source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.CRM.Services.TicketCategoryEntity[source.Length];

            for (int i = 0; i < source.Length; ++i)
            {
                result[i] = source[i].FromServices86();
            }

            return result;
        }
    }
}
