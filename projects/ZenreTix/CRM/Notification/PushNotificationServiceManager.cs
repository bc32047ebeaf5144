using System;
using System.Collections.Generic;
using System.Linq;
using CentralServices.Data.Pocket;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Clients;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.MailProviders;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.TimeZone;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.FeatureToggles;
using ZenreTix.ProductAccess;
using ZenreTix.Util;
using static ZenreTix.CRM.Rows.TicketRow;

namespace ZenreTix.CRM.Notification
{
    // ZenreTix.CentralServices (declared for other usings) would otherwise hide the CentralServices library namespace.
    using CentralServices = global::CentralServices;

    /// <summary>
    /// Utility for registering device identifier and related information to access and sending push notification.
    /// </summary>
    public class PushNotificationServiceManager
    {
        private int _associateId = 0;
        /// <summary>
        /// Handle age limit in days; used both for targeting and, as a negative offset, against
        /// PNSHandleUpdateDate.
        /// </summary>
        private const int PNSHandleExpireDays = 120;

        private INotificationHubClient _notificationClient = null;
        private Dictionary<int, Dictionary<PushNotificationTextResources, string>> _textResources;

        private const string MEETING_INVITATION = "inv";
        private const string MEETING_INVITATION_CHANGES = "inv_changed";
        private const string APPOINTMENT_ALARM = "app_alarm";
        private const string NEW_TICKET = "ticket_new";
        private const string NEW_TICKET_MESSAGE = "ticket_msg";
        private const string TICKET_ESCALATED = "ticket_esc";
        private const string TICKET_ACTIVATED = "ticket_act";
        private const string NOTIFICATION_HANDLED = "notification_cancel";


        /// <summary>
        /// A manager acting for no associate, as the background alarm and dispatch jobs use it.
        /// </summary>
        public PushNotificationServiceManager() : this(0)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="associateId">Unique identifier for an associate</param>
        public PushNotificationServiceManager(int associateId)
        {
            _associateId = associateId;
            // Defaults: send failures are logged rather than rethrown, the caller's own devices
            // are skipped, sent counters are updated and badge counts are included.
            SilentExceptions = true;
            SendMessageToOurself = false;
            UpdateSentMessageCounters = true;
            IncludeUpdatedBadgeCount = true;
        }

        /// <summary>
        /// Let exceptions passed to calling client or catch the exceptions and log them internally.
        /// Default is TRUE - silently catch and log the exceptions.
        /// </summary>
        public bool SilentExceptions { get; set; }

        /// <summary>
        /// Allow sending messages to ourselves or skip the current associate.
        /// This is usefull for debugging purposes.
        /// Default is FALSE - do not send messages to the current associateId.
        /// </summary>
        public bool SendMessageToOurself { get; set; }

        /// <summary>
        /// Get a list of push notification rows for the specified push notification type.
        /// This method will not filter for handles that are included, as opposed to the other methods.
        /// </summary>
        /// <param name="type">Defines the type of notification news.</param>
        /// <returns>Returns a list of rows for the requested associate, or an empty list if no match is found</returns>
        public List<PushNotificationServiceRow> GetPushNotificationRows(CentralServices.Data.Pocket.PushNotificationType type)
        {
            var notificationTag = GetTagFromPushNotificationType(type);
            var search = new PushNotificationServiceRows.CustomSearch
            {
                Restriction = PushNotificationServiceRows.Meta.PNSHandleUpdateDate > DateTime.Now.AddDays(-PNSHandleExpireDays)
            };
            return PushNotificationServiceRows.GetFromCustomSearch(search)
                .Select(row => row as PushNotificationServiceRow)
                .Where(row => !string.IsNullOrEmpty(row.PNSHandle))
                .Where(row => IsNotificationEnabled(type, row.DeviceIdentifier, row.Tags, notificationTag, row.PocketVersion))
                .ToList();
        }


        /// <summary>
        /// Get the rows for a list of associates, by providing a list of the associate ids.
        /// </summary>
        /// <param name="associateIds">A list of ids for the associates that should be included. If the list is empty or null, all entries are included.</param>
        /// <param name="type">Specify what PushNotificationType the associates should be including - if the type is "activated", only entries 
        /// supporting the activated push notification filter will be included.</param>
        /// <param name="overrideTagSettings">If the value is TRUE, all entries will be included.</param>
        /// <returns></returns>
        public List<PushNotificationServiceRow> GetPushNotificationRows(IEnumerable<int> associateIds, CentralServices.Data.Pocket.PushNotificationType type, bool overrideTagSettings)
        {
            // Without a current principal the id is 0, and with SendMessageToOurself off this
            // filter then excludes only associate id 0.
            var currentAssociateId = (SoContext.CurrentPrincipal != null) ? SoContext.CurrentPrincipal.AssociateId : 0;
            // associateIds is dereferenced here when the current associate is filtered out, so a
            // null list throws before the null check below can apply.
            var ids = (SendMessageToOurself && currentAssociateId != 0)
                ? associateIds
                : associateIds.Where(a => a != currentAssociateId);

            // Returns null rather than an empty list when no associate remains after filtering;
            // SendMessage accepts null and sends nothing.
            if (ids != null && ids.Count() > 0)
            {
                var notificationTag = GetTagFromPushNotificationType(type);
                var search = new PushNotificationServiceRows.CustomSearch();
                search.Restriction = PushNotificationServiceRows.Meta.AssociateId.In(ids) &
                    PushNotificationServiceRows.Meta.PNSHandleUpdateDate > DateTime.Now.AddDays(-PNSHandleExpireDays);
                var rows = PushNotificationServiceRows.GetFromCustomSearch(search);
                var matchedRows = new List<PushNotificationServiceRow>();
                rows.ForEach((row) =>
                {
                    var pnsRow = row as PushNotificationServiceRow;
                    if (!string.IsNullOrEmpty(pnsRow.PNSHandle))
                    {
                        // overrideTagSettings skips both the tag check and the version gates, so
                        // every device with a recent, non-empty handle is included.
                        if (overrideTagSettings || IsNotificationEnabled(type, pnsRow.DeviceIdentifier, pnsRow.Tags, notificationTag, pnsRow.PocketVersion))
                        {
                            matchedRows.Add(pnsRow);
                        }
                    }
                });
                return matchedRows;
            }
            return null;
        }

