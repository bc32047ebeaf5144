/*
 * Central table of string and integer keys for the archive-list code, grouped into nested static
 * classes by the kind of value they name. The groups cover display overrides, extra field
 * attributes, icon hints, column algorithm ids, display types, query options, reporter operator
 * and restriction types, restriction tokens and style hints. No state is held beyond the values,
 * except IconHints.Main, a set built once at type initialization from other constants in the same
 * class. Most members are const, so their values are copied into referencing assemblies at compile
 * time, and those assemblies must be rebuilt to see an edited value.
 */
using System;
using System.Collections.Generic;

namespace ZenreTix.CRM.ArchiveLists
{
	public static class Constants
	{
		/// <summary>
		/// This is a const, so its text is embedded in every assembly that references it. The
		/// vertical bar and the spaces around it are part of the literal.
		/// </summary>
		public const string DependencyTypeName = "InProc | ZenreTix.Archive";

		/// <summary>
		/// These are static readonly rather than const, so they are read at run time and cannot
		/// serve as switch case labels or attribute arguments. TimeSpan here has the same lowercase
		/// text, timespan, as DisplayTypes.TimeSpan.
		/// </summary>
		public static class DisplayTypeOverride
		{
			public static readonly string Navigator = "navigator";
			public static readonly string TimeSpan = "timespan";
			public static readonly string CsTzDate = "cstzdate";
			public static readonly string CsTzDateTime = "cstzdatetime";
		}

		/// <summary>
		/// Attribute keys in camelCase, declared static readonly like DisplayTypeOverride. The
		/// exact text, case included, is the value callers compare against.
		/// </summary>
		public static class ExtraFieldAttrib
		{
			public static readonly string UseDays = "useDays";
			public static readonly string UseHours = "useHours";
			public static readonly string UseMinutes = "useMinutes";
			public static readonly string Precision = "precision";
			public static readonly string HideRestriction = "hideRestriction";
			public static readonly string HideDisplay = "hideDisplay";
			public static readonly string Hidden = "hidden";
			public static readonly string Rank = "rank";
			public static readonly string RootEntity = "rootEntity";
			public static readonly string Icon = "icon";
			public static readonly string Dynamic = "dynamic";
			public static readonly string Entity = "entity";
			public static readonly string DisplayField = "displayField";
		}

