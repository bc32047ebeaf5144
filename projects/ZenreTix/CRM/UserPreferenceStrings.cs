/*
 * Names, as compile-time string constants, the sections and entries under which user preferences
 * are kept, grouped into nested static classes. Most nested classes hold one Section constant
 * naming the section, plus further constants naming entries inside it, so a Section value and an
 * entry value from the same class together address one preference. Six classes carry only a
 * Section, one carries no Section at all, and a few entries have a companion _HardDefault constant
 * holding a fixed bool or string. Because every member is const, C# copies each value into every
 * referencing assembly at build time, so editing one means rebuilding those callers. The using
 * directive is what makes the Obsolete attribute available to the members marked with it.
 */
using System;

namespace ZenreTix.CRM
{
    /// <summary>
    /// String constants for UserPreferences.  
    /// </summary>
    public static class UserPreferenceStrings
    {
        /// <summary>
        /// Convert Section or Entry dots to the value of this constant before reading from ZenreTix.Lib.UserPreferences
        /// </summary>
		public const string DotReplacement = "$!|";


        /// <summary>
        /// The section value is "Import", not the class name. The entries pair a Duplicate key with
        /// a DuplicateAction key for contact, person and product. They also include a run of
        /// AdminImportNew...Items keys for the category, business, position, UDList, interest and
        /// product lists, plus separate keys for phone numbers and URLs/emails.
        /// </summary>
        public static class AdminImportRules
        {
            public const string Section = "Import";
            public const string AdminImportContactDuplicate = "AdminImportContactDuplicate";
            public const string AdminImportContactDuplicateAction = "AdminImportContactDuplicateAction";
            /// <summary>
            /// Blank handling has a key only for contacts; there is no person or product
            /// counterpart in this class.
            /// </summary>
            public const string AdminImportContactBlankAction = "AdminImportContactBlankAction";
            public const string AdminImportPersonDuplicate = "AdminImportPersonDuplicate";
            public const string AdminImportPersonDuplicateAction = "AdminImportPersonDuplicateAction";
            public const string AdminImportNewCategoryItems = "AdminImportNewCategoryItems";
            public const string AdminImportNewBusinessItems = "AdminImportNewBusinessItems";
            public const string AdminImportNewPositionItems = "AdminImportNewPositionItems";
            public const string AdminImportNewUDListItems = "AdminImportNewUDListItems";
            public const string AdminImportNewInterestItems = "AdminImportNewInterestItems";
            public const string AdminImportPhoneNumbers = "AdminImportPhoneNumbers";
            public const string AdminImportUrlsEmails = "AdminImportUrlsEmails";
            public const string AdminImportProductDuplicate = "AdminImportProductDuplicate";
            public const string AdminImportProductDuplicateAction = "AdminImportProductDuplicateAction";
            public const string AdminImportNewProductCategoryItems = "AdminImportNewProductCategoryItems";
            public const string AdminImportNewProductFamilyItems = "AdminImportNewProductFamilyItems";
            public const string AdminImportNewProductTypeItems = "AdminImportNewProductTypeItems";
        }

        /// <summary>
        /// Carries only a Section constant. Any entry key used under the "Archives" section is not
        /// defined in this class.
        /// </summary>
        public static class Archives
        {
            public const string Section = "Archives";
        }

        /// <summary>
        /// Mixes list, country and login-session entries with a set of DontAskAgain flags. Each
        /// value is the exact stored key, and it does not always equal the member name.
        /// </summary>
        public static class Associates
        {
            public const string Section = "Associates";

            public const string AssocSubListWeb = "AssocSubListWeb";
            public const string ResourceSubListWeb = "ResourceSubListWeb";
            public const string AssocHomeCountry = "AssocHomeCountry";

            public const string DontAskAgainDeleteDialog = "DontAskAgainDeleteDialog";
            /// <summary>
            /// The value ends in Dlg while the member name ends in Dialog. Any code that builds the
            /// key from the member name instead of using this constant would address a different
            /// entry.
            /// </summary>
            public const string DontAskAgainRelationDialog = "DontAskAgainRelationDlg";
            public const string DontAskAgainUdefPage1 = "DontAskAgainUdefPage1";
            public const string DontAskAgainEmailInvitationDialog = "DontAskAgainEmailInvitationDialog";
            public const string FirstLoginSession = "FirstLoginSession";
        }


        public static class BulkUpdate
        {
            public const string Section = "BulkUpdate";

            public const string LogResultOfJob = "LogResultOfJob";
            /// <summary>
            /// Fixed bool paired by name with LogResultOfJob just above. Being const, its value
            /// true is copied into callers at build time, just like the keys.
            /// </summary>
            public const bool LogResultOfJob_HardDefault = true;
        }

        /// <summary>
        /// Two independent flag keys under "CloudServices". They are separate from the
        /// HasConfigured entries in the ZFD section, which live under a different section.
        /// </summary>
        public static class CloudServices
        {
            public const string Section = "CloudServices";

            public const string EnableGoogle = "EnableGoogle";
            public const string EnableOffice365 = "EnableOffice365";
        }

        /// <summary>
        /// Entry values here are camelCase (allowWebAccess, systemPrompt), unlike the PascalCase
        /// values of most other sections. They are used exactly as written.
        /// </summary>
        public static class Copilot
        {
            public const string Section = "Copilot";

            public const string AllowWebAccess = "allowWebAccess";
            public const string ShowAiReplyTool = "showAiReplyTool";
            public const string AutoGenerateReply = "autoGenerateReply";

            /// <summary>
            /// The member name carries a Service prefix that its value "systemPrompt" does not, so
            /// only the value identifies the stored entry.
            /// </summary>
            public const string ServiceSystemPrompt = "systemPrompt";
            public const string ServiceProcedure = "serviceProcedure";

        }
        /// <summary>
        /// A single entry whose value "Version" is generic. It only identifies a preference
        /// together with the "Dashboard" section.
        /// </summary>
        public static class Dashboard
        {
            public const string Section = "Dashboard";

            public const string Version = "Version";
        }

        public static class DataCollection
        {
            public const string Section = "DataCollection";

            public const string UsageStats = "UsageStats";
            /// <summary>
            /// Same entry value as System.WebAppUsage. Paired with the "DataCollection" section
            /// instead of "System", it addresses a different preference.
            /// </summary>
            public const string WebAppUsage = "WebAppUsage";
            public const string DataAdd = "DataAdd";
            public const string DataAddTables = "DataAddTables";
            public const string TableSize = "TableSize";
            public const string Configured = "Configured";
            public const string Running = "Running";
            public const string Statistics = "Statistics";
            public const string UserSync = "UserSync";
            public const string TimeKeeping = "TimeKeeping";
            public const string CollectionUrl = "CollectionUrl";
            /// <summary>
            /// ConfiguredUserSync and ConfiguredStatistics are keys distinct from UserSync and
            /// Statistics above. All four must stay separate strings.
            /// </summary>
            public const string ConfiguredUserSync = "ConfiguredUserSync";
            public const string ConfiguredStatistics = "ConfiguredStatistics";
        }

        /// <summary>
        /// Like Debug below, this section uses camelCase entry values, which are kept as written.
        /// </summary>
        public static class DbOptimizations
        {
            public const string Section = "DbOptimizations";

            public const string ActivateSearchText = "activateSearchText";
            public const string ActivateAVFJoin = "activateAVFJoin";
        }
        /// <summary>
        /// Two camelCase entry keys under "Debug", kept separate from any similarly named keys
        /// elsewhere by their section.
        /// </summary>
        public static class Debug
        {
            public const string Section = "Debug";

