/*
 * Maps a ticket summary item between ZenreTix.CRM.Services and Services88 in both directions,
 * singly or as arrays. No further call follows the initializer, so its four properties are the
 * whole mapping, and only Registered gets its DateTime Kind reset going to Services88.
 */
using System;

namespace ZenreTix.Services88.Converters {
    public static class TicketSummaryItemConverter {
        public static TicketSummaryItem ToServices88(this ZenreTix.CRM.Services.TicketSummaryItem source){
            if (source == null) return null;
            // Registered keeps its clock value but gets Kind Unspecified, so 12:00 Utc becomes
            // 12:00 Unspecified.
            var result = new TicketSummaryItem {
                TicketId = source.TicketId,
                TicketStatus = source.TicketStatus,
                Title = source.Title,
                Registered = DateTime.SpecifyKind(source.Registered, DateTimeKind.Unspecified),
                };
                return result;
        }
        public static ZenreTix.CRM.Services.TicketSummaryItem FromServices88(this TicketSummaryItem source){
            if (source == null) return null;
            // Registered is copied back with whatever Kind it holds.
            var result = new ZenreTix.CRM.Services.TicketSummaryItem {
                TicketId = source.TicketId,
                TicketStatus = source.TicketStatus,
                Title = source.Title,
                Registered = source.Registered,
                };
                return result;
        }
        /// <summary>
        /// A null array gives null, null elements stay null, and length and order are kept.
        /// </summary>
        public static TicketSummaryItem[] ToServices88(this ZenreTix.CRM.Services.TicketSummaryItem[] source){
            if (source == null) return null;
            var result = new TicketSummaryItem[source.Length];
            for(int i=0; i < source.Length; i++){
                result[i] = source[i].ToServices88();
            }
            return result;
        }
        public static ZenreTix.CRM.Services.TicketSummaryItem[] FromServices88(this TicketSummaryItem[] source){
            if (source == null) return null;
            var result = new ZenreTix.CRM.Services.TicketSummaryItem[source.Length];
            for(int i=0; i < source.Length; i++){
                result[i] = source[i].FromServices88();
            }
            return result;
        }
    }
}
