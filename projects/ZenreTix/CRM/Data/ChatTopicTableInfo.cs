/*
 * Describes the chat_topic database table as a set of typed column objects, so that queries can be
 * built against it without raw column strings. The constructor creates one field object per
 * column, passing this table, the column's storage type and its column name, then hands all of
 * them to RegisterFields in a single call. Read-only properties return those same objects. The
 * dictionary definition is looked up by table name on first use of Definition and cached per
 * instance. The join properties at the end build a new equality condition between this table's
 * columns and a related table's columns each time they are read.
 */
using System;
using System.Collections.Generic;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using System.Diagnostics.CodeAnalysis;
namespace ZenreTix.CRM.Data {
/// <summary>
/// The table name "chat_topic" appears in three places: this attribute, DictionaryTableName and the
/// base constructor call. All three must stay identical, because Definition resolves the dictionary
/// entry through the constant while the base class receives the literal directly.
/// ExcludeFromCodeCoverage keeps coverage tools from counting this mapping class.
/// </summary>
[DatabaseTable("chat_topic")]
[ExcludeFromCodeCoverage]
public class ChatTopicTableInfo : TableInfo {
    /// <summary>
    /// Each DatabaseField attribute repeats the column name that the constructor also passes to the
    /// matching field object. Renaming a column means editing both strings, because nothing in this
    /// class checks that they agree.
    /// </summary>
    [DatabaseField("id")]
    private readonly Int32FieldInfo _chatTopicId;
    [DatabaseField("description")]
    private readonly StringFieldInfo _description;
    [DatabaseField("language_id")]
    private readonly Int32FieldInfo _languageId;
    [DatabaseField("welcome_message")]
    private readonly StringFieldInfo _welcomeMessage;
    [DatabaseField("last_accept")]
    private readonly DateTimeFieldInfo _lastAccept;
    /// <summary>
    /// From here on, the wrapper class of a field does not always match the storage type given in
    /// the constructor. For example, this Int32FieldInfo is created with FieldDataType.UInt32, so
    /// check the constructor line as well as the declaration before changing a column's type.
    /// </summary>
    [DatabaseField("seconds_pr_accept")]
    private readonly Int32FieldInfo _secondsPrAccept;
    [DatabaseField("alert_timeout")]
    private readonly Int32FieldInfo _alertTimeout;
    [DatabaseField("alert_template")]
    private readonly Int32FieldInfo _alertTemplate;
    [DatabaseField("alert_recipient")]
    private readonly StringFieldInfo _alertRecipient;
    /// <summary>
    /// The flags column has its own wrapper type, ChatTopicFlagFieldInfo, created over UInt16
    /// storage. Conditions on it therefore go through that class rather than a plain numeric field.
    /// </summary>
    [DatabaseField("flags")]
    private readonly ChatTopicFlagFieldInfo _flags;
    [DatabaseField("name")]
    private readonly StringFieldInfo _name;
    [DatabaseField("badge_header")]
    private readonly StringFieldInfo _badgeHeader;
    [DatabaseField("warning_new_chat")]
    private readonly Int32FieldInfo _warningNewChat;
    [DatabaseField("manager_warning_new_chat")]
    private readonly Int32FieldInfo _managerWarningNewChat;
    /// <summary>
    /// widget_theme likewise uses a dedicated WidgetThemeFieldInfo over UInt8 storage instead of a
    /// generic numeric wrapper.
    /// </summary>
    [DatabaseField("widget_theme")]
    private readonly WidgetThemeFieldInfo _widgetTheme;
    [DatabaseField("widget_color")]
    private readonly StringFieldInfo _widgetColor;
    [DatabaseField("widget_font")]
    private readonly StringFieldInfo _widgetFont;
    /// <summary>
    /// This column and the other UInt16FieldInfo columns declared below are all created with
    /// FieldDataType.UInt8 in the constructor. The storage type is therefore a single byte, even
    /// though the wrapper class carries a 16-bit name.
    /// </summary>
    [DatabaseField("widget_show_logo")]
    private readonly UInt16FieldInfo _widgetShowLogo;
    [DatabaseField("widget_show_agent_photo")]
    private readonly UInt16FieldInfo _widgetShowAgentPhoto;
    [DatabaseField("widget_welcome_title")]
    private readonly StringFieldInfo _widgetWelcomeTitle;
    [DatabaseField("widget_welcome_message")]
    private readonly StringFieldInfo _widgetWelcomeMessage;
    [DatabaseField("widget_offline_header")]
    private readonly StringFieldInfo _widgetOfflineHeader;
    [DatabaseField("widget_offline_message")]
    private readonly StringFieldInfo _widgetOfflineMessage;
    [DatabaseField("widget_enable_ticket")]
    private readonly UInt16FieldInfo _widgetEnableTicket;
    [DatabaseField("category_id")]
    private readonly Int32FieldInfo _categoryId;
    [DatabaseField("priority_id")]
    private readonly Int32FieldInfo _priorityId;
    /// <summary>
    /// widget_offline_fields and widget_required_fields share the WidgetRequiredFieldsFieldInfo
    /// type, both over UInt8 storage, so a change to that wrapper class affects both columns at
    /// once.
    /// </summary>
    [DatabaseField("widget_offline_fields")]
    private readonly WidgetRequiredFieldsFieldInfo _widgetOfflineFields;
    [DatabaseField("widget_auto_faq")]
    private readonly UInt16FieldInfo _widgetAutoFaq;
    [DatabaseField("kb_category_id")]
    private readonly Int32FieldInfo _kbCategoryId;
    [DatabaseField("widget_pre_form")]
    private readonly UInt16FieldInfo _widgetPreForm;
    [DatabaseField("widget_pre_message")]
    private readonly StringFieldInfo _widgetPreMessage;
    [DatabaseField("widget_required_fields")]
    private readonly WidgetRequiredFieldsFieldInfo _widgetRequiredFields;
    [DatabaseField("widget_post_form")]
    private readonly UInt16FieldInfo _widgetPostForm;
    [DatabaseField("widget_post_header")]
    private readonly StringFieldInfo _widgetPostHeader;
    [DatabaseField("widget_post_message")]
    private readonly StringFieldInfo _widgetPostMessage;
    [DatabaseField("widget_post_transcript")]
    private readonly UInt16FieldInfo _widgetPostTranscript;
    [DatabaseField("widget_language")]
    private readonly StringFieldInfo _widgetLanguage;
    [DatabaseField("use_opening_hours")]
    private readonly UInt16FieldInfo _useOpeningHours;
    /// <summary>
    /// This column name is camelCase, while every other column here uses snake_case. The exact
    /// spelling "tzLocationId" must be kept the same in the attribute, the constructor and the
    /// database schema.
    /// </summary>
    [DatabaseField("tzLocationId")]
    private readonly Int32FieldInfo _tzLocationId;
    /// <summary>
    /// Each weekday has the same three columns in the same order: an enabled value stored as UInt8,
    /// then a DateTime start and a DateTime stop. The pattern repeats from Monday through Sunday,
    /// so keep the seven groups parallel when adding to or changing one.
    /// </summary>
    [DatabaseField("mon_enabled")]
    private readonly UInt16FieldInfo _monEnabled;
    [DatabaseField("mon_start")]
    private readonly DateTimeFieldInfo _monStart;
    [DatabaseField("mon_stop")]
    private readonly DateTimeFieldInfo _monStop;
    [DatabaseField("tue_enabled")]
    private readonly UInt16FieldInfo _tueEnabled;
    [DatabaseField("tue_start")]
    private readonly DateTimeFieldInfo _tueStart;
    [DatabaseField("tue_stop")]
    private readonly DateTimeFieldInfo _tueStop;
    [DatabaseField("wed_enabled")]
    private readonly UInt16FieldInfo _wedEnabled;
    [DatabaseField("wed_start")]
    private readonly DateTimeFieldInfo _wedStart;
    [DatabaseField("wed_stop")]
    private readonly DateTimeFieldInfo _wedStop;
    [DatabaseField("thu_enabled")]
    private readonly UInt16FieldInfo _thuEnabled;
    [DatabaseField("thu_start")]
    private readonly DateTimeFieldInfo _thuStart;
    [DatabaseField("thu_stop")]
    private readonly DateTimeFieldInfo _thuStop;
    [DatabaseField("fri_enabled")]
    private readonly UInt16FieldInfo _friEnabled;
    [DatabaseField("fri_start")]
    private readonly DateTimeFieldInfo _friStart;
    [DatabaseField("fri_stop")]
    private readonly DateTimeFieldInfo _friStop;
    [DatabaseField("sat_enabled")]
    private readonly UInt16FieldInfo _satEnabled;
    [DatabaseField("sat_start")]
    private readonly DateTimeFieldInfo _satStart;
    [DatabaseField("sat_stop")]
    private readonly DateTimeFieldInfo _satStop;
    [DatabaseField("sun_enabled")]
    private readonly UInt16FieldInfo _sunEnabled;
    [DatabaseField("sun_start")]
    private readonly DateTimeFieldInfo _sunStart;
    [DatabaseField("sun_stop")]
    private readonly DateTimeFieldInfo _sunStop;
    [DatabaseField("custom_queue_text")]
    private readonly StringFieldInfo _customQueueText;
    [DatabaseField("bot_enabled")]
    private readonly UInt16FieldInfo _botEnabled;
    [DatabaseField("bot_name")]
    private readonly StringFieldInfo _botName;
    /// <summary>
    /// Each of the four bot script id columns has its own join property near the end of the class,
    /// and all four lead to the same Ejscript table.
    /// </summary>
    [DatabaseField("bot_register_scriptid")]
    private readonly Int32FieldInfo _botRegisterScriptid;
    [DatabaseField("bot_session_created_scriptid")]
    private readonly Int32FieldInfo _botSessionCreatedScriptid;
    [DatabaseField("bot_session_changed_scriptid")]
    private readonly Int32FieldInfo _botSessionChangedScriptid;
    [DatabaseField("bot_message_received_scriptid")]
    private readonly Int32FieldInfo _botMessageReceivedScriptid;
    /// <summary>
    /// Lunch hours follow the same enabled, start, stop pattern as the weekday columns, but as a
    /// single set rather than one per day.
    /// </summary>
    [DatabaseField("use_lunch_hours")]
    private readonly UInt16FieldInfo _useLunchHours;
    [DatabaseField("lunch_start")]
    private readonly DateTimeFieldInfo _lunchStart;
    [DatabaseField("lunch_stop")]
    private readonly DateTimeFieldInfo _lunchStop;
    [DatabaseField("widget_agent_use_firstname")]
    private readonly UInt16FieldInfo _widgetAgentUseFirstname;
    [DatabaseField("warning_chat_message")]
    private readonly Int32FieldInfo _warningChatMessage;
    [DatabaseField("manager_warning_chat_message")]
    private readonly Int32FieldInfo _managerWarningChatMessage;
    [DatabaseField("offline_form_time_limit")]
    private readonly Int32FieldInfo _offlineFormTimeLimit;
    [DatabaseField("offline_form_queue_length")]
    private readonly Int32FieldInfo _offlineFormQueueLength;
    [DatabaseField("widget_enable_rating")]
    private readonly UInt16FieldInfo _widgetEnableRating;
    [DatabaseField("widget_rating_text")]
    private readonly StringFieldInfo _widgetRatingText;
    [DatabaseField("widget_badge_color")]
    private readonly StringFieldInfo _widgetBadgeColor;
    [DatabaseField("widget_badge_text_color")]
    private readonly StringFieldInfo _widgetBadgeTextColor;
    [DatabaseField("widget_cust_msg_color")]
    private readonly StringFieldInfo _widgetCustMsgColor;
    [DatabaseField("widget_cust_msg_text_color")]
    private readonly StringFieldInfo _widgetCustMsgTextColor;
    [DatabaseField("widget_agent_msg_color")]
    private readonly StringFieldInfo _widgetAgentMsgColor;
    [DatabaseField("widget_agent_msg_text_color")]
    private readonly StringFieldInfo _widgetAgentMsgTextColor;
    [DatabaseField("widget_font_size")]
    private readonly StringFieldInfo _widgetFontSize;
    [DatabaseField("widget_button_color")]
    private readonly StringFieldInfo _widgetButtonColor;
    [DatabaseField("widget_button_text_color")]
    private readonly StringFieldInfo _widgetButtonTextColor;