            public const string ColCritInfo = "colCritInfo";
            public const string ColCritShowIgnored = "colCritShowIgnored";
        }
        public static class Defaults
        {
            public const string Section = "Defaults";

            /// <summary>
            /// The value spells Appnt rather than Appointment, and the stored key is exactly this
            /// string.
            /// </summary>
            public const string DefaultAppntRememberVisibleFor = "DefaultAppntRememberVisibleFor";
            public const string DefaultAppointmentAppointLength = "DefaultAppointmentAppointLength";
            public const string DefaultAppointmentAppointTaskId = "DefaultAppointmentAppointTaskId";
            public const string DefaultAppointmentAppointText = "DefaultAppointmentAppointText";
            public const string DefaultAppointmentPhoneLength = "DefaultAppointmentPhoneLength";
            public const string DefaultAppointmentPhoneTaskId = "DefaultAppointmentPhoneTaskId";
            public const string DefaultAppointmentPhoneText = "DefaultAppointmentPhoneText";
            public const string DefaultAppointmentToDoLength = "DefaultAppointmentToDoLength";
            public const string DefaultAppointmentToDoTaskId = "DefaultAppointmentToDoTaskId";
            public const string DefaultAppointmentToDoText = "DefaultAppointmentToDoText";
            public const string DefaultAppointmentVisibleFor = "DefaultAppointmentVisibleFor";
            public const string DefaultSaleVisibleFor = "DefaultSaleVisibleFor";
            /// <summary>
            /// The VisibleFor and RememberVisibleFor keys come in pairs for appointments, sales and
            /// documents; each pair uses two distinct strings.
            /// </summary>
            public const string DefaultSaleRememberVisibleFor = "DefaultSaleRememberVisibleFor";
            public const string DefaultBusiness = "DefaultBusiness";
            public const string DefaultCategory = "DefaultCategory";
            public const string DefaultDecimalPlacesInAmount = "DefaultDecimalPlacesInAmount";
            public const string DefaultDocRememberVisibleFor = "DefaultDocRememberVisibleFor";
            public const string DefaultDocumentType = "DefaultDocumentType";
            public const string DefaultDocumentVisibleFor = "DefaultDocumentVisibleFor";
            public const string DefaultFaxType = "DefaultFaxType";
            public const string DefaultProjectType = "DefaultProjectType";
            public const string DefaultSaleProb = "DefaultSaleProb";
            public const string DefaultSelectionCategory = "DefaultSelectionCategory";
            public const string DefaultSelectionVisibleFor = "DefaultSelectionVisibleFor";
            public const string DefaultSaleType = "DefaultSaleType";
            public const string DefaultTimeZone = "DefaultTimeZone";
            public const string DefaultSalutationText = "DefaultSalutationText";
            public const string DefaultQuoteDocumentType = "DefaultQuoteDocumentType";
            /// <summary>
            /// The quote entries sit in this Defaults section, separate from the "Quote" and "Sale"
            /// sections below.
            /// </summary>
            public const string DefaultAppointmentQuoteTaskId = "DefaultAppointmentQuoteTaskId";
            public const string DefaultAppointmentQuoteApprovedTaskId = "DefaultAppointmentQuoteApprovedTaskId";
            public const string PhoneLinkFormat = "PhoneLinkFormat";
            public const string MiniCardFavouriteSelectedSet = "MiniCardFavouriteSelectedSet";
            public const string CompleteDocumentOnCheckIn = "CompleteDocumentOnCheckIn";
            public const string DefaultInvitationTaskId = "DefaultInvitationTaskId";
            /// <summary>
            /// StandardStartupScreenOptions further down holds strings whose names match startup
            /// choices. Nothing in this file links that class to this key beyond naming.
            /// </summary>
            public const string StandardStartupScreen = "StandardStartupScreen";
        }
        /// <summary>
        /// Groups time-of-day entries (all-day, lunch, diary start, alarm, silent-after) with
        /// associate-list and follow-up entries under "DiaryView".
        /// </summary>
        public static class DiaryView
        {
            public const string Section = "DiaryView";

            public const string AllDayEndTime = "AllDayEndTime";
            public const string AllDayStartTime = "AllDayStartTime";
            public const string DefaultAlarmTime = "DefaultAlarmTime";
            public const string DiaryStartTime = "DiaryStartTime";
            public const string DiaryViewAssociates = "DiaryViewAssociates";
            /// <summary>
            /// DiaryViewNumAssociates and DiaryViewAssociates are two distinct keys; one does not
            /// derive from the other.
            /// </summary>
            public const string DiaryViewNumAssociates = "DiaryViewNumAssociates";
            public const string DiaryViewSubList = "DiaryViewSubList";
            public const string DiaryViewShowUserGroup = "DiaryViewShowUserGroup";
            public const string LunchEndTime = "LunchEndTime";
            public const string LunchStartTime = "LunchStartTime";
            public const string SilentAfter = "SilentAfter";
            public const string ExtendFindAvailable = "ExtendFindAvailable ";
            public const string SundayFirstDay = "SundayFirstDay";
            public const string AlarmOnFollowUp = "AlarmOnFollowUp";
            public const string NewFollowUpDialogActive = "NewFollowUpDialogActive";
        }

        /// <summary>
        /// Carries only a Section constant, so entry keys used under "DocPluginNames" are not
        /// defined here.
        /// </summary>
        public static class DocPluginNames
        {
            public const string Section = "DocPluginNames";
        }

        /// <summary>
        /// Section-only class: entry keys for "DocTemplateTypeMap" are not defined in this class.
        /// </summary>
        public static class DocTemplateTypeMap
        {
            public const string Section = "DocTemplateTypeMap";
        }

        /// <summary>
        /// Section-only class: entry keys for "DuplicateSystem" are not defined in this class.
        /// </summary>
        public static class DuplicateSystem
        {
            public const string Section = "DuplicateSystem";
        }

        public static class EmailNotification
        {
            /// <summary>
            /// The section value begins lowercase, as do notification, notificationEmail,
            /// notificationSms, salesNotification, systemNotification and request. Each is kept
            /// exactly as written.
            /// </summary>
            public const string Section = "emailNotification";

            // notifications about mailboxes
            public const string NotifyExpiredEmailAuthentication = "notifyExpiredEmailAuthentication";
        }

        public static class ExtraFields
        {
            public const string Section = "ExtraFields";

            public const string DateTimeBindToDefaultTimeZone = "DateTimeBindToDefaultTimeZone";
            /// <summary>
            /// Fixed bool companion of DateTimeBindToDefaultTimeZone, set to false.
            /// </summary>
            public const bool DateTimeBindToDefaultTimeZone_HardDefault = false;
        }

        public static class FieldLabels
        {
            public const string Section = "FieldLabels";

            public const string LastLanguage = "LastLanguage";
            public const string ShowCustomFieldLabels = "ShowCustomFieldLabels";
        }

        /// <summary>
        /// Eight entries in large/small pairs for contact, person, project and sale. The member
        /// names are lowercase so that they read exactly like their values.
        /// </summary>
        public static class FieldReplication
        {
            public const string Section = "FieldReplication";

            public const string udcontactlarge = "udcontactlarge";
            public const string udcontactsmall = "udcontactsmall";
            public const string udpersonlarge = "udpersonlarge";
            public const string udpersonsmall = "udpersonsmall";
            public const string udprojectlarge = "udprojectlarge";
            public const string udprojectsmall = "udprojectsmall";
            public const string udsalelarge = "udsalelarge";
            public const string udsalesmall = "udsalesmall";
        }

