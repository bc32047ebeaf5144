/*
 * Maps full suggested-appointment entities between CRM.Services and Services88 forms. Scalar
 * settings such as rank, duration, milestone flag and assign-to-member are copied directly. The
 * three nested objects are converted by their own converters: ProjectTypeStatusLinkConverter,
 * SaleTypeStageLinkConverter and TaskConverter for Type. Both of the link converters return null
 * for null, so a missing link stays missing. Each single-object method calls CustomConverters
 * last, and the array methods loop over the single-object methods.
 */
using System;
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Services;
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
    /// <summary>
    /// SuggestedAppointmentEntityConverter class
    /// </summary> 
    public static class SuggestedAppointmentEntityConverter
    {
        /// <summary>
        /// Converts ZenreTix.CRM.Services.SuggestedAppointmentEntity to ZenreTix.Services88.SuggestedAppointmentEntity
        /// </summary>
        /// <param name="source">The ZenreTix.CRM.Services.SuggestedAppointmentEntity instance to convert from.</param>
        /// <returns>The converted ZenreTix.Services88.SuggestedAppointmentEntity object.</returns>
        public static ZenreTix.Services88.SuggestedAppointmentEntity ToServices88(this ZenreTix.CRM.Services.SuggestedAppointmentEntity source)
        {
            // A null entity converts to null.
            if (source == null)
            {
                return null;
            }

            // Unlike SuggestedAppointmentConverter, which copies only link ids, this carries the
            // whole link objects. Each one is rebuilt through its converter, so the result holds
            // new link objects and the source's link objects are not reused. Type is a Task, which
            // TaskConverter maps as Id, Value and Tooltip.
            ZenreTix.Services88.SuggestedAppointmentEntity result = new ZenreTix.Services88.SuggestedAppointmentEntity()
            {
                SuggestedAppointmentId = source.SuggestedAppointmentId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                Rank = source.Rank,
                Deleted = source.Deleted,
                DaysFuture = source.DaysFuture,
                Duration = source.Duration,
                AutoSuggest = source.AutoSuggest,
                IsMilestone = source.IsMilestone,
                AssignToMember = source.AssignToMember,
                Text = source.Text,
                ProjectTypeStatusLink = ZenreTix.Services88.Converters.ProjectTypeStatusLinkConverter.ToServices88(source.ProjectTypeStatusLink),
                SaleTypeStageLink = ZenreTix.Services88.Converters.SaleTypeStageLinkConverter.ToServices88(source.SaleTypeStageLink),
                Type = ZenreTix.Services88.Converters.TaskConverter.ToServices88(source.Type)
            };

            // The hook runs after the nested links and Type have been converted, so it sees the
            // complete result.
            ZenreTix.Services88.Converters.CustomConverters.ToServices88(source, result);

            return result;
        }
        
        /// <summary>
        /// Converts ZenreTix.Services88.SuggestedAppointmentEntity to ZenreTix.CRM.Services.SuggestedAppointmentEntity
        /// </summary>
        /// <param name="source">The ZenreTix.Services88.SuggestedAppointmentEntity instance to convert from.</param>
        /// <returns>The converted ZenreTix.CRM.Services.SuggestedAppointmentEntity object.</returns>
        public static ZenreTix.CRM.Services.SuggestedAppointmentEntity FromServices88(this ZenreTix.Services88.SuggestedAppointmentEntity source)
        {
            // The reverse direction returns null for null in the same way.
            if (source == null)
            {
                return null;
            }

            // The nested links and Type are converted back with FromServices88 on each converter.
            // A null link or Type stays null, because those shown converters return null for null
            // input.
            ZenreTix.CRM.Services.SuggestedAppointmentEntity result = new ZenreTix.CRM.Services.SuggestedAppointmentEntity()
            {
                SuggestedAppointmentId = source.SuggestedAppointmentId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                Rank = source.Rank,
                Deleted = source.Deleted,
                DaysFuture = source.DaysFuture,
                Duration = source.Duration,
                AutoSuggest = source.AutoSuggest,
                IsMilestone = source.IsMilestone,
                AssignToMember = source.AssignToMember,
                Text = source.Text,
                ProjectTypeStatusLink = ZenreTix.Services88.Converters.ProjectTypeStatusLinkConverter.FromServices88(source.ProjectTypeStatusLink),
                SaleTypeStageLink = ZenreTix.Services88.Converters.SaleTypeStageLinkConverter.FromServices88(source.SaleTypeStageLink),
                Type = ZenreTix.Services88.Converters.TaskConverter.FromServices88(source.Type)
            };

            // The reverse hook is called only once all properties, nested ones included, are set.
            ZenreTix.Services88.Converters.CustomConverters.FromServices88(source, result);

            return result;
        }

        /// <summary>
        /// Converts an array of ZenreTix.CRM.Services.SuggestedAppointmentEntity to an array of ZenreTix.Services88.SuggestedAppointmentEntity
        /// </summary>
        /// <param name="source">The ZenreTix.CRM.Services.SuggestedAppointmentEntity[] instance to convert from.</param>
        /// <returns>An array of ZenreTix.Services88.SuggestedAppointmentEntity objects.</returns>
        public static ZenreTix.Services88.SuggestedAppointmentEntity[] ToServices88(this ZenreTix.CRM.Services.SuggestedAppointmentEntity[] source)
        {
            // A null array returns null; an empty array comes back empty.
            if (source == null)
            {
                return null;
            }

            var length = source.Length;
            // The result array matches the input's length and index order.
            var result = new ZenreTix.Services88.SuggestedAppointmentEntity[length];
            for (var i = 0; i < length; i++)
            {
                // This dispatches to the single-object overload, so every entity gets its nested
                // conversions and custom hook, and null entries stay null.
                result[i] = ToServices88(source[i]);
            }

            return result;
        }
        
        /// <summary>
        /// Converts an array of ZenreTix.Services88.SuggestedAppointmentEntity to an array of ZenreTix.CRM.Services.SuggestedAppointmentEntity
        /// </summary>
        /// <param name="source">The ZenreTix.Services88.SuggestedAppointmentEntity[] instance to convert from.</param>
        /// <returns>An array of ZenreTix.CRM.Services.SuggestedAppointmentEntity objects.</returns>
        public static ZenreTix.CRM.Services.SuggestedAppointmentEntity[] FromServices88(this ZenreTix.Services88.SuggestedAppointmentEntity[] source)
        {
            // Going back, a null array gives null.
            if (source == null)
            {
                return null;
            }

            var length = source.Length;
            // The output is sized to the source array, so indexes line up one to one.
            var result = new ZenreTix.CRM.Services.SuggestedAppointmentEntity[length];
            for (var i = 0; i < length; i++)
            {
                // Each element is converted by the single-entity FromServices88, including its
                // nested links and Type.
                result[i] = FromServices88(source[i]);
            }

            return result;
        }
    }
}