    /// <summary>
    /// Cached dictionary definition. It stays null until Definition is first read on this instance
    /// and is then reused for later reads.
    /// </summary>
    SoTable _definition;
    /// <summary>
    /// Public constant that Definition uses as the dictionary key. It must equal the table name in
    /// the DatabaseTable attribute and in the base constructor call.
    /// </summary>
    public const string DictionaryTableName = "chat_topic";

    /// <summary>
    /// Reads through Definition, so the first call on an instance triggers the dictionary lookup
    /// and caches the result. The number itself comes from the dictionary entry, not from this
    /// class.
    /// </summary>
    public int DictionaryTableNumber {
        get { return Definition.TableNumber; }
    }
    
    /// <summary>
    /// Marked Obsolete with the error flag set to true, so any source that references this property
    /// fails to compile. Its body does an uncached dictionary lookup on every read, unlike the
    /// instance Definition property.
    /// </summary>
    [Obsolete("Use instance property Definition or static member DictionaryTableNumber",true)]
    public static SoTable RuntimeDefinition {
        get {
            return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
        }
    }

    /// <summary>
    /// Overrides the base definition with a lazily cached lookup of DictionaryTableName in the
    /// dictionary returned through QuadaDor.GetCurrent(). An instance therefore keeps whatever
    /// entry was current when it was first asked.
    /// </summary>
    public override SoTable Definition { 
        get {
            // The null check outside the lock lets reads after the first assignment skip locking
            // entirely. Callers that arrive while the field is still null each take the lock in
            // turn, and each repeats the lookup and assignment, so the stored value is whatever
            // the last of them fetched.
            if (_definition == null) {
                // The lock object is an instance field, so it only serializes callers on this same
                // ChatTopicTableInfo. It does not coordinate across separate instances, each of
                // which caches its own definition.
                lock (_defLock) {
                    _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                }
            }
            return _definition;
        }
    }
    /// <summary>
    /// Lock object for Definition. It is declared after the property that uses it, but as a field
    /// initializer it is assigned before the constructor body runs, so it is never null when
    /// Definition is read.
    /// </summary>
    object _defLock = new object();