        /// <summary>
        /// Entry values such as All, Group and Associate are generic and are only distinct
        /// preferences because of the "Filter" section. The Num... keys sit beside the list keys
        /// they accompany.
        /// </summary>
        public static class Filter
        {
            public const string Section = "Filter";

            public const string All = "All";
            public const string Associate = "Associate";
            public const string DaysAfter = "DaysAfter";
            public const string DaysBefore = "DaysBefore";
            public const string Group = "Group";
            public const string NumAssociates = "NumAssociates";
            public const string NumGroups = "NumGroups";
        }
        /// <summary>
        /// One entry under "FilterDialog"; its value is the member name.
        /// </summary>
        public static class FilterDialog
        {
            public const string Section = "FilterDialog";

            public const string DefaultFilter = "DefaultFilter";
        }

        /// <summary>
        /// One entry under "FindResultDialog"; its value is the member name.
        /// </summary>
        public static class FindResultDialog
        {
            public const string Section = "FindResultDialog";

            public const string DisplayInMain = "DisplayInMain";
        }
        /// <summary>
        /// The SingleWord and MultiWord entries come in matching HitLimit/Operator pairs, so a
        /// change to one word-count case usually has a twin.
        /// </summary>
        public static class Freetext
        {
            public const string Section = "Freetext";

            public const string AutoEnableTravel = "AutoEnableTravel";
            public const string Enabled = "Enabled";
            public const string LastGenerated = "LastGenerated";
            public const string MaxSuggestWords = "MaxSuggestWords";
            public const string MultiWordFTHitLimit = "MultiWordFTHitLimit";
            public const string MultiWordFTOperator = "MultiWordFTOperator";
            public const string SingleWordFTHitLimit = "SingleWordFTHitLimit";
            public const string SingleWordFTOperator = "SingleWordFTOperator";
        }

        public static class Functions
        {
            public const string Section = "Functions";

            /// <summary>
            /// error: true turns any reference to ThreeStateStatusCheckbox into a compile error
            /// rather than a warning, so the constant stays defined but cannot be used. Its value
            /// is the only one in this class that starts with a digit.
            /// </summary>
            [Obsolete("This functionality is no longer supported; it was never fully present in SM.web", error: true)]
            public const string ThreeStateStatusCheckbox = "3StateStatusCheckbox";

            public const string AcademicTitle = "AcademicTitle";
            public const string BlankApptClick = "BlankApptClick";
            public const string CapitalFirstLetterCompanyName = "CapitalFirstLetterCompanyName";
            public const string CapitalFirstLetterPersonName = "CapitalFirstLetterPersonName";
            public const string DisableContactDogEar = "DisableContactDogEar";
            public const string DisableDelKey = "DisableDelKey";
            public const string DisplayDateFormatInLists = "DisplayDateFormatInLists";
            public const string EditIfVisible = "EditIfVisible";
            public const string FilterBookingSlaves = "FilterBookingSlaves";
            public const string ForceConfirmation = "ForceConfirmation";
            /// <summary>
            /// Has the same value as SaleFilterDialog.SaleAdvanceDays, which also uses section
            /// "Functions". Both constants therefore address one single preference.
            /// </summary>
            public const string GetAdvanceDays = "GetAdvanceDays";
            public const string HomeContact = "HomeContact";
            public const string InternetUseIntegratedBrowser = "InternetUseIntegratedBrowser";
            public const string PastDateAlert = "PastDateAlert";
            public const string PeriodicCheckInterval = "PeriodicCheckInterval";
            public const string RemoveInvitationDuplicates = "RemoveInvitationDuplicates";
            public const string ShowAllPhoneNumbers = "ShowAllPhoneNumbers";
            public const string ShowInviteDlgFromView = "ShowInviteDlgFromView";
            public const string ShowTipNumber = "ShowTipNumber";
            public const string ShowTipsAtStart = "ShowTipsAtStart";
            public const string UseCaseOnTemplateVariables = "UseCaseOnTemplateVariables";
            public const string UseMiddleName = "UseMiddleName";
            public const string ShowProgressInfo = "ShowProgressInfo";
            public const string IdAllocationBatchSize = "IdAllocationBatchSize";
            /// <summary>
            /// Together with the two lines below, this forms a set of three SoundEx keys for
            /// contact, project and selection. A matching DuplicateCheck set follows.
            /// </summary>
            public const string DisableSoundExCheckContact = "DisableSoundexCheckContact";
            public const string DisableSoundExCheckProject = "DisableSoundExCheckProject";
            public const string DisableSoundExCheckSelection = "DisableSoundExCheckSelection";
            public const string DisableDuplicateCheckContact = "DisableDuplicateCheckContact";
            public const string DisableDuplicateCheckProject = "DisableDuplicateCheckProject";
            public const string DisableDuplicateCheckSelection = "DisableDuplicateCheckSelection";
            public const string SaintRankDuplicateContacts = "SaintRankDuplicateContacts";
            public const string HideCounterInArchiveFooter = "HideCounterInArchiveFooter";
            public const string EnableLocalRendererInArchive = "EnableLocalRendererInArchive";
            public const string AutoLoadLimitInArchive = "AutoLoadLimitInArchive";
            public const string AskToEditOrRead = "AskToEditOrRead";
            public const string ShowChangeCompanyWarning = "ShowChangeCompanyWarning";
            public const string MandatoryContactOnPerson = "MandatoryContactOnPerson";
            /// <summary>
            /// Bool companion of MandatoryContactOnPerson, fixed at true.
            /// </summary>
            public const bool MandatoryContactOnPerson_HardDefault = true;

            /// <summary>
            /// The Cookie-named entries follow. DefaultMailClientCookie's value drops the Cookie
            /// suffix, so the constant, not its name, gives the key.
            /// </summary>
            public const string LanguageCookie = "LanguageCookie";
            public const string LanguageUICookie = "LanguageUICookie";
            public const string DefaultMailClientCookie = "DefaultMailClient";
            public const string SoCrm75SR1FirstUseCookie = "SoCrm75SR1FirstUse";
            public const string JoinPilotForWebTools = "JoinPilotForWebTools";
            public const string DisableDashboardTileExport = "DisableDashboardTileExport";
            public const string ShowWeekNumbersInCalendars = "ShowWeekNumbersInCalendars";
        }

        /// <summary>
        /// The section value is uppercase "GDPR" while the class is Gdpr. The string _HardDefault
        /// companions hold fixed key strings (USER, EMARKETING, WITHDRAWN). The DefaultSource
        /// companion is named DefaultSourceKey_HardDefault, so its Key infix must be kept when
        /// referencing it.
        /// </summary>
        public static class Gdpr
        {
            public const string Section = "GDPR";

