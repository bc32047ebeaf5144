/*
 * Keeps a record of each associate's push-notification devices and sends notification messages to
 * them. RegisterDevice, SetTags and PurgeOldDevices maintain PushNotificationServiceRow records
 * keyed by associate and device identifier, and every stored tag string is rewritten into a fixed
 * "tag=0/1" list. SendMessage selects recipient rows through GetPushNotificationRows, which drops
 * the sender, stale devices and devices whose tag for the message type is off. It then either
 * translates the message once per device language or sends it unchanged in one batch per platform.
 * In both cases a finally step updates the per-row sent counters.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.GlobalResources;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.TableInfoWrappers;
using ZenreTix.Data;
using ZenreTix.Diagnostics;
using ZenreTix.Security;

namespace ZenreTix.CRM.Notification
{
    /// <summary>
    /// Most operations act on the associate given to the constructor; the methods that take an
    /// associateId argument can read or change rows of other associates.
    /// </summary>
    public class PushNotifcationServiceManager
    {
        /// <summary>
        /// The instance associate; SaveEntry stamps it onto every row it saves, so RegisterDevice,
        /// UpdateSentNotificationCount and SetTags(string, string) always write rows owned by this
        /// associate.
        /// </summary>
        private int _associateId;

        /// <summary>
        /// Created on the first SendMessage call that has recipients, then reused by this instance
        /// for later sends.
        /// </summary>
        private AzureNotificationHubClient _azureClient;

        /// <summary>
        /// Push-notification texts keyed first by the LanguageId of the LocaleText rows (matched
        /// against CultureInfo.LCID) and then by resource id; filled once per instance by
        /// InitializeTextResources.
        /// </summary>
        private Dictionary<int, Dictionary<PushNotificationTextResources, string>> _textResources;
        /// <summary>
        /// Static cache shared by all instances: the configuration is read once per process, so
        /// changes made after the first read are not picked up.
        /// </summary>
        private static bool? _isConfigured;

        #region Tags are used to control which messages are sent to whom (notification type)
        /// <summary>
        /// Tag names stored in the Tags column as comma-separated "name=0" or "name=1" pairs;
        /// GetTagFromPushNotificationType maps notification types onto them.
        /// </summary>
        private const string MEETING_INVITATION = "inv";
        private const string MEETING_INVITATION_CHANGES = "inv_changed";
        #endregion

        public PushNotifcationServiceManager(int associateId)
        {
            _associateId = associateId;
            // By default send failures are logged rather than thrown, and the signed-in associate
            // does not receive their own messages.
            this.SilentExceptions = true;
            this.SendMessageToOurself = false;
        }

        /// <summary>
        /// When set to true, all exceptions will be caught and logged
        /// If set to false, we will throw exceptions
        /// </summary>
        
        public bool SilentExceptions { get; set; }
        public bool SendMessageToOurself { get; set; }
        
        /// <summary>
        /// Returns true if the Push Notification is configured
        /// </summary>
        public static bool IsConfigured
        {
            get
            {
                if (_isConfigured.HasValue == false)
                {
                    // Push is considered configured only when both the hub name and the connection
                    // string are non-empty.
                    _isConfigured = !string.IsNullOrEmpty(ZenreTix.Configuration.ConfigFile.Pocket.AzureNotificationHubName) && !string.IsNullOrEmpty(ZenreTix.Configuration.ConfigFile.Pocket.AzureNotificationHubConnectionString);
                }

                return _isConfigured.Value;
            }
        }

        /// <summary>
        /// Send to everyone, unless we specify that we do not
        /// </summary>
        /// <param name="associateIds"></param>
        /// <returns></returns>
        public List<PushNotificationServiceRow> GetPushNotificationRows(IEnumerable<int> associateIds, NotificationType type)
        {
            // With no principal the id is 0; associate 0 is then filtered out even when
            // SendMessageToOurself is set.
            int currentAssociateId = ((SoContext.CurrentPrincipal != null) ? SoContext.CurrentPrincipal.AssociateId : 0);
            // Example: ids {5, 7}, current associate 5, SendMessageToOurself false: only 7
            // remains.
            var sendTo = ((SendMessageToOurself) && (currentAssociateId != 0)) ? associateIds : associateIds.Where(a => a != currentAssociateId);

            // Returns null rather than an empty list when nobody is left after filtering, so
            // callers must check for null.
            if (sendTo != null && sendTo.Count() > 0)
            {
                // Called before the query so that an unsupported type throws before any database
                // access.
                string notificationTag = GetTagFromPushNotificationType(type);

                PushNotificationServiceRows.CustomSearch search = new PushNotificationServiceRows.CustomSearch();
                // PNSHandleUpdateDate is refreshed only by RegisterDevice, so a device that has
                // not re-registered for 120 days is skipped even though its row still exists.
                search.Restriction = search.TableInfo.AssociateId.In(sendTo)
                                           .And(search.TableInfo.PNSHandleUpdateDate.GreaterThan(DateTime.Now.AddDays(-120))); //Ignore older devices (devices that hasn't done a full registry in the latest 120 days)

                PushNotificationServiceRows rows = PushNotificationServiceRows.GetFromCustomSearch(search);

                List<PushNotificationServiceRow> matchedRows = new List<PushNotificationServiceRow>();
                rows.ForEach(row =>
                {
                    PushNotificationServiceRow r = row;
                    // Rows without a handle cannot be addressed and are dropped before the tag
                    // check.
                    if (string.IsNullOrEmpty(r.PNSHandle)==false)
                    {
                        // IsNotificationEnabled reloads the row through GetTags, so each candidate
                        // device costs one more query.
                        if (IsNotificationEnabled(r.AssociateId, r.DeviceIdentifier, notificationTag))
                        {
                            matchedRows.Add(r);
                        }
                    }
                    
                });

                return matchedRows;
            }

            return null;
        }

        /// <summary>
        /// Because GetNewTagString turns missing or unknown values into 1, a device whose Tags
        /// column is empty counts as enabled for every tag. Only an explicit 0 disables it.
        /// </summary>
        private bool IsNotificationEnabled(int associateId, string deviceIdentifier, string notificationTag)
        {
            string tags = GetTags(associateId,deviceIdentifier);

            var tagList = tags.Split(',');
            // Requires an exact, case-insensitive match of "tag=1"; after normalisation the value
            // is always 0 or 1.
            if (tagList.FirstOrDefault(t => string.Equals(t, notificationTag + "=1",StringComparison.OrdinalIgnoreCase)) != null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Gets all the cloud push notification urls (which also are tokens) for devices which belong to the specific user account
        /// </summary>
        /// <param name="platform">Use iOS/Android/WP</param>
        /// <returns></returns>
        public IEnumerable<string> PNSHandles(NotificationPlatform platform)
        {
            // Unlike GetPushNotificationRows, this applies no age limit, empty-handle filter or
            // tag filter.
            PushNotificationServiceRows.CustomSearch search = new PushNotificationServiceRows.CustomSearch();
            search.Restriction = search.TableInfo.AssociateId.Equal(_associateId)
                                       .And(search.TableInfo.DevicePlatform.Equal(platform));

            PushNotificationServiceRows rows = PushNotificationServiceRows.GetFromCustomSearch(search);

            if (rows != null)
            {
                // The projection is lazy; the handles are read when the caller enumerates the
                // result.
                return rows.ToArray().Select(r => { return r.PNSHandle; });
            }

            return null;
        }

        public IEnumerable<DeviceInfo> GetRegisteredDevices(int associateId)
        {
            // Reads all rows of the given associate, with no age filter; Tags and the notification
            // counters are not copied into DeviceInfo.
            PushNotificationServiceRows rows = GetRows(associateId);

            if (rows != null)
            {
                var deviceList = new List<DeviceInfo>();

                rows.ForEach(row =>
                                 {
                                     deviceList.Add(new DeviceInfo()
                                     {
                                         DeviceIdentifier = row.DeviceIdentifier,
                                         DeviceName = row.DeviceDisplayName,
                                         Language = row.Language,
                                         OSVersion = row.OSVersion,
                                         Platform = row.DevicePlatform,
                                         PNSHandle = row.PNSHandle,
                                         PocketVersion = row.PocketVersion
                                     });
                                 });

                return deviceList;
            }

            return null;
        }


        /// <summary>
        /// Registers a device for push notification messages with the specified PNSHandle (which also is the device token for APN messages)
        /// </summary>
        /// <param name="deviceInfo">Holds the unique device identifier (iPhone) or the install identifier (Android)</param>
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


            // Upsert: the pair of associate and device identifier identifies a device, so
            // registering the same identifier again overwrites the existing row instead of adding
            // another.
            PushNotificationServiceRow row = GetRow(_associateId, deviceInfo.DeviceIdentifier);

            //if not found, insert a new row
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

            // Passing true refreshes PNSHandleUpdateDate, which keeps the device inside the
            // 120-day send window and outside PurgeOldDevices. Tags are left unchanged here.
            SaveEntry(row, 0, true);
        }

        /// <summary>
        /// Deletes only this associate's rows. Example: an age of 30 days removes devices that last
        /// registered more than 30 days before now.
        /// </summary>
        public void PurgeOldDevices(TimeSpan age)
        {
            PushNotificationServiceRows.CustomSearch search = new PushNotificationServiceRows.CustomSearch();
            search.Restriction = search.TableInfo.AssociateId.Equal(_associateId)
                                       .And(search.TableInfo.PNSHandleUpdateDate.LessThan(DateTime.Now - age));

            PushNotificationServiceRows rows = PushNotificationServiceRows.GetFromCustomSearch(search);

            //Remove old device entries
            if (rows != null)
            {
                rows.Delete();
            }

        }

        public void UpdateSentNotificationCount(string deviceIdentifier, int notificationCount)
        {
            // Adds notificationCount to the row's total and sets LastNotificationDate only when
            // the count is positive. A zero count just saves the row.
            PushNotificationServiceRow row = GetRow(_associateId, deviceIdentifier);

            if (row != null)
            {
                SaveEntry(row, notificationCount, false);
                return;
            }

            throw new Exception("No device entry found with specified identifier: '" + deviceIdentifier + "'");
        }

        public string GetTags(string deviceIdentifier)
        {
            return GetTags(_associateId,deviceIdentifier);
        }

        public string GetTags(int associateId, string deviceIdentifier)
        {
            PushNotificationServiceRow row = GetRow(associateId, deviceIdentifier);
            // Both a null row and a row flagged IsNew are treated as not found. This exception
            // also escapes from GetPushNotificationRows through IsNotificationEnabled.
            if (row == null || row.IsNew)
            {
                throw new Exception("Could not find device with identifier: " + deviceIdentifier);
            }

            // Returns the normalised string, so callers always see every known tag with a 0 or 1
            // value, whatever is stored.
            return GetNewTagString(row.Tags);
        }

        public void SetTags(int associateId, string tags)
        {
            // Every registered device of the associate gets the same tag string.
            PushNotificationServiceRows rows = GetRows(associateId);

            if (rows!= null && rows.Count >0)
            {
                // A null or empty input here becomes all tags set to 1, unlike the per-device
                // overload, which ignores empty input.
                string newTagString = GetNewTagString(tags);

                rows.ForEach(row => row.Tags = newTagString);

                // SaveEntries does not stamp AssociateId, so the rows stay with the associate
                // passed in, which may differ from the instance associate.
                SaveEntries(rows, 0,false);

                return;
            }

            throw new Exception("No device entries found for associate: " + associateId);
        }

        public void SetTags(string deviceIdentifier, string tags)
        {
            // Null or empty tags leave the stored value unchanged rather than resetting it.
            if (string.IsNullOrEmpty(tags))
            {
                return;
            }

            PushNotificationServiceRow row = GetRow(_associateId, deviceIdentifier);

            if (row != null && !row.IsNew)
            {
                row.Tags = GetNewTagString(tags);

                SaveEntry(row, 0, false);

                return;
            }

            throw new Exception("No device entry found with specified identifier: '" + deviceIdentifier + "'");
        }

        /// <summary>
        /// Builds a string holding exactly the available tags, in GetAvailableTags order. A tag is
        /// 0 only when its given value is exactly "0"; a missing tag or any other value gives 1,
        /// and unknown tags are dropped. Example: "inv_changed=0,foo=0,inv=yes" becomes
        /// "inv=1,inv_changed=0".
        /// </summary>
        protected string GetNewTagString(string inputTags)
        {
            string[] givenTags = (inputTags != null) ? inputTags.Split(',') : new string[] {};

            StringBuilder sb = new StringBuilder(string.Empty);

            string[] availTags = GetAvailableTags();

            foreach (var tag in availTags)
            {
                // Case-insensitive prefix match on "name=", so "inv=" does not match
                // "inv_changed=0". With duplicates the first one wins, and entries with leading
                // spaces do not match.
                string t = givenTags.FirstOrDefault(tt => tt.StartsWith(tag + "=",StringComparison.InvariantCultureIgnoreCase));
                string[] tagParts = (t != null) ? t.Split('=') : null;

                if (tagParts != null && tagParts.Length > 1)
                {
                    sb.Append(tag + "=" + ((tagParts[1] == "0") ? "0" : "1"));
                }
                else
                {
                    sb.Append(tag + "=1");
                }
                sb.Append(",");
            }

            // Removes the trailing separator left by the loop; an empty tag list gives an empty
            // string.
            return sb.ToString().TrimEnd(',');
        }

        public string GetTagFromPushNotificationType(NotificationType type)
        {
            switch (type)
                {
                    
                case NotificationType.MeetingInvitation:
                    return MEETING_INVITATION;

                case NotificationType.MeetingCancelled:
                    // Cancellations and changes share one tag, so a device opts in or out of both
                    // together.
                    return MEETING_INVITATION_CHANGES;

                case NotificationType.MeetingChanged:
                    return MEETING_INVITATION_CHANGES;

                default:
                    // This throws from GetPushNotificationRows, before SendMessage's try block, so
                    // SilentExceptions does not suppress it.
                    throw new Exception("Unsupported push notification type: " + type);
            }
        }

        protected string[] GetAvailableTags()
        {
            // The order of this array is the order of the pairs in every stored tag string.
            return new string[] { MEETING_INVITATION, MEETING_INVITATION_CHANGES };
        }

        public void SendMessage(int associateId, NotificationMessage message)
        {
            //if badgecount is set to -1 we should lookup the current invitation count
            if (message.BadgeCount < 0)
            {
                // Writes the count into the caller's message object, so the caller sees the
                // changed BadgeCount afterwards.
                message.BadgeCount = GetInvitationCount(associateId);
            }

            // This overload always sends translated, per-language messages.
            SendMessage(new int[] { associateId }, message, true);
        }

        /// <summary>
        /// Clones the message and changes translatable values such as title and message body
        /// </summary>
        /// <param name="originalMessage"></param>
        /// <param name="language"></param>
        /// <returns></returns>
        protected NotificationMessage GetTranslatedMessage(NotificationMessage originalMessage, string language)
        {
            // Working on a clone lets SendMessage cache one message per language without changing
            // the caller's message.
            NotificationMessage clonedMessage = ((originalMessage != null) ? originalMessage.Clone() : null);

            if (clonedMessage != null)
            {
                // Uses the localized title for the message type when one exists; otherwise the
                // original title is kept.
                clonedMessage.Title = GetTranslatedMessageTitle(originalMessage.Type, language, originalMessage.Title);
                clonedMessage.Message = GetTranslatedMessageBody(originalMessage, language);

                if (string.IsNullOrEmpty(originalMessage.Url))
                {
                    // A default link is filled in only when the caller gave none.
                    clonedMessage.Url = this.GetDefaultUrl(originalMessage);
                }
            }
            return clonedMessage;
        }

        private string GetDefaultUrl(NotificationMessage message)
        {
            switch (message.Type)
            {
                case NotificationType.MeetingInvitation:
                case NotificationType.MeetingCancelled:
                case NotificationType.MeetingChanged:
                    string url = "zenretix://invitations";
                    if (message.RecordIdentifier > 0)
                    {
                        url += "/appointment/?appointment_id=" + message.RecordIdentifier;
                    }
                    return url;
                default:
                    // For other types the message's own Url is returned unchanged.
                    return message.Url;
            }
        }

        private string GetTranslatedMessageBody(NotificationMessage message, string language)
        {
            // The original Message text is not translated; only the event date is formatted for
            // the device culture.
            string s = "";
            
            //include the event date as a part of the message (if it is present)
            if (message.EventDate != DateTime.MaxValue && message.EventDate != DateTime.MinValue)
            {
                CultureInfo cultureInfo = GetCulture(language);
                s = message.EventDate.ToString("g", cultureInfo);
            }

            if (string.IsNullOrEmpty(message.Message) == false)
            {
                // With no date but a message the result starts with " - "; with neither it is an
                // empty string.
                s = s + " - " + message.Message;
            }

            return s;
        }

        private string GetTranslatedMessageTitle(NotificationType type, string language, string defaultValue)
        {
            PushNotificationTextResources titleResId = GetTitleResourceId(type);

            // Types without a title resource keep the caller's title without loading any
            // resources.
            if (titleResId != PushNotificationTextResources.NoValue)
            {
                // An unknown or null language resolves to the current culture in GetCulture, so
                // its LCID is looked up instead.
                int lcid = GetCulture(language).LCID;

                InitializeTextResources();

                if (_textResources.Keys.Contains(lcid))
                {
                    Dictionary<PushNotificationTextResources, string> lc = _textResources[lcid];

                    if (lc.Keys.Contains(titleResId))
                    {
                        return lc[titleResId];
                    }
                }

                //Fallback
                if (language != "en-US")
                {
                    // Falls back once to "en-US"; the recursion stops because that call's language
                    // is "en-US". If English is missing too, defaultValue is returned.
                    return GetTranslatedMessageTitle(type, "en-US", defaultValue);
                }
            }
            
            return defaultValue;
        }

        private PushNotificationTextResources GetTitleResourceId(NotificationType type)
        {
            switch (type)
            {
                case NotificationType.MeetingInvitation:
                    return PushNotificationTextResources.MeetingInvitation;

                case NotificationType.MeetingCancelled:
                    return PushNotificationTextResources.MeetingCancelled;
                
                case NotificationType.MeetingChanged:
                    return PushNotificationTextResources.MeetingChanged;

                default:
                    return PushNotificationTextResources.NoValue;
            }
        }
        
        #region Main SendMessages functions (different signatures)

        //Send messages to many associate ids
        public void SendMessage(int[] associateIds, NotificationMessage message, bool usePredefinedMessageValues)
        {
            // Called outside the try block, so a query failure or unsupported type propagates
            // whatever SilentExceptions says.
            var rows = GetPushNotificationRows(associateIds, message.Type);
            if (rows == null || rows.Count <= 0)
            {
                return;
            }

            List<PushNotificationServiceRow> sentRows = new List<PushNotificationServiceRow>();
            try
            {
                if (_azureClient == null)
                {
                    _azureClient = new AzureNotificationHubClient();
                }

                // The translated path sends one message per device; the other path sends the
                // caller's message unchanged in one batch per platform.
                if (usePredefinedMessageValues)
                {
                    var error = string.Empty;
                    //Translate the message to the description used by each device 

                    Dictionary<string, NotificationMessage> translatedMessages = new Dictionary<string, NotificationMessage>();
                    rows.ForEach(
                        row =>
                        {
                            // A failure on one device is collected and the loop goes on; a row is
                            // added to sentRows only after its send returns.
                            try
                            {
                                // Null languages share the "" cache key, so each distinct language
                                // is translated only once per call.
                                var lang = row.Language != null ? row.Language : "";

                                NotificationMessage translatedMessage;

                                if (translatedMessages.Keys.Contains(lang) == false)
                                {
                                    translatedMessage = GetTranslatedMessage(message, row.Language);
                                    translatedMessages.Add(lang, translatedMessage);
                                }
                                else
                                {
                                    translatedMessage = translatedMessages[lang];
                                }
                                _azureClient.SendMessage(row.PNSHandle, row.DevicePlatform, translatedMessage);
                                sentRows.Add(row);
                            }
                            catch (Exception ex)
                            {
                                error = error + (ex.Message + "\n");
                            }
                        });

                    // All collected device errors are thrown as one exception, which the outer
                    // catch then logs or rethrows.
                    if (string.IsNullOrEmpty(error) == false)
                    {
                        throw new Exception(error);
                    }
                }
                else
                {
                    // Devices on platforms other than these three are not sent anything in this
                    // path.
                    var iOSHandles = rows.Where(h => h.DevicePlatform == NotificationPlatform.Apple).Select(r => r.PNSHandle);
                    var androidHandles = rows.Where(h => h.DevicePlatform == NotificationPlatform.Google).Select(r => r.PNSHandle);
                    var wpHandles = rows.Where(h => h.DevicePlatform == NotificationPlatform.Microsoft).Select(r => r.PNSHandle);

                    //send specified message
                    _azureClient.SendMessages(iOSHandles, androidHandles, wpHandles, message);

                    // Every matched row is counted as sent once the batch call returns.
                    sentRows.AddRange(rows);
                }

                return;
            }
            catch (Exception exc)
            {
                // With SilentExceptions the error is only logged and the method returns normally.
                if (SilentExceptions)
                {
                    SoLogger.LogError(exc);
                }
                else
                {
                    throw exc;
                }
            }
            finally
            {
                //Update entries for all rows
                UpdateSentMessageCount(sentRows);
            }
        }

        /// <summary>
        /// Each row gets one more notification and the same timestamp. Rows are saved one by one,
        /// so a failing save is logged without stopping the rest.
        /// </summary>
        private void UpdateSentMessageCount(IEnumerable<PushNotificationServiceRow> rows)
        {
            //Assume all messages has been sent
            var now = DateTime.Now;

            foreach (PushNotificationServiceRow row in rows)
            {
                try
                {
                    row.TotalNotificationCount = row.TotalNotificationCount + 1;
                    row.LastNotificationDate = now;
                    row.Save();
                }
                catch(Exception exc)
                {
                    SoLogger.LogError(exc);
                }
            }
        }

        #endregion

        private PushNotificationServiceRow GetRow(int assocId, string deviceIdentifier)
        {
            PushNotificationServiceRow.CustomSearch search = new PushNotificationServiceRow.CustomSearch();
            // Matches on associate and device identifier together; the same device identifier can
            // exist under other associates.
            search.Restriction = search.TableInfo.AssociateId.Equal(assocId)
                                       .And(search.TableInfo.DeviceIdentifier.Equal(deviceIdentifier));

            PushNotificationServiceRow row = PushNotificationServiceRow.GetFromCustomSearch(search);

            return row;
        }

        private PushNotificationServiceRows GetRows(int associateId)
        {
            PushNotificationServiceRows.CustomSearch search = new PushNotificationServiceRows.CustomSearch();
            // Returns every device of the associate, with no date or handle filter.
            search.Restriction = search.TableInfo.AssociateId.Equal(associateId);

            PushNotificationServiceRows rows = PushNotificationServiceRows.GetFromCustomSearch(search);

            return rows;
        }

        /// <summary>
        /// updateHandleDate marks a fresh registration; newNotificationsSent is added to the total
        /// only when positive. Example: total 10 with 3 new gives 13, and LastNotificationDate is
        /// set.
        /// </summary>
        private void SaveEntry(PushNotificationServiceRow row, int newNotificationsSent, bool updateHandleDate)
        {
            var now = DateTime.Now;
            if (updateHandleDate)
            {
                row.PNSHandleUpdateDate = now;
            }

            if (newNotificationsSent > 0)
            {
                row.TotalNotificationCount = row.TotalNotificationCount + newNotificationsSent;
                row.LastNotificationDate = now;
            }

            // Always reassigns the row to the instance associate before saving.
            row.AssociateId = _associateId;
            row.Save();
        }
        /// <summary>
        /// Same counter rules as SaveEntry but without changing AssociateId, followed by one save
        /// of the whole collection.
        /// </summary>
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
                        row.TotalNotificationCount = row.TotalNotificationCount + newNotificationsSent;
                        row.LastNotificationDate = now;
                    }
                });

            rows.Save();
        }

        private void InitializeTextResources()
        {
            // Loads once per instance. If nothing is found the dictionary stays empty rather than
            // null, so later calls do not query again and titles fall back to defaults.
            if (_textResources == null)
            {
                _textResources = new Dictionary<int, Dictionary<PushNotificationTextResources, string>>();

                LocalizedTextType pushNotificationTextType = LocalizedTextType.PushNotificationText;

                LocaleTextRows.CustomSearch search = new LocaleTextRows.CustomSearch();
                search.Restriction = search.TableInfo.TypeId.Equal((short)pushNotificationTextType);

                LocaleTextRows prows = LocaleTextRows.GetFromCustomSearch(search);

                if (prows != null)
                {
                    prows.ForEach(row =>
                    {
                        // Rows whose ResourceId is not a defined PushNotificationTextResources
                        // value are skipped with a warning.
                        if (Enum.IsDefined(typeof(PushNotificationTextResources), row.ResourceId))
                        {
                            PushNotificationTextResources resId = (PushNotificationTextResources)row.ResourceId;

                            if (!_textResources.ContainsKey(row.LanguageId))
                            {
                                var languageTextResources = new Dictionary<PushNotificationTextResources, string>();
                                _textResources.Add(row.LanguageId, languageTextResources);
                            }

                            // The first text for a language and resource wins; later duplicates
                            // are logged and ignored.
                            if (_textResources[row.LanguageId].ContainsKey(resId) == false)
                            {
                                _textResources[row.LanguageId].Add(resId, row.Text);
                            }
                            else
                            {
                                SoLogger.LogWarning(this.GetType(), "Duplicate LocaleText.ResourceId value detected: " + row.ResourceId, row.ToString());
                            }
                        }
                        else
                        {
                            //Log information...problem during initialization of resource...
                            SoLogger.LogWarning(this.GetType(), "Invalid LocaleText.ResourceId value detected: " + row.ResourceId, row.ToString());
                        }
                    });
                }
                else
                {
                    SoLogger.LogWarning(this.GetType(), "No text resources for PushNotification found in LocaleText");
                }
            }
        }

        /// <summary>
        /// Returns the culture information given a language string ("en" -> En-us, "no" -> nb-NO, "sv" -> sv-SE)
        /// </summary>
        /// <param name="language"></param>
        /// <returns></returns>
        private CultureInfo GetCulture(string language)
        {
            // Returned unchanged when the language cannot be turned into a culture.
            CultureInfo ci = CultureInfo.CurrentCulture;

            try
            {
                // Two-letter codes are mapped to specific cultures so that the LCID matches the
                // resource table's LanguageId and dates get regional formats. Any other value is
                // passed through as is.
                if (language == "no")
                {
                    language = "nb-NO";
                }
                else if (language == "en")
                {
                    language = "en-US";
                }
                else if (language == "sv")
                {
                    language = "sv-SE";
                }
                else if (language == "da")
                {
                    language = "da-DK";
                }
                else if (language == "de")
                {
                    language = "de-DE";
                }
                else if (language == "fr")
                {
                    language = "fr-FR";
                }
                else if (language == "ja")
                {
                    language = "ja-JP";
                }
                else if (language == "nl")
                {
                    language = "nl-NL";
                }
                else if (language == "es")
                {
                    language = "es-ES";
                }
                else if (language == "fi")
                {
                    language = "fi-FI";
                }
                else if (language == "it")
                {
                    language = "it-IT";
                }
                else if (language == "pl")
                {
                    language = "pl-PL";
                }
                else if (language == "cs")
                {
                    language = "cs-CZ";
                }

                // An unknown name or a null language makes the constructor throw; the catch logs
                // it and the current culture is used instead.
                ci = new CultureInfo(language);
            }
            catch (Exception exc)
            {
                SoLogger.LogError(this.GetType(), "Failed to parse language: " + language, "Exception: " + exc.Message);
            }

            return ci;
        }

        public int GetInvitationCount(int associateId)
        {
            //Note: Uses the invitation Archive list to collect the data - which is a bit overkill for just the counts...
            IArchiveProvider ap = ArchiveProviderFactory.Create("Invitation", string.Empty);

            // Counts invitations, cancellations and responses together for the badge.
            ap.SetDesiredEntities("invitation", "cancelled", "response");

            ap.SetRestriction(new ArchiveRestrictionInfo("associateId", "=", associateId));

            ap.SetDesiredColumns("associateId");

            // A page size of int.MaxValue on page 0 fetches every matching row in one page, so the
            // count is complete.
            ap.SetPagingInfo(int.MaxValue, 0);
            try
            {
                IEnumerable<ArchiveRow> rows = ap.GetRows(string.Empty);

                // A null result counts as zero.
                return (rows != null) ? rows.Count() : 0;
            }
            finally
            {
                // Closes the provider whether GetRows succeeds or throws.
                ap.Close();
            }
        }
    }

}
