/*
 * Maps status monitor definitions between the CRM service model and the Services86 model in both
 * directions, for single monitors and arrays. All properties are plain copies except LastGenerated
 * and GenerationStart. Those two get DateTimeKind.Unspecified when going to Services86 and are
 * copied unchanged when coming back. Flags and counters such as NeedsUpdate, Deleted, NumMatches
 * and NumNeedUpdate pass through untouched, and CustomConverters is called after each copy.
 */
using System;
using System.Runtime.Serialization;
using Serializer = System.Runtime.Serialization.DataContractSerializer;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Converters
{
    public static class StatusMonitorConverter
    {
	    public static StatusMonitor ToServices86(this ZenreTix.CRM.Services.StatusMonitor source)
        {
            if (source == null) return null;
            // SpecifyKind keeps the stored ticks, so a Utc LastGenerated of 23:00 is still 23:00
            // afterwards, only no longer marked as Utc. Deleted monitors are converted like any
            // other, and NumMatches and NumNeedUpdate are copied as stored, not recounted.
            StatusMonitor target = new StatusMonitor()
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
                GenerationStart = DateTime.SpecifyKind(source.GenerationStart, DateTimeKind.Unspecified),
            };
            CustomConverters.ToServices86(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.StatusMonitor FromServices86(this ZenreTix.Services86.StatusMonitor source)
        {
            if (source == null) return null;
            // Same fields as ToServices86 in the reverse direction; the two timestamps keep
            // whatever Kind the Services86 object carries.
            var target = new ZenreTix.CRM.Services.StatusMonitor()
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
                GenerationStart = source.GenerationStart,
            };
            CustomConverters.FromServices86(source, target);
            return target;
        }

        /// <summary>
        /// Builds a new array of the same length; null input gives null, and a null entry gives
        /// null at the same index.
        /// </summary>
        public static StatusMonitor[] ToServices86(this ZenreTix.CRM.Services.StatusMonitor[] source)
        {
            if (source == null) return null;
            StatusMonitor[] target = new StatusMonitor[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices86();
            return target;
        }

        public static ZenreTix.CRM.Services.StatusMonitor[] FromServices86(this ZenreTix.Services86.StatusMonitor[] source)
        {
            if (source == null) return null;
            ZenreTix.CRM.Services.StatusMonitor[] target = new ZenreTix.CRM.Services.StatusMonitor[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices86();
            return target;
        }
    }
}