            /// <summary>
            /// The value carries a Gdpr prefix that the member name lacks. DefaultLegalBase,
            /// UseDefaultsForNew and both email-template entries do the same, while the NoMailings
            /// and Import entries have no prefix.
            /// </summary>
            public const string DefaultSource = "GdprDefaultSource";
            public const string DefaultSourceKey_HardDefault = "USER";
            public const string DefaultLegalBase = "GdprDefaultLegalBase";
            public const string DefaultLegalBaseKey_HardDefault = "";
            public const string UseDefaultsForNew = "GdprUseDefaultsForNew";
            /// <summary>
            /// Bool companion of UseDefaultsForNew, fixed at true.
            /// </summary>
            public const bool UseDefaultsForNew_HardDefault = true;
            public const string DefaultEmailTemplate = "GdprDefaultEmailTemplate";
            public const string UseDefaultEmailTemplate = "GdprUseDefaultEmailTemplate";
            /// <summary>
            /// Each NoMailings key is followed by a string companion holding its fixed value, so
            /// the three keys and three values come in alternating pairs.
            /// </summary>
            public const string NoMailings_ConsentPurposeKey = "NoMailings_ConsentPurposeKey";
            public const string NoMailings_ConsentPurposeKey_HardDefault = "EMARKETING";
            public const string NoMailings_LegalBaseKey = "NoMailings_LegalBaseKey";
            public const string NoMailings_LegalBaseKey_HardDefault = "WITHDRAWN";
            public const string NoMailings_ConsentSourceKey = "NoMailings_ConsentSourceKey";
            /// <summary>
            /// USER also appears as DefaultSourceKey_HardDefault. The two constants are
            /// independent, so changing one leaves the other as it is.
            /// </summary>
            public const string NoMailings_ConsentSourceKey_HardDefault = "USER";
            public const string ImportLegalBase = "ImportLegalBase";
            public const string ImportConsentSource = "ImportConsentSource";
            public const string ImportConsentComment = "ImportConsentComment";
        }

        public static class HugoAI
        {
            public const string Section = "HugoAI";

            public const string CSLanguageDetection = "CSLanguageDetection";
            public const string CSTranslate = "CSTranslate";
            public const string CSSentiment = "CSSentiment";
            public const string CSCategorize = "CSCategorize";
            public const string BusinessCardScan = "BusinessCardScan";
            public const string IncludeMailbox = "IncludeMailbox";
            /// <summary>
            /// The value is SenderEmail, without the Include prefix carried by the member name and
            /// by the IncludeMailbox and IncludeAttachments values.
            /// </summary>
            public const string IncludeSenderEmail = "SenderEmail";
            public const string IncludeAttachments = "IncludeAttachments";
        }

        /// <summary>
        /// Four independent entry keys under "InApp"; each value is its member name.
        /// </summary>
        public static class InApp
        {
            public const string Section = "InApp";

            public const string ComResourceCentre = "ComResourceCentre";
            public const string SurveysFeedback = "SurveysFeedback";
            public const string FeatureUpdatesNews = "FeatureUpdatesNews";
            public const string HelpTipsLearning = "HelpTipsLearning";
        }
        /// <summary>
        /// Holds bare list names and LowerLimit-prefixed versions. Where both exist, "LowerLimit"
        /// joined with the bare value gives the prefixed constant, e.g. "LowerLimit" + "associate"
        /// = "LowerLimitassociate". Not every name pairs: taskmenu has no LowerLimit form,
        /// amountclass, saletypecat, reasonstalled and reasonsold appear only with the prefix, and
        /// EnableLongValues, MaxListSize and the Udef entries have none.
        /// </summary>
        public static class MDOList
        {
            public const string Section = "MDOList";

            public const string EnableLongValues = "EnableLongValues";
            public const string associate = "associate";
            public const string business = "business";
            public const string category = "category";
            public const string comptr = "comptr";
            public const string contint = "contint";
            public const string credited = "credited";
            public const string currency = "currency";
            public const string doctmpl = "doctmpl";
            public const string extapp = "extapp";
            public const string saletype = "saletype";
            public const string taskmenu = "taskmenu";
            public const string LowerLimitassociate = "LowerLimitassociate";
            public const string LowerLimitbusiness = "LowerLimitbusiness";
            public const string LowerLimitcategory = "LowerLimitcategory";
            public const string LowerLimitcomptr = "LowerLimitcomptr";
            public const string LowerLimitcontint = "LowerLimitcontint";
            public const string LowerLimitcredited = "LowerLimitcredited";
            public const string LowerLimitcurrency = "LowerLimitcurrency";
            public const string LowerLimitdoctmpl = "LowerLimitdoctmpl";
            public const string LowerLimitextapp = "LowerLimitextapp";
            public const string LowerLimitmrmrs = "LowerLimitmrmrs";
            public const string LowerLimitpersint = "LowerLimitpersint";
            public const string LowerLimitperspos = "LowerLimitperspos";
            public const string LowerLimitpmembtype = "LowerLimitpmembtype";
            public const string LowerLimitpriority = "LowerLimitpriority";
            public const string LowerLimitprob = "LowerLimitprob";
            public const string LowerLimitprojstatus = "LowerLimitprojstatus";
            public const string LowerLimitprojtype = "LowerLimitprojtype";
            public const string LowerLimitreason = "LowerLimitreason";
            public const string LowerLimitrelationdefinition = "LowerLimitrelationdefinition";
            public const string LowerLimitsearchcat = "LowerLimitsearchcat";
            public const string LowerLimitsource = "LowerLimitsource";
            public const string LowerLimitamountclass = "LowerLimitamountclass";
            public const string LowerLimitsaletypecat = "LowerLimitsaletypecat";
            public const string LowerLimitreasonstalled = "LowerLimitreasonstalled";
            public const string LowerLimitreasonsold = "LowerLimitreasonsold";
            public const string LowerLimitsaletype = "LowerLimitsaletype";
            public const string LowerLimittask = "LowerLimittask";
            public const string MaxListSize = "MaxListSize";
            /// <summary>
            /// LowerLimit alone is also a key, and its value equals the shared prefix of the
            /// LowerLimit... entries above.
            /// </summary>
            public const string LowerLimit = "LowerLimit";
            public const string mrmrs = "mrmrs";
            public const string persint = "persint";
            public const string perspos = "perspos";
            public const string pmembtype = "pmembtype";
            public const string priority = "priority";
            public const string prob = "prob";
            public const string projstatus = "projstatus";
            public const string projtype = "projtype";
            public const string reason = "reason";
            public const string relationdefinition = "relationdefinition";
            public const string searchcat = "searchcat";
            public const string source = "source";
            public const string task = "task";
            /// <summary>
            /// Six Udef entries numbered 0 to 5, mirrored by six UdefAdmin entries with the same
            /// numbering. Adding one usually means adding its counterpart.
            /// </summary>
            public const string Udef0 = "Udef0";
            public const string Udef1 = "Udef1";
            public const string Udef2 = "Udef2";
            public const string Udef3 = "Udef3";
            public const string Udef4 = "Udef4";
            public const string Udef5 = "Udef5";
            public const string UdefAdmin0 = "UdefAdmin0";
            public const string UdefAdmin1 = "UdefAdmin1";
            public const string UdefAdmin2 = "UdefAdmin2";
            public const string UdefAdmin3 = "UdefAdmin3";
            public const string UdefAdmin4 = "UdefAdmin4";
            public const string UdefAdmin5 = "UdefAdmin5";
        }
        /// <summary>
        /// The largest section. Its entries span archiving flags, invitation handling, mail sync,
        /// server settings, folder names, fonts and notifications, all keyed under the single
        /// "Mail" section.
        /// </summary>
        public static class Mail
        {
            public const string Section = "Mail";

            public const string EmailBounceThreshold = "EmailBounceThreshold";

