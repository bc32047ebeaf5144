/*
 * Converts ticket priority definitions between the CRM service model and the Services86 model,
 * singly or as arrays. A single conversion returns null for null input and copies Name, SortOrder,
 * Deadline and NonDates. Status and Flags go through their own converters, and six event settings
 * go through TicketPriorityEscalateEventConverter. The fourteen weekday start and stop values are
 * copied as DateTime. CustomConverters runs on the populated target. Outbound, every weekday value
 * has its Kind cleared; inbound, the values are copied unchanged. Array conversions keep length
 * and order.
 */
using System;

namespace ZenreTix.Services86.Converters
{
    public static class TicketPriorityEntityConverter
    {
        public static TicketPriorityEntity ToServices86(this ZenreTix.CRM.Services.TicketPriorityEntity source)
        {
            if (source == null)
                return null;

            // All six event fields (TicketRead, ChangedOwner, TicketNewinfo, TicketClosed,
            // TicketChangedPriority, TicketNew) share TicketPriorityEscalateEventConverter, so a
            // change there affects all six. Each of the fourteen Mon through Sun start and stop
            // values goes through SpecifyKind, which keeps both date and clock time: a MonStart of
            // 08:00 Utc leaves as 08:00 Unspecified. Deadline and NonDates are assigned directly.
            var target = new TicketPriorityEntity()
            {
                TicketPriorityId = source.TicketPriorityId,
                Name = source.Name,
                Status = TicketPriorityStatusConverter.ToServices86(source.Status),
                Flags = TicketPriorityFlagsConverter.ToServices86(source.Flags),
                SortOrder = source.SortOrder,
                TicketRead = TicketPriorityEscalateEventConverter.ToServices86(source.TicketRead),
                ChangedOwner = TicketPriorityEscalateEventConverter.ToServices86(source.ChangedOwner),
                TicketNewinfo = TicketPriorityEscalateEventConverter.ToServices86(source.TicketNewinfo),
                TicketClosed = TicketPriorityEscalateEventConverter.ToServices86(source.TicketClosed),
                TicketChangedPriority = TicketPriorityEscalateEventConverter.ToServices86(source.TicketChangedPriority),
                TicketNew = TicketPriorityEscalateEventConverter.ToServices86(source.TicketNew),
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
            };

            // Runs after every field, including the converted status, flags and event settings,
            // has been set on target.
            CustomConverters.ToServices86(source, target);

            return target;
        }

        public static ZenreTix.CRM.Services.TicketPriorityEntity FromServices86(this TicketPriorityEntity source)
        {
            if (source == null)
                return null;

            // Status, Flags and the six event fields are converted back through the same
            // converters used outbound. The fourteen weekday values are assigned with whatever
            // Kind they carry, so nothing restores the Kind cleared by ToServices86.
            var target = new ZenreTix.CRM.Services.TicketPriorityEntity()
            {
                TicketPriorityId = source.TicketPriorityId,
                Name = source.Name,
                Status = TicketPriorityStatusConverter.FromServices86(source.Status),
                Flags = TicketPriorityFlagsConverter.FromServices86(source.Flags),
                SortOrder = source.SortOrder,
                TicketRead = TicketPriorityEscalateEventConverter.FromServices86(source.TicketRead),
                ChangedOwner = TicketPriorityEscalateEventConverter.FromServices86(source.ChangedOwner),
                TicketNewinfo = TicketPriorityEscalateEventConverter.FromServices86(source.TicketNewinfo),
                TicketClosed = TicketPriorityEscalateEventConverter.FromServices86(source.TicketClosed),
                TicketChangedPriority = TicketPriorityEscalateEventConverter.FromServices86(source.TicketChangedPriority),
                TicketNew = TicketPriorityEscalateEventConverter.FromServices86(source.TicketNew),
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
            };

            CustomConverters.FromServices86(source, target);

            return target;
        }

        public static TicketPriorityEntity[] ToServices86(this ZenreTix.CRM.Services.TicketPriorityEntity[] source)
        {
            if (source == null)
                return null;

            // Sized to the source, so an empty input gives an empty array and a null input returns
            // null before this point.
            var target = new TicketPriorityEntity[source.Length];

            // Null elements map to null in the same slot, because ToServices86 checks its
            // receiver.
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices86();

            return target;
        }

        public static ZenreTix.CRM.Services.TicketPriorityEntity[] FromServices86(this TicketPriorityEntity[] source)
        {
            if (source == null)
                return null;

            // The result array has exactly the source's length, in the same order.
            var target = new ZenreTix.CRM.Services.TicketPriorityEntity[source.Length];

            // Each element is converted through FromServices86, which also calls the hook for that
            // element.
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices86();

            return target;
        }
    }
}
