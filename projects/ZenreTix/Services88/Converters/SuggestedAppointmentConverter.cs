/*
 * Maps suggested appointments between CRM.Services and Services88 forms, in both directions.
 * Scalar fields such as rank, duration, days ahead, text and the linked type ids are copied one to
 * one. Associate is the only nested object, and it is converted with AssociateConverter. Each
 * single-object method finishes by handing the source and the result to CustomConverters, and the
 * array methods apply the single-object method to each element in order.
 */
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Services;
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
    /// <summary> 
    /// A suggested appointment 
    /// </summary> 
    public static class SuggestedAppointmentConverter
    {
        /// <summary>
        /// Converts ZenreTix.CRM.Services.SuggestedAppointment to ZenreTix.Services88.SuggestedAppointment
        /// </summary>
        /// <param name="source">The ZenreTix.CRM.Services.SuggestedAppointment instance to convert from.</param>
        /// <returns>The converted ZenreTix.Services88.SuggestedAppointment object.</returns>
        public static ZenreTix.Services88.SuggestedAppointment ToServices88(this ZenreTix.CRM.Services.SuggestedAppointment source)
        {
            // A null appointment is returned as null, so a caller mapping a list or an optional
            // field gets null back rather than an exception.
            if (source == null)
            {
                return null;
            }

            // SaleTypeStageLinkId and ProjectTypeStatusLinkId travel only as plain ids here,
            // unlike SuggestedAppointmentEntityConverter, which carries the full link objects.
            // Only Associate is converted through another converter.
            ZenreTix.Services88.SuggestedAppointment result = new ZenreTix.Services88.SuggestedAppointment()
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
                Associate = ZenreTix.Services88.Converters.AssociateConverter.ToServices88(source.Associate)
            };

            // Called after the initializer, so the hook sees the converted Associate already on
            // the result.
            ZenreTix.Services88.Converters.CustomConverters.ToServices88(source, result);

            return result;
        }
        
        /// <summary>
        /// Converts ZenreTix.Services88.SuggestedAppointment to ZenreTix.CRM.Services.SuggestedAppointment
        /// </summary>
        /// <param name="source">The ZenreTix.Services88.SuggestedAppointment instance to convert from.</param>
        /// <returns>The converted ZenreTix.CRM.Services.SuggestedAppointment object.</returns>
        public static ZenreTix.CRM.Services.SuggestedAppointment FromServices88(this ZenreTix.Services88.SuggestedAppointment source)
        {
            // The null input rule is the same in the Services88-to-CRM direction.
            if (source == null)
            {
                return null;
            }

            // This mirrors the outbound mapping property for property, and Associate goes back
            // through AssociateConverter.FromServices88.
            ZenreTix.CRM.Services.SuggestedAppointment result = new ZenreTix.CRM.Services.SuggestedAppointment()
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
                Associate = ZenreTix.Services88.Converters.AssociateConverter.FromServices88(source.Associate)
            };

            // The reverse hook runs last, after every property, including Associate, is set.
            ZenreTix.Services88.Converters.CustomConverters.FromServices88(source, result);

            return result;
        }

        /// <summary>
        /// Converts an array of ZenreTix.CRM.Services.SuggestedAppointment to an array of ZenreTix.Services88.SuggestedAppointment
        /// </summary>
        /// <param name="source">The ZenreTix.CRM.Services.SuggestedAppointment[] instance to convert from.</param>
        /// <returns>An array of ZenreTix.Services88.SuggestedAppointment objects.</returns>
        public static ZenreTix.Services88.SuggestedAppointment[] ToServices88(this ZenreTix.CRM.Services.SuggestedAppointment[] source)
        {
            // A null array returns null, while an empty array gives a new empty array.
            if (source == null)
            {
                return null;
            }

            var length = source.Length;
            // The output length equals the input length; for example, five suggestions give five
            // slots at indexes 0 to 4.
            var result = new ZenreTix.Services88.SuggestedAppointment[length];
            for (var i = 0; i < length; i++)
            {
                // Each element is converted by the single-object overload, so a null entry yields
                // null at the same index.
                result[i] = ToServices88(source[i]);
            }

            return result;
        }
        
        /// <summary>
        /// Converts an array of ZenreTix.Services88.SuggestedAppointment to an array of ZenreTix.CRM.Services.SuggestedAppointment
        /// </summary>
        /// <param name="source">The ZenreTix.Services88.SuggestedAppointment[] instance to convert from.</param>
        /// <returns>An array of ZenreTix.CRM.Services.SuggestedAppointment objects.</returns>
        public static ZenreTix.CRM.Services.SuggestedAppointment[] FromServices88(this ZenreTix.Services88.SuggestedAppointment[] source)
        {
            // Going back, a null array gives null.
            if (source == null)
            {
                return null;
            }

            var length = source.Length;
            // The result keeps the same length and order as the source.
            var result = new ZenreTix.CRM.Services.SuggestedAppointment[length];
            for (var i = 0; i < length; i++)
            {
                // Every element passes through FromServices88 for one appointment, including its
                // custom hook.
                result[i] = FromServices88(source[i]);
            }

            return result;
        }
    }
}