            // Standard
            public const string AddressSeparator = "AddressSeparator";
            /// <summary>
            /// The Archive... entries are separate flags per message kind: appointments, documents,
            /// forwards, replies, sent messages, sent from mail client, and to associates.
            /// </summary>
            public const string ArchiveAppointments = "ArchiveAppointments";
            public const string ShowConfirmationDialog = "ShowConfirmationDialog";
            public const string ArchiveDocuments = "ArchiveDocuments";
            public const string ArchiveForwards = "ArchiveForwards";
            public const string ArchiveReplies = "ArchiveReplies";
            public const string ArchiveSentMsg = "ArchiveSentMsg";
            public const string ArchiveSentMsgFromMailClient = "ArchiveSentMsgFromMailClient";
            public const string ArchiveToAssocs = "ArchiveToAssocs";
            public const string AttachiCal = "AttachiCal";
            public const string IncomingInvitationHandling = "IncomingInvitationHandling";
            public const string InvitationOnlyOneAssociate = "InvitationOnlyOneAssociate";
            public const string OutgoingInvitationIncludeRsvp = "OutgoingInvitationIncludeRsvp";
            public const string DiarySynchronizerActive = "DiarySynchronizerActive";
            public const string BookingAssociatesSubList = "BookingAssociatesSubList";
            public const string CreateUpdateAppointmentsInSO = "CreateUpdateAppointmentsInSO";
            public const string CloseAfterArchive = "CloseAfterArchive";
            public const string DeleteAfterArchive = "DeleteAfterArchive";
            public const string CreateExtUserSubject = "CreateExtUserSubject";
            public const string CheckForDuplicates = "CheckForDuplicates";
            public const string ShowAllTemplates = "ShowAllTemplates";
            public const string UseSoProtocolIntegration = "UseSoProtocolIntegration";
            public const string SoDocumentArchivedExecuteCommand = "DocumentArchived"; // Note! This is in the ProtocolIntegration section, not the Mail section.
            public const string SoAppointmentArchivedExecuteCommand = "TaskArchived"; // Note! This is in the 'ProtocolIntegration' section, not the 'Mail' section. And it's not an appointment: tasks are a different concept.
            public const string WarnAboutLargeAttachments = "WarnAboutLargeAttachments";
            public const string LargeAttachmentWarningTreshold = "LargeAttachmentWarningTreshold";
            public const string DefaultDocSender = "DefaultDocSender";
            public const string DefaultFaxSender = "DefaultFaxSender";
            public const string DefaultMailSender = "DefaultMailSender";
            public const string DefaultIncomingEmailTypeID = "DefaultIncomingEmailTypeID";
            public const string DefaultOutgoingEmailTypeID = "DefaultOutgoingEmailTypeID";
            public const string EnableMailSync = "EnableMailSync";
            public const string FirstMailSync = "FirstMailSync";
            public const string ForceConfirmationEmailInvit = "ForceConfirmationEmailInvit";
            public const string HidePreview = "HidePreview";
            /// <summary>
            /// Server name and port entries come in pairs for IMAP and SMTP. SMTP adds user,
            /// password and authorize entries of its own.
            /// </summary>
            public const string ImapServerName = "ImapServerName";
            public const string ImapServerPort = "ImapServerPort";
            public const string Inbox = "Inbox";
            public const string IsEmailInstalled = "IsEmailInstalled";
            public const string IsFaxInstalled = "IsFaxInstalled";
            public const string MailGatewayDisplayName = "MailGatewayDisplayName";
            public const string MailGatewayMailAddress = "MailGatewayMailAddress";
            public const string MailSmtpAuthorize = "MailSmtpAuthorize";
            public const string MailSyncTimer = "MailSyncTimer";
            public const string MarkAsReadInPreview = "MarkAsReadInPreview";
            /// <summary>
            /// NameDeleted, NameDrafts, NameInbox and NameSent form one group of folder-name keys,
            /// distinct from the Inbox key above.
            /// </summary>
            public const string NameDeleted = "NameDeleted";
            public const string NameDrafts = "NameDrafts";
            public const string NameInbox = "NameInbox";
            public const string NameSent = "NameSent";
            public const string NotesEmailTemplatesDeployed = "NotesEmailTemplatesDeployed";
            public const string NotifyAssociateByMail = "NotifyAssociateByMail";
            public const string NotifyExtPersonByMail = "NotifyExtPersonByMail";
            public const string NotifyOnlineUsers = "NotifyOnlineUsers";
            public const string RemoveAfterArchive = "RemoveAfterArchive";
            public const string SaveLogonInfo = "SaveLogonInfo";
            public const string SendFaxPrefix = "SendFaxPrefix";
            public const string SendFaxProtocol = "SendFaxProtocol";
            public const string SmtpServerName = "SmtpServerName";
            public const string SmtpServerPass = "SmtpServerPass";
            public const string SmtpServerPort = "SmtpServerPort";
            public const string SmtpServerUser = "SmtpServerUser";
            public const string Timeout = "Timeout";
            public const string UseMapiReaderAnyway = "UseMapiReaderAnyway";
            public const string UseSoMailBody = "UseSoMailBody";
            public const string UseSoMailBodyReplyForward = "UseSoMailBodyReplyForward";
            public const string ShowInlineImages = "ShowInlineImages";
            public const string MoveDeletedToDeletedItems = "MoveDeletedToDeletedItems";
            public const string SaveSentInSentItems = "SaveSentInSentItems";
            /// <summary>
            /// FontType, FontSize and FontColor are three separate keys rather than one combined
            /// value.
            /// </summary>
            public const string FontType = "FontType";
            public const string FontSize = "FontSize";
            public const string FontColor = "FontColor";
            public const string ConfirmDeleteMail = "ConfirmDeleteMail";
            public const string MarkAsReadWhenOpen = "MarkAsReadWhenOpen";
            public const string NotifyWhenNewMail = "NotifyWhenNewMail";
            public const string EnableContextualProjectsAndSalesForContact = "EnableContextualProjectsAndSalesForContact";
            public const string EnableEmailInvitationPreview = "EnableEmailInvitationPreview";
            public const string NotifyAttendeesByMail = "NotifyAttendeesByMail";
        }

        public static class Mailing
        {
            public const string Section = "Mailing";

            /// <summary>
            /// One entry under "Mailing", a section separate from "Mail" above.
            /// </summary>
            public const string EnableUTMSaving = "EnableUTMSaving";

        }
        public static class MiniPanel
        {
            public const string Section = "MiniPanel";

            /// <summary>
            /// One entry under "MiniPanel"; its value is the member name.
            /// </summary>
            public const string LockMiniPanel = "LockMiniPanel";
        }

        public static class NetServices
        {
            public const string Section = "NetServices";