    /// <summary>
    /// Internal, so only code in the same assembly can create instances. Every field object
    /// receives this instance as its owner. RegisterFields runs last because it needs all the
    /// fields already assigned; called earlier, it would receive null entries.
    /// </summary>
    internal ChatTopicTableInfo() : base("chat_topic") {
        // Each call passes the owning table, the column's storage type and the column name. The
        // name must match the DatabaseField attribute on the field it is stored in, or the two
        // descriptions of the column diverge.
        _chatTopicId = new Int32FieldInfo(this,FieldDataType.Int32,"id");
        _description = new StringFieldInfo(this,FieldDataType.String,"description");
        _languageId = new Int32FieldInfo(this,FieldDataType.Int32,"language_id");
        // welcome_message is the only string column created with FieldDataType.Text; every other
        // StringFieldInfo in this constructor uses FieldDataType.String.
        _welcomeMessage = new StringFieldInfo(this,FieldDataType.Text,"welcome_message");
        _lastAccept = new DateTimeFieldInfo(this,FieldDataType.DateTime,"last_accept");
        // Int32FieldInfo over UInt32 storage. The same pairing recurs for the alert, warning and
        // offline form columns below. Id-style columns such as id, language_id and category_id use
        // FieldDataType.Int32 instead.
        _secondsPrAccept = new Int32FieldInfo(this,FieldDataType.UInt32,"seconds_pr_accept");
        _alertTimeout = new Int32FieldInfo(this,FieldDataType.UInt32,"alert_timeout");
        _alertTemplate = new Int32FieldInfo(this,FieldDataType.UInt32,"alert_template");
        _alertRecipient = new StringFieldInfo(this,FieldDataType.String,"alert_recipient");
        // flags is the only column with UInt16 storage. Every UInt16FieldInfo column in this
        // constructor is created with FieldDataType.UInt8.
        _flags = new ChatTopicFlagFieldInfo(this,FieldDataType.UInt16,"flags");
        _name = new StringFieldInfo(this,FieldDataType.String,"name");
        _badgeHeader = new StringFieldInfo(this,FieldDataType.String,"badge_header");
        _warningNewChat = new Int32FieldInfo(this,FieldDataType.UInt32,"warning_new_chat");
        _managerWarningNewChat = new Int32FieldInfo(this,FieldDataType.UInt32,"manager_warning_new_chat");
        // Stored as UInt8 through its dedicated wrapper. Changing the storage type here without
        // checking WidgetThemeFieldInfo could make the two disagree.
        _widgetTheme = new WidgetThemeFieldInfo(this,FieldDataType.UInt8,"widget_theme");
        _widgetColor = new StringFieldInfo(this,FieldDataType.String,"widget_color");
        _widgetFont = new StringFieldInfo(this,FieldDataType.String,"widget_font");
        _widgetShowLogo = new UInt16FieldInfo(this,FieldDataType.UInt8,"widget_show_logo");
        _widgetShowAgentPhoto = new UInt16FieldInfo(this,FieldDataType.UInt8,"widget_show_agent_photo");
        _widgetWelcomeTitle = new StringFieldInfo(this,FieldDataType.String,"widget_welcome_title");
        _widgetWelcomeMessage = new StringFieldInfo(this,FieldDataType.String,"widget_welcome_message");
        _widgetOfflineHeader = new StringFieldInfo(this,FieldDataType.String,"widget_offline_header");
        _widgetOfflineMessage = new StringFieldInfo(this,FieldDataType.String,"widget_offline_message");
        _widgetEnableTicket = new UInt16FieldInfo(this,FieldDataType.UInt8,"widget_enable_ticket");
        _categoryId = new Int32FieldInfo(this,FieldDataType.Int32,"category_id");
        _priorityId = new Int32FieldInfo(this,FieldDataType.Int32,"priority_id");
        // The same wrapper and storage type are used again for widget_required_fields a few lines
        // below, so the two columns are handled identically.
        _widgetOfflineFields = new WidgetRequiredFieldsFieldInfo(this,FieldDataType.UInt8,"widget_offline_fields");
        _widgetAutoFaq = new UInt16FieldInfo(this,FieldDataType.UInt8,"widget_auto_faq");
        _kbCategoryId = new Int32FieldInfo(this,FieldDataType.Int32,"kb_category_id");
        _widgetPreForm = new UInt16FieldInfo(this,FieldDataType.UInt8,"widget_pre_form");
        _widgetPreMessage = new StringFieldInfo(this,FieldDataType.String,"widget_pre_message");
        _widgetRequiredFields = new WidgetRequiredFieldsFieldInfo(this,FieldDataType.UInt8,"widget_required_fields");
        _widgetPostForm = new UInt16FieldInfo(this,FieldDataType.UInt8,"widget_post_form");
        _widgetPostHeader = new StringFieldInfo(this,FieldDataType.String,"widget_post_header");
        _widgetPostMessage = new StringFieldInfo(this,FieldDataType.String,"widget_post_message");
        _widgetPostTranscript = new UInt16FieldInfo(this,FieldDataType.UInt8,"widget_post_transcript");
        _widgetLanguage = new StringFieldInfo(this,FieldDataType.String,"widget_language");
        _useOpeningHours = new UInt16FieldInfo(this,FieldDataType.UInt8,"use_opening_hours");
        // This spelling matches the attribute and is the column that
        // TzLocationId_InnerJoin_TZLocation compares against TZLocationId in the time zone
        // location table.
        _tzLocationId = new Int32FieldInfo(this,FieldDataType.Int32,"tzLocationId");
        _monEnabled = new UInt16FieldInfo(this,FieldDataType.UInt8,"mon_enabled");
        _monStart = new DateTimeFieldInfo(this,FieldDataType.DateTime,"mon_start");
        _monStop = new DateTimeFieldInfo(this,FieldDataType.DateTime,"mon_stop");
        _tueEnabled = new UInt16FieldInfo(this,FieldDataType.UInt8,"tue_enabled");
        _tueStart = new DateTimeFieldInfo(this,FieldDataType.DateTime,"tue_start");
        _tueStop = new DateTimeFieldInfo(this,FieldDataType.DateTime,"tue_stop");
        _wedEnabled = new UInt16FieldInfo(this,FieldDataType.UInt8,"wed_enabled");
        _wedStart = new DateTimeFieldInfo(this,FieldDataType.DateTime,"wed_start");
        _wedStop = new DateTimeFieldInfo(this,FieldDataType.DateTime,"wed_stop");
        _thuEnabled = new UInt16FieldInfo(this,FieldDataType.UInt8,"thu_enabled");
        _thuStart = new DateTimeFieldInfo(this,FieldDataType.DateTime,"thu_start");
        _thuStop = new DateTimeFieldInfo(this,FieldDataType.DateTime,"thu_stop");
        _friEnabled = new UInt16FieldInfo(this,FieldDataType.UInt8,"fri_enabled");
        _friStart = new DateTimeFieldInfo(this,FieldDataType.DateTime,"fri_start");
        _friStop = new DateTimeFieldInfo(this,FieldDataType.DateTime,"fri_stop");
        _satEnabled = new UInt16FieldInfo(this,FieldDataType.UInt8,"sat_enabled");
        _satStart = new DateTimeFieldInfo(this,FieldDataType.DateTime,"sat_start");
        _satStop = new DateTimeFieldInfo(this,FieldDataType.DateTime,"sat_stop");
        _sunEnabled = new UInt16FieldInfo(this,FieldDataType.UInt8,"sun_enabled");
        _sunStart = new DateTimeFieldInfo(this,FieldDataType.DateTime,"sun_start");
        _sunStop = new DateTimeFieldInfo(this,FieldDataType.DateTime,"sun_stop");
        _customQueueText = new StringFieldInfo(this,FieldDataType.String,"custom_queue_text");
        _botEnabled = new UInt16FieldInfo(this,FieldDataType.UInt8,"bot_enabled");
        _botName = new StringFieldInfo(this,FieldDataType.String,"bot_name");
        _botRegisterScriptid = new Int32FieldInfo(this,FieldDataType.Int32,"bot_register_scriptid");
        _botSessionCreatedScriptid = new Int32FieldInfo(this,FieldDataType.Int32,"bot_session_created_scriptid");
        _botSessionChangedScriptid = new Int32FieldInfo(this,FieldDataType.Int32,"bot_session_changed_scriptid");
        _botMessageReceivedScriptid = new Int32FieldInfo(this,FieldDataType.Int32,"bot_message_received_scriptid");
        _useLunchHours = new UInt16FieldInfo(this,FieldDataType.UInt8,"use_lunch_hours");
        _lunchStart = new DateTimeFieldInfo(this,FieldDataType.DateTime,"lunch_start");
        _lunchStop = new DateTimeFieldInfo(this,FieldDataType.DateTime,"lunch_stop");
        _widgetAgentUseFirstname = new UInt16FieldInfo(this,FieldDataType.UInt8,"widget_agent_use_firstname");
        _warningChatMessage = new Int32FieldInfo(this,FieldDataType.UInt32,"warning_chat_message");
        _managerWarningChatMessage = new Int32FieldInfo(this,FieldDataType.UInt32,"manager_warning_chat_message");
        _offlineFormTimeLimit = new Int32FieldInfo(this,FieldDataType.UInt32,"offline_form_time_limit");
        _offlineFormQueueLength = new Int32FieldInfo(this,FieldDataType.UInt32,"offline_form_queue_length");
        _widgetEnableRating = new UInt16FieldInfo(this,FieldDataType.UInt8,"widget_enable_rating");
        _widgetRatingText = new StringFieldInfo(this,FieldDataType.String,"widget_rating_text");
        _widgetBadgeColor = new StringFieldInfo(this,FieldDataType.String,"widget_badge_color");
        _widgetBadgeTextColor = new StringFieldInfo(this,FieldDataType.String,"widget_badge_text_color");
        _widgetCustMsgColor = new StringFieldInfo(this,FieldDataType.String,"widget_cust_msg_color");
        _widgetCustMsgTextColor = new StringFieldInfo(this,FieldDataType.String,"widget_cust_msg_text_color");
        _widgetAgentMsgColor = new StringFieldInfo(this,FieldDataType.String,"widget_agent_msg_color");
        _widgetAgentMsgTextColor = new StringFieldInfo(this,FieldDataType.String,"widget_agent_msg_text_color");
        _widgetFontSize = new StringFieldInfo(this,FieldDataType.String,"widget_font_size");
        _widgetButtonColor = new StringFieldInfo(this,FieldDataType.String,"widget_button_color");
        _widgetButtonTextColor = new StringFieldInfo(this,FieldDataType.String,"widget_button_text_color");
        // Passes every field object created above, in declaration order. Adding a column needs
        // four edits: a field with its attribute, a constructor line, an entry here, and usually a
        // property. Leaving a field out of this call means the base class never receives it.
        RegisterFields(_chatTopicId,_description,_languageId,_welcomeMessage,_lastAccept,_secondsPrAccept,_alertTimeout,_alertTemplate,_alertRecipient,_flags,_name,_badgeHeader,_warningNewChat,_managerWarningNewChat,_widgetTheme,_widgetColor,_widgetFont,_widgetShowLogo,_widgetShowAgentPhoto,_widgetWelcomeTitle,_widgetWelcomeMessage,_widgetOfflineHeader,_widgetOfflineMessage,_widgetEnableTicket,_categoryId,_priorityId,_widgetOfflineFields,_widgetAutoFaq,_kbCategoryId,_widgetPreForm,_widgetPreMessage,_widgetRequiredFields,_widgetPostForm,_widgetPostHeader,_widgetPostMessage,_widgetPostTranscript,_widgetLanguage,_useOpeningHours,_tzLocationId,_monEnabled,_monStart,_monStop,_tueEnabled,_tueStart,_tueStop,_wedEnabled,_wedStart,_wedStop,_thuEnabled,_thuStart,_thuStop,_friEnabled,_friStart,_friStop,_satEnabled,_satStart,_satStop,_sunEnabled,_sunStart,_sunStop,_customQueueText,_botEnabled,_botName,_botRegisterScriptid,_botSessionCreatedScriptid,_botSessionChangedScriptid,_botMessageReceivedScriptid,_useLunchHours,_lunchStart,_lunchStop,_widgetAgentUseFirstname,_warningChatMessage,_managerWarningChatMessage,_offlineFormTimeLimit,_offlineFormQueueLength,_widgetEnableRating,_widgetRatingText,_widgetBadgeColor,_widgetBadgeTextColor,_widgetCustMsgColor,_widgetCustMsgTextColor,_widgetAgentMsgColor,_widgetAgentMsgTextColor,_widgetFontSize,_widgetButtonColor,_widgetButtonTextColor);
    }

