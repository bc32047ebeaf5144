/*
 * Converts suggested appointments between the CRM.Services and Services84 models, singly or in
 * arrays. Thirteen properties, including the ids, Rank, Duration and DaysFuture, are copied as
 * they are. Associate is converted through its own extension, and CustomConverters gets source and
 * target after the initializer.
 */
namespace ZenreTix.Services84.Converters
{
    public static class SuggestedAppointmentConverter
    {
        /// <summary>
        /// Null yields null. DaysFuture, Duration and Rank pass through untouched, so no range or
        /// unit rule on them is applied here.
        /// </summary>
        public static SuggestedAppointment ToServices84(this ZenreTix.CRM.Services.SuggestedAppointment source)
        {
            if (source == null)
            {
                return null;
            }

            // SaleTypeStageLinkId and ProjectTypeStatusLinkId are copied as plain values here. By
            // contrast, SuggestedAppointmentEntityConverter converts ProjectTypeStatusLink and
            // SaleTypeStageLink as nested objects.
            var target = new SuggestedAppointment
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
                Associate = source.Associate.ToServices84()
            };
            // Runs after Associate and all copied values are set, so it sees the complete target.
            CustomConverters.ToServices84(source, target);
            return target;
        }

        /// <summary>
        /// Reverse mapping of the same fourteen properties, with Associate going through
        /// FromServices84.
        /// </summary>
        public static ZenreTix.CRM.Services.SuggestedAppointment FromServices84(this SuggestedAppointment source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.CRM.Services.SuggestedAppointment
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
                Associate = source.Associate.FromServices84()
            };
            CustomConverters.FromServices84(source, target);
            return target;
        }

        public static SuggestedAppointment[] ToServices84(this ZenreTix.CRM.Services.SuggestedAppointment[] source)
        {
            if (source == null)
            {
                return null;
            }

            // Creates a same-length array and converts each appointment at its index. Null entries
            // and a null array stay null.
            var targetArray = new SuggestedAppointment[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                targetArray[i] = ToServices84(source[i]);
            }

            return targetArray;
        }

        public static ZenreTix.CRM.Services.SuggestedAppointment[] FromServices84(this SuggestedAppointment[] source)
        {
            if (source == null)
            {
                return null;
            }

            // Reverse array conversion. An empty input returns a new empty array.
            var targetArray = new ZenreTix.CRM.Services.SuggestedAppointment[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                targetArray[i] = FromServices84(source[i]);
            }

            return targetArray;
        }
    }

}