            public const string ELearningUrl = "ELearningUrl";
            /// <summary>
            /// Obsolete with no arguments makes each reference produce a compiler warning, not an
            /// error, so these members still compile. Unmarked members such as NextDate, PageURL
            /// and StatusURL raise no warning.
            /// </summary>
            [Obsolete]
            public const string EnableNetServicesOnCentral = "EnableNetServicesOnCentral";
            [Obsolete]
            public const string EnableNetServicesOnTravel = "EnableNetServicesOnTravel";
            [Obsolete]
            public const string LastPage = "LastPage";
            [Obsolete]
            public const string NewsURL = "NewsURL";
            public const string NextDate = "NextDate";
            public const string PageURL = "PageURL";
            [Obsolete]
            public const string SeenTeaserDlg = "SeenTeaserDlg";
            [Obsolete]
            public const string ShowOnStartup = "ShowOnStartup";
            [Obsolete]
            public const string StatusCheckTimeout = "StatusCheckTimeout";
            public const string StatusURL = "StatusURL";
            public const string WebtoolsDownloadUrl = "WebtoolsDownloadUrl";
            [Obsolete]
            public const string TeaserURL = "TeaserURL";
            [Obsolete]
            public const string UserPassportId = "UserPassportId";
            public const string WhatsNewUrl = "WhatsNewUrl";
            /// <summary>
            /// The WhatsNew Seen and Confirmed keys come in pairs for Web, Win and Pocket. Each
            /// client kind has both keys.
            /// </summary>
            public const string WhatsNewSeenWeb = "WhatsNewSeenWeb";
            public const string WhatsNewConfirmedWeb = "WhatsNewConfirmedWeb";
            public const string WhatsNewSeenWin = "WhatsNewSeenWin";
            public const string WhatsNewConfirmedWin = "WhatsNewConfirmedWin";
            public const string WhatsNewSeenPocket = "WhatsNewSeenPocket";
            public const string WhatsNewConfirmedPocket = "WhatsNewConfirmedPocket";
            /// <summary>
            /// From here on, the entries are URL keys; each value is the member name.
            /// </summary>
            public const string CommunityUrl = "CommunityUrl";
            public const string FeedbackUrl = "FeedbackUrl";
            public const string TechSupportUrl = "TechSupportUrl";
            public const string HelpUrl = "HelpUrl";
            public const string HelpIndexUrl = "HelpIndexUrl";
            public const string ResourceCtrUrl = "ResourceCtrUrl";
            public const string MeteredServicesUrl = "MeteredServicesUrl";
            public const string TemplatesUrl = "TemplatesUrl";

        }

        /// <summary>
        /// Seven notify entries. NotificationEmail and NotificationSms repeat the same seven events
        /// with Email or Sms inserted after notify, and only NotificationEmail adds an eighth key,
        /// notifyEmailOpenRequestsNotRead.
        /// </summary>
        public static class Notification
        {
            public const string Section = "notification";

            public const string NotifyCustomMessage = "notifyCustomMessage";
            public const string NotifyFavouriteRequest = "notifyFavouriteRequest";
            public const string NotifyRequestAssignedAway = "notifyRequestAssignedAway";
            public const string NotifyRequestActivated = "notifyRequestActivated";
            public const string NotifyRequestEscalated = "notifyRequestEscalated";
            public const string NotifyNewMessage = "notifyNewMessage";
            public const string NotifyNewRequest = "notifyNewRequest";
        }

        public static class NotificationEmail
        {
            public const string Section = "notificationEmail";

            public const string NotifyEmailCustomMessage = "notifyEmailCustomMessage";
            public const string NotifyEmailFavouriteRequest = "notifyEmailFavouriteRequest";
            public const string NotifyEmailRequestAssignedAway = "notifyEmailRequestAssignedAway";
            public const string NotifyEmailRequestActivated = "notifyEmailRequestActivated";
            public const string NotifyEmailRequestEscalated = "notifyEmailRequestEscalated";
            public const string NotifyEmailNewMessage = "notifyEmailNewMessage";
            public const string NotifyEmailNewRequest = "notifyEmailNewRequest";
            /// <summary>
            /// This key has no counterpart in the Notification or NotificationSms sections.
            /// </summary>
            public const string NotifyEmailOpenRequestsNotRead = "notifyEmailOpenRequestsNotRead";
        }

        public static class NotificationSms
        {
            public const string Section = "notificationSms";

            public const string NotifySmsCustomMessage = "notifySmsCustomMessage";
            public const string NotifySmsFavouriteRequest = "notifySmsFavouriteRequest";
            public const string NotifySmsRequestAssignedAway = "notifySmsRequestAssignedAway";
            public const string NotifySmsRequestActivated = "notifySmsRequestActivated";
            public const string NotifySmsRequestEscalated = "notifySmsRequestEscalated";
            public const string NotifySmsNewMessage = "notifySmsNewMessage";
            public const string NotifySmsNewRequest = "notifySmsNewRequest";
        }

        public static class Numbering
        {
            public const string Section = "Numbering";

            public const string DefaultAllocate = "DefaultAllocate";
            public const string DefaultAllowBlank = "DefaultAllowBlank";
            public const string DefaultReadOnly = "DefaultReadOnly"; // ReadOnly -- not ReadOnlyNumberingField
            public const string DefaultSatPrefix = "DefaultSatPrefix";
            public const string DefaultTravelPrefix = "DefaultTravelPrefix";
            public const string DefaultUnique = "DefaultUnique";
            /// <summary>
            /// This is the only entry in the section without a Default prefix.
            /// </summary>
            public const string NumberEachTemplate = "NumberEachTemplate";
            public const string DefaultStart = "DefaultStart";            
        }

        public static class Person
        {
            public const string Section = "Person";

            /// <summary>
            /// SkipFormerEmployees here, and the Skip... entries in Project, Sale and Selection,
            /// are each keyed in their own section.
            /// </summary>
            public const string SkipFormerEmployees = "SkipFormerEmployees";
            public const string ShowActionButtons = "ShowActionButtons";
        }

        public static class Phone
        {
            public const string Section = "Phone";

            /// <summary>
            /// The Dde entries form a set of five (Data, Item, Service, Topic, Type). The Reporter
            /// and scripting entries further down also sit in the "Phone" section.
            /// </summary>
            public const string DdeData = "DdeData";
            public const string DdeItem = "DdeItem";
            public const string DdeService = "DdeService";
            public const string DdeTopic = "DdeTopic";
            public const string DdeType = "DdeType";
            public const string DialType = "DialType";
            public const string FormatNumber = "FormatNumber";
            public const string LocalAreaCode = "LocalAreaCode";
            public const string LongDistancePrefix = "LongDistancePrefix";
            public const string Postfix = "Postfix";
            public const string Prefix = "Prefix";
            public const string ProgDir = "ProgDir";
            public const string ProgFile = "ProgFile";
            public const string ProgParam = "ProgParam";
            public const string ReporterDocumentDlgExpanded = "ReporterDocumentDlgExpanded";
            public const string ReporterDocumentDlgOpenDoc = "ReporterDocumentDlgOpenDoc";
            public const string ReporterLastUsedReport = "ReporterLastUsedReport";
            public const string EnablePersonalScripts = "EnablePersonalScripts";
            public const string EnableScripting = "EnableScripting";
        }
        public static class PocketSection
        {
            /// <summary>
            /// The class is named PocketSection, but its section value is "PocketTasks".
            /// </summary>
            public const string Section = "PocketTasks";

            public const string DisableAutoLogin = "DisableAutoLogin";
            public const string AutoLogoutTime = "AutoLogoutTime";
            public const string LastLoggedIn = "LastLoggedIn";
            public const string EnableCRMScript = "EnableCRMScript";
        }
        public static class Project
        {
            public const string Section = "Project";

            public const string SkipCompletedProjects = "SkipCompletedProjects";
        }

        public static class QuickLaunchBar
        {
            public const string Section = "QuickLaunchBar";

            /// <summary>
            /// One entry under "QuickLaunchBar"; its value is the member name.
            /// </summary>
            public const string QuickLaunchButtons = "QuickLaunchButtons";
        }
        public static class Quote
        {
            public const string Section = "Quote";

            public const string QuoteLineIsOptional = "QuoteLineIsOptional";
            public const string UseDiscountOnTotal = "UseDiscountOnTotal";
            public const string FollowupText = "FollowupText";
            /// <summary>
            /// Differs from Sale.UseCompanyPostalAddressForQuote in both value and section, so the
            /// two constants address two separate preferences.
            /// </summary>
            public const string UseCompanyPostalAddressAsQuoteDeliveryAddress = "UseCompanyPostalAddressAsQuoteDeliveryAddress";
        }
        public static class ROU
        {
            /// <summary>
            /// The section is "System", the same value as System.Section, so LastGeneration is
            /// stored in that shared section. Its ROU prefix keeps it apart from every entry value
            /// in the System class.
            /// </summary>
            public const string Section = "System";