    /// <summary>
    /// These properties return the same field objects the constructor created, so all callers of a
    /// given property on one instance share one object. The join properties below build their
    /// conditions from these getters.
    /// </summary>
    public Int32FieldInfo ChatTopicId {
        get { return _chatTopicId; }
    }
    public StringFieldInfo Description {
        get { return _description; }
    }
    public Int32FieldInfo LanguageId {
        get { return _languageId; }
    }
    public StringFieldInfo WelcomeMessage {
        get { return _welcomeMessage; }
    }
    public DateTimeFieldInfo LastAccept {
        get { return _lastAccept; }
    }
    public Int32FieldInfo SecondsPrAccept {
        get { return _secondsPrAccept; }
    }
    public Int32FieldInfo AlertTimeout {
        get { return _alertTimeout; }
    }
    public Int32FieldInfo AlertTemplate {
        get { return _alertTemplate; }
    }
    public StringFieldInfo AlertRecipient {
        get { return _alertRecipient; }
    }
    public ChatTopicFlagFieldInfo Flags {
        get { return _flags; }
    }
    public StringFieldInfo Name {
        get { return _name; }
    }
    public StringFieldInfo BadgeHeader {
        get { return _badgeHeader; }
    }
    public Int32FieldInfo WarningNewChat {
        get { return _warningNewChat; }
    }
    public Int32FieldInfo ManagerWarningNewChat {
        get { return _managerWarningNewChat; }
    }
    public WidgetThemeFieldInfo WidgetTheme {
        get { return _widgetTheme; }
    }
    public StringFieldInfo WidgetColor {
        get { return _widgetColor; }
    }
    public StringFieldInfo WidgetFont {
        get { return _widgetFont; }
    }
    public UInt16FieldInfo WidgetShowLogo {
        get { return _widgetShowLogo; }
    }
    public UInt16FieldInfo WidgetShowAgentPhoto {
        get { return _widgetShowAgentPhoto; }
    }
    public StringFieldInfo WidgetWelcomeTitle {
        get { return _widgetWelcomeTitle; }
    }
    public StringFieldInfo WidgetWelcomeMessage {
        get { return _widgetWelcomeMessage; }
    }
    public StringFieldInfo WidgetOfflineHeader {
        get { return _widgetOfflineHeader; }
    }
    public StringFieldInfo WidgetOfflineMessage {
        get { return _widgetOfflineMessage; }
    }
    public UInt16FieldInfo WidgetEnableTicket {
        get { return _widgetEnableTicket; }
    }
    public Int32FieldInfo CategoryId {
        get { return _categoryId; }
    }
    public Int32FieldInfo PriorityId {
        get { return _priorityId; }
    }
    public WidgetRequiredFieldsFieldInfo WidgetOfflineFields {
        get { return _widgetOfflineFields; }
    }
    public UInt16FieldInfo WidgetAutoFaq {
        get { return _widgetAutoFaq; }
    }
    public Int32FieldInfo KbCategoryId {
        get { return _kbCategoryId; }
    }
    public UInt16FieldInfo WidgetPreForm {
        get { return _widgetPreForm; }
    }
    public StringFieldInfo WidgetPreMessage {
        get { return _widgetPreMessage; }
    }
    public WidgetRequiredFieldsFieldInfo WidgetRequiredFields {
        get { return _widgetRequiredFields; }
    }
    public UInt16FieldInfo WidgetPostForm {
        get { return _widgetPostForm; }
    }
    public StringFieldInfo WidgetPostHeader {
        get { return _widgetPostHeader; }
    }
    public StringFieldInfo WidgetPostMessage {
        get { return _widgetPostMessage; }
    }
    public UInt16FieldInfo WidgetPostTranscript {
        get { return _widgetPostTranscript; }
    }
    public StringFieldInfo WidgetLanguage {
        get { return _widgetLanguage; }
    }
    public UInt16FieldInfo UseOpeningHours {
        get { return _useOpeningHours; }
    }
    public Int32FieldInfo TzLocationId {
        get { return _tzLocationId; }
    }
    /// <summary>
    /// The weekday getters mirror the enabled, start, stop column triples, one group of three
    /// properties per day from Monday to Sunday.
    /// </summary>
    public UInt16FieldInfo MonEnabled {
        get { return _monEnabled; }
    }
    public DateTimeFieldInfo MonStart {
        get { return _monStart; }
    }
    public DateTimeFieldInfo MonStop {
        get { return _monStop; }
    }
    public UInt16FieldInfo TueEnabled {
        get { return _tueEnabled; }
    }
    public DateTimeFieldInfo TueStart {
        get { return _tueStart; }
    }
    public DateTimeFieldInfo TueStop {
        get { return _tueStop; }
    }
    public UInt16FieldInfo WedEnabled {
        get { return _wedEnabled; }
    }
    public DateTimeFieldInfo WedStart {
        get { return _wedStart; }
    }
    public DateTimeFieldInfo WedStop {
        get { return _wedStop; }
    }
    public UInt16FieldInfo ThuEnabled {
        get { return _thuEnabled; }
    }
    public DateTimeFieldInfo ThuStart {
        get { return _thuStart; }
    }
    public DateTimeFieldInfo ThuStop {
        get { return _thuStop; }
    }
    public UInt16FieldInfo FriEnabled {
        get { return _friEnabled; }
    }
    public DateTimeFieldInfo FriStart {
        get { return _friStart; }
    }
    public DateTimeFieldInfo FriStop {
        get { return _friStop; }
    }
    public UInt16FieldInfo SatEnabled {
        get { return _satEnabled; }
    }
    public DateTimeFieldInfo SatStart {
        get { return _satStart; }
    }
    public DateTimeFieldInfo SatStop {
        get { return _satStop; }
    }
    public UInt16FieldInfo SunEnabled {
        get { return _sunEnabled; }
    }
    public DateTimeFieldInfo SunStart {
        get { return _sunStart; }
    }
    public DateTimeFieldInfo SunStop {
        get { return _sunStop; }
    }
    public StringFieldInfo CustomQueueText {
        get { return _customQueueText; }
    }
    public UInt16FieldInfo BotEnabled {
        get { return _botEnabled; }
    }
    public StringFieldInfo BotName {
        get { return _botName; }
    }
    /// <summary>
    /// Each bot script id getter also supplies the left side of one of the Ejscript joins below.
    /// </summary>
    public Int32FieldInfo BotRegisterScriptid {
        get { return _botRegisterScriptid; }
    }
    public Int32FieldInfo BotSessionCreatedScriptid {
        get { return _botSessionCreatedScriptid; }
    }
    public Int32FieldInfo BotSessionChangedScriptid {
        get { return _botSessionChangedScriptid; }
    }
    public Int32FieldInfo BotMessageReceivedScriptid {
        get { return _botMessageReceivedScriptid; }
    }
    public UInt16FieldInfo UseLunchHours {
        get { return _useLunchHours; }
    }
    public DateTimeFieldInfo LunchStart {
        get { return _lunchStart; }
    }
    public DateTimeFieldInfo LunchStop {
        get { return _lunchStop; }
    }
    public UInt16FieldInfo WidgetAgentUseFirstname {
        get { return _widgetAgentUseFirstname; }
    }
    public Int32FieldInfo WarningChatMessage {
        get { return _warningChatMessage; }
    }
    public Int32FieldInfo ManagerWarningChatMessage {
        get { return _managerWarningChatMessage; }
    }
    public Int32FieldInfo OfflineFormTimeLimit {
        get { return _offlineFormTimeLimit; }
    }
    public Int32FieldInfo OfflineFormQueueLength {
        get { return _offlineFormQueueLength; }
    }
    public UInt16FieldInfo WidgetEnableRating {
        get { return _widgetEnableRating; }
    }
    public StringFieldInfo WidgetRatingText {
        get { return _widgetRatingText; }
    }
    public StringFieldInfo WidgetBadgeColor {
        get { return _widgetBadgeColor; }
    }
    public StringFieldInfo WidgetBadgeTextColor {
        get { return _widgetBadgeTextColor; }
    }
    public StringFieldInfo WidgetCustMsgColor {
        get { return _widgetCustMsgColor; }
    }
    public StringFieldInfo WidgetCustMsgTextColor {
        get { return _widgetCustMsgTextColor; }
    }
    public StringFieldInfo WidgetAgentMsgColor {
        get { return _widgetAgentMsgColor; }
    }
    public StringFieldInfo WidgetAgentMsgTextColor {
        get { return _widgetAgentMsgTextColor; }
    }
    public StringFieldInfo WidgetFontSize {
        get { return _widgetFontSize; }
    }
    public StringFieldInfo WidgetButtonColor {
        get { return _widgetButtonColor; }
    }
    public StringFieldInfo WidgetButtonTextColor {
        get { return _widgetButtonTextColor; }
    }    

