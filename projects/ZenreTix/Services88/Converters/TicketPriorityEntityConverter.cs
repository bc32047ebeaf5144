/*
 * Maps a ticket priority definition between ZenreTix.CRM.Services and Services88 in both
 * directions, singly or as arrays. Besides name, status and flags, a priority carries six
 * escalation-event settings, a start and stop time for each day of the week, NonDates and
 * EscalationLevels, and each nested value goes through its own converter. Going to Services88, the
 * fourteen weekday times get Kind Unspecified; coming back, they are copied unchanged.
 * Single-object methods end by calling a two-argument overload with the source and the new object.
 */
using System;

namespace ZenreTix.Services88.Converters {
    public static class TicketPriorityEntityConverter {
        /// <summary>
        /// Null input gives null. All six escalation-event properties share
        /// TicketPriorityEscalateEventConverter, so changing that converter changes all six
        /// mappings at once.
        /// </summary>
        public static TicketPriorityEntity ToServices88(this ZenreTix.CRM.Services.TicketPriorityEntity source){
            if (source == null) return null;
            // Only the fourteen weekday Start and Stop values pass through SpecifyKind; Deadline
            // is assigned directly with no Kind handling. A MonStart of 08:00 with Kind Local
            // arrives as 08:00 Unspecified, so the stored clock time is kept rather than converted
            // across zones.
            var result = new TicketPriorityEntity {
                TicketPriorityId = source.TicketPriorityId,
                Name = source.Name,
                Status = TicketPriorityStatusConverter.ToServices88(source.Status),
                Flags = TicketPriorityFlagsConverter.ToServices88(source.Flags),
                SortOrder = source.SortOrder,
                TicketRead = TicketPriorityEscalateEventConverter.ToServices88(source.TicketRead),
                ChangedOwner = TicketPriorityEscalateEventConverter.ToServices88(source.ChangedOwner),
                TicketNewinfo = TicketPriorityEscalateEventConverter.ToServices88(source.TicketNewinfo),
                TicketClosed = TicketPriorityEscalateEventConverter.ToServices88(source.TicketClosed),
                TicketChangedPriority = TicketPriorityEscalateEventConverter.ToServices88(source.TicketChangedPriority),
                TicketNew = TicketPriorityEscalateEventConverter.ToServices88(source.TicketNew),
                Deadline = source.Deadline,
                MonStart = DateTime.SpecifyKind(source.MonStart, DateTimeKind.Unspecified),
                MonStop = DateTime.SpecifyKind(source.MonStop, DateTimeKind.Unspecified),
                TueStart = DateTime.SpecifyKind(source.TueStart, DateTimeKind.Unspecified),
                TueStop = DateTime.SpecifyKind(source.TueStop, DateTimeKind.Unspecified),
                WedStart = DateTime.SpecifyKind(source.WedStart, DateTimeKind.Unspecified),
                WedStop = DateTime.SpecifyKind(source.WedStop, DateTimeKind.Unspecified),
                ThuStart = DateTime.SpecifyKind(source.ThuStart, DateTimeKind.Unspecified),
                ThuStop = DateTime.SpecifyKind(source.ThuStop, DateTimeKind.Unspecified),
                FriStart = DateTime.SpecifyKind(source.FriStart, DateTimeKind.Unspecified),
                FriStop = DateTime.SpecifyKind(source.FriStop, DateTimeKind.Unspecified),
                SatStart = DateTime.SpecifyKind(source.SatStart, DateTimeKind.Unspecified),
                SatStop = DateTime.SpecifyKind(source.SatStop, DateTimeKind.Unspecified),
                SunStart = DateTime.SpecifyKind(source.SunStart, DateTimeKind.Unspecified),
                SunStop = DateTime.SpecifyKind(source.SunStop, DateTimeKind.Unspecified),
                NonDates = source.NonDates,
                EscalationLevels = TicketPriorityEscalationLevelEntityConverter.ToServices88(source.EscalationLevels),
                };
                // Runs after the initializer, so anything the overload assigns, including the
                // weekday times, overrides the mapped values.
                source.ToServices88(result);
                return result;
        }
        /// <summary>
        /// Reverse mapping; null gives null, and every nested value goes back through the matching
        /// FromServices88 converter.
        /// </summary>
        public static ZenreTix.CRM.Services.TicketPriorityEntity FromServices88(this TicketPriorityEntity source){
            if (source == null) return null;
            // The fourteen weekday times are copied with whatever Kind they have, so values
            // produced by ToServices88 stay Unspecified on the CRM side unless the overload below
            // changes them.
            var result = new ZenreTix.CRM.Services.TicketPriorityEntity {
                TicketPriorityId = source.TicketPriorityId,
                Name = source.Name,
                Status = TicketPriorityStatusConverter.FromServices88(source.Status),
                Flags = TicketPriorityFlagsConverter.FromServices88(source.Flags),
                SortOrder = source.SortOrder,
                TicketRead = TicketPriorityEscalateEventConverter.FromServices88(source.TicketRead),
                ChangedOwner = TicketPriorityEscalateEventConverter.FromServices88(source.ChangedOwner),
                TicketNewinfo = TicketPriorityEscalateEventConverter.FromServices88(source.TicketNewinfo),
                TicketClosed = TicketPriorityEscalateEventConverter.FromServices88(source.TicketClosed),
                TicketChangedPriority = TicketPriorityEscalateEventConverter.FromServices88(source.TicketChangedPriority),
                TicketNew = TicketPriorityEscalateEventConverter.FromServices88(source.TicketNew),
                Deadline = source.Deadline,
                MonStart = source.MonStart,
                MonStop = source.MonStop,
                TueStart = source.TueStart,
                TueStop = source.TueStop,
                WedStart = source.WedStart,
                WedStop = source.WedStop,
                ThuStart = source.ThuStart,
                ThuStop = source.ThuStop,
                FriStart = source.FriStart,
                FriStop = source.FriStop,
                SatStart = source.SatStart,
                SatStop = source.SatStop,
                SunStart = source.SunStart,
                SunStop = source.SunStop,
                NonDates = source.NonDates,
                EscalationLevels = TicketPriorityEscalationLevelEntityConverter.FromServices88(source.EscalationLevels),
                };
                // Called after the initializer, so it can overwrite any property already set
                // above.
                source.FromServices88(result);
                return result;
        }
        /// <summary>
        /// Keeps the input's length and order. A null array gives null, an empty array gives an
        /// empty one, and null elements stay null because the single-object method returns null for
        /// them.
        /// </summary>
        public static TicketPriorityEntity[] ToServices88(this ZenreTix.CRM.Services.TicketPriorityEntity[] source){
            if (source == null) return null;
            var result = new TicketPriorityEntity[source.Length];
            for(int i=0; i < source.Length; i++){
                result[i] = source[i].ToServices88();
            }
            return result;
        }
        /// <summary>
        /// Same per-element mapping toward the CRM type, with the same null and empty handling.
        /// </summary>
        public static ZenreTix.CRM.Services.TicketPriorityEntity[] FromServices88(this TicketPriorityEntity[] source){
            if (source == null) return null;
            var result = new ZenreTix.CRM.Services.TicketPriorityEntity[source.Length];
            for(int i=0; i < source.Length; i++){
                result[i] = source[i].FromServices88();
            }
            return result;
        }
    }
}