		/// <summary>
		/// Icon key names, where the constant name and its value do not always match, so trace a
		/// key by its value. Casing also varies: Paperclip maps to lowercase paperclip, while
		/// Person stays capitalized.
		/// </summary>
		public static class IconHints
		{
			public const string Person = "Person";
			public const string Saint_Counter_Person = "Saint_Counter_Person";
			public const string Contact = "Contact";
			public const string Saint_Counter_Contact = "Saint_Counter_Contact";
			public const string Project = "Project";
			public const string Saint_Counter_Project = "Saint_Counter_Project";
			public const string Sale = "Sale";
			public const string Saint_Counter_Saint = "Saint_Counter_Saint";
			public const string Relation = "Relation";
			public const string Person_Relation = "Person_Relation";
			public const string Selection = "Selection";
			public const string Other_Criteria = "Other_Criteria";
			public const string Paperclip = "paperclip";
			public const string Pushpin = "pushpin";
			public const string Arrow_Left = "Arrow_Left";
			public const string Arrow_Right = "Arrow_Right";
			public const string Published = "Published";
			/// <summary>
			/// The value carries a suffix the field name lacks: Yes maps to Yes_Superlist.
			/// </summary>
			public const string Yes = "Yes_Superlist";
			public const string Sale_Lost = "Sale_Lost";
			public const string Sale_Open = "Sale_Open";
			public const string Sale_Sold = "Sale_Sold";
			public const string Sale_Stalled = "Sale_Stalled";
			public const string Sale_IsStakeholderSale = "Sale_IsStakeholderSale";
			public const string Appointment = "Appointment";
			public const string Document = "Document";
			public const string Ticket = "Ticket";
			public const string Task = "Task";
			public const string Email = "Email";
			public const string Phone = "Phone";
			public const string Document_MailMerge = "Document_MailMerge";
			public const string Report = "Report";
			public const string Email_Status_Heading = "Email_Status_Heading";
			public const string Email_NotRead = "Email_NotRead";
			public const string Email_Read = "Email_Read";
			public const string Email_Replied = "Email_Replied";
			public const string Email_Forwarded = "Email_Forwarded";
			public const string Email_Deleted = "Email_Deleted";
			public const string Email_Disabled = "Email_Disabled";
			public const string Email_Archive_Heading = "Email_Archive_Heading";
			public const string Email_Archived = "Email_Archived";
			public const string Email_Draft = "Email_Draft";
			public const string Folder_Grey = "Folder_Grey";
			public const string Folder = "Folder";
			public const string Email_Importance_High = "Email_Importance_High";
			public const string Email_Importance_Low = "Email_Importance_Low";
			public const string Relation_SourceTarget = "Relation_SourceTarget";
			public const string Relation_DestinationTarget = "Relation_DestinationTarget";
			public const string Blank = "blank";
			public const string CautionWarning = "CautionWarning";
			public const string Appointment_Alarm = "Appointment_Alarm";
			/// <summary>
			/// Appointment_Free and Appointment_Busy map to the bare lowercase words free and busy,
			/// with no Appointment prefix in the value.
			/// </summary>
			public const string Appointment_Free = "free";
			public const string Appointment_Busy = "busy";
			public const string Recurring = "recurring";
			public const string Booking_Child = "Booking_Child";
			public const string Booking_Seen = "Booking_Seen";
			public const string Booking_Not_Seen = "Booking_Not_Seen";
			public const string Booking_Accepted = "Booking_Accepted";
			public const string Booking_Rejected = "Booking_Rejected";
			public const string Booking_Moved = "Booking_Moved";
			public const string Booking_Moved_Seen = "Booking_Moved_Seen";
			public const string Booking_Cancelled = "Booking_Cancelled";
			public const string Assignment = "assignment";
			public const string Assignment_Seen = "Assignment_Seen";
			public const string Assignment_Declined = "Assignment_Declined";
			/// <summary>
			/// The Status_Monitor values keep a lowercase tail, as in Status_monitor_eye, even
			/// though the field names capitalize it.
			/// </summary>
			public const string Status_Monitor_Eye = "Status_monitor_eye";
			public const string Status_Monitor_X = "Status_monitor_x";
			public const string Status_Monitor_Combo = "Status_monitor_combo";
			public const string Associate = "Associate";
			public const string User_External = "User_External";
			public const string Resource = "resource";
			/// <summary>
			/// Resource_Group maps to Resource_Heading. The group associate icons below map to
			/// colour-named values, Group_Blue and Group_BlueGreen.
			/// </summary>
			public const string Resource_Group = "Resource_Heading";
			public const string Resource_Conflict = "resource_conflict";
			public const string Resource_Available = "resource_available";
			public const string Conflict = "conflict";
			public const string User_Anonymous = "User_Anonymous";
			public const string User_System = "User_System";
			public const string Associate_Current = "Associate_Current";
			public const string Associate_Group = "Group_Blue";
			public const string Associate_Current_Group = "Group_BlueGreen";
			public const string Saint_StatusMonitor_Passive = "Saint_StatusMonitor_Passive";
			public const string Saint_StatusMonitor = "Saint_StatusMonitor";
			public const string Mailings = "Mailings";
			public const string Mailings_No = "Mailings_No";
			public const string Mailings_Mailings = "Mailings_mailings";
			public const string Flows = "Flows";
			public const string Flowsparticipants = "Flowsparticipants";
			public const string FlowContent = "FlowContent";
			public const string Chat = "Chat";
			public const string Webform = "Webform";
			public const string Privacy = "Privacy";
			public const string Tags = "Tags";
			public const string Person_Undefined = "Person_Undefined";
			public const string Person_Heading = "Person_Heading";
			public const string Audience_Associate = "Audience_Associate";
			public const string Audience_Associate_NoLogin = "Audience_Associate_NoLogin";
			public const string Mailings_Heading = "Mailings_Heading";
			public const string CheckMark = "CheckMark";
			public const string Audience_Associate_Heading = "Audience_Associate_Heading";
			public const string URL = "URL";
			public const string Milestone = "milestone";
			/// <summary>
			/// Product is singular in the name but its value is Products. QuoteLine two lines below
			/// maps to Mini_quoteline.
			/// </summary>
			public const string Product = "Products";
			public const string QuoteConnection = "Quote_Connection";
			public const string QuoteLine = "Mini_quoteline";
			public const string QuoteVersion = "Quote_Version";
			public const string QuoteAlternative = "Quote_Alternative";
			public const string Quote = "Quote";
			public const string QuoteOk = "Quote_Status_OK";
			public const string QuoteOkWithInfo = "Quote_Status_OKWithInfo";
			public const string QuoteWarning = "Quote_Status_Warning";
			public const string QuoteError = "Quote_Status_Error";
			public const string Application = "Application";
			public const string CustomList = "Custom_list";
			public const string ContextMenu = "contextmenu_theme";
			public const string PreferenceDefaultValues = "Preference_defaultvalues";
			public const string PreferenceDiary = "Preference_diary";
			public const string PreferenceEmail = "Preference_email";
			public const string PreferenceFilter = "Preference_filter";
			public const string PreferenceFunction = "Preference_function";
			public const string PreferenceList = "Preference_groupedlist";
			public const string PreferenceOther = "Preference_other";
			public const string PreferenceReplication = "Preference_replication";
			public const string PreferenceSale = "Preference_sale";
			public const string PreferenceSearch = "Preference_search";
			public const string PreferenceSorting = "Preference_sorting";
			public const string PreferenceSystem = "Preference_system";
			public const string PreferenceTooltip = "Preference_tooltip";
			public const string PreferenceTravel = "Preference_travel";
			public const string PreferenceVisualEffects = "Preference_visualeffects";
			public const string PreferenceWebServer = "Preference_webserver";
			public const string PreferenceWebService = "Preference_webservice";
			public const string PreferencePerson = "Preference_Person";
			public const string PreferenceRequest = "Preference_request";
			public const string PreferenceNotification = "Preference_notification";
			public const string PreferenceRemove = "Preference_Remove";
			public const string PreferenceNotificationSms = "Preference_notificationSms";
			public const string PreferenceNotificationEmail = "Preference_notificationEmail";
			public const string PreferenceSalesNotification = "Preference_salesNotification";
			public const string PreferenceArchives = "Preference_Archives";
			public const string PreferenceDebug = "Preference_Debug";
			public const string PreferenceInapp = "Preference_Inapp";
			public const string CustomObject = "CustomObject";