            public const string LastGeneration = "ROULastCounterGeneration";
        }

        public static class Request
        {
            /// <summary>
            /// The section and all entry values are camelCase, and they are used exactly as
            /// written.
            /// </summary>
            public const string Section = "request";

            public const string NumExpandedMsg = "numExpandedMsg";
            public const string ShowLastOnTop = "showlastOnTop";
            public const string PreviewImageAttachment = "previewImageAttachment";
            public const string NewWindowWhenAdding = "newWindowWhenAdding";
            public const string NoWarnOnLoss = "noWarnOnLoss";
            public const string SimplifiedEditor = "simplifiedEditor";
            public const string SingleLineBreaks = "singleLineBreaks";
            public const string CheckBoxOnLeft = "checkBoxOnLeft";
            public const string DefaultRequestStatus = "defaultRequestStatus";
            public const string DefaultMessageStatus = "defaultMessageStatus";
            public const string OwnRequestsOnly = "ownRequestsOnly";
            public const string AutoQuoteLastmessage = "autoQuoteLastmessage";
            public const string OnlyOpenInFavourites = "onlyOpenInFavourites";
            public const string OnlyOwnCategories = "onlyOwnCategories";
            public const string UseLastCategory = "useLastCategory";
            public const string RequestDefaultCategory = "requestDefaultCategory";
            public const string DefaultOwner = "defaultOwner";
        }

        public static class RequiredDynamicLoad
        {
            /// <summary>
            /// Section-only class: entry keys for "RequiredDynamicLoad" are not defined here.
            /// </summary>
            public const string Section = "RequiredDynamicLoad";
        }

        public static class Sale
        {
            public const string Section = "Sale";

            public const string SkipCompletedSales = "SkipCompletedSales";
            public const string ConfirmCreateSuggAppointment = "ConfirmCreateSuggAppointment";
            public const string EnableSaleStakeholders = "EnableSaleStakeholders";
            public const string UseCompanyPostalAddressForQuote = "UseCompanyPostalAddressForQuote";
            public const string CreateQuoteFollowup = "CreateQuoteFollowup";
            /// <summary>
            /// Quote follow-up keys live in "Sale", while the follow-up text key is
            /// Quote.FollowupText in the "Quote" section.
            /// </summary>
            public const string FollowupDaysBeforeQuoteExpiry = "FollowupDaysBeforeQuoteExpiry";
            public const string SendOrderAsEmail = "SendOrderAsEmail";
            public const string SendQuoteAsEmail = "SendQuoteAsEmail";
            public const string MarkSaleSold = "MarkSaleSold";
            public const string DefaultQuoteDeliveryTerm = "DefaultQuoteDeliveryTerm";
            public const string DefaultQuoteDeliveryType = "DefaultQuoteDeliveryType";
            public const string DefaultQuotePaymentTerm = "DefaultQuotePaymentTerm";
            public const string DefaultQuotePaymentType = "DefaultQuotePaymentType";
            public const string SendQuoteFavouriteOnly = "SendQuoteFavouriteOnly";
            public const string ImageSize = "ImageSize";
            public const string ThumbnailSize = "ThumbnailSize";

        }

        public static class SaleFilterDialog
        {
            /// <summary>
            /// Reuses the "Functions" section and the GetAdvanceDays entry, so it addresses the
            /// same preference as Functions.GetAdvanceDays. Changing either constant alone would
            /// split them onto different stored entries.
            /// </summary>
            public const string Section = "Functions";

            public const string SaleAdvanceDays = "GetAdvanceDays";
        }

        public static class SalesNotification
        {
            /// <summary>
            /// Six notify keys in the lowercase "salesNotification" section, separate from the
            /// request-oriented notification sections above.
            /// </summary>
            public const string Section = "salesNotification";

            public const string NotifyAppointmentInvitation = "notifyAppointmentInvitation";
            public const string NotifyAppointmentChange = "notifyAppointmentChange";
            public const string NotifyAppointmentCancel = "notifyAppointmentCancel";
            public const string NotifyAppointmentDecline = "notifyAppointmentDecline";
            public const string NotifyAppointmentAssociateRejected = "notifyAppointmentAssociateRejected";
            public const string NotifyContactOwnership = "notifyContactOwnership";

        }

        public static class Selection
        {
            public const string Section = "Selection";

            /// <summary>
            /// The three LastUsedSelection... keys are independent entries, not parts of one
            /// combined value.
            /// </summary>
            public const string LastUsedSelectionType = "LastUsedSelectionType";
            public const string LastUsedSelectionTargetTableId = "LastUsedSelectionTargetTableId";
            public const string LastUsedSelectionUnionType = "LastUsedSelectionUnionType";
            public const string SkipCompletedSelections = "SkipCompletedSelections";
            public const string TypicalSearchVersionNumberPrefix = "TypicalSearchVersionNumberPrefix";
        }

        public static class SentryAddonNames
        {
            /// <summary>
            /// Section-only class: entry keys for "SentryAddonNames" are not defined here.
            /// </summary>
            public const string Section = "SentryAddonNames";
        }

        public static class Sorting
        {
            /// <summary>
            /// Three separate sorting keys for associates, lists and persons.
            /// </summary>
            public const string Section = "Sorting";

            public const string SortingAssociates = "SortingAssociates";
            public const string SortingLists = "SortingLists";
            public const string SortingPersons = "SortingPersons";
        }

        public static class StandardStartupScreenOptions
        {
            /// <summary>
            /// This is the only nested class without a Section constant. Its eight strings are
            /// plain values, not entry keys paired with a section, and Lastscreen keeps its
            /// lowercase s.
            /// </summary>
            public const string Lastscreen = "Lastscreen";
            public const string Diary = "Diary";
            public const string Contact = "Contact";
            public const string Company = "Company";
            public const string Sale = "Sale";
            public const string Project = "Project";
            public const string Ticket = "Ticket";
            public const string Dashboard = "Dashboard";
        }

        public static class SuperMode
        {
            public const string Section = "SuperMode";

            /// <summary>
            /// The Top... entries name one key per view or panel. TaskBarConfiguration and
            /// TaskBarMode are two separate keys.
            /// </summary>
            public const string MainPanel = "MainPanel";
            public const string TopArchivePerson = "TopArchivePerson";
            public const string TopContactView = "TopContactView";
            public const string TopDiaryView = "TopDiaryView";
            public const string TopEmailView = "TopEmailView";
            public const string TopPanel = "TopPanel";
            public const string TopProjArchive = "TopProjArchive";
            public const string TopProjectView = "TopProjectView";
            public const string TopReporterView = "TopReporterView";
            public const string TopSelectionView = "TopSelectionView";
            public const string TaskBarConfiguration = "TaskBarConfiguration";
            public const string TaskBarMode = "TaskBarMode";
        }
        public static class System
        {
            /// <summary>
            /// Section "System" is also used by the ROU class, so entry values added here must not
            /// equal "ROULastCounterGeneration".
            /// </summary>
            public const string Section = "System";

            public const string FulltextIndexing = "FulltextIndexing";

