using System;
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Services;
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
    /// <summary> 
    /// Describes a group of users and their action on a specific function for instance 
    ///that follows up the contacts of one associate. A selection criteria for building the statusmonitor to search for prospects, contacts or projects and what action 
    ///to take on the search result. This could be a search for prospects not handled in 3 weeks and a action of sending mail to all the results. 
    /// </summary> 
    public static class StatusMonitorConverter
    {
        /// <summary>
        /// Converts ZenreTix.CRM.Services.StatusMonitor to ZenreTix.Services88.StatusMonitor
        /// </summary>
        /// <param name="source">The ZenreTix.CRM.Services.StatusMonitor instance to convert from.</param>
        /// <returns>The converted ZenreTix.Services88.StatusMonitor object.</returns>
        public static ZenreTix.Services88.StatusMonitor ToServices88(this ZenreTix.CRM.Services.StatusMonitor source)
        {
            // A null monitor maps to null.
            if (source == null)
            {
                return null;
            }

            // Counts, flags and ids are copied unchanged. Only the two DateTime fields are
            // adjusted.
            ZenreTix.Services88.StatusMonitor result = new ZenreTix.Services88.StatusMonitor()
            {
                OwnerTable = source.OwnerTable,
                Rank = source.Rank,
                DefaultTask = source.DefaultTask,
                DefaultTaskText = source.DefaultTaskText,
                IsVisual = source.IsVisual,
                LastGenerated = DateTime.SpecifyKind(source.LastGenerated, DateTimeKind.Unspecified),
                Description = source.Description,
                Name = source.Name,
                StatusMonitorId = source.StatusMonitorId,
                PictureId = source.PictureId,
                NeedsUpdate = source.NeedsUpdate,
                Deleted = source.Deleted,
                NumMatches = source.NumMatches,
                NumNeedUpdate = source.NumNeedUpdate,
                GenerationStart = DateTime.SpecifyKind(source.GenerationStart, DateTimeKind.Unspecified)
            };

            // The hook runs after the copy, so it can override any field, including the adjusted
            // dates.
            ZenreTix.Services88.Converters.CustomConverters.ToServices88(source, result);

            return result;
        }
        
        /// <summary>
        /// Converts ZenreTix.Services88.StatusMonitor to ZenreTix.CRM.Services.StatusMonitor
        /// </summary>
        /// <param name="source">The ZenreTix.Services88.StatusMonitor instance to convert from.</param>
        /// <returns>The converted ZenreTix.CRM.Services.StatusMonitor object.</returns>
        public static ZenreTix.CRM.Services.StatusMonitor FromServices88(this ZenreTix.Services88.StatusMonitor source)
        {
            // A null monitor maps to null.
            if (source == null)
            {
                return null;
            }

            // LastGenerated and GenerationStart are taken as received, and their Kind is not
            // changed on the way in.
            ZenreTix.CRM.Services.StatusMonitor result = new ZenreTix.CRM.Services.StatusMonitor()
            {
                OwnerTable = source.OwnerTable,
                Rank = source.Rank,
                DefaultTask = source.DefaultTask,
                DefaultTaskText = source.DefaultTaskText,
                IsVisual = source.IsVisual,
                LastGenerated = source.LastGenerated,
                Description = source.Description,
                Name = source.Name,
                StatusMonitorId = source.StatusMonitorId,
                PictureId = source.PictureId,
                NeedsUpdate = source.NeedsUpdate,
                Deleted = source.Deleted,
                NumMatches = source.NumMatches,
                NumNeedUpdate = source.NumNeedUpdate,
                GenerationStart = source.GenerationStart
            };

            // This runs last and has the final say.
            ZenreTix.Services88.Converters.CustomConverters.FromServices88(source, result);

            return result;
        }

        /// <summary>
        /// Converts an array of ZenreTix.CRM.Services.StatusMonitor to an array of ZenreTix.Services88.StatusMonitor
        /// </summary>
        /// <param name="source">The ZenreTix.CRM.Services.StatusMonitor[] instance to convert from.</param>
        /// <returns>An array of ZenreTix.Services88.StatusMonitor objects.</returns>
        public static ZenreTix.Services88.StatusMonitor[] ToServices88(this ZenreTix.CRM.Services.StatusMonitor[] source)
        {
            // A null array stays null. Order and null elements are kept.
            if (source == null)
            {
                return null;
            }

            var length = source.Length;
            var result = new ZenreTix.Services88.StatusMonitor[length];
            for (var i = 0; i < length; i++)
            {
                // Each monitor gets its own date adjustment and hook call.
                result[i] = ToServices88(source[i]);
            }

            return result;
        }
        
        /// <summary>
        /// Converts an array of ZenreTix.Services88.StatusMonitor to an array of ZenreTix.CRM.Services.StatusMonitor
        /// </summary>
        /// <param name="source">The ZenreTix.Services88.StatusMonitor[] instance to convert from.</param>
        /// <returns>An array of ZenreTix.CRM.Services.StatusMonitor objects.</returns>
        public static ZenreTix.CRM.Services.StatusMonitor[] FromServices88(this ZenreTix.Services88.StatusMonitor[] source)
        {
            // A null array stays null.
            if (source == null)
            {
                return null;
            }

            var length = source.Length;
            var result = new ZenreTix.CRM.Services.StatusMonitor[length];
            for (var i = 0; i < length; i++)
            {
                // Order and null slots are kept.
                result[i] = FromServices88(source[i]);
            }

            return result;
        }
    }
}
