using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Services;
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
    /// <summary> 
    /// Source Reference from Selectbox 
    /// </summary> 
    public static class TaskConverter
    {
        /// <summary>
        /// Converts ZenreTix.CRM.Services.Task to ZenreTix.Services88.Task
        /// </summary>
        /// <param name="source">The ZenreTix.CRM.Services.Task instance to convert from.</param>
        /// <returns>The converted ZenreTix.Services88.Task object.</returns>
        public static ZenreTix.Services88.Task ToServices88(this ZenreTix.CRM.Services.Task source)
        {
            // A null task maps to null. SuggestedAppointmentEntity relies on this for its Type
            // field.
            if (source == null)
            {
                return null;
            }

            // Id, Value and Tooltip are copied unchanged.
            ZenreTix.Services88.Task result = new ZenreTix.Services88.Task()
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip
            };

            // The hook runs after the copy.
            ZenreTix.Services88.Converters.CustomConverters.ToServices88(source, result);

            return result;
        }
        
        /// <summary>
        /// Converts ZenreTix.Services88.Task to ZenreTix.CRM.Services.Task
        /// </summary>
        /// <param name="source">The ZenreTix.Services88.Task instance to convert from.</param>
        /// <returns>The converted ZenreTix.CRM.Services.Task object.</returns>
        public static ZenreTix.CRM.Services.Task FromServices88(this ZenreTix.Services88.Task source)
        {
            // A null task maps to null.
            if (source == null)
            {
                return null;
            }

            ZenreTix.CRM.Services.Task result = new ZenreTix.CRM.Services.Task()
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip
            };

            // This runs after the copy.
            ZenreTix.Services88.Converters.CustomConverters.FromServices88(source, result);

            return result;
        }

        /// <summary>
        /// Converts an array of ZenreTix.CRM.Services.Task to an array of ZenreTix.Services88.Task
        /// </summary>
        /// <param name="source">The ZenreTix.CRM.Services.Task[] instance to convert from.</param>
        /// <returns>An array of ZenreTix.Services88.Task objects.</returns>
        public static ZenreTix.Services88.Task[] ToServices88(this ZenreTix.CRM.Services.Task[] source)
        {
            // A null array stays null.
            if (source == null)
            {
                return null;
            }

            var length = source.Length;
            var result = new ZenreTix.Services88.Task[length];
            for (var i = 0; i < length; i++)
            {
                // Order and null slots are kept.
                result[i] = ToServices88(source[i]);
            }

            return result;
        }
        
        /// <summary>
        /// Converts an array of ZenreTix.Services88.Task to an array of ZenreTix.CRM.Services.Task
        /// </summary>
        /// <param name="source">The ZenreTix.Services88.Task[] instance to convert from.</param>
        /// <returns>An array of ZenreTix.CRM.Services.Task objects.</returns>
        public static ZenreTix.CRM.Services.Task[] FromServices88(this ZenreTix.Services88.Task[] source)
        {
            // A null array stays null.
            if (source == null)
            {
                return null;
            }

            var length = source.Length;
            var result = new ZenreTix.CRM.Services.Task[length];
            for (var i = 0; i < length; i++)
            {
                // Index i always maps to index i.
                result[i] = FromServices88(source[i]);
            }

            return result;
        }
    }
}