            public const string IgnoreADUsernameAuthentication = "IgnoreADUsernameAuthentication";
            public const string AllowCentralLogin = "AllowCentralLogin";
            public const string AllowForcedLogin = "AllowForcedLogin";
            public const string BaseCurrencyId = "BaseCurrencyId";
            /// <summary>
            /// Six CurrentUdefVersion keys, each made of that prefix followed by a lowercase entity
            /// name, e.g. "CurrentUdefVersion" + "contact".
            /// </summary>
            public const string CurrentUdefVersioncontact = "CurrentUdefVersioncontact";
            public const string CurrentUdefVersionperson = "CurrentUdefVersionperson";
            public const string CurrentUdefVersionproject = "CurrentUdefVersionproject";
            public const string CurrentUdefVersionsale = "CurrentUdefVersionsale";
            public const string CurrentUdefVersionappointment = "CurrentUdefVersionappointment";
            public const string CurrentUdefVersiondocument = "CurrentUdefVersiondocument";
            public const string DefaultDocPlugin = "DefaultDocPlugin";
            public const string DisableDynamicSelectionInMailings = "DisableDynamicSelectionInMailings";
            /// <summary>
            /// Bool companion of DisableDynamicSelectionInMailings, fixed at false.
            /// </summary>
            public const bool DisableDynamicSelectionInMailings_HardDefault = false;
            public const string PreferDocLanguage = "PreferDocLanguage";
            public const string EnableCurrency = "EnableCurrency";
            public const string NotesIniPath = "NotesIniPath";
            public const string NotesSODbName = "NotesSODbName";
            public const string OurCurrencyId = "OurCurrencyId";
            public const string OwnCountry = "OwnCountry";
            public const string PreferredNotesDocServer = "PreferredNotesDocServer";
            public const string PreferredNotesMailServer = "PreferredNotesMailServer";
            public const string ReplicateSelection = "ReplicateSelection";
            public const string UpdateStatusMonitorsRealTime = "UpdateStatusMonitorsRealTime";
            public const string NoDbUsers = "NoDbUsers";
            public const string PasswordPolicy = "PasswordPolicy";
            /// <summary>
            /// Same value as DataCollection.WebAppUsage; under the "System" section it is a
            /// separate preference.
            /// </summary>
            public const string WebAppUsage = "WebAppUsage";
            public const string LastFetchedTimezones = "LastFetchedTimezones";
            /// <summary>
            /// The value is ForceSinglePhase; the Archives part of the member name is not part of
            /// the key.
            /// </summary>
            public const string ForceSinglePhaseArchives = "ForceSinglePhase";
            public const string CRMBaseURL = "CRMBaseURL";
            public const string SoftDeleteRetention = "SoftDeleteRetention"; // No. of days that soft-deleted items shall be kept.
            public const string SendLoginEmailNewUsers = "SendLoginEmailNewUsers"; // Automatically send the SO login email to new users.
            public const string UnsafeFileTypes = "UnsafeFileTypes";
            public const string WebToolsDetectionTimeout = "WebToolsDetectionTimeout";
            public const string OfferWebToolsInstall = "OfferWebToolsInstall";
            public const string OfferWebToolsUpgrade = "OfferWebToolsUpgrade";
        }

        public static class SystemNotification
        {
            /// <summary>
            /// Three notify keys under the lowercase "systemNotification" section.
            /// </summary>
            public const string Section = "systemNotification";

            public const string NotifySystemAppointment = "notifySystemAppointment";
            public const string NotifySystemEmail = "notifySystemEmail";
            public const string NotifySystemChat = "notifySystemChat";

        }
        public static class Targets
        {
            public const string Section = "Targets";

            /// <summary>
            /// One entry under "Targets"; its value is the member name.
            /// </summary>
            public const string TargetPeriod = "TargetPeriod";
        }

        public static class ToolTips
        {
            public const string Section = "ToolTips";

            /// <summary>
            /// TooltipOnB... and TooltipOnL... form two groups of entries, followed by
            /// TooltipsReadFactor. Visual.Tooltips is a separate key in the "Visual" section.
            /// </summary>
            public const string TooltipOnBApp = "TooltipOnBApp";
            public const string TooltipOnBEmail = "TooltipOnBEmail";
            public const string TooltipOnBNote = "TooltipOnBNote";
            public const string TooltipOnBPhone = "TooltipOnBPhone";
            public const string TooltipOnBSale = "TooltipOnBSale";
            public const string TooltipOnBTask = "TooltipOnBTask";
            public const string TooltipOnBWrite = "TooltipOnBWrite";
            public const string TooltipOnLContact = "TooltipOnLContact";
            public const string TooltipOnLDiary = "TooltipOnLDiary";
            public const string TooltipOnLEmail = "TooltipOnLEmail";
            public const string TooltipOnLProject = "TooltipOnLProject";
            public const string TooltipOnLReporter = "TooltipOnLReporter";
            public const string TooltipOnLSelection = "TooltipOnLSelection";
            public const string TooltipsReadFactor = "TooltipsReadFactor";
        }
        public static class Travel
        {
            public const string Section = "Travel";

            /// <summary>
            /// Nine independent entry keys under "Travel"; each value is its member name.
            /// </summary>
            public const string AdvancedTravelMenu = "AdvancedTravelMenu";
            public const string EnableTravel = "EnableTravel";
            public const string FlushAfterReadAll = "FlushAfterReadAll";
            public const string GWSilent = "GWSilent";
            public const string OfferBlockCentralLogin = "OfferBlockCentralLogin";
            public const string RemoteTravelClient = "RemoteTravelClient";
            public const string RemoteTravelServer = "RemoteTravelServer";
            public const string TravelAsMenu = "TravelAsMenu";
            public const string EnableStats = "EnableStats";
        }

        public static class VideoMeetings
        {
            public const string Section = "VideoMeetings";

            /// <summary>
            /// One entry under "VideoMeetings"; its value is the member name.
            /// </summary>
            public const string IsConfigured = "IsConfigured";
        }
        public static class Visual
        {
            public const string Section = "Visual";

            public const string ActiveSound = "ActiveSound";
            public const string AnimatePanels = "AnimatePanels";
            public const string FilterCompletedFromTodo = "FilterCompletedFromTodo";
            public const string FrameType = "FrameType";
            public const string HistorySize = "HistorySize";
            public const string JpegQuality = "JpegQuality";
            public const string MonitorLight = "MonitorLight";
            public const string ShowNotepad = "ShowNotepad";
            /// <summary>
            /// The Visual section's own Tooltips key is distinct from every entry in the ToolTips
            /// section.
            /// </summary>
            public const string Tooltips = "Tooltips";
        }
        public static class WebServer
        {
            public const string Section = "WebServer";

            /// <summary>
            /// Name and Location are generic values that only identify a preference together with
            /// the "WebServer" section.
            /// </summary>
            public const string Location = "Location";
            public const string Name = "Name";
        }
		public static class Wizard
		{
			public const string Section = "Wizard";

			/// <summary>
			/// One entry under "Wizard"; its value is the member name.
			/// </summary>
			public const string MailMergeWizardStartPageEx = "MailMergeWizardStartPageEx";
		}

        public static class ZFD
        {
            public const string Section = "ZFD";

            /// <summary>
            /// The current and preferred provider entries are separate keys. The two HasConfigured
            /// flags and IncludeEmail complete the section.
            /// </summary>
            public const string CurrentZFDProvider = "CurrentZFDProvider";
            public const string PreferredZFDProvider = "PreferredZFDProvider";
            public const string HasConfiguredSharepoint = "HasConfiguredSharepoint";
            public const string HasConfiguredGoogle = "HasConfiguredGoogle";
            public const string IncludeEmail = "IncludeEmail";
        }
    }
}