        private bool IsNotificationEnabled(CentralServices.Data.Pocket.PushNotificationType type, string deviceIdentifier, string deviceTags, string notificationTag, string mobileVersion)
        {
            //Only send alarm notifications to devices with correct Pocket version
            if (type == CentralServices.Data.Pocket.PushNotificationType.Alarm)
            {
                // Alarm notifications need at least version 8.0.65; failing devices are dropped
                // before tags are checked.
                if (!CheckMobileVersionAtLeast(8, 0, 65, mobileVersion)) return false;
            }
            //It does not need to be LE or Other to be gated, some LE users are operating Unmanaged devices for example.
            else if (type == CentralServices.Data.Pocket.PushNotificationType.TicketActivated
                || type == CentralServices.Data.Pocket.PushNotificationType.NewTicket
                || type == CentralServices.Data.Pocket.PushNotificationType.NewTicketMessage
                || type == CentralServices.Data.Pocket.PushNotificationType.TicketEscalated)
            {
                // Ticket notifications need at least version 10.1.8 regardless of device type;
                // passing devices still go on to the tag check.
                if (!CheckMobileVersionAtLeast(10, 1, 8, mobileVersion)) return false;
            }
            else if (type == CentralServices.Data.Pocket.PushNotificationType.NotificationHandled)
            {
                // Resolved notifications are gated on version only; device tags are never
                // consulted, because this tag is not in the available tag list and would therefore
                // never be present with "=1".
                return CheckMobileVersionAtLeast(10, 1, 8, mobileVersion);
            }

            // Missing tags are filled with their default before matching, so a device whose stored
            // tags predate a newer tag still receives that notification type. An explicit "tag=0"
            // switches it off.
            var tag = GetCompleteTagString(deviceTags)
                .Split(',')
                .FirstOrDefault((t) =>
                {
                    // The match is exact after the "=", so only the value "1" enables a tag; any
                    // other value counts as disabled.
                    return t.Equals(notificationTag + "=1", StringComparison.OrdinalIgnoreCase);
                });

            return tag != null;
        }

        private bool CheckMobileVersionAtLeast(int major, int minor, int build, string mobileVersion)
        {
            try
            {
                var parts = mobileVersion?.Split('.')?.Select(part => int.Parse(part))?.ToArray();

                if (parts is { Length: >= 3 })
                {
                    if (parts[0] > major || (parts[0] == major && parts[1] > minor) || (parts[0] == major && parts[1] == minor && parts[2] >= build))
                    {
                        return true;
                    }
                }
            }
            catch (Exception)
            {
            }

            return false;
        }

        /// <summary>
        /// Get pns handles for the specified platform.
        /// </summary>
        /// <param name="platform">Parameter to add filtering on pns based on platform.</param>
        /// <returns>Returns a list of pns handles, or null if no match is found</returns>
        public IEnumerable<string> PNSHandles(ZenreTix.Data.NotificationPlatform platform)
        {
            var search = new PushNotificationServiceRows.CustomSearch();
            search.Restriction = PushNotificationServiceRows.Meta.AssociateId.Equal(_associateId) &
                                PushNotificationServiceRows.Meta.DevicePlatform.Equal(platform);
            var handles = PushNotificationServiceRows.GetFromCustomSearch(search);
            if (handles != null)
            {
                // Unlike the targeting queries, this one applies no handle age limit and may
                // return empty handles.
                return handles.ToArray().Select(r => r.PNSHandle);
            }
            return null;
        }

        /// <summary>
        /// Get a list of the devices associated with the current associate.
        /// This information can be used by the user to configure tags settings for the device.
        /// </summary>
        /// <returns>A collection of the DeviceInfo objects with <c>IEnumerable</c> interface, </returns>
        public IEnumerable<DeviceInfo> GetRegisteredDevices(int associateId)
        {
            var rows = GetRows(associateId);
            if (rows != null)
            {
                var deviceList = new List<DeviceInfo>();
                rows.ForEach(row =>
                {
                    deviceList.Add(new DeviceInfo
                    {
                        DeviceIdentifier = row.DeviceIdentifier,
                        DeviceName = row.DeviceDisplayName,
                        Language = row.Language,
                        OSVersion = row.OSVersion,
                        Platform = row.DevicePlatform,
                        PNSHandle = row.PNSHandle,
                        PocketVersion = row.PocketVersion,
                        TimeZoneId = row.TimeZoneId
                    });
                });
                return deviceList;
            }
            return null;
        }

        /// <summary>
        /// Register a new device to receive push notifications
        /// </summary>
        /// <param name="deviceInfo">Device info object allowing the calling client to provide device specific values</param>
        public void RegisterDevice(DeviceInfo deviceInfo)
        {
            if (deviceInfo == null)
            {
                throw new Exception("No device info provided");
            }
            if (string.IsNullOrEmpty(deviceInfo.DeviceIdentifier))
            {
                throw new Exception("It is not allowed to add a device without a unique device identifier");
            }

            // An existing row for this associate and device is updated in place, so re-registering
            // a device never creates a duplicate.
            var row = GetRow(_associateId, deviceInfo.DeviceIdentifier);
            if (row == null)
            {
                row = PushNotificationServiceRow.CreateNew();
            }
            row.DevicePlatform = deviceInfo.Platform;
            row.DeviceIdentifier = deviceInfo.DeviceIdentifier;
            row.PNSHandle = deviceInfo.PNSHandle;
            row.DeviceDisplayName = deviceInfo.DeviceName;
            row.Language = deviceInfo.Language;
            row.OSVersion = deviceInfo.OSVersion;
            row.PocketVersion = deviceInfo.PocketVersion;
            row.TimeZoneId = deviceInfo.TimeZoneId;

            // Registration always refreshes PNSHandleUpdateDate, which restarts the handle age
            // window for this device.
            SaveEntry(row, 0, true);
        }



