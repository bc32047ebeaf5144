/*
 * Chooses which ticket notifications to raise from an old and new change snapshot and fires them
 * as named service calls on a factory-created facade, passing anonymous argument objects. It also
 * looks up the notify rows for a ticket and user, maps their types to event types and marks each
 * one handled.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Notification;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Ticket
{
    public static class TicketChangeNotificator
    {
        /// <summary>
        /// Worked example with the same ticket, old owner 5, new owner 7 and current user 7: the
        /// first check fails because the new owner is the current user, but the taken-over check
        /// passes (5 &gt; 1, 5 is not 7, 5 differs from 7), so only the taken-over call is made.
        /// </summary>
        public static void SendStandardTicketNotifications(TicketChangeData oldData, TicketChangeData newData)
        {
            try
            {
                // A differing id is handled as a new ticket. Only the new-ticket call can fire on
                // this path, and it is skipped when the current user owns the ticket.
                if (oldData.TicketId != newData.TicketId)
                {
                    if (newData.OwnerEjUserId != SoContext.CurrentPrincipal.GetEjUserId())
                    {
                        NotifyNewTicket(newData.TicketId);
                        // Don't bother sending other notifications now that there's a new ticket
                    }
                }
                else
                {
                    // Update if ticket owner has changed
                    if (((newData.OwnerEjUserId > 1) && (newData.OwnerEjUserId != SoContext.CurrentPrincipal.GetEjUserId())
                            && (oldData.OwnerEjUserId != newData.OwnerEjUserId))
                        // Update if the ticket owner is cleared and the category has changed
                        || ((newData.OwnerEjUserId <= 1) && (oldData.CategoryId != newData.CategoryId)))
                    {
                        NotifyNewTicket(newData.TicketId);
                    }

                    // Notify when ticket is taken over
                    if ((oldData.OwnerEjUserId > 1)
                            && (oldData.OwnerEjUserId != SoContext.CurrentPrincipal.GetEjUserId())
                            && (oldData.OwnerEjUserId != newData.OwnerEjUserId))
                    {
                        SendTicketTakenOverNotification(newData.TicketId, oldData.OwnerEjUserId, newData.OwnerEjUserId);
                    }
                }
            }
            catch { } // Ignore errors
        }

        public static void SendTicketTakenOverNotification(int ticketId, int oldOwner, int newOwner)
        {
            var args = new { ticketId, oldOwner, newOwner };
            ClassFactory.CreateRequired<ZenreTix.CRM.Services.Implementation.ServiceFacades.ServiceFacade>()
                .FireServiceCall("Facade.Ticket.NotifyTicketTakenOverCore", args);
        }

        /// <summary>
        /// Delete all notify entries for the given ticket and user.
        /// MUST be called before rui_deleteTicket is called or we won't be able to find the notify entries anymore.
        /// </summary>
        /// <param name="ticketId">ticketId</param>
        /// <param name="userId">userId</param>
        public async static Task DeleteTicketNotifyEntriesAsync(int ticketId, int userId, CancellationToken cancellationToken = default)
        {
            // Only rows whose type maps to a known event pass the filter, so types other than the
            // four handled by ConvertToNotificationEventType are left untouched here.
            var notifyList = await S.NewSelect<NotifyTableInfo>(x => x.TicketId.Equal(ticketId).And(x.UserId.Equal(userId)))
                .RecordsAsync(x => new Argument[] { x.NotifyId, x.Type }, cancellationToken)
                .Select(x => new { NotifyId = x.Table.NotifyId[x], NotificationType = ((NotifyType)x.Table.Type[x]).ConvertToNotificationEventType() })
                .Where(x => x.NotificationType != NotificationEventType.Unknown)
                .ToListAsync(cancellationToken);

            // With no matching rows, no handler is created. Otherwise one handler instance is
            // shared by all concurrent NotificationHandledAsync calls, and the method completes
            // only when every call has finished.
            if (notifyList.Count > 0)
            {
                var notifyHandler = new NotificationEventHandler();
                await Task.WhenAll(notifyList.Select(async n =>
                    await notifyHandler.NotificationHandledAsync(n.NotificationType, n.NotifyId, null)
                ).ToArray());
            }
        }

        /// <summary>
        /// Any NotifyType outside the four listed cases falls through to Unknown.
        /// </summary>
        private static NotificationEventType ConvertToNotificationEventType(this NotifyType notifyType)
        {
            switch (notifyType)
            {
                case NotifyType.NewTicket:
                    return NotificationEventType.NewTicket;
                case NotifyType.NewTicketMessage:
                    return NotificationEventType.NewTicketMessage;
                case NotifyType.TicketActivated:
                    return NotificationEventType.TicketActivated;
                case NotifyType.TicketEscalated:
                    return NotificationEventType.TicketEscalated;
            }

            return NotificationEventType.Unknown;
        }

        private static void NotifyNewTicket(int ticketId)
        {
            var args = new { ticketId };
            ClassFactory.CreateRequired<ZenreTix.CRM.Services.Implementation.ServiceFacades.ServiceFacade>()
                .FireServiceCall("Facade.Ticket.NotifyNewTicket", args);
        }
    }
}
