using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Auto generated data class for ChatTopic database records.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ChatTopicRecordData
    {
        /// <summary>
        /// Like the other int ids, this is 0 until assigned.
        /// </summary>
        public int ChatTopicId;

        public int LanguageId;

        /// <summary>
        /// Free text description of chat topic - this will be displayed to agents, and can be free text format, and will not
        /// be displayed to customers
        /// </summary>
        public string Description = string.Empty;

        /// <summary>
        /// String fields are initialised to string.Empty, so a newly constructed instance never
        /// holds null strings.
        /// </summary>
        public string WelcomeMessage = string.Empty;

        /// <summary>
        /// Name of group (for display to customers)
        /// </summary>
        public string Name = string.Empty;

        /// <summary>
        /// An int field that defaults to 0 when not set.
        /// </summary>
        public int SecondsPrAccept;

        /// <summary>
        /// Defaults to DateTime.MinValue, so a record that has never been given a value carries
        /// that sentinel rather than null, since DateTime is a value type. Test against MinValue
        /// before doing any time arithmetic with it.
        /// </summary>
        public System.DateTime LastAccept = System.DateTime.MinValue;

        /// <summary>
        /// Defaults to 0, unlike WarningChatMessage and ManagerWarningChatMessage, which are given
        /// non-zero defaults.
        /// </summary>
        public int AlertTimeout;

        public int AlertTemplate;

        public string AlertRecipient = string.Empty;

        /// <summary>
        /// An enum field starts at (ChatTopicFlag)0 on a new instance, whether or not that value is
        /// a named member.
        /// </summary>
        public ChatTopicFlag Flags;

        /// <summary>
        /// declares number of minutes before group gets a new chat, starting countdown from when last agent in group sent msg. -1 to disable
        /// </summary>
        public int WarningNewChat;

        /// <summary>
        /// delares number of minutes before notifying manager a new chat has been added to queue, starting countdown from when last agent in group sent msg. -1 to disable
        /// </summary>
        public int ManagerWarningNewChat;

        /// <summary>
        /// entrance badge heading
        /// </summary>
        public string BadgeHeader = string.Empty;

        /// <summary>
        /// Starts at (WidgetTheme)0 on a new instance, whether or not that value is a named member.
        /// </summary>
        public WidgetTheme WidgetTheme;

        public string WidgetColor = string.Empty;

        public string WidgetFont = string.Empty;

        /// <summary>
        /// Widget on/off settings are stored as short rather than bool, so they can hold values
        /// other than 0 and 1. They default to 0.
        /// </summary>
        public short WidgetShowLogo;

        public string WidgetWelcomeTitle = string.Empty;

        public string WidgetWelcomeMessage = string.Empty;

        public short WidgetShowAgentPhoto;

        public short WidgetEnableTicket;

        public int CategoryId;

        public int PriorityId;

        public string WidgetOfflineHeader = string.Empty;

        public string WidgetOfflineMessage = string.Empty;

        /// <summary>
        /// Starts at (WidgetRequiredFields)0 on a new instance. The same enum type is used for
        /// WidgetRequiredFields further down.
        /// </summary>
        public WidgetRequiredFields WidgetOfflineFields;

        public short WidgetAutoFaq;

        public int KbCategoryId;

        public short WidgetPreForm;

        public string WidgetPreMessage = string.Empty;

        public WidgetRequiredFields WidgetRequiredFields;

        public short WidgetPostForm;

        public string WidgetPostHeader = string.Empty;

        public string WidgetPostMessage = string.Empty;

        public short WidgetPostTranscript;

        public string WidgetLanguage = string.Empty;

        public string CustomQueueText = string.Empty;

        /// <summary>
        /// opening and closing hours
        /// </summary>
        public short UseOpeningHours;

        /// <summary>
        /// Reference to a timezone row in OfficeHoursTZ
        /// </summary>
        public int TzLocationId;

        /// <summary>
        /// All fourteen weekday Start/Stop fields default to DateTime.MinValue. Whether a day is in
        /// use is held separately in its short Enabled field, which defaults to 0.
        /// </summary>
        public System.DateTime MonStart = System.DateTime.MinValue;

        public System.DateTime MonStop = System.DateTime.MinValue;

        public short MonEnabled;

        public System.DateTime TueStart = System.DateTime.MinValue;

        public System.DateTime TueStop = System.DateTime.MinValue;

        public short TueEnabled;

        public System.DateTime WedStart = System.DateTime.MinValue;

        public System.DateTime WedStop = System.DateTime.MinValue;

        public short WedEnabled;

        public System.DateTime ThuStart = System.DateTime.MinValue;

        public System.DateTime ThuStop = System.DateTime.MinValue;

        public short ThuEnabled;

        public System.DateTime FriStart = System.DateTime.MinValue;

        public System.DateTime FriStop = System.DateTime.MinValue;

        public short FriEnabled;

        public System.DateTime SatStart = System.DateTime.MinValue;

        public System.DateTime SatStop = System.DateTime.MinValue;

        public short SatEnabled;

        public System.DateTime SunStart = System.DateTime.MinValue;

        public System.DateTime SunStop = System.DateTime.MinValue;

        public short SunEnabled;

        /// <summary>
        /// When enabled, a special bot joins the queue of chats whenever no agents are available
        /// </summary>
        public short BotEnabled;

        /// <summary>
        /// Identifies the bot to use for queue chats - bot must have BotRegisterScript
        /// </summary>
        public int BotRegisterScriptid;

        /// <summary>
        /// Identifies the bot to use for queue chats - bot must have BotSessionCreatedScriptid
        /// </summary>
        public int BotSessionCreatedScriptid;

        /// <summary>
        /// Identifies the bot to use for queue chats - bot must have BotSessionChangedScriptid
        /// </summary>
        public int BotSessionChangedScriptid;

        /// <summary>
        /// Identifies the bot to use for queue chats - bot must have BotMessageReceivedScriptid
        /// </summary>
        public int BotMessageReceivedScriptid;

        /// <summary>
        /// Name of bot to use for queue chats
        /// </summary>
        public string BotName = string.Empty;

        /// <summary>
        /// whether lunch break should be considered in reports
        /// </summary>
        public short UseLunchHours;

        /// <summary>
        /// Start of lunch break
        /// </summary>
        public System.DateTime LunchStart = System.DateTime.MinValue;

        /// <summary>
        /// End of lunch break
        /// </summary>
        public System.DateTime LunchStop = System.DateTime.MinValue;

        /// <summary>
        /// delares number of minutes before group gets a new chat, starting countdown from when last agent in group sent msg. -1 to disable
        /// </summary>
        public int WarningChatMessage = 1;

        /// <summary>
        /// delares number of minutes before notifying manager a new chat has been added to queue, starting countdown from when last agent in group sent msg. -1 to disable
        /// </summary>
        public int ManagerWarningChatMessage = 5;

        public short WidgetAgentUseFirstname;

        public string WidgetRatingText = string.Empty;

        /// <summary>
        /// Defaults to 0, as does OfflineFormQueueLength.
        /// </summary>
        public int OfflineFormTimeLimit;

        public int OfflineFormQueueLength;

        /// <summary>
        /// Controls the rating widget and stars
        /// </summary>
        public short WidgetEnableRating;

        /// <summary>
        /// Colour and size settings are free strings with no format enforced in this class. They
        /// default to empty.
        /// </summary>
        public string WidgetBadgeColor = string.Empty;

        public string WidgetBadgeTextColor = string.Empty;

        public string WidgetCustMsgColor = string.Empty;

        public string WidgetCustMsgTextColor = string.Empty;

        public string WidgetAgentMsgColor = string.Empty;

        public string WidgetAgentMsgTextColor = string.Empty;

        public string WidgetFontSize = string.Empty;

        public string WidgetButtonColor = string.Empty;

        public string WidgetButtonTextColor = string.Empty;
    }
}