        /// <summary>
        /// Delete any device that have not been updated or registered with a new handle in the 
        /// specified time interval
        /// </summary>
        /// <param name="age">How old entries you want to purge</param>
        public void PurgeOldDevices(TimeSpan age)
        {
            var search = new PushNotificationServiceRows.CustomSearch();
            search.Restriction = PushNotificationServiceRows.Meta.AssociateId.Equal(_associateId) &
                                    PushNotificationServiceRows.Meta.PNSHandleUpdateDate < (DateTime.Now - age);
            var resultRows = PushNotificationServiceRows.GetFromCustomSearch(search);
            if (resultRows != null)
            {
                resultRows.Delete();
            }
        }


        /// <summary>
        /// Update the push notification count for the specified device to keep
        /// track of the total notifications sent to this device.
        /// </summary>
        /// <param name="deviceIdentifier">The device identifier that we want to update.</param>
        /// <param name="notificationCount">Optional value to increase the notification count. Default is zero.</param>
        public void UpdateSentNotificationCount(string deviceIdentifier, int notificationCount)
        {
            PushNotificationServiceRow row = GetRow(_associateId, deviceIdentifier);
            if (row != null)
            {
                // A zero or negative count saves the row without changing counters or
                // LastNotificationDate.
                SaveEntry(row, notificationCount, false);
            }
            else
            {
                throw new SoNotFoundException("No device entry found with specified identifier: '" + deviceIdentifier + "'");
            }
        }


        #region Push notification tags

        /// <summary>
        /// Get tags definition for the push notifications at device level.
        /// </summary>
        /// <param name="deviceIdentifier">Unique ID for the device</param>
        /// <returns>Items are separated list with ',' character - empty or null if no entry could be found</returns>
        public string GetTags(string deviceIdentifier)
        {
            return GetTags(_associateId, deviceIdentifier);
        }

        /// <summary>
        /// Get the tags for the device(s) related to the current associateId
        /// </summary>
        /// <param name="associateId">Unique id for the associate (athentication is not handled here)</param>
        /// <param name="deviceIdentifier.">Unique ID for the device</param>
        /// <returns>Items are separated list with ',' character - empty or null if no entry could be found</returns>
        /// <exception>SoNotFoundException thrown if no device could be found</exception>
        public string GetTags(int associateId, string deviceIdentifier)
        {
            PushNotificationServiceRow row = GetRow(associateId, deviceIdentifier);
            // A device without a stored row is reported as not found rather than returning default
            // tags.
            if (row == null || row.IsNew)
            {
                SoLogger.LogWarning<PushNotificationServiceManager>($"Requested tags for associate {associateId.ToString()} but no device was registered. Device identifier: {deviceIdentifier}");
                throw new SoNotFoundException("Could not find device with identifier: " + deviceIdentifier);
            }
            return GetCompleteTagString(row.Tags);
        }


        /// <summary>
        /// Update the tags specification for ALL devices for the specified associate
        /// </summary>
        /// <param name="associateId">Unique id for the associate (athentication is not handled here)</param>
        /// <param name="tags">Input string with tags syntax - empty strings will be added for missing tags</param>
        public void SetTags(int associateId, string tags)
        {
            var rows = GetRows(associateId);
            if (rows != null && rows.Count > 0)
            {
                // The normalized string is computed once and written to every device of the
                // associate, replacing any per-device differences.
                var newTagString = GetCompleteTagString(tags);
                rows.ForEach((row) =>
                {
                    row.Tags = newTagString;
                });
                // Handle dates are left unchanged, so editing tags does not extend a device's
                // handle lifetime.
                SaveEntries(rows, 0, false);
            }
            else
            {
                throw new Exception("No device entries found for associate: " + associateId.ToString());
            }
        }


        /// <summary>
        /// Set the specified push notification tags for the specified device
        /// </summary>
        /// <param name="deviceIdentifier.">Unique ID for the device</param>
        /// <param name="tags">Input string with tags syntax - empty strings will be added for missing tags</param>
        public void SetTags(string deviceIdentifier, string tags)
        {
            // An empty or null tag string leaves the stored tags unchanged instead of resetting
            // them to defaults.
            if (string.IsNullOrEmpty(tags)) return;
            var row = GetRow(_associateId, deviceIdentifier);
            if (row != null && !row.IsNew)
            {
                row.Tags = GetCompleteTagString(tags);
                SaveEntry(row, 0, false);
            }
            else
            {
                throw new Exception("No device entry found with specified identifier: '" + deviceIdentifier + "'");
            }
        }

        /// <summary>
        /// Takes an input tag string with some values and add default values for tags not included.
        /// If a value is empty for a tag, a default value will be added.
        /// </summary>
        /// <param name="inputTags">Input string with tags syntax</param>
        /// <returns>A complete list of tags</returns>
        protected string GetCompleteTagString(string inputTags)
        {
            // The output contains every available tag exactly once, in GetAvailableTags order;
            // unknown input tags are dropped. For example "inv=0,foo=1" becomes
            // "inv=0,inv_changed=1,app_alarm=1,..." with foo removed.
            var inputValues = (inputTags != null ? inputTags.Split(',') : new string[0]);
            var result = "";
            string[] availableTags = GetAvailableTags();
            foreach (var tag in availableTags)
            {
                var s = inputValues.FirstOrDefault((t) =>
                {
                    // The first matching entry wins when a tag appears twice, and the prefix
                    // includes "=" so "inv" never matches "inv_changed".
                    return t.StartsWith(tag + "=", StringComparison.OrdinalIgnoreCase);
                });
                var inputSplit = s?.Split('=');
                // A tag with an empty value such as "inv=" keeps the empty value, since the split
                // still has two parts; only a tag without "=" or missing entirely gets the
                // default.
                if (inputSplit != null && inputSplit.Length > 1)
                {
                    result += tag + "=" + inputSplit[1];
                }
                else
                {
                    result += tag + "=" + GetDefaultTagValue(tag);
                }
                result += ",";
            }
            return result.TrimEnd(',');
        }

