/*
 * Maps a ticket message summary between the ZenreTix.CRM.Services and Services88 models in both
 * directions, one object or an array at a time. CreatedAt is the only DateTime: it is relabelled
 * Unspecified going to Services88 and copied unchanged coming back. Slevel and MessageHeaders use
 * their own converters. Single-object methods end by passing the source and the new object to a
 * two-argument overload of the same name.
 */
using System;

namespace ZenreTix.Services88.Converters {
    public static class TicketMessageConverter {
        public static TicketMessage ToServices88(this ZenreTix.CRM.Services.TicketMessage source){
            if (source == null) return null;
            // SpecifyKind changes only the Kind of CreatedAt, so 08:00 Utc becomes 08:00
            // Unspecified rather than a shifted local time.
            var result = new TicketMessage {
                TicketMessageId = source.TicketMessageId,
                CreatedAt = DateTime.SpecifyKind(source.CreatedAt, DateTimeKind.Unspecified),
                Slevel = TicketSecurityLevelConverter.ToServices88(source.Slevel),
                Important = source.Important,
                Author = source.Author,
                PersonId = source.PersonId,
                PersonFullName = source.PersonFullName,
                ContactId = source.ContactId,
                ContactName = source.ContactName,
                ContactDepartment = source.ContactDepartment,
                NumAttachments = source.NumAttachments,
                EmailHeader = source.EmailHeader,
                MessageHeaders = TicketMessageHeaderConverter.ToServices88(source.MessageHeaders),
                };
                // Runs after the initializer, so any property this overload sets replaces the
                // copied value.
                source.ToServices88(result);
                return result;
        }
        public static ZenreTix.CRM.Services.TicketMessage FromServices88(this TicketMessage source){
            if (source == null) return null;
            // CreatedAt is copied with its current Kind; no conversion back to Utc or Local
            // happens here.
            var result = new ZenreTix.CRM.Services.TicketMessage {
                TicketMessageId = source.TicketMessageId,
                CreatedAt = source.CreatedAt,
                Slevel = TicketSecurityLevelConverter.FromServices88(source.Slevel),
                Important = source.Important,
                Author = source.Author,
                PersonId = source.PersonId,
                PersonFullName = source.PersonFullName,
                ContactId = source.ContactId,
                ContactName = source.ContactName,
                ContactDepartment = source.ContactDepartment,
                NumAttachments = source.NumAttachments,
                EmailHeader = source.EmailHeader,
                MessageHeaders = TicketMessageHeaderConverter.FromServices88(source.MessageHeaders),
                };
                source.FromServices88(result);
                return result;
        }
        /// <summary>
        /// Keeps the input's length and order; a null array gives null, and null entries stay null.
        /// </summary>
        public static TicketMessage[] ToServices88(this ZenreTix.CRM.Services.TicketMessage[] source){
            if (source == null) return null;
            var result = new TicketMessage[source.Length];
            for(int i=0; i < source.Length; i++){
                result[i] = source[i].ToServices88();
            }
            return result;
        }
        /// <summary>
        /// Reverse of the array method above, with the same null handling.
        /// </summary>
        public static ZenreTix.CRM.Services.TicketMessage[] FromServices88(this TicketMessage[] source){
            if (source == null) return null;
            var result = new ZenreTix.CRM.Services.TicketMessage[source.Length];
            for(int i=0; i < source.Length; i++){
                result[i] = source[i].FromServices88();
            }
            return result;
        }
    }
}