    /// <summary>
    /// Each join getter fetches the target table's info from TablesInfo and builds a new join
    /// object on every read, with the condition that this table's column equals the target's key.
    /// For example, this one yields chat_topic.language_id equal to CustLang's CustLangId. As an
    /// inner join, it drops chat topic rows with no matching language row.
    /// </summary>
    public TargetedInnerJoin<CustLangTableInfo> LanguageId_InnerJoin_CustLang {
        get { CustLangTableInfo tableInfo = TablesInfo.GetCustLangTableInfo(); return new TargetedInnerJoin<CustLangTableInfo> (LanguageId.Equal(tableInfo.CustLangId)); }
    }

    /// <summary>
    /// Inner join from category_id to EjCategoryId. A topic whose category_id matches no category
    /// row drops out of the joined results.
    /// </summary>
    public TargetedInnerJoin<EjCategoryTableInfo> CategoryId_InnerJoin_EjCategory {
        get { EjCategoryTableInfo tableInfo = TablesInfo.GetEjCategoryTableInfo(); return new TargetedInnerJoin<EjCategoryTableInfo> (CategoryId.Equal(tableInfo.EjCategoryId)); }
    }

    /// <summary>
    /// Inner join from priority_id to TicketPriorityId. As with the other inner joins, an unmatched
    /// priority_id removes that topic from the joined result.
    /// </summary>
    public TargetedInnerJoin<TicketPriorityTableInfo> PriorityId_InnerJoin_TicketPriority {
        get { TicketPriorityTableInfo tableInfo = TablesInfo.GetTicketPriorityTableInfo(); return new TargetedInnerJoin<TicketPriorityTableInfo> (PriorityId.Equal(tableInfo.TicketPriorityId)); }
    }