        /// <summary>
        /// Get the default tag value
        /// </summary>
        /// <param name="tag">A push notification tag id</param>
        /// <returns>1 = Enable tag by default</returns>
        private string GetDefaultTagValue(string tag) => "1";

        #endregion

        #region MESSAGING

        /// <summary>
        /// Helper method to convert from push notification message type to push notification tag
        /// </summary>
        /// <param name="type">The message type</param>
        /// <returns>The push notification tag</returns>
        public static string GetTagFromPushNotificationType(CentralServices.Data.Pocket.PushNotificationType type)
        {
            switch (type)
            {
                case CentralServices.Data.Pocket.PushNotificationType.MeetingInvitation:
                    return MEETING_INVITATION;

                case CentralServices.Data.Pocket.PushNotificationType.MeetingCancelled:
                // Cancelled and changed invitations share one tag, so a single preference controls
                // both.
                case CentralServices.Data.Pocket.PushNotificationType.MeetingChanged:  // The UI text that we're building the tag from was "Inv. Change"
                    return MEETING_INVITATION_CHANGES;

                case CentralServices.Data.Pocket.PushNotificationType.Alarm:
                    return APPOINTMENT_ALARM;

                case CentralServices.Data.Pocket.PushNotificationType.NewTicket:
                    return NEW_TICKET;

                case CentralServices.Data.Pocket.PushNotificationType.NewTicketMessage:
                    return NEW_TICKET_MESSAGE;

                case CentralServices.Data.Pocket.PushNotificationType.TicketActivated:
                    return TICKET_ACTIVATED;

                case CentralServices.Data.Pocket.PushNotificationType.TicketEscalated:
                    return TICKET_ESCALATED;

                case CentralServices.Data.Pocket.PushNotificationType.NotificationHandled:
                    return NOTIFICATION_HANDLED;

                default:
                    SoLogger.LogInformation<PushNotificationServiceManager>("Unsupported push notification type in GetTagFromPushNotificationType {type}", type);
                    // Unknown types fall back to the enum name, which is not an available tag, so
                    // tag filtering rejects them unless settings are overridden.
                    return type.ToString();
            }
        }

        /// <summary>
        /// Get the currently supported tags
        /// </summary>
        /// <returns>A list of supported tags</returns>
        protected string[] GetAvailableTags()
        {
            // NOTIFICATION_HANDLED is deliberately absent, so it is never stored as a device
            // preference.
            return new string[] { MEETING_INVITATION, MEETING_INVITATION_CHANGES, APPOINTMENT_ALARM, NEW_TICKET, NEW_TICKET_MESSAGE, TICKET_ESCALATED, TICKET_ACTIVATED};
        }


        /// <summary>
        /// Sends a push notification message to the specified associate id if the associate has enabled push notification and the
        /// notification specified meets that device tag subscription requirement
        /// </summary>
        /// <param name="associateId">A unique ID for the associate</param>
        /// <param name="message">The overall message - type, title, message body, etc.</param>
        /// <param name="overrideTagSettings">If TRUE, this will send messages to the associate regardsless of tags.
        /// This is used to re-send messages that was sent out with the notification centre, not to the push notification queue.</param>
        /// <param name="appointmentTimeZoneId">If it isn't 0, the message should be included in the appointment time-zone identifier.</param>
        public void SendMessage(int associateId, CentralServices.Data.Pocket.PushNotificationMessage message, bool overrideTagSettings, int appointmentTimeZoneId = 0)
        {
            this.SendMessage(new[] { associateId }, message, true, overrideTagSettings, appointmentTimeZoneId);
        }

        protected virtual CentralServices.Data.Pocket.PushNotificationMessage GetTranslatedMessage(CentralServices.Data.Pocket.PushNotificationMessage originalMessage, string language, int recipientPreferredTimeZoneId, int appointmentTimeZoneId)
        {
            // The copy is changed, leaving the caller's message untouched for the other recipients
            // that reuse it.
            var message = originalMessage?.Clone();

            if (message != null)
            {
                message.Title = GetTranslatedMessageTitle(originalMessage.Type, originalMessage.RecordIdentifier, language, originalMessage.Title);
                message.Message = GetTranslatedMessageBody(originalMessage, language, recipientPreferredTimeZoneId, appointmentTimeZoneId);

                // A caller-supplied URI always wins; a default deep link is built only when none
                // is given.
                if (originalMessage.Uri == null || string.IsNullOrEmpty(originalMessage.Uri.ToString()))
                {
                    message.Uri = GetDefaultUrl(originalMessage);
                }
            }
            return message;
        }

        private Uri GetDefaultUrl(CentralServices.Data.Pocket.PushNotificationMessage message)
        {
            switch (message.Type)
            {
                case PushNotificationType.MeetingInvitation:
                case PushNotificationType.MeetingCancelled:
                case PushNotificationType.MeetingChanged:
                    var appointmentUrl = "zenretix://invitations";

                    // A record id of zero or less gives the list view instead of a specific item.
                    if (message.RecordIdentifier > 0)
                        appointmentUrl = $"{appointmentUrl}/appointment/?appointment_id={message.RecordIdentifier}";

                    return new Uri(appointmentUrl);

                case PushNotificationType.NewTicket:
                case PushNotificationType.NewTicketMessage:
                case PushNotificationType.TicketEscalated:
                case PushNotificationType.TicketActivated:
                    var ticketUri = "zenretix://notificationshome.ticketnotifications";

                    if (message.RecordIdentifier > 0)
                        ticketUri = $"{ticketUri}/ticket/?ticket_id={message.RecordIdentifier}";

                    return new Uri(ticketUri);

                default:
                    return message.Uri;
            }
        }

