/*
 * Maps a full ticket message entity between ZenreTix.CRM.Services and Services88 in both
 * directions, as single objects or arrays. The embedded Ticket goes through TicketConverter, so
 * its dates are relabelled too. CreatedBy, Slevel, Type, MessageCategory, Person and
 * MessageHeaders each use their own converter, and ExtraFields and CustomFields use an extension
 * call on the property. CreatedAt is made Unspecified going forward and copied as it is on the way
 * back. Each single-object method ends with a two-argument overload call on the source and the new
 * object.
 */
using System;

namespace ZenreTix.Services88.Converters {
    public static class TicketMessageEntityConverter {
        public static TicketMessageEntity ToServices88(this ZenreTix.CRM.Services.TicketMessageEntity source){
            if (source == null) return null;
            // The embedded Ticket passes through TicketConverter, which returns null for a null
            // ticket. Body, HtmlBody, EmailHeader, DebugInfo, MailSorter, SearchTitle and the
            // other plain values are assigned directly.
            var result = new TicketMessageEntity {
                EjMessageId = source.EjMessageId,
                Ticket = TicketConverter.ToServices88(source.Ticket),
                CreatedAt = DateTime.SpecifyKind(source.CreatedAt, DateTimeKind.Unspecified),
                CreatedBy = AssociateConverter.ToServices88(source.CreatedBy),
                Author = source.Author,
                Slevel = TicketSecurityLevelConverter.ToServices88(source.Slevel),
                Type = TicketMessageTypeConverter.ToServices88(source.Type),
                MessageId = source.MessageId,
                TimeSpent = source.TimeSpent,
                Body = source.Body,
                HtmlBody = source.HtmlBody,
                EmailHeader = source.EmailHeader,
                DebugInfo = source.DebugInfo,
                MailSorter = source.MailSorter,
                MessageCategory = TicketMessageCategoryConverter.ToServices88(source.MessageCategory),
                Person = PersonConverter.ToServices88(source.Person),
                SearchTitle = source.SearchTitle,
                MessageHeaders = TicketMessageHeaderConverter.ToServices88(source.MessageHeaders),
                Important = source.Important,
                ExtraFields = source.ExtraFields.ToServices88(),
                CustomFields = source.CustomFields.ToServices88(),
                };
                // Placed after the initializer, so the overload sees result with the converted
                // Ticket and other children already set, and it can overwrite any of them.
                source.ToServices88(result);
                return result;
        }
        public static ZenreTix.CRM.Services.TicketMessageEntity FromServices88(this TicketMessageEntity source){
            if (source == null) return null;
            // CreatedAt comes back with its Kind unchanged, and the embedded Ticket goes through
            // TicketConverter.FromServices88, which likewise copies its dates without touching the
            // Kind.
            var result = new ZenreTix.CRM.Services.TicketMessageEntity {
                EjMessageId = source.EjMessageId,
                Ticket = TicketConverter.FromServices88(source.Ticket),
                CreatedAt = source.CreatedAt,
                CreatedBy = AssociateConverter.FromServices88(source.CreatedBy),
                Author = source.Author,
                Slevel = TicketSecurityLevelConverter.FromServices88(source.Slevel),
                Type = TicketMessageTypeConverter.FromServices88(source.Type),
                MessageId = source.MessageId,
                TimeSpent = source.TimeSpent,
                Body = source.Body,
                HtmlBody = source.HtmlBody,
                EmailHeader = source.EmailHeader,
                DebugInfo = source.DebugInfo,
                MailSorter = source.MailSorter,
                MessageCategory = TicketMessageCategoryConverter.FromServices88(source.MessageCategory),
                Person = PersonConverter.FromServices88(source.Person),
                SearchTitle = source.SearchTitle,
                MessageHeaders = TicketMessageHeaderConverter.FromServices88(source.MessageHeaders),
                Important = source.Important,
                ExtraFields = source.ExtraFields.FromServices88(),
                CustomFields = source.CustomFields.FromServices88(),
                };
                source.FromServices88(result);
                return result;
        }
        /// <summary>
        /// The output keeps the input's length and order; null returns null, and each null entry
        /// stays null.
        /// </summary>
        public static TicketMessageEntity[] ToServices88(this ZenreTix.CRM.Services.TicketMessageEntity[] source){
            if (source == null) return null;
            var result = new TicketMessageEntity[source.Length];
            for(int i=0; i < source.Length; i++){
                result[i] = source[i].ToServices88();
            }
            return result;
        }
        /// <summary>
        /// Same element-by-element mapping in the Services88-to-CRM direction.
        /// </summary>
        public static ZenreTix.CRM.Services.TicketMessageEntity[] FromServices88(this TicketMessageEntity[] source){
            if (source == null) return null;
            var result = new ZenreTix.CRM.Services.TicketMessageEntity[source.Length];
            for(int i=0; i < source.Length; i++){
                result[i] = source[i].FromServices88();
            }
            return result;
        }
    }
}