    /// <summary>
    /// Inner join from kb_category_id to KbCategoryId. The related getter on this table is
    /// KbCategoryId, which shares its name with the target column.
    /// </summary>
    public TargetedInnerJoin<KbCategoryTableInfo> KbCategoryId_InnerJoin_KbCategory {
        get { KbCategoryTableInfo tableInfo = TablesInfo.GetKbCategoryTableInfo(); return new TargetedInnerJoin<KbCategoryTableInfo> (KbCategoryId.Equal(tableInfo.KbCategoryId)); }
    }

    /// <summary>
    /// Inner join from the camelCase tzLocationId column to TZLocationId in the time zone location
    /// table.
    /// </summary>
    public TargetedInnerJoin<TZLocationTableInfo> TzLocationId_InnerJoin_TZLocation {
        get { TZLocationTableInfo tableInfo = TablesInfo.GetTZLocationTableInfo(); return new TargetedInnerJoin<TZLocationTableInfo> (TzLocationId.Equal(tableInfo.TZLocationId)); }
    }

    /// <summary>
    /// The four script joins all target EjscriptTableInfo through the same EjscriptId column. They
    /// differ only in which of this table's script id columns is compared, here
    /// bot_register_scriptid.
    /// </summary>
    public TargetedInnerJoin<EjscriptTableInfo> BotRegisterScriptid_InnerJoin_Ejscript {
        get { EjscriptTableInfo tableInfo = TablesInfo.GetEjscriptTableInfo(); return new TargetedInnerJoin<EjscriptTableInfo> (BotRegisterScriptid.Equal(tableInfo.EjscriptId)); }
    }

