/*
 * Converts suggested appointment entities between the CRM.Services and Services84 models in both
 * directions, singly or as arrays. Eleven properties are copied as they are, while
 * ProjectTypeStatusLink, SaleTypeStageLink and Type go through conversion extensions.
 * CustomConverters is called with source and target once the initializer has run.
 */
namespace ZenreTix.Services84.Converters
{
    using System;

    public static class SuggestedAppointmentEntityConverter
    {
        /// <summary>
        /// Null yields null. The two link conversions and the Type conversion each run before
        /// CustomConverters sees the target.
        /// </summary>
        public static SuggestedAppointmentEntity ToServices84(this ZenreTix.CRM.Services.SuggestedAppointmentEntity source)
        {
            if (source == null)
            {
                return null;
            }

            // The links are converted here as whole objects rather than copied as ids, and there
            // is no Associate member. IsMilestone and AssignToMember are mapped here but not in
            // SuggestedAppointmentConverter.
            var target = new SuggestedAppointmentEntity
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
                ProjectTypeStatusLink = source.ProjectTypeStatusLink.ToServices84(),
                SaleTypeStageLink = source.SaleTypeStageLink.ToServices84(),
                Type = source.Type.ToServices84()
            };
            CustomConverters.ToServices84(source, target);
            return target;
        }

        /// <summary>
        /// Reverse mapping. IsMilestone and AssignToMember are copied back unchanged along with the
        /// other plain values.
        /// </summary>
        public static ZenreTix.CRM.Services.SuggestedAppointmentEntity FromServices84(this SuggestedAppointmentEntity source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.CRM.Services.SuggestedAppointmentEntity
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
                ProjectTypeStatusLink = source.ProjectTypeStatusLink.FromServices84(),
                SaleTypeStageLink = source.SaleTypeStageLink.FromServices84(),
                Type = source.Type.FromServices84()
            };
            // Comes after the initializer, so it can work on the fully populated target.
            CustomConverters.FromServices84(source, target);
            return target;
        }

        public static SuggestedAppointmentEntity[] ToServices84(this ZenreTix.CRM.Services.SuggestedAppointmentEntity[] source)
        {
            if (source == null)
            {
                return null;
            }

            // Produces one output per input at the same index. Null entries and a null array map
            // to null.
            var targetArray = new SuggestedAppointmentEntity[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                targetArray[i] = ToServices84(source[i]);
            }

            return targetArray;
        }

        public static ZenreTix.CRM.Services.SuggestedAppointmentEntity[] FromServices84(this SuggestedAppointmentEntity[] source)
        {
            if (source == null)
            {
                return null;
            }

            // The same per-element conversion in the reverse direction. An empty array gives an
            // empty array.
            var targetArray = new ZenreTix.CRM.Services.SuggestedAppointmentEntity[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                targetArray[i] = FromServices84(source[i]);
            }

            return targetArray;
        }
    }

}
