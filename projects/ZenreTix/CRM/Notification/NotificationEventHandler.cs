/*
 * Turns CRM notification events into push messages and hands them to a push service manager
 * created for the current associate. NotifyUsersAsync maps each event to a push type for the event
 * itself, while NotificationHandledAsync sends the NotificationHandled type for events that have
 * been dealt with. Both go through per-record handlers that add the record id to extraValues.
 * Quote and appointment ids go straight to the given associates, while ticket events first load a
 * notify row and look up the single associate behind it. SendPushNotificationsAsync copies the
 * SendMessageToOurself and SilentExceptions flags onto the shared manager before every send.
 */
using CentralServices.Data.Pocket;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.CRM.Cache;
using ZenreTix.Diagnostics;
using ZenreTix.Factory;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Notification
{
    public class NotificationEventHandler
    {
        /// <summary>
        /// Created once per handler and reused for every send; its two flags are overwritten before
        /// each one.
        /// </summary>
        private readonly IPushNotificationServiceManager _pushManager;

        public NotificationEventHandler()
        {
            // The associate is fixed here, so a later change of principal does not change which
            // manager sends.
            _pushManager = ClassFactory.CreateRequired<IPushNotificationServiceManagerFactory>().Create(SoContext.CurrentPrincipal.GetAssociateId());
            // Both flags default to true and only reach the manager at send time, so they can be
            // set at any point before a call.
            SendMessageToOurself = true;
            SilentExceptions = true;
        }

        public bool SendMessageToOurself { get; set; }

        public bool SilentExceptions { get; set; }

        /// <summary>
        /// Single-associate form: wraps the id in a one-element array and uses the overload below.
        /// </summary>
        public async Task NotificationHandledAsync(NotificationEventType eventType, int recordId, int associateId, CancellationToken cancellationToken = default(CancellationToken))
        {
            await NotificationHandledAsync(eventType, recordId, new[] { associateId }, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
        }

        /// <summary>
        /// associateIds is ignored for ticket events, whose recipient comes from the notify row.
        /// Every path here sends DateTime.MaxValue as the event date.
        /// </summary>
        public async Task NotificationHandledAsync(NotificationEventType eventType, int recordId, IEnumerable<int> associateIds = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Zero is treated as no record: a warning is logged, nothing is sent and no exception
            // reaches the caller.
            if (recordId == 0)
            {
                SoLogger.LogWarning<NotificationEventHandler>("NotificationHandled called with recordId == 0");
                return;
            }

            // Seeded here with notificationType; the record handlers then add their id key to this
            // same dictionary.
            Dictionary<string, string> extraValues = new Dictionary<string, string>();
            // Example: AppointmentInvitation becomes "appointmentinvitation". The lower-cased enum name is the
            // key value, so renaming an enum member changes what receivers get.
            extraValues.Add("notificationType", eventType.ToString().ToLower());

            // Events not listed here, such as AppointmentCancelled, QuoteApprovalDenied and
            // QuoteApprovalRequest, reach default and only log a warning.
            switch (eventType)
            {
                case NotificationEventType.AppointmentInvitation:
                case NotificationEventType.AppointmentMoved:
                case NotificationEventType.AppointmentDeclined:
                    await HandleAppointmentEventAsync(PushNotificationType.NotificationHandled, recordId, DateTime.MaxValue, associateIds, extraValues, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                    break;

                case NotificationEventType.NewTicket:
                case NotificationEventType.NewTicketMessage:
                case NotificationEventType.TicketActivated:
                case NotificationEventType.TicketEscalated:
                    // For ticket events recordId is a notify id, not a ticket id. Sending
                    // NotificationHandled also deletes that notify row.
                    await HandleTicketEventAsync(PushNotificationType.NotificationHandled, recordId, DateTime.MaxValue, extraValues, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                    break;

                case NotificationEventType.QuoteApprovalApproved:
                    // Only the approval has a handled form for quotes; other quote
                    // events fall to the warning below.
                    await HandleQuoteEventAsync(PushNotificationType.NotificationHandled, recordId, DateTime.MaxValue, associateIds, extraValues, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                    break;

                default:
                    SoLogger.LogWarning<NotificationEventHandler>("Unhandled notification handled event: " + eventType);
                    break;
            }
        }

        /// <summary>
        /// Broadcast form: the date is MaxValue, with no associate filter and no extra values. The
        /// push manager decides what null associateIds means.
        /// </summary>
        public async Task NotifyUsersAsync(NotificationEventType eventType, int recordId, CancellationToken cancellationToken = default(CancellationToken))
        {
            await NotifyUsersAsync(eventType, recordId, DateTime.MaxValue, null, null, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
        }

        /// <summary>
        /// Single-associate form with an explicit event date and no extra values.
        /// </summary>
        public async Task NotifyUserAsync(NotificationEventType eventType, int recordId, DateTime eventDate, int associateId, CancellationToken cancellationToken = default(CancellationToken))
        {
            await NotifyUsersAsync(eventType, recordId, eventDate, new[] { associateId }, null, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
        }

        /// <summary>
        /// Maps each event to its push type. Only AppointmentCancelled passes extraValues on; every other
        /// case drops them.
        /// </summary>
        public async Task NotifyUsersAsync(NotificationEventType eventType, int recordId, DateTime eventDate, IEnumerable<int> associateIds = null, Dictionary<string, string> extraValues = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Unlike NotificationHandledAsync, this method does not filter out a zero recordId.
            // Event types not listed below only log a warning.
            switch (eventType)
            {
                case NotificationEventType.QuoteApprovalDenied:
                    await HandleQuoteEventAsync(PushNotificationType.QuoteApprovalDenied, recordId, eventDate, associateIds, null, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                    break;

                case NotificationEventType.QuoteApprovalRequest:
                    // QuoteApprovalRequest is sent as QuoteApprovalNeeded.
                    await HandleQuoteEventAsync(PushNotificationType.QuoteApprovalNeeded, recordId, eventDate, associateIds, null, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                    break;

                case NotificationEventType.QuoteApprovalApproved:
                    await HandleQuoteEventAsync(PushNotificationType.QuoteApprovalApproved, recordId, eventDate, associateIds, null, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                    break;

                // Ticket cases drop associateIds as well; their recipient comes from the notify
                // row.
                case NotificationEventType.NewTicket:
                    await HandleTicketEventAsync(PushNotificationType.NewTicket, recordId, eventDate, null, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                    break;

                case NotificationEventType.NewTicketMessage:
                    await HandleTicketEventAsync(PushNotificationType.NewTicketMessage, recordId, eventDate, null, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                    break;

                case NotificationEventType.TicketActivated:
                    await HandleTicketEventAsync(PushNotificationType.TicketActivated, recordId, eventDate, null, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                    break;

                case NotificationEventType.TicketEscalated:
                    await HandleTicketEventAsync(PushNotificationType.TicketEscalated, recordId, eventDate, null, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                    break;

                // Appointment events map to Meeting push types. The appointment id is used both as
                // the record identifier and as an extraValues entry.
                case NotificationEventType.AppointmentDeclined:
                    await HandleAppointmentEventAsync(PushNotificationType.MeetingInvitationDeclined, recordId, eventDate, associateIds, null, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                    break;

                case NotificationEventType.AppointmentInvitation:
                    await HandleAppointmentEventAsync(PushNotificationType.MeetingInvitation, recordId, eventDate, associateIds, null, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                    break;

                case NotificationEventType.AppointmentMoved:
                    await HandleAppointmentEventAsync(PushNotificationType.MeetingChanged, recordId, eventDate, associateIds, null, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                    break;

                // A caller-supplied extraValues dictionary is modified: appointmentId is added to
                // it, so passing one that already holds that key throws.
                case NotificationEventType.AppointmentCancelled:
                    await HandleAppointmentEventAsync(PushNotificationType.MeetingCancelled, recordId, eventDate, associateIds, extraValues, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                    break;

                default:
                    SoLogger.LogWarning<NotificationEventHandler>("Unhandled notification event: " + eventType);
                    break;
            }
        }

        /// <summary>
        /// Adds quoteVersionId to extraValues and sends to the given associates, with the quote
        /// version id as the record identifier.
        /// </summary>
        private async Task HandleQuoteEventAsync(PushNotificationType type, int quoteVersionId, DateTime eventDate, IEnumerable<int> associateIds, Dictionary<string, string> extraValues = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            if (extraValues == null)
                extraValues = new Dictionary<string, string>();
            // Dictionary.Add throws ArgumentException if the key already exists, so the same
            // dictionary must not pass through here twice.
            extraValues.Add("quoteVersionId", quoteVersionId.ToString());

            await SendPushNotificationsAsync(type, associateIds, quoteVersionId, eventDate, extraValues, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
        }

        /// <summary>
        /// Same shape as the quote handler, keyed by appointmentId.
        /// </summary>
        private async Task HandleAppointmentEventAsync(PushNotificationType type, int appointmentId, DateTime eventDate, IEnumerable<int> associateIds, Dictionary<string, string> extraValues = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            if (extraValues == null)
                extraValues = new Dictionary<string, string>();
            extraValues.Add("appointmentId", appointmentId.ToString());

            await SendPushNotificationsAsync(type, associateIds, appointmentId, eventDate, extraValues, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
        }

        /// <summary>
        /// Resolves one recipient from a notify row: the row's user is mapped to an associate
        /// through the associate cache. The message carries the row's ticket id as the record
        /// identifier, while extraValues carries notifyId.
        /// </summary>
        private async Task HandleTicketEventAsync(PushNotificationType type, int notifyId, DateTime eventDate, Dictionary<string, string> extraValues = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            NotifyRow notifyRow = await NotifyRow.GetFromIdxNotifyIdAsync(notifyId, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
            // A missing row, or one still marked new, counts as not found: the event is logged and
            // nothing is sent.
            if (notifyRow != null && !notifyRow.IsNew)
            {
                if (extraValues == null)
                    extraValues = new Dictionary<string, string>();
                extraValues.Add("notifyId", notifyId.ToString());

                // The cache is fetched, or built, through the cache manager on every ticket event.
                var associateCache = await ClassFactory.CreateRequired<ICacheManager>().GetOrCreateAsync<AssociateCache>(cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                int associateId = associateCache.GetEjUserAssociateId(notifyRow.UserId);

                await SendPushNotificationAsync(type, associateId, notifyRow.TicketId, eventDate, extraValues, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);

                // The delete runs after the send, so if the send throws, the row remains.
                if (type == PushNotificationType.NotificationHandled)
                {
                    //delete notify row if we sent message that it was handled
                    await notifyRow.DeleteAsync();
                }
            }
            else
            {
                SoLogger.LogWarning<NotificationEventHandler>("No notify record found for Ticket event. Type: " + type + " NotifyId: " + notifyId);
            }
        }

        /// <summary>
        /// Single-associate wrapper over SendPushNotificationsAsync.
        /// </summary>
        private async Task SendPushNotificationAsync(PushNotificationType type, int associateId, int recordId, DateTime eventDate, Dictionary<string, string> extraValues = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            await SendPushNotificationsAsync(type, new[] { associateId }, recordId, eventDate, extraValues, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
        }

        /// <summary>
        /// Builds the message from type, record id, date and extra values, then hands it to the
        /// shared manager.
        /// </summary>
        private async Task SendPushNotificationsAsync(PushNotificationType type, IEnumerable<int> associateIds, int recordId, DateTime eventDate, Dictionary<string, string> extraValues = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            var message = new PushNotificationMessage
            {
                Type = type,
                RecordIdentifier = recordId,
                EventDate = eventDate,
                ExtraValues = extraValues
            };

            // The flags are written onto the shared manager just before sending, so the values
            // this handler holds at that moment apply.
            _pushManager.SendMessageToOurself = SendMessageToOurself;
            _pushManager.SilentExceptions = SilentExceptions;
            await _pushManager.SendMessageAsync(associateIds, message, true, false, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
        }
    }
}