    /// <summary>
    /// Same target and key as the other script joins, compared against
    /// bot_session_created_scriptid.
    /// </summary>
    public TargetedInnerJoin<EjscriptTableInfo> BotSessionCreatedScriptid_InnerJoin_Ejscript {
        get { EjscriptTableInfo tableInfo = TablesInfo.GetEjscriptTableInfo(); return new TargetedInnerJoin<EjscriptTableInfo> (BotSessionCreatedScriptid.Equal(tableInfo.EjscriptId)); }
    }

    /// <summary>
    /// Same target and key, compared against bot_session_changed_scriptid.
    /// </summary>
    public TargetedInnerJoin<EjscriptTableInfo> BotSessionChangedScriptid_InnerJoin_Ejscript {
        get { EjscriptTableInfo tableInfo = TablesInfo.GetEjscriptTableInfo(); return new TargetedInnerJoin<EjscriptTableInfo> (BotSessionChangedScriptid.Equal(tableInfo.EjscriptId)); }
    }

    /// <summary>
    /// Same target and key, compared against bot_message_received_scriptid.
    /// </summary>
    public TargetedInnerJoin<EjscriptTableInfo> BotMessageReceivedScriptid_InnerJoin_Ejscript {
        get { EjscriptTableInfo tableInfo = TablesInfo.GetEjscriptTableInfo(); return new TargetedInnerJoin<EjscriptTableInfo> (BotMessageReceivedScriptid.Equal(tableInfo.EjscriptId)); }
    }