			/// <summary>
			/// Collects ten icon keys from the constants above. HashSet uses the default ordinal,
			/// case-sensitive string comparer, so a lookup for contact misses Contact. Only the
			/// field reference is readonly; the set itself can still change, and any Add or Remove
			/// is seen by every reader. Duplicate entries are ignored, so listing a key twice would
			/// leave Count unchanged.
			/// </summary>
			public static readonly HashSet<string> Main = new HashSet<string>
			{
				Constants.IconHints.Contact,
				Constants.IconHints.Person,
				Constants.IconHints.Relation,
				Constants.IconHints.Person_Relation,
				Constants.IconHints.Appointment,
				Constants.IconHints.Document,
				Constants.IconHints.Sale,
				Constants.IconHints.Project,
				Constants.IconHints.Ticket,
				Constants.IconHints.Webform
			};
		}

		/// <summary>
		/// Integer ids that are all negative, running from -1 to -15 with no gaps or repeats. Each
		/// one is distinct and lies outside any non-negative id range.
		/// </summary>
		public static class ColumnAlgorithms
		{
			public const int PersonFullName = -1;
			public const int ContactNameDepartment = -2;
			public const int BirthDate = -3;
			public const int PersonFullNameWithContact = -4;
			public const int Address = -5;
			public const int MultiLineAddress = -6;
			public const int DynamicLicenseColumn = -7;
			public const int SaleType = -8;
			public const int SaleStage = -9;
			public const int ProbPercent = -10;
			public const int AmountInBaseCurrency = -11;
			public const int AmountInOwnCurrency = -12;
			public const int WeightedAmount = -13;
			public const int WeightedAmountInBaseCurrency = -14;
			public const int WeightedAmountInOwnCurrency = -15;
		}

		/// <summary>
		/// Display type names, all lowercase. TimeSpan here is timespan while
		/// RestrictionTypes.TimeSpan is timeSpan, so the two are not equal under a case-sensitive
		/// comparison.
		/// </summary>
		public static class DisplayTypes
		{
			public const string String = "string";
			public const string Int = "int";
			public const string Icon = "icon";
			public const string Checkbox = "checkbox";
			public const string Bool = "bool";
			public const string Date = "date";
			public const string Datetime = "datetime";
			public const string TimeSpan = "timespan";
			public const string Decimal = "decimal";
			public const string Time = "time";
			public const string Image = "image";
			public const string Tags = "tags";
			public const string ImageUrl = "imageurl";
		}
		/// <summary>
		/// Option keys. DisplayFieldName differs from the others by a leading dollar sign and
		/// underscores, and it is a separate key from ExtraFieldAttrib.DisplayField, whose value is
		/// displayField.
		/// </summary>
		public static class Options
		{
			public const string Distinct = "distinct";
			public const string RowCount = "rowcount";
			public const string DisableTrimming = "disableTrimming";
			public const string DisableJoinOrderForcing = "disableJoinOrderForcing";
			public const string ExistenceCheck = "existenceCheck";
			public const string ForceRecompile = "forceRecompile";
			public const string DisplayFieldName = "$x_display_field";
		}

