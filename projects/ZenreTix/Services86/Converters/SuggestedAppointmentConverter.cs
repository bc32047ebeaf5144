/*
 * Converts suggested appointments between the ZenreTix.CRM.Services type and the Services86 type,
 * both ways, singly or as arrays. Thirteen members, including TaskId and the two link ids, are
 * copied as plain values. Only Associate is converted, through AssociateConverter.
 * CustomConverters then receives the source and target. The array methods map each element through
 * the single-item method.
 */
namespace ZenreTix.Services86.Converters
{
    using SOVCSVC = ZenreTix.CRM.Services;
    using SOVSVC = ZenreTix.Services;
    
    public static class SuggestedAppointmentConverter
    {
        public static ZenreTix.Services86.SuggestedAppointment ToServices86(this SOVCSVC.SuggestedAppointment source)
        {
            if (source == null)
            {
                return null;
            }
            // Of the fourteen members set here, thirteen are assigned directly. The ids (TaskId,
            // SuggestedAppointmentId, SaleTypeStageLinkId, RegisteredAssociateId and
            // ProjectTypeStatusLinkId) pass through unchanged with no lookup. DaysFuture, Duration
            // and Rank are copied without any range check.
            var target = new ZenreTix.Services86.SuggestedAppointment
            {
                AutoSuggest = source.AutoSuggest,
                Deleted = source.Deleted,
                DaysFuture = source.DaysFuture,
                Tooltip = source.Tooltip,
                Text = source.Text,
                TaskId = source.TaskId,
                SuggestedAppointmentId = source.SuggestedAppointmentId,
                SaleTypeStageLinkId = source.SaleTypeStageLinkId,
                RegisteredAssociateId = source.RegisteredAssociateId,
                Rank = source.Rank,
                ProjectTypeStatusLinkId = source.ProjectTypeStatusLinkId,
                Name = source.Name,
                Duration = source.Duration,
                Associate = AssociateConverter.ToServices86(source.Associate),
            };
            // The hook runs once every member above is set; whatever it writes to target is final.
            CustomConverters.ToServices86(source, target);
            return target;
        }

        public static SOVCSVC.SuggestedAppointment FromServices86(this ZenreTix.Services86.SuggestedAppointment source)
        {
            if (source == null)
            {
                return null;
            }
            // This reverses the fourteen assignments above. A member added to one list has to be
            // added to the other, or it is lost on a round trip.
            var target = new SOVCSVC.SuggestedAppointment
            {
                AutoSuggest = source.AutoSuggest,
                Deleted = source.Deleted,
                DaysFuture = source.DaysFuture,
                Tooltip = source.Tooltip,
                Text = source.Text,
                TaskId = source.TaskId,
                SuggestedAppointmentId = source.SuggestedAppointmentId,
                SaleTypeStageLinkId = source.SaleTypeStageLinkId,
                RegisteredAssociateId = source.RegisteredAssociateId,
                Rank = source.Rank,
                ProjectTypeStatusLinkId = source.ProjectTypeStatusLinkId,
                Name = source.Name,
                Duration = source.Duration,
                Associate = AssociateConverter.FromServices86(source.Associate),
            };
            CustomConverters.FromServices86(source, target);
            return target;
        }

        public static ZenreTix.Services86.SuggestedAppointment[] ToServices86(this SOVCSVC.SuggestedAppointment[] source)
        {
            if (source == null)
            {
                return null;
            }
            // A null slot in the input stays null in the output, and the length is kept.
            ZenreTix.Services86.SuggestedAppointment[] target = new ZenreTix.Services86.SuggestedAppointment[source.Length];
            for (int i=0; i < source.Length; i++)
            {
                target[i] = ToServices86(source[i]);
            }
            return target;
        }

        public static SOVCSVC.SuggestedAppointment[] FromServices86(this ZenreTix.Services86.SuggestedAppointment[] source)
        {
            if (source == null)
            {
                return null;
            }
            SOVCSVC.SuggestedAppointment[] target = new SOVCSVC.SuggestedAppointment[source.Length];
            for (int i=0; i < source.Length; i++)
            {
                target[i] = FromServices86(source[i]);
            }
            return target;
        }
    }
}