    /// <summary>
    /// The left outer joins point the other way: the related table holds a column that refers to
    /// this table's id. Topic rows are kept even when no related row exists, with the related
    /// columns null. Here Notify's ChatTopicId is matched to id.
    /// </summary>
    public TargetedLeftOuterJoin<NotifyTableInfo> LeftOuterJoin_Notify_ChatTopicId {
        get { NotifyTableInfo tableInfo = TablesInfo.GetNotifyTableInfo(); return new TargetedLeftOuterJoin<NotifyTableInfo> (ChatTopicId.Equal(tableInfo.ChatTopicId)); }
    }

    /// <summary>
    /// Matches ChatTopicUser's TopicId to this id. A topic with several linked users yields one
    /// result row per user, and a topic with none still appears once.
    /// </summary>
    public TargetedLeftOuterJoin<ChatTopicUserTableInfo> LeftOuterJoin_ChatTopicUser_TopicId {
        get { ChatTopicUserTableInfo tableInfo = TablesInfo.GetChatTopicUserTableInfo(); return new TargetedLeftOuterJoin<ChatTopicUserTableInfo> (ChatTopicId.Equal(tableInfo.TopicId)); }
    }

    /// <summary>
    /// Matches ChatSession's TopicId to this id. A topic with no sessions still appears once, with
    /// null session columns; one with many sessions repeats once per session.
    /// </summary>
    public TargetedLeftOuterJoin<ChatSessionTableInfo> LeftOuterJoin_ChatSession_TopicId {
        get { ChatSessionTableInfo tableInfo = TablesInfo.GetChatSessionTableInfo(); return new TargetedLeftOuterJoin<ChatSessionTableInfo> (ChatTopicId.Equal(tableInfo.TopicId)); }
    }

}
}