        private string GetTranslatedMessageBody(CentralServices.Data.Pocket.PushNotificationMessage message, string language, int recipientPreferredTimeZoneId, int appointmentTimeZoneId)
        {
            string translatedBody = message.Message;
            var bodyResourceId = GetBodyResourceId(message.Type);
            if (bodyResourceId != PushNotificationTextResources.NoValue)
            {
                int lcid = GetCulture(language).LCID;
                InitializeTextResources();
                if (_textResources.Keys.Contains(lcid))
                {
                    var languageResources = _textResources[lcid];
                    if (languageResources.Keys.Contains(bodyResourceId))
                    {
                        translatedBody = languageResources[bodyResourceId];
                    }
                }
                // Falls back once to en-US when no text exists for the language; en-US itself does
                // not recurse, which prevents endless recursion.
                if (translatedBody == null && language != "en-US")
                {
                    return GetTranslatedMessageBody(message, "en-US", recipientPreferredTimeZoneId, appointmentTimeZoneId);
                }
            }

            // Any specific processing for messages identified by record identifier
            if (message.RecordIdentifier != 0)
            {
                switch (message.Type)
                {
                    case CentralServices.Data.Pocket.PushNotificationType.NewTicket:
                        var categoryFullName = string.Empty;
                        var ticket = TicketRow.GetFromIdxTicketId(message.RecordIdentifier);
                        if (ticket != null && !ticket.IsNew && ticket.Category != 0)
                        {
                            var category = EjCategoryRow.GetFromIdxEjCategoryId(ticket.Category);
                            if (category != null && !category.IsNew)
                            {
                                categoryFullName = category.Fullname;
                            }
                        }
                        // The localized text is used as a format string with the category name as
                        // argument {0}; the name is empty when the ticket or category is missing.
                        translatedBody = string.Format(translatedBody, categoryFullName);
                        break;

                    case CentralServices.Data.Pocket.PushNotificationType.NewTicketMessage:
                    case CentralServices.Data.Pocket.PushNotificationType.TicketActivated:
                        var ticketTitle = string.Empty;
                        var ticketRow = TicketRow.GetFromIdxTicketId(message.RecordIdentifier);
                        if (ticketRow != null && !ticketRow.IsNew)
                        {
                            ticketTitle = ticketRow.Title;
                        }
                        translatedBody = string.Format(translatedBody, ticketTitle);
                        break;

                    case CentralServices.Data.Pocket.PushNotificationType.TicketEscalated:
                        var escalatedTicketTitle = string.Empty;
                        var escalatedTicketPriority = string.Empty;
                        var escalatedTicketAlertLevel = string.Empty;

                        var escalatedTicket = TicketRow.GetFromIdxTicketId(message.RecordIdentifier);
                        if (escalatedTicket != null && !escalatedTicket.IsNew)
                        {
                            var priority = PriorityRow.GetFromIdxPriorityId(escalatedTicket.Priority);
                            if (priority != null && !priority.IsNew)
                            {
                                escalatedTicketPriority = priority.Name;
                            }

                            var ticketAlert = TicketAlertRow.GetFromIdxTicketAlertId(escalatedTicket.AlertLevel);
                            if (ticketAlert != null && !ticketAlert.IsNew)
                            {
                                escalatedTicketAlertLevel = ticketAlert.AlertLevel.ToString();
                            }

                            escalatedTicketTitle = escalatedTicket.Title;
                        }
                        // Escalation text takes three arguments: {0} title, {1} priority name, {2}
                        // alert level.
                        translatedBody = string.Format(translatedBody, escalatedTicketTitle, escalatedTicketPriority, escalatedTicketAlertLevel);
                        break;
                }
            }

            // Add the event date (if specified)
            if (message.EventDate != DateTime.MaxValue && message.EventDate != DateTime.MinValue)
            {
                var culture = GetCulture(language);
                var eventTime = message.EventDate;
                // The event time is only shifted when a time zone can be resolved; otherwise the
                // stored time is shown unchanged.
                if (recipientPreferredTimeZoneId > 0 && TryGetTimeZone(recipientPreferredTimeZoneId, out TimeZoneData tzd) && DateTime.TryParseExact(message.EventDate.ToString("yyyyMMdd", true), "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out DateTime date))
                {
                    // Offset in minutes for the recipient's zone on the event day, so daylight
                    // saving on that date is respected.
                    var correctTZOffset = tzd.GetTZOffset(date);
                    if (appointmentTimeZoneId > 0)
                    {
                        // The event date is first treated as local to the appointment zone,
                        // converted to UTC, then moved into the recipient's zone.
                        eventTime = TimeConverter.ConvertToUTC(message.EventDate, appointmentTimeZoneId);
                        eventTime = eventTime.AddMinutes(correctTZOffset);
                    }
                    else
                    {
                        eventTime = TimeConverter.ConvertToUTC(message.EventDate, TimeZoneManager.GetBaseTimeZoneId());
                        eventTime = eventTime.AddMinutes(correctTZOffset);
                    }
                }

                if (!string.IsNullOrEmpty(translatedBody))
                {
                    // The short "g" date and time pattern of the recipient's culture is prepended,
                    // for example "12/24/2024 3:00 PM - " for en-US.
                    translatedBody = eventTime.ToString("g", culture) + " - " + translatedBody;
                }
                else
                {
                    translatedBody = eventTime.ToString("g", culture);
                }
            }

            return translatedBody;
        }

        private static bool TryGetTimeZone(int preferredTZLocation, out TimeZoneData tzd)
        {
            // Falls back to the base zone, then the machine zone; only when both are missing does
            // the lookup fail.
            if (preferredTZLocation != 0 && TimeConverter.TryGetTimeZoneDataById(preferredTZLocation, out tzd))
            {
                return true;
            }
            else if (TimeConverter.BaseTimeZoneData != null)
            {
                tzd = TimeConverter.BaseTimeZoneData;
                return true;
            }

            tzd = TimeZoneData.MachineTimeZone;
            return tzd != null;
        }

        private string GetTranslatedMessageTitle(CentralServices.Data.Pocket.PushNotificationType type, int recordId, string language, string defaultValue)
        {
            string translatedTitle = null;
            var titleResourceId = GetTitleResourceId(type);
            if (titleResourceId != PushNotificationTextResources.NoValue)
            {
                int lcid = GetCulture(language).LCID;
                InitializeTextResources();
                if (_textResources.Keys.Contains(lcid))
                {
                    var languageResources = _textResources[lcid];
                    if (languageResources.Keys.Contains(titleResourceId))
                    {
                        translatedTitle = languageResources[titleResourceId];
                    }
                }
                if (translatedTitle == null && language != "en-US")
                {
                    return GetTranslatedMessageTitle(type, recordId, "en-US", defaultValue);
                }
            }
            // The caller's title is used when neither the language nor en-US has a localized
            // title.
            if (translatedTitle == null)
            {
                translatedTitle = defaultValue;
            }
            return translatedTitle;
        }

        private PushNotificationTextResources GetBodyResourceId(CentralServices.Data.Pocket.PushNotificationType type)
        {
            switch (type)
            {
                case CentralServices.Data.Pocket.PushNotificationType.NewTicket:
                    return PushNotificationTextResources.NewTicket;

                case CentralServices.Data.Pocket.PushNotificationType.NewTicketMessage:
                    return PushNotificationTextResources.NewTicketMessage;

                case CentralServices.Data.Pocket.PushNotificationType.TicketEscalated:
                    return PushNotificationTextResources.TicketEscalated;

                case CentralServices.Data.Pocket.PushNotificationType.TicketActivated:
                    return PushNotificationTextResources.TicketActivated;
            }
            return PushNotificationTextResources.NoValue;
        }

        private PushNotificationTextResources GetTitleResourceId(CentralServices.Data.Pocket.PushNotificationType type)
        {
            switch (type)
            {
                case CentralServices.Data.Pocket.PushNotificationType.MeetingInvitation:
                    return PushNotificationTextResources.MeetingInvitation;

                case CentralServices.Data.Pocket.PushNotificationType.MeetingCancelled:
                    return PushNotificationTextResources.MeetingCancelled;

                case CentralServices.Data.Pocket.PushNotificationType.MeetingChanged:
                    return PushNotificationTextResources.MeetingChanged;

                case CentralServices.Data.Pocket.PushNotificationType.NewTicket:
                    return PushNotificationTextResources.NewTicketTitle;

                case CentralServices.Data.Pocket.PushNotificationType.NewTicketMessage:
                    return PushNotificationTextResources.NewTicketMessageTitle;

                case CentralServices.Data.Pocket.PushNotificationType.TicketEscalated:
                    return PushNotificationTextResources.TicketEscalatedTitle;

                case CentralServices.Data.Pocket.PushNotificationType.TicketActivated:
                    return PushNotificationTextResources.TicketActivatedTitle;
            }
            return PushNotificationTextResources.NoValue;
        }

        /// <summary>
        /// Sends a push notification message to the specified associates if the associates 
        /// have enabled push notification and the notification specified meets that device's tag subscription requirements
        /// </summary>
        /// <param name="associateIds">Unique IDs for the associates to send the message to</param>
        /// <param name="message">The overall message - type, title, message body, etc.</param>
        /// <param name="usePredefinedMessageValues">If TRUE, this will process the message and replace predefined values if then exists in the message.</param>
        /// <param name="overrideTagSettings">If TRUE, this will send messages to the associate regardsless of tags.</param>
        /// <param name="appointmentTimeZoneId">If it isn't 0, the message should be included in the appointment time-zone identifier.</param>
        public void SendMessage(int[] associateIds, CentralServices.Data.Pocket.PushNotificationMessage message, bool usePredefinedMessageValues, bool overrideTagSettings, int appointmentTimeZoneId = 0)
        {
            var rows = GetPushNotificationRows(associateIds, message.Type, overrideTagSettings);
            SendMessage(rows, message, usePredefinedMessageValues, appointmentTimeZoneId);
        }

        private INotificationHubClient Client
        {
            get
            {
                // Created lazily on first send and reused for the lifetime of this instance.
                if (_notificationClient == null)
                {
                    _notificationClient = new CentralServicesPushNotificationClient();
                }
                return _notificationClient;
            }
        }

        /// <summary>
        /// Sends a push notification message using the specified sequence of device/tags info. 
        /// To send messages to multiple rows of the same associate, you just pass the sequence of 
        /// rows to this method and all entries will be included. By using this method you 
        /// avoid an extra SELECT of the row from the database.
        /// </summary>
        /// <param name="rows">A set of device entries</param>
        /// <param name="message">The notification message to send</param>
        /// <param name="usePredefinedMessageValues">If TRUE, this will process the message and replace predefined values if then exists in the message.</param>
        /// <param name="appointmentTimeZoneId">If it isn't 0, the message should be included in the appointment time-zone identifier.</param>
        public void SendMessage(IEnumerable<PushNotificationServiceRow> rows, CentralServices.Data.Pocket.PushNotificationMessage message, bool usePredefinedMessageValues, int appointmentTimeZoneId = 0)
        {
            if (rows != null && rows.Count() > 0)
            {
                var overallSuccessRows = new List<PushNotificationServiceRow>();
                try
                {
                    if (usePredefinedMessageValues)
                    {
                        var exceptionDescription = string.Empty;
                        // Translations are shared per language, recipient time zone and record, so
                        // each combination is translated once per send. A null language is keyed
                        // as empty text.
                        var cachedMessages = new Dictionary<(string Language, int TimeZoneId, int RecordIdentifier), CentralServices.Data.Pocket.PushNotificationMessage>();
                        foreach (var row in rows)
                        {
                            try
                            {
                                var language = row.Language ?? "";
                                CentralServices.Data.Pocket.PushNotificationMessage messageForrecipient;
                                if (cachedMessages.Keys.Contains((language, row.TimeZoneId, message.RecordIdentifier)))
                                {
                                    messageForrecipient = cachedMessages[(language, row.TimeZoneId, message.RecordIdentifier)];
                                }
                                else
                                {
                                    messageForrecipient = GetTranslatedMessage(message, row.Language, row.TimeZoneId, appointmentTimeZoneId);
                                    cachedMessages.Add((language, row.TimeZoneId, message.RecordIdentifier), messageForrecipient);
                                }

                                var recipient = GetRecipient(row.AssociateId, row.PNSHandle, (CentralServices.Data.Pocket.PushNotificationPlatform)row.DevicePlatform, row.Language, row.PocketVersion);
                                Client.SendMessageAsync(recipient, messageForrecipient).GetAwaiter().GetResult();
                                // Rows are recorded as successful only after their own send
                                // returns, so counters reflect actual deliveries.
                                overallSuccessRows.Add(row);
                            }
                            catch (Exception ex)
                            {
                                // Each failing device is collected and the loop continues, so one
                                // bad device does not stop delivery to the rest.
                                exceptionDescription += ex.Message + "\n";
                            }
                        }
                        if (!string.IsNullOrEmpty(exceptionDescription))
                        {
                            throw new Exception(exceptionDescription);
                        }
                    }
                    else
                    {
                        var recipientList = rows.Select(row => GetRecipient(row.AssociateId, row.PNSHandle, (CentralServices.Data.Pocket.PushNotificationPlatform)row.DevicePlatform, row.Language, row.PocketVersion)).ToArray();
                        // Without predefined values all recipients get the same untranslated
                        // message in one batch call; a failure marks none of the rows as sent.
                        Client.SendMessagesAsync(recipientList, message).GetAwaiter().GetResult();
                        overallSuccessRows.AddRange(rows);
                    }
                }
                catch (Exception ex)
                {
                    if (SilentExceptions)
                    {
                        SoLogger.LogWarning<PushNotificationServiceManager>(ex, "SendMessage");
                    }
                    else
                    {
                        throw ex;
                    }
                }
                finally
                {
                    // Runs in finally so successful rows are counted even when others failed or an
                    // exception is rethrown.
                    if (UpdateSentMessageCounters)
                    {
                        UpdateSentMessageCount(overallSuccessRows);
                    }
                }
            }
        }

        private CentralServices.Data.Pocket.PushNotificationRecipient GetRecipient(int associateId, string pnsHandle, CentralServices.Data.Pocket.PushNotificationPlatform platform, string language, string mobileVersion)
        {
            // -1 is sent when badge counts are disabled or the associate id is 0.
            int badgeCount = -1;
            if (IncludeUpdatedBadgeCount && associateId != 0)
            {
                badgeCount = GetInvitationCount(associateId);

                if (FeatureToggle.IsOn<MobileTicketNotifications>())
                {
                    // Ticket notifications add to the badge only while the feature toggle is on.
                    badgeCount += GetTicketNotificationCount(associateId);
                }
            }
            return new CentralServices.Data.Pocket.PushNotificationRecipient { DeviceIdentifier = pnsHandle, Platform = platform, Language = language, BadgeCount = badgeCount, MobileVersion = mobileVersion };
        }

        /// <summary>
        /// Specify if the messages sent through the Send-methods should include an updated badge count 
        /// for the recipient. 
        /// Default value is <c>TRUE</c>
        /// </summary>
        public bool IncludeUpdatedBadgeCount { get; set; }

        /// <summary>
        /// Specify if the message sent through the Send-methods should update the message sent-counter in the 
        /// database. This will update <c>TotalNotificationCount</c> and <c>LastNotificationDate</c>. 
        /// Default value is <c>TRUE</c>
        /// </summary>
        public bool UpdateSentMessageCounters { get; set; }

        /// <summary>
        /// Update the sent notification value for the specified rows
        /// </summary>
        /// <param name="rows"></param>
        /// <exception>Any exceptions would marked as internal and not send back to the client.</exception>
        private void UpdateSentMessageCount(IEnumerable<PushNotificationServiceRow> rows)
        {
            DateTime now = DateTime.Now;
            foreach (PushNotificationServiceRow row in rows)
            {
                try
                {
                    // Each sent message counts as one; a failure to save a row is logged and the
                    // remaining rows are still updated.
                    row.TotalNotificationCount++;
                    row.LastNotificationDate = now;
                    row.Save();
                }
                catch (Exception ex)
                {
                    SoLogger.LogError<PushNotificationServiceManager>(ex, "UpdateSentMessageCount");
                }
            }
        }
        #endregion

        #region Database row methods

        private PushNotificationServiceRow GetRow(int assocId, string deviceIdentifier)
        {
            var search = new PushNotificationServiceRow.CustomSearch();
            search.Restriction = PushNotificationServiceRow.Meta.AssociateId.Equal(assocId) &
                PushNotificationServiceRow.Meta.DeviceIdentifier.Equal(deviceIdentifier);
            return PushNotificationServiceRow.GetFromCustomSearch(search);
        }

        private PushNotificationServiceRows GetRows(int associateId)
        {
            var search = new PushNotificationServiceRows.CustomSearch();
            search.Restriction = PushNotificationServiceRows.Meta.AssociateId.Equal(associateId);
            return PushNotificationServiceRows.GetFromCustomSearch(search);
        }

        private void SaveEntry(PushNotificationServiceRow row, int newNotificationsSent, bool updateHandleDate)
        {
            DateTime now = DateTime.Now;
            if (updateHandleDate)
            {
                row.PNSHandleUpdateDate = now;
            }

            if (newNotificationsSent > 0)
            {
                row.TotalNotificationCount += newNotificationsSent;
                row.LastNotificationDate = now;
            }

            // The row is always assigned to the current associate, whatever associate it was
            // loaded for.
            row.AssociateId = _associateId;
            row.Save();
        }

        private void SaveEntries(PushNotificationServiceRows rows, int newNotificationsSent, bool updateHandleDate)
        {
            DateTime now = DateTime.Now;
            rows.ForEach(row =>
            {
                if (updateHandleDate)
                {
                    row.PNSHandleUpdateDate = now;
                }

                if (newNotificationsSent > 0)
                {
                    row.TotalNotificationCount += newNotificationsSent;
                    row.LastNotificationDate = now;
                }
            });
            rows.Save();
        }
        #endregion

        #region UTILITY METHODS

        /// <summary>
        /// Loaded once per instance and cached; rows with undefined resource ids are skipped, and
        /// for duplicates the first text wins.
        /// </summary>
        private void InitializeTextResources()
        {
            if (_textResources == null)
            {
                _textResources = new Dictionary<int, Dictionary<PushNotificationTextResources, string>>();
                var textGroup = LocalizedTextType.PushNotificationText;
                var search = new LocaleTextRows.CustomSearch
                {
                    Restriction =  LocaleTextRows.Meta.TypeId.Equal((int)textGroup)
                };
                var rows = LocaleTextRows.GetFromCustomSearch(search);
                if (rows != null)
                {
                    rows.ForEach(row =>
                    {
                        if(!Enum.IsDefined(typeof(PushNotificationTextResources), row.ResourceId))
                        {
                            SoLogger.LogWarning<PushNotificationServiceManager>("Invalid LocaleText.ResourceId value detected: {resourceId} {row}", row.ResourceId, row.ToString());
                            return;
                        }

                        var resourceId = (PushNotificationTextResources)row.ResourceId;
                        if (!_textResources.ContainsKey(row.LanguageId))
                        {
                            var localeDict = new Dictionary<PushNotificationTextResources, string>();
                            _textResources.Add(row.LanguageId, localeDict);
                        }
                        if (!_textResources[row.LanguageId].ContainsKey(resourceId))
                        {
                            _textResources[row.LanguageId].Add(resourceId, row.Text);
                        }
                        else
                        {
                            SoLogger.LogWarning<PushNotificationServiceManager>("Duplicate LocaleText.ResourceId value detected: {resourceId} {row}", row.ResourceId, row.ToString());
                        }

                    });
                }
                else
                {
                    SoLogger.LogWarning<PushNotificationServiceManager>("No text resources for PushNotification found in LocaleText");
                }
            }
        }

        private static System.Globalization.CultureInfo GetCulture(string language)
        {
            var culture = System.Globalization.CultureInfo.CurrentCulture;
            try
            {
                // Check a couple of abbreviated names, to achieve some better transparency for the client code
                // Should probably use the german C or one of the others for Swiss, we just don't have a supported LCID there !
                if (language == "no") { language = "nb-NO"; }
                else if (language == "en") { language = "en-US"; }
                else if (language == "sv") { language = "sv-SE"; }
                else if (language == "da") { language = "da-DK"; }
                else if (language == "de") { language = "de-DE"; }
                else if (language == "fr") { language = "fr-FR"; }
                else if (language == "ja") { language = "ja-JP"; }
                else if (language == "nl") { language = "nl-NL"; }
                else if (language == "es") { language = "es-ES"; }
                else if (language == "fi") { language = "fi-FI"; }
                else if (language == "it") { language = "it-IT"; }
                else if (language == "pl") { language = "pl-PL"; }
                else if (language == "cs") { language = "cs-CZ"; }
                else if (language == "ch") { language = "de-CH"; }
                else if (language == "br") { language = "pt-BR"; }
                else if (language == "ko") { language = "ko-KR"; }
                else if (language == "vi") { language = "vi-VN"; }
                // An unknown culture name logs an error and keeps the current culture, so null or
                // invalid languages never throw.
                culture = new System.Globalization.CultureInfo(language);
            }
            catch (Exception ex)
            {
                SoLogger.LogError<PushNotificationServiceManager>(ex, "Failed to parse language: " + language);
            }

            return culture;
        }


        public static int GetTicketNotificationCount(int associateId)
        {
            int notifications = 0;
            int userId = AssociateCache.GetCurrent().GetAssociateEjUserId(associateId);
            if (userId != 0)
            {
                var notify = TablesInfo.GetNotifyTableInfo();
                Select select = S.NewSelect();
                select.RestrictionAnd(notify.UserId.Equal(userId));
                select.RestrictionAnd(notify.Type.In(new[] { (int)NotifyType.NewTicket, (int)NotifyType.TicketEscalated, (int)NotifyType.NewTicketMessage }));
                // Only notifications that have not expired yet are counted.
                select.RestrictionAnd(notify.Expires.GreaterThanOrEqual(DateTime.Now.ToLocalTime()));
                select.ReturnFields.Add(S.FieldExpression.Count(notify.NotifyId));
                notifications = select.ExecuteScalar<int>();
            }
            return notifications;
        }

        public static int GetInvitationCount(int associateId)
        {
            IArchiveProvider provider = ArchiveProviderFactory.Create("Invitation", string.Empty);
            ((IArchiveProviderHasEntities)provider).SetDesiredEntities(new[] { "invitation", "cancelled", "response" });
            ((IArchiveProviderHasColumns)provider).SetRestriction(new[] { new ArchiveRestrictionInfo("associateId", "=", new[] { associateId }) });
            ((IArchiveProviderHasColumns)provider).SetDesiredColumns(new[] { "associateId" });
            provider.SetPagingInfo(Int32.MaxValue, 0);
            try
            {
                var rows = provider.GetRows(string.Empty);
                return rows != null ? rows.Count() : 0;
            }
            finally
            {
                provider.Close();
            }
        }

        #endregion
    }
}
