/*
 * Converts status monitor definitions between CRM.Services and Services85 in both directions, for
 * single objects and arrays. Every property is copied by name except LastGenerated and
 * GenerationStart, which are given an Unspecified Kind when heading to Services85. Each new object
 * is then passed with its source to CustomConverters for a final step, and the array methods apply
 * the single-object conversion to every element.
 */
using System;

namespace ZenreTix.Services85.Converters
{
    public static class StatusMonitorConverter
    {
        public static ZenreTix.Services85.StatusMonitor ToServices85(this ZenreTix.CRM.Services.StatusMonitor source)
        {
            if (source == null)
                return null;
            
            // LastGenerated and GenerationStart go through DateTime.SpecifyKind, which keeps the
            // stored ticks: a Utc time keeps its clock reading and is simply marked Unspecified.
            // The NumMatches and NumNeedUpdate counters and the NeedsUpdate and Deleted flags are
            // copied as they are, with no recount.
            var target = new ZenreTix.Services85.StatusMonitor
                {
                    OwnerTable = source.OwnerTable,
                    Rank = source.Rank,
                    DefaultTask = source.DefaultTask,
                    DefaultTaskText = source.DefaultTaskText,
                    IsVisual = source.IsVisual,
                    LastGenerated = DateTime.SpecifyKind(source.LastGenerated, DateTimeKind.Unspecified), // System.DateTimeKind
                    Description = source.Description,
                    Name = source.Name,
                    StatusMonitorId = source.StatusMonitorId,
                    PictureId = source.PictureId,
                    NeedsUpdate = source.NeedsUpdate,
                    Deleted = source.Deleted,
                    NumMatches = source.NumMatches,
                    NumNeedUpdate = source.NumNeedUpdate,
                    GenerationStart = DateTime.SpecifyKind(source.GenerationStart, DateTimeKind.Unspecified) // System.DateTimeKind
                };
            // Runs after the initializer, so it sees all fifteen properties set, and its changes
            // are returned.
            CustomConverters.ToServices85(source, target);
            return target;
        }
        public static ZenreTix.CRM.Services.StatusMonitor FromServices85(this ZenreTix.Services85.StatusMonitor source)
        {
            if (source == null)
                return null;
            
            // The two timestamps are copied without SpecifyKind here, so their Kind comes from the
            // Services85 object.
            var target = new ZenreTix.CRM.Services.StatusMonitor
                {
                    OwnerTable = source.OwnerTable,
                    Rank = source.Rank,
                    DefaultTask = source.DefaultTask,
                    DefaultTaskText = source.DefaultTaskText,
                    IsVisual = source.IsVisual,
                    LastGenerated = source.LastGenerated, // System.DateTimeKind
                    Description = source.Description,
                    Name = source.Name,
                    StatusMonitorId = source.StatusMonitorId,
                    PictureId = source.PictureId,
                    NeedsUpdate = source.NeedsUpdate,
                    Deleted = source.Deleted,
                    NumMatches = source.NumMatches,
                    NumNeedUpdate = source.NumNeedUpdate,
                    GenerationStart = source.GenerationStart // System.DateTimeKind
                };
            CustomConverters.FromServices85(source, target);
            return target;
        }
        /// <summary>
        /// Null returns null and an empty array gives an empty one; element i of the result is the
        /// conversion of element i of the input.
        /// </summary>
        public static ZenreTix.Services85.StatusMonitor[] ToServices85(this ZenreTix.CRM.Services.StatusMonitor[] source)
        {
            if (source == null)
                return null;
            
            var target = new ZenreTix.Services85.StatusMonitor[source.Length];
            for(int index = 0; index < source.Length; index++)
                target[index] = ToServices85(source[index]);
            return target;
        }
        public static ZenreTix.CRM.Services.StatusMonitor[] FromServices85(this ZenreTix.Services85.StatusMonitor[] source)
        {
            if (source == null)
                return null;
            
            var target = new ZenreTix.CRM.Services.StatusMonitor[source.Length];
            for(int index = 0; index < source.Length; index++)
                target[index] = FromServices85(source[index]);
            return target;
        }
    }
}
