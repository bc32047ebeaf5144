/*
 * Answers a mobile client's calls for device registration, push messages and one combined startup
 * payload. The device and message methods copy data between the Pocket types and the push
 * service's own types. Each one makes a new PushNotificationServiceManager bound to the signed-in
 * associate, so nothing is kept between calls. GetPocketStartupData first records the login time.
 * It then fills one PocketStartupData with several things: table rights, an overdue sale count, an
 * invitation count, allowed web panels, preferences, time zones, and a compact JSON string. The
 * notification-event methods pass each event to a new NotificationEventHandler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.CRM.Notification;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Lists;
using ZenreTix.CRM.Databind;
using ZenreTix.Configuration;
using Newtonsoft.Json.Linq;
using ZenreTix.FeatureToggles;
using System.Reflection;
using ZenreTix.Data.Cache;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    // ZenreTix.CentralServices (declared for other usings) would otherwise hide the CentralServices library namespace.
    using CentralServices = global::CentralServices;

    public static partial class PocketStartupDataImplementation
    {
        /// <summary>
        /// Returns the first day of each calendar quarter of the given year, at midnight, in
        /// calendar order.
        /// </summary>
        private static IEnumerable<DateTime> StartQuartersInYear(int year)
        {
            return new[]
            {
                new DateTime(year, 1, 1),
                new DateTime(year, 4, 1),
                new DateTime(year, 7, 1),
                new DateTime(year, 10, 1)
            };
        }

        private static IEnumerable<DateTime> EndQuartersInYear(int year)
        {
            return new[]
            {
                new DateTime(year, 3, 31),
                new DateTime(year, 6, 30),
                new DateTime(year, 9, 30),
                new DateTime(year, 12, 31)
            };
        }

        /// <summary>
        /// Returns the first day of the quarter that holds the date three months back. For example,
        /// 2024-05-15 goes back to 2024-02-15, and the latest quarter start on or before that among
        /// 2023 and 2024 is 2024-01-01. A January date gives the October start of the year before.
        /// The time of day is dropped because quarter starts are at midnight.
        /// </summary>
        private static DateTime StartPreviousQuarter(this DateTime date)
        {
            return
                StartQuartersInYear(date.Year)
                    .Union(StartQuartersInYear(date.Year - 1))
                    .Where(d => d <= date.AddMonths(-3))
                    .OrderBy(d => d)
                    .Last();
        }

        /// <summary>
        /// The manager is bound to the signed-in associate but asked for the devices of the
        /// associateId passed in. Each DeviceInfo is copied field by field into a PocketDeviceInfo,
        /// and the order is kept.
        /// </summary>
        public static PocketDeviceInfo[] GetRegisteredDevices(int associateId)
        {
            var PushNotificationServiceManager = new PushNotificationServiceManager(ZenreTix.SoContext.CurrentPrincipal.AssociateId);
            var registeredDevices = PushNotificationServiceManager.GetRegisteredDevices(associateId);

            // A null from the service gives null to the caller. An empty list gives an empty
            // array, so callers must handle both cases.
            if (registeredDevices != null)
            {
                List<PocketDeviceInfo> deviceInfos = new List<PocketDeviceInfo>();
                foreach (DeviceInfo deviceInfo in registeredDevices)
                {
                    deviceInfos.Add(new PocketDeviceInfo()
                    {
                        DeviceIdentifier = deviceInfo.DeviceIdentifier,
                        DeviceName = deviceInfo.DeviceName,
                        Language = deviceInfo.Language,
                        OSVersion = deviceInfo.OSVersion,
                        Platform = deviceInfo.Platform,
                        PNSHandle = deviceInfo.PNSHandle,
                        PocketVersion = deviceInfo.PocketVersion,
                        TimeZoneId = deviceInfo.TimeZoneId
                    });
                }

                return deviceInfos.ToArray();
            }

            return null;
        }

        /// <summary>
        /// Reverses the field copy done in GetRegisteredDevices and registers the device under the
        /// signed-in associate's manager. A null argument fails at once, before any service is
        /// created.
        /// </summary>
        public static void RegisterDeviceForPushNotification(PocketDeviceInfo deviceInfo)
        {
            if (deviceInfo == null)
            {
                throw new Exception("Invalid input value");
            }

            DeviceInfo pushDeviceInfo = new DeviceInfo()
            {
                DeviceIdentifier = deviceInfo.DeviceIdentifier,
                DeviceName = deviceInfo.DeviceName,
                Language = deviceInfo.Language,
                OSVersion = deviceInfo.OSVersion,
                Platform = deviceInfo.Platform,
                PNSHandle = deviceInfo.PNSHandle,
                PocketVersion = deviceInfo.PocketVersion,
                TimeZoneId = deviceInfo.TimeZoneId
            };

            var pushNotificationServiceManager = new PushNotificationServiceManager(SoContext.CurrentPrincipal.AssociateId);
            pushNotificationServiceManager.RegisterDevice(pushDeviceInfo);
        }

        /// <summary>
        /// Tags are set for one device here. SetPushNotificationTagsForUser does the same for a
        /// whole associate, through the overload that takes an int.
        /// </summary>
        public static void SetPushNotificationTagsForDevice(string deviceIdentifier, string tags)
        {
            var PushNotificationServiceManager = new PushNotificationServiceManager(ZenreTix.SoContext.CurrentPrincipal.AssociateId);
            PushNotificationServiceManager.SetTags(deviceIdentifier, tags);
        }

        public static void SetPushNotificationTagsForUser(int associateId, string tags)
        {
            var PushNotificationServiceManager = new PushNotificationServiceManager(ZenreTix.SoContext.CurrentPrincipal.AssociateId);
            PushNotificationServiceManager.SetTags(associateId, tags);
        }

        /// <summary>
        /// Same result as GetRegisteredDevices, including null when the service returns none.
        /// </summary>
        public static PocketDeviceInfo[] GetRegisteredDevicesForUser(int associateId)
        {
            return GetRegisteredDevices(associateId);
        }

        public static string GetPushNotificationTagsForDevice(string deviceIdentifier)
        {
            var PushNotificationServiceManager = new PushNotificationServiceManager(ZenreTix.SoContext.CurrentPrincipal.AssociateId);
            return PushNotificationServiceManager.GetTags(deviceIdentifier);
        }

        public static void SendPushNotification(int[] associateIds, PocketNotificationMessage message)
        {
            // An empty or null Url gives no Uri. Any other value must parse as an absolute URI, or
            // the Uri constructor throws before anything is sent. The message type goes through
            // GetNotificationType, and the other fields are copied as they are.
            CentralServices.Data.Pocket.PushNotificationMessage pushMessage = new CentralServices.Data.Pocket.PushNotificationMessage()
            {
                Title = message.Title,
                Message = message.Message,
                Silent = message.Silent,
                Type = GetNotificationType(message.Type),
                Uri = !string.IsNullOrEmpty(message.Url) ? new Uri(message.Url) : null,
                TimeToLive = message.TimeToLive,
                ExtraValues = message.ExtraValues,
                EventDate = message.Date,
                EventDuration = message.Duration,
                RecordIdentifier = message.RecordId
            };

            var PushNotificationServiceManager = new PushNotificationServiceManager(ZenreTix.SoContext.CurrentPrincipal.AssociateId);
            PushNotificationServiceManager.SendMessageToOurself = true; //this is to enable backwards compatibility for push notification messages
            PushNotificationServiceManager.SendMessage(associateIds, pushMessage, true, true, 0);
        }

        /// <summary>
        /// Maps each known NotificationMessageType to the PushNotificationType of the same name.
        /// </summary>
        private static CentralServices.Data.Pocket.PushNotificationType GetNotificationType(NotificationMessageType type) 
        {
            switch (type) 
            {
                case NotificationMessageType.Message:
                    return CentralServices.Data.Pocket.PushNotificationType.Message;
                case NotificationMessageType.ImportantMessage:
                    return CentralServices.Data.Pocket.PushNotificationType.ImportantMessage;
                case NotificationMessageType.RemoteAction:
                    return CentralServices.Data.Pocket.PushNotificationType.RemoteAction;
                case NotificationMessageType.YesNoQuestion:
                    return CentralServices.Data.Pocket.PushNotificationType.YesNoQuestion;
                case NotificationMessageType.ShowWebPage:
                    return CentralServices.Data.Pocket.PushNotificationType.ShowWebPage;
                // An unknown value is logged and then cast by its number. This works only while
                // the two enums share numeric values.
                default:
                    ZenreTix.Diagnostics.SoLogger.LogInformation<PocketStartupData>("Unknown pushnotificationType: {pushnotificationType} ", type);
                    return (CentralServices.Data.Pocket.PushNotificationType)type;
            }
        }

        //This is done for performance reasons (to get everything in 1 call). 
        public static PocketStartupData GetPocketStartupData(string[] tables, DateTime currentClientTime)
        {
            // The login timestamp is written before any data is read, and a failure there is
            // swallowed inside LogLastLoggedIn.
            LogLastLoggedIn();
            PocketStartupData result = new PocketStartupData();

            // There is one rights mask per requested table name, in the same order as the input.
            // When tables is null, TableRights stays unset.
            if (tables != null)
            {
                result.TableRights =
                    tables
                        .Select(table => SentryImplementation.GetNewTableRight(table).Mask)
                        .ToArray();
            }

            // Lists the signed-in associate's sales with status 1 or 4, dated from the start of
            // the previous quarter through yesterday by client time. For a client time of
            // 2024-05-15 10:00, the range is 2024-01-01 to 2024-05-14. The row window 0 to
            // int.MaxValue fetches every match.
            var result_s = ArchiveListImplementation.GetArchiveListByColumns(
              "Sale",
              new string[] { "associateId", "saleStatus", "date" },
              null,
              new[]
        {
          new ArchiveRestrictionInfo("associateId", "=", SoContext.CurrentPrincipal.AssociateId),
          new ArchiveRestrictionInfo("saleStatus", "oneOf", 1.ToString(), 4.ToString())
          {
            InterOperator = InterRestrictionOperator.And
                  },
          new ArchiveRestrictionInfo("date",
                                     "dateBetween",
                                     CultureDataFormatter.
                                         EncodeDate(currentClientTime.StartPreviousQuarter()),
                                     CultureDataFormatter.
                                         EncodeDate(currentClientTime.Date.
                                                        Subtract(TimeSpan.FromDays(1))))
          {
            InterOperator = InterRestrictionOperator.And
                  }
        },
              new[] { "sale" },
              0,
              int.MaxValue);

            // Only the number of rows is kept; the sale data itself is not returned.
            result.OverdueSalesCount = result_s.Count();

            // Fetches all of the signed-in associate's rows from the invitation archive. The count
            // below keeps only the statuses that InvitationStatusValid accepts.
            var result_i = ArchiveListImplementation.GetArchiveListByColumns(
                      "Invitation",
                      new string[] { "associateId", "invitationStatus" },
                      null,
                      new ArchiveRestrictionInfo[]
        {
          new ArchiveRestrictionInfo("associateId", "=", SoContext.CurrentPrincipal.AssociateId)
        },
                      new[] { "invitation", "cancelled", "response" },
                      0,
                      int.MaxValue);

            result.NotificationsCount = result_i
                .Where(invitation => InvitationStatusValid(invitation.ColumnData["invitationStatus"].RawValue)).Count();

            // Only web panels that are not deleted and are flagged for the pocket are offered.
            // When none are found, SystemWebPanels stays unset.
            var webPanelEntities = WebPanelEntityImplementation.GetWebPanelList()
                .Where(webPanel => !webPanel.Deleted && webPanel.OnSalesMarketingPocket).ToList();
            int[] webpanelIds = webPanelEntities.Select(webPanel => webPanel.WebPanelId).ToArray();

            if (webpanelIds != null && webpanelIds.Length > 0)
            {
                //If the MDOList functionality is enabled, only return the extapps that the user is allowed to see
                if (ZenreTix.Data.SoPreference.GetBool("MDOList", "extapp", false))
                {
                    //make a combination of the primery and secondary groups for the currently logged-in user
                    int[] groups = SoContext.CurrentPrincipal.SecondaryGroups.
                        Concat(new[] { SoContext.CurrentPrincipal.GroupId }).Distinct().ToArray();
                    if (groups != null && groups.Length > 0)
                    {
                        // Searches the group-link table for rows that match both one of the user's
                        // groups and one of the candidate panel ids.
                        ExtAppGroupLinkRows.CustomSearch query = 
                            new ExtAppGroupLinkRows.CustomSearch();
                        query.RestrictionAnd(query.TableInfo.GroupId.In(groups));
                        query.RestrictionAnd(query.TableInfo.ExtAppId.In(webpanelIds));
                        ExtAppGroupLinkRow[] groupLinkRows = 
                            ExtAppGroupLinkRows.GetFromCustomSearch(query).ToArray();
                        // A panel is kept when at least one link row points to it. A panel with no
                        // link to the user's groups is left out even though it is flagged.
                        result.SystemWebPanels =
                            webPanelEntities.Where(webPanel => groupLinkRows.Any(row => row.ExtAppId == webPanel.WebPanelId)).ToArray();
                    }
                }
                else //otherwise all webpanels that have the sales/marketing mark are allowed for the user
                {
                    result.SystemWebPanels = webPanelEntities.ToArray();
                }
            }

            // Fetches all PocketTasks keys through the wildcard, plus a fixed list of single keys
            // from other sections. The GetAdvanceDays entry from this list is checked below.
            List<Preference> allPrefs = new List<Preference>(
                PreferenceListImplementation.GetPreferences(
            //Get all Pocket preferences
                    new[] {new PreferenceSpec() {Section = "PocketTasks", Key = "*"},
                    new PreferenceSpec() {Section = "System", Key = "CurrentUdefVersioncontact"},
                    new PreferenceSpec() {Section = "System", Key = "CurrentUdefVersionperson"},
                    new PreferenceSpec() {Section = "System", Key = "CurrentUdefVersionproject"},
                    new PreferenceSpec() {Section = "System", Key = "CurrentUdefVersionsale"},
                    new PreferenceSpec() {Section = "System", Key = "CurrentUdefVersionappointment"},
                    new PreferenceSpec() {Section = "System", Key = "CurrentUdefVersiondocument"},
                    new PreferenceSpec() {Section = "Functions", Key = "GetAdvanceDays"},
                    new PreferenceSpec() {Section = "Functions", Key = "MandatoryContactOnPerson"},
                    new PreferenceSpec() {Section = "Sorting", Key = "SortingLists"},
                    new PreferenceSpec() {Section = "Sorting", Key = "SortingPersons"},
                    new PreferenceSpec() {Section = "Sorting", Key = "SortingAssociates"},
                    new PreferenceSpec() {Section = "DiaryView", Key = "AllDayStartTime"},
                    new PreferenceSpec() {Section = "DiaryView", Key = "AllDayEndTime"},
                    new PreferenceSpec() {Section = "Functions", Key = "ShowAllPhoneNumbers"},
                    new PreferenceSpec() {Section = "Functions", Key = "UseMiddleName"},
                    new PreferenceSpec() {Section = "Mail", Key = "NotifyAssociateByMail"},
                    new PreferenceSpec() {Section = "Mail", Key = "NotifyExtPersonByMail"},
                    new PreferenceSpec() {Section = "serviceSettings", Key = "editorFont"},
                    new PreferenceSpec() {Section = "serviceSettings", Key = "editorFontSize"},
                    new PreferenceSpec() {Section = "serviceSettings", Key = "editorFontWeight"},
                    new PreferenceSpec() {Section = "request", Key = "showlastOnTop"},
                    new PreferenceSpec() {Section = "request", Key = "autoQuoteLastmessage"}}
                ));

            // Favourites are fetched in a second call and appended after the fixed set. Callers
            // see them at the end of PocketPreferences.
            Preference[] favPreferences =
                PreferenceListImplementation.GetPreferences(
                    new PreferenceSpec[]
              {
                  //Get all favourites
                  new PreferenceSpec() { Section = "Favourites", Key = "*" }
              });

            //Add favourites to the pref list
            allPrefs.AddRange(favPreferences);

            result.PocketPreferences = allPrefs.ToArray();

            //The default value for the advance days is 21
            //The preference needs to be invalidated at login, (the client expects the default value) therefore won't use SoPreference cause it will cache it causing it to return the wrong value
            Preference daysAdvance = result.PocketPreferences.FirstOrDefault(pref => (pref.Specification.Key == "GetAdvanceDays"));
            // The default of 21 is written only into the returned preference object and is never
            // saved.
            if (String.IsNullOrEmpty(daysAdvance.RawValue))
            {
                daysAdvance.RawValue = (21).ToString();
            }

            // The base time zone is chosen in order of priority. First is the user's
            // Defaults/DefaultTimeZone location code. Next is the default time zone preference,
            // when its id is above zero. Last is the base time zone id. A choice with no matching
            // row leaves BaseLocaleTimeZoneData null.
            TimeZoneData[] timeZoneRows = RemoteTimeZoneMethodsImplementation.InitializeTimeZoneData();
            int defaultTimeZoneId = RemoteTimeZoneMethodsImplementation.GetDefaultTimeZonePreference();
            int baseTimeZoneId = RemoteTimeZoneMethodsImplementation.GetBaseTimeZoneId();

            string userPreferenceTimeZoneCode = ZenreTix.Data.SoPreference.GetString("Defaults", "DefaultTimeZone", String.Empty);
            if (!string.IsNullOrEmpty(userPreferenceTimeZoneCode))
                result.BaseLocaleTimeZoneData = timeZoneRows.FirstOrDefault(timeZoneData => timeZoneData.TZLocationCode == userPreferenceTimeZoneCode);
            else if (defaultTimeZoneId > 0)
                result.BaseLocaleTimeZoneData = timeZoneRows.FirstOrDefault(timeZoneData => timeZoneData.TZLocationID == defaultTimeZoneId);
            else
                result.BaseLocaleTimeZoneData = timeZoneRows.FirstOrDefault(timeZoneData => timeZoneData.TZLocationID == baseTimeZoneId);

            // The phone time zone is filled only when a base zone was found and the principal's
            // zone differs from it. Otherwise it stays null.
            if (result.BaseLocaleTimeZoneData != null && SoContext.CurrentPrincipal.TimeZone != result.BaseLocaleTimeZoneData.TZLocationID)
                result.PhoneLocaleTimeZoneData = timeZoneRows.FirstOrDefault(timeZoneData => timeZoneData.TZLocationID == SoContext.CurrentPrincipal.TimeZone);

            // Always true; no setting is read for it.
            result.IsPushNotificationEnabled = true;

            var toggles = GetFeatureToggles();

            // Keys are the toggle names, and values come from the config file, not from the toggle
            // objects. Two toggles with the same Name would make ToDictionary throw.
            Dictionary<string, bool> featureToggles = toggles.ToDictionary(featureToggle => featureToggle.Name, featureToggle => FeatureToggleIsOn(featureToggle.Name));

            var customerLanguageList = SoListProviderFactory.Create("CustomerLanguage");
            // True only when the CustomerLanguage list provider exists and has at least one root
            // item with a positive id.
            var isDefaultInstallation = customerLanguageList != null && customerLanguageList.RootItems.Count(item => item.Id > 0) > 0;

            // Counts as set up when the current e-mail account has a positive id.
            var isMailSetup = ZenreTix.CRM.Services.Implementation.BL.EMailAccountImplementation.GetCurrentAccount().EMailAccountId > 0;

            string companyCurrency = String.Empty;
            int ourCurrencyId = 0;
            ZenreTix.CRM.Services.Preference ourCurrency = PreferenceListImplementation.GetPreferences(new PreferenceSpec[]
            {
              new PreferenceSpec()
              {
                Section = "System",
                Key = "OurCurrencyId"
              }
            })?.FirstOrDefault();

            // The currency id and name are filled only when System/OurCurrencyId parses as a
            // non-zero integer and the currency cache knows that id. Otherwise the values stay 0
            // and an empty string.
            if ((ourCurrency != null) && Int32.TryParse(ourCurrency.RawValue, out int ourCurrencyNum) && (ourCurrencyNum != 0))
            {
                CurrencyRecordData cc = ZenreTix.CRM.Cache.CurrencyCache.GetCurrent().GetCurrency(ourCurrencyNum);
                if (cc != null)
                {
                    ourCurrencyId = cc.CurrencyId;
                    companyCurrency = cc.Name;
                }
            }

            // This ticket notification count goes into CustomData. It is separate from
            // result.NotificationsCount, which counts invitations.
            int notificationsCount = PushNotificationServiceManager.GetTicketNotificationCount(SoContext.CurrentPrincipal.AssociateId);

            Dictionary<int, string> tableToListProviderMapping = GetTableIdToListProviderMapping();

            // The anonymous object's property names become the JSON keys. The table mapping may be
            // null and is then written as null.
            var customDataToReturn = JObject.FromObject(new
            {
                FeatureToggles = featureToggles,
                IsDefaultInstallation = isDefaultInstallation,
                IsMailSetup = isMailSetup,
                TableToListProviderMapping = tableToListProviderMapping,
                OurCurrencyId = ourCurrencyId,
                CompanyCurrency = companyCurrency,
                NotificationsCount = notificationsCount
            });

            // Serialized without indentation, for example
            // {"FeatureToggles":{...},"IsDefaultInstallation":true,...}.
            result.CustomData = customDataToReturn.ToString(Newtonsoft.Json.Formatting.None);

            return result;
        }

        /// <summary>
        /// True for an invitation that still asks for the user's attention: the seen statuses are
        /// left out of the count, as the invitation archive's "not seen by me" filter leaves them out.
        /// </summary>
        private static bool InvitationStatusValid(object rawStatus)
        {
            // A missing status counts as not needing attention.
            if (rawStatus == null)
                return false;

            // The raw column value is converted to an int and read as an AppointmentStatus. A
            // value that cannot be converted throws here.
            switch ((AppointmentStatus)Convert.ToInt32(rawStatus))
            {
                case AppointmentStatus.BookingSeen:
                case AppointmentStatus.BookingMovedSeen:
                case AppointmentStatus.AssignmentSeen:
                    return false;
                default:
                    return true;
            }
        }

        /// <summary>
        /// Maps each list table id to its list provider name. Any exception drops the whole
        /// mapping, and null is returned.
        /// </summary>
        private static Dictionary<int, string> GetTableIdToListProviderMapping()
        {
            try
            {
                Dictionary<int, string> result = new Dictionary<int, string>();
                UDListDefinitionRows listDefinitions = UDListDefinitionRows.GetFromCustomSearch(new UDListDefinitionRows.CustomSearch());
                foreach (UDListDefinitionRow r in listDefinitions)
                {
                    // A new, unsaved field row is filled with the list definition's ids only so
                    // that UDefFieldCacheBase.GetListName can work out the provider name.
                    UDefFieldRow row = UDefFieldRow.CreateNew();
                    row.ListTableId = r.ListTableId;
                    row.UDListDefinitionId = r.UDListDefinitionId;
                    row.Mandatory = (short)1;
                    string listProvider = UDefFieldCacheBase.GetListName(row);
                    // Definitions with the same ListTableId overwrite each other, so the last one
                    // wins. The UDList table is skipped in the loop and always set to "udlist"
                    // after it.
                    if (r.ListTableId != ZenreTix.Data.QuadaDor.GetCurrent().Dictionary["UDList"].TableNumber)
                        result[r.ListTableId] = listProvider;
                }
                result[ZenreTix.Data.QuadaDor.GetCurrent().Dictionary["UDList"].TableNumber] = "udlist";
                return result;
            }
            catch { }
            return null;
        }

        /// <summary>
        /// Records the current time under PocketTasks/LastLoggedIn at PC level. If no preference
        /// comes back, nothing is saved.
        /// </summary>
        private static void LogLastLoggedIn()
        {
            try
            {
                Preference pref = PreferenceImplementation.GetPreferenceByName("PocketTasks", "LastLoggedIn", PreferenceLevel.PC);
                if (pref != null)
                {
                    // A preference with no user preference id is replaced by a new PC-level one
                    // with the same section and key, so the save creates a user entry.
                    if (pref.UserPreferenceId <= 0)
                    {
                        pref = PreferenceImplementation.CreateDefault();
                        pref.Specification.Key = "LastLoggedIn";
                        pref.Specification.Section = "PocketTasks";
                        pref.Level = PreferenceLevel.PC;
                    }
                    // Stored as server local time, formatted in the current culture.
                    pref.RawValue = DateTime.Now.ToString();
                    PreferenceImplementation.SavePreference(pref);
                }
            }
            catch { }
        }

        /// <summary>
        /// Keeps only public types in exactly the ZenreTix.FeatureToggles namespace whose direct
        /// base type is FeatureToggleBase, so deeper subclasses are skipped. Each is built through
        /// its parameterless constructor, and only active instances are returned.
        /// </summary>
        private static FeatureToggleBase[] GetFeatureToggles()
        {
            //Note that we do not need to specify the feature toggle assemblies in the web.config.
            //The code below makes the system scan the ZenreTix.CRM.FeatureToggles.dll and return all of the types by itself

            FeatureToggleBase[] results = typeof(FeatureToggleBase).Assembly.ExportedTypes
                .Where(t => String.Equals(t.Namespace, "ZenreTix.FeatureToggles", StringComparison.Ordinal))
                .ToArray()
                .Where(type => type.BaseType == typeof(FeatureToggleBase))
                .Select(type => (FeatureToggleBase)Activator.CreateInstance(type))
                .Where(toggle => toggle != null && toggle.IsActive)
                .ToArray();

            return results;
        }

        /// <summary>
        /// Returns false on every path except a single config value that parses as a boolean.
        /// </summary>
        private static bool FeatureToggleIsOn(string toggleFullName)
        {
            var toggleisOn = false;

            try
            {
                if (!string.IsNullOrWhiteSpace(toggleFullName))
                {
                    // The config is keyed by the last dot-separated part, so
                    // "ZenreTix.FeatureToggles.X" is looked up as "X".
                    var properToggleName = toggleFullName.Split('.').Last();

                    var values = ConfigFile.FeatureToggles.State.GetValues(properToggleName);

                    // A missing entry, or more than one value, leaves the toggle off. TryParse
                    // accepts "true" or "false" in any letter case, and it also sets false when
                    // parsing fails.
                    if (values != null && values.Length == 1)
                    {
                        bool.TryParse(values[0], out toggleisOn);
                    }
                }
            }
            catch { }

            return toggleisOn;
        }

        /// <summary>
        /// Should be called to make sure we notify users about the appointments that are within its alarm time minus one minute.
        /// </summary>
        public static void RunAppointmentAlarmBroker()
        {
            AppointmentAlarmBroker notificationBroker = new AppointmentAlarmBroker();
            // A new broker is made on every call, and SilentExceptions is turned off before Start.
            notificationBroker.SilentExceptions = false;
            notificationBroker.Start();
        }

        public static void NotifyUsers(NotificationEventType notificationEventType, int id)
        {
            NotificationEventHandler hdl = new NotificationEventHandler();
            // The handler's async call is passed to SafeBlockingTasks.SafeBlock, so callers get a
            // plain void method with nothing to await.
            ZenreTix.Threading.SafeBlockingTasks.SafeBlock(() => hdl.NotifyUsersAsync(notificationEventType, id));
        }

        public static void NotificationHandled(NotificationEventType notificationEventType, int id)
        {
            NotificationEventHandler hdl = new NotificationEventHandler();
            ZenreTix.Threading.SafeBlockingTasks.SafeBlock(() => hdl.NotificationHandledAsync(notificationEventType, id));
        }

        public static void NotificationsHandled(NotificationEvent[] notificationEvents)
        {
            NotificationEventHandler hdl = new NotificationEventHandler();
            // One handler is reused, and events are handled one after another in array order. A
            // null array throws at the foreach.
            foreach (NotificationEvent notificationEvent in notificationEvents)
            {
                ZenreTix.Threading.SafeBlockingTasks.SafeBlock(() => hdl.NotificationHandledAsync(notificationEvent.Type, notificationEvent.Id));
            }
        }
    }
}