		/// <summary>
		/// Operator type names. Bool is boolean here but bool in RestrictionTypes. CalendarWeek and
		/// CalendarMonth use the short forms calendarw and calendarm rather than calendarWeek and
		/// calendarMonth, while ReporterUnlimitedDate has identical text in both classes.
		/// </summary>
		public static class ReporterOperatorTypes
		{
			public const string Tree = "tree";
			public const string Bool = "boolean";
			public const string Date = "date";
			public const string Number = "number";
			public const string List = "list";
			public const string Selection = "selection";
			public const string CalendarWeek = "calendarw";
			public const string CalendarMonth = "calendarm";
			public const string String = "string";
			public const string ReporterUnlimitedDate = "reporterUnlimitedDate";
		}

		/// <summary>
		/// Restriction type names. Several share their exact text with DisplayTypes (string, int,
		/// bool, date, datetime, decimal), so the same word can appear as either kind.
		/// </summary>
		public static class RestrictionTypes
		{
			public const string String = "string";
			public const string PositiveString = "positiveString";
			public const string Int = "int";
			public const string ListAny = "listAny";
			public const string ListAll = "listAll";
			public const string ListInterest = "listInterest";
			public const string ListExternal = "listExternal";
			public const string Bool = "bool";
			public const string Date = "date";
			public const string ReporterDate = "reporterDate";
			public const string Datetime = "datetime";
			public const string UnlimitedDate = "unlimitedDate";
			public const string TimeSpan = "timeSpan";
			public const string ReporterUnlimitedDate = "reporterUnlimitedDate";
			public const string Decimal = "decimal";
			public const string Associate = "associate";
			public const string EjUser = "ejUser";
			public const string SaintStatus = "saintStatus";
			public const string IntArray = "intArray";
			public const string UserGroup = "userGroup";
			public const string EjCategory = "ejCategory";
			public const string StringOrPkListAny = "stringOrPkListAny";
			/// <summary>
			/// The value stringorPK has a lowercase or and an uppercase PK, unlike the camelCase
			/// stringOrPkListAny above. It must be matched with that exact casing.
			/// </summary>
			public const string StringOrPK = "stringorPK";
			public const string Entity = "entity";

			public const string CalendarWeek = "calendarWeek";
			public const string CalendarMonth = "calendarMonth";
			public const string StaticPrefix = "static";
		}

		/// <summary>
		/// Separators and short tokens. HintDelimiter and TypeDelimiter are one-character strings,
		/// a semicolon and a colon. R, W, WDT, W+ and R+ are uppercase, and the plus forms include
		/// a symbol, so each must be matched character for character.
		/// </summary>
		public static class RestrictionValues
		{
			public const string HintDelimiter = ";";
			public const string TypeDelimiter = ":";
			public const string R = "R";
			public const string W = "W";
			public const string WDT = "WDT";
			public const string WPLUS = "W+";
			public const string RPLUS = "R+";
		}

		/// <summary>
		/// Style hint names. Conflict has the same text, conflict, as IconHints.Conflict.
		/// DeletedItem uses an underscore (deleted_item), while SoftDeleted and most others are
		/// camelCase.
		/// </summary>
		public static class StyleHints
		{
			public const string Bold = "bold";
			public const string NegativeResponse = "negativeResponse";
			public const string Processed = "processed";
			public const string New = "new";
			public const string Owner = "owner";
			public const string Conflict = "conflict";
			public const string Expired = "expired";
			public const string Private = "private";
			public const string NoMail = "nomail";
			public const string RankOne = "rankone";
			public const string Stop = "stop";
			public const string Retired = "retired";
			public const string Active = "active";
			public const string InActive = "inactive";
			public const string LoggedOnWin = "loggedOnWin";
			public const string TicketUnread = "ticketUnread";
			public const string DeletedItem = "deleted_item";
			public const string Lost = "lost";
			public const string Sold = "sold";
			public const string Stalled = "stalled";
			public const string SoftDeleted = "softDeleted";
			public const string Rank0 = "rank0";
			public const string NotInSync = "notInSync";
			public const string NotNotifiedByEmail = "notNotifiedByEmail";
		}

	}
}
