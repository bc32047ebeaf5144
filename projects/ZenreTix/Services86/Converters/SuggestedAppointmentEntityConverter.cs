/*
 * Converts suggested appointment entities between the ZenreTix.CRM.Services type and the
 * Services86 type, both ways, singly or as arrays. Eleven members are copied as plain values.
 * ProjectTypeStatusLink, SaleTypeStageLink and Type are converted through
 * ProjectTypeStatusLinkConverter, SaleTypeStageLinkConverter and TaskConverter. CustomConverters
 * then receives the source and target. Where SuggestedAppointmentConverter carries link ids, this
 * type carries the linked objects.
 */
namespace ZenreTix.Services86.Converters
{
    using System;
    using SOVCSVC = ZenreTix.CRM.Services;
    using SOVSVC = ZenreTix.Services;
    
    public static class SuggestedAppointmentEntityConverter
    {
        public static ZenreTix.Services86.SuggestedAppointmentEntity ToServices86(this SOVCSVC.SuggestedAppointmentEntity source)
        {
            if (source == null)
            {
                return null;
            }
            // Eleven members, from SuggestedAppointmentId to Text, are copied directly. The last
            // three are objects converted by their own classes, so a null link gives a null
            // member, as long as those converters return null for null.
            var target = new ZenreTix.Services86.SuggestedAppointmentEntity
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
                ProjectTypeStatusLink = ProjectTypeStatusLinkConverter.ToServices86(source.ProjectTypeStatusLink),
                SaleTypeStageLink = SaleTypeStageLinkConverter.ToServices86(source.SaleTypeStageLink),
                Type = TaskConverter.ToServices86(source.Type),
            };
            // This runs after all fourteen members are filled, so it can read the converted links.
            CustomConverters.ToServices86(source, target);
            return target;
        }

        public static SOVCSVC.SuggestedAppointmentEntity FromServices86(this ZenreTix.Services86.SuggestedAppointmentEntity source)
        {
            if (source == null)
            {
                return null;
            }
            // This mirrors the mapping above in the Services86-to-CRM direction, with the same
            // three members going through their converters.
            var target = new SOVCSVC.SuggestedAppointmentEntity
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
                ProjectTypeStatusLink = ProjectTypeStatusLinkConverter.FromServices86(source.ProjectTypeStatusLink),
                SaleTypeStageLink = SaleTypeStageLinkConverter.FromServices86(source.SaleTypeStageLink),
                Type = TaskConverter.FromServices86(source.Type),
            };
            CustomConverters.FromServices86(source, target);
            return target;
        }

        public static ZenreTix.Services86.SuggestedAppointmentEntity[] ToServices86(this SOVCSVC.SuggestedAppointmentEntity[] source)
        {
            if (source == null)
            {
                return null;
            }
            // The array is sized from the input and filled index by index, so order and null slots
            // are kept.
            ZenreTix.Services86.SuggestedAppointmentEntity[] target = new ZenreTix.Services86.SuggestedAppointmentEntity[source.Length];
            for (int i=0; i < source.Length; i++)
            {
                target[i] = ToServices86(source[i]);
            }
            return target;
        }

        public static SOVCSVC.SuggestedAppointmentEntity[] FromServices86(this ZenreTix.Services86.SuggestedAppointmentEntity[] source)
        {
            if (source == null)
            {
                return null;
            }
            SOVCSVC.SuggestedAppointmentEntity[] target = new SOVCSVC.SuggestedAppointmentEntity[source.Length];
            for (int i=0; i < source.Length; i++)
            {
                target[i] = FromServices86(source[i]);
            }
            return target;
        }
    }
}
