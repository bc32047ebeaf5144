/*
 * Maps one ChatTopic database record onto an object that keeps two copies of every column. The
 * persisted copy holds the values last read from or saved to the database; the current copy holds
 * the working values that the typed properties and the string indexer read and change. OnLoad
 * fills the persisted copy from a reader and then calls Reset, so a freshly loaded row starts
 * clean. IsDirty compares the two copies column by column, and InnerFieldValuePairs turns the
 * difference, or every column for a new row, into SQL parameters. After a successful insert or
 * update, OnSavedAsync copies the working values back over the persisted ones. Nested index
 * classes build the key or custom query that loads one row or a row collection.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;
using Zomp.SyncMethodGenerator;
using ZenreTix;
using ZenreTix.Exceptions;
using ZenreTix.Diagnostics;
using ZenreTix.Factory;
using ZenreTix.Globalization;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Schema;
using ZenreTix.Util;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Rows;


namespace ZenreTix.CRM.Rows
{
  /// <summary>
  /// This class is the base row for ChatTopic.
  /// </summary>
  /// <remarks>
  /// This comment is not stored in the data dictionary.
  /// </remarks>
  [ExcludeFromCodeCoverage]
  public partial class ChatTopicRow : TableRowBase
  {
    #region member variables
    /// <summary>
    /// Table metadata that supplies every FieldInfo this row uses for sentry checks, parameter
    /// keys, reader lookups and validation. The constructor takes it from the index that creates
    /// the row, or from TablesInfo when no index is given. OnLoad then replaces it with the table
    /// info handed to the load, so a row built through the constructor has it set before any of
    /// those members run.
    /// </summary>
    private ChatTopicTableInfo _tableInfo;

    /// <summary>
    /// THe persisted value from the   ChatTopic.ChatTopicId column
    /// </summary>
    protected int _persistedChatTopicId;

    /// <summary>
    /// THe persisted value from the   ChatTopic.Description column
    /// </summary>
    protected string _persistedDescription = string.Empty;

    /// <summary>
    /// THe persisted value from the   ChatTopic.LanguageId column
    /// </summary>
    protected int _persistedLanguageId;

    /// <summary>
    /// THe persisted value from the   ChatTopic.WelcomeMessage column
    /// </summary>
    protected string _persistedWelcomeMessage = string.Empty;

    /// <summary>
    /// THe persisted value from the   ChatTopic.LastAccept column
    /// </summary>
    protected DateTime _persistedLastAccept = DateTime.MinValue;

    /// <summary>
    /// THe persisted value from the   ChatTopic.SecondsPrAccept column
    /// </summary>
    protected int _persistedSecondsPrAccept;

    /// <summary>
    /// THe persisted value from the   ChatTopic.AlertTimeout column
    /// </summary>
    protected int _persistedAlertTimeout;

    /// <summary>
    /// THe persisted value from the   ChatTopic.AlertTemplate column
    /// </summary>
    protected int _persistedAlertTemplate;

    /// <summary>
    /// THe persisted value from the   ChatTopic.AlertRecipient column
    /// </summary>
    protected string _persistedAlertRecipient = string.Empty;

    /// <summary>
    /// THe persisted value from the   ChatTopic.Flags column
    /// </summary>
    protected ChatTopicFlag _persistedFlags;

    /// <summary>
    /// THe persisted value from the   ChatTopic.Name column
    /// </summary>
    protected string _persistedName = string.Empty;

    /// <summary>
    /// THe persisted value from the   ChatTopic.BadgeHeader column
    /// </summary>
    protected string _persistedBadgeHeader = string.Empty;

    /// <summary>
    /// THe persisted value from the   ChatTopic.WarningNewChat column
    /// </summary>
    protected int _persistedWarningNewChat;

    /// <summary>
    /// THe persisted value from the   ChatTopic.ManagerWarningNewChat column
    /// </summary>
    protected int _persistedManagerWarningNewChat;

    /// <summary>
    /// THe persisted value from the   ChatTopic.WidgetTheme column
    /// </summary>
    protected WidgetTheme _persistedWidgetTheme;

    /// <summary>
    /// THe persisted value from the   ChatTopic.WidgetColor column
    /// </summary>
    protected string _persistedWidgetColor = string.Empty;

    /// <summary>
    /// THe persisted value from the   ChatTopic.WidgetFont column
    /// </summary>
    protected string _persistedWidgetFont = string.Empty;

    /// <summary>
    /// THe persisted value from the   ChatTopic.WidgetShowLogo column
    /// </summary>
    protected short _persistedWidgetShowLogo;

    /// <summary>
    /// THe persisted value from the   ChatTopic.WidgetShowAgentPhoto column
    /// </summary>
    protected short _persistedWidgetShowAgentPhoto;

    /// <summary>
    /// THe persisted value from the   ChatTopic.WidgetWelcomeTitle column
    /// </summary>
    protected string _persistedWidgetWelcomeTitle = string.Empty;

    /// <summary>
    /// THe persisted value from the   ChatTopic.WidgetWelcomeMessage column
    /// </summary>
    protected string _persistedWidgetWelcomeMessage = string.Empty;

    /// <summary>
    /// THe persisted value from the   ChatTopic.WidgetOfflineHeader column
    /// </summary>
    protected string _persistedWidgetOfflineHeader = string.Empty;

    /// <summary>
    /// THe persisted value from the   ChatTopic.WidgetOfflineMessage column
    /// </summary>
    protected string _persistedWidgetOfflineMessage = string.Empty;

    /// <summary>
    /// THe persisted value from the   ChatTopic.WidgetEnableTicket column
    /// </summary>
    protected short _persistedWidgetEnableTicket;

    /// <summary>
    /// THe persisted value from the   ChatTopic.CategoryId column
    /// </summary>
    protected int _persistedCategoryId;

    /// <summary>
    /// THe persisted value from the   ChatTopic.PriorityId column
    /// </summary>
    protected int _persistedPriorityId;

    /// <summary>
    /// THe persisted value from the   ChatTopic.WidgetOfflineFields column
    /// </summary>
    protected WidgetRequiredFields _persistedWidgetOfflineFields;

    /// <summary>
    /// THe persisted value from the   ChatTopic.WidgetAutoFaq column
    /// </summary>
    protected short _persistedWidgetAutoFaq;

    /// <summary>
    /// THe persisted value from the   ChatTopic.KbCategoryId column
    /// </summary>
    protected int _persistedKbCategoryId;

    /// <summary>
    /// THe persisted value from the   ChatTopic.WidgetPreForm column
    /// </summary>
    protected short _persistedWidgetPreForm;

    /// <summary>
    /// THe persisted value from the   ChatTopic.WidgetPreMessage column
    /// </summary>
    protected string _persistedWidgetPreMessage = string.Empty;

    /// <summary>
    /// THe persisted value from the   ChatTopic.WidgetRequiredFields column
    /// </summary>
    protected WidgetRequiredFields _persistedWidgetRequiredFields;

    /// <summary>
    /// THe persisted value from the   ChatTopic.WidgetPostForm column
    /// </summary>
    protected short _persistedWidgetPostForm;

    /// <summary>
    /// THe persisted value from the   ChatTopic.WidgetPostHeader column
    /// </summary>
    protected string _persistedWidgetPostHeader = string.Empty;

    /// <summary>
    /// THe persisted value from the   ChatTopic.WidgetPostMessage column
    /// </summary>
    protected string _persistedWidgetPostMessage = string.Empty;

    /// <summary>
    /// THe persisted value from the   ChatTopic.WidgetPostTranscript column
    /// </summary>
    protected short _persistedWidgetPostTranscript;

    /// <summary>
    /// THe persisted value from the   ChatTopic.WidgetLanguage column
    /// </summary>
    protected string _persistedWidgetLanguage = string.Empty;

    /// <summary>
    /// THe persisted value from the   ChatTopic.UseOpeningHours column
    /// </summary>
    protected short _persistedUseOpeningHours;

    /// <summary>
    /// THe persisted value from the   ChatTopic.TzLocationId column
    /// </summary>
    protected int _persistedTzLocationId;

    /// <summary>
    /// THe persisted value from the   ChatTopic.MonEnabled column
    /// </summary>
    protected short _persistedMonEnabled;

    /// <summary>
    /// THe persisted value from the   ChatTopic.MonStart column
    /// </summary>
    protected DateTime _persistedMonStart = DateTime.MinValue;

    /// <summary>
    /// THe persisted value from the   ChatTopic.MonStop column
    /// </summary>
    protected DateTime _persistedMonStop = DateTime.MinValue;

    /// <summary>
    /// THe persisted value from the   ChatTopic.TueEnabled column
    /// </summary>
    protected short _persistedTueEnabled;

    /// <summary>
    /// THe persisted value from the   ChatTopic.TueStart column
    /// </summary>
    protected DateTime _persistedTueStart = DateTime.MinValue;

    /// <summary>
    /// THe persisted value from the   ChatTopic.TueStop column
    /// </summary>
    protected DateTime _persistedTueStop = DateTime.MinValue;

    /// <summary>
    /// THe persisted value from the   ChatTopic.WedEnabled column
    /// </summary>
    protected short _persistedWedEnabled;

    /// <summary>
    /// THe persisted value from the   ChatTopic.WedStart column
    /// </summary>
    protected DateTime _persistedWedStart = DateTime.MinValue;

    /// <summary>
    /// THe persisted value from the   ChatTopic.WedStop column
    /// </summary>
    protected DateTime _persistedWedStop = DateTime.MinValue;

    /// <summary>
    /// THe persisted value from the   ChatTopic.ThuEnabled column
    /// </summary>
    protected short _persistedThuEnabled;

    /// <summary>
    /// THe persisted value from the   ChatTopic.ThuStart column
    /// </summary>
    protected DateTime _persistedThuStart = DateTime.MinValue;

    /// <summary>
    /// THe persisted value from the   ChatTopic.ThuStop column
    /// </summary>
    protected DateTime _persistedThuStop = DateTime.MinValue;

    /// <summary>
    /// THe persisted value from the   ChatTopic.FriEnabled column
    /// </summary>
    protected short _persistedFriEnabled;

    /// <summary>
    /// THe persisted value from the   ChatTopic.FriStart column
    /// </summary>
    protected DateTime _persistedFriStart = DateTime.MinValue;

    /// <summary>
    /// THe persisted value from the   ChatTopic.FriStop column
    /// </summary>
    protected DateTime _persistedFriStop = DateTime.MinValue;

    /// <summary>
    /// THe persisted value from the   ChatTopic.SatEnabled column
    /// </summary>
    protected short _persistedSatEnabled;

    /// <summary>
    /// THe persisted value from the   ChatTopic.SatStart column
    /// </summary>
    protected DateTime _persistedSatStart = DateTime.MinValue;

    /// <summary>
    /// THe persisted value from the   ChatTopic.SatStop column
    /// </summary>
    protected DateTime _persistedSatStop = DateTime.MinValue;

    /// <summary>
    /// THe persisted value from the   ChatTopic.SunEnabled column
    /// </summary>
    protected short _persistedSunEnabled;

    /// <summary>
    /// THe persisted value from the   ChatTopic.SunStart column
    /// </summary>
    protected DateTime _persistedSunStart = DateTime.MinValue;

    /// <summary>
    /// THe persisted value from the   ChatTopic.SunStop column
    /// </summary>
    protected DateTime _persistedSunStop = DateTime.MinValue;

    /// <summary>
    /// THe persisted value from the   ChatTopic.CustomQueueText column
    /// </summary>
    protected string _persistedCustomQueueText = string.Empty;

    /// <summary>
    /// THe persisted value from the   ChatTopic.BotEnabled column
    /// </summary>
    protected short _persistedBotEnabled;

    /// <summary>
    /// THe persisted value from the   ChatTopic.BotName column
    /// </summary>
    protected string _persistedBotName = string.Empty;

    /// <summary>
    /// THe persisted value from the   ChatTopic.BotRegisterScriptid column
    /// </summary>
    protected int _persistedBotRegisterScriptid;

    /// <summary>
    /// THe persisted value from the   ChatTopic.BotSessionCreatedScriptid column
    /// </summary>
    protected int _persistedBotSessionCreatedScriptid;

    /// <summary>
    /// THe persisted value from the   ChatTopic.BotSessionChangedScriptid column
    /// </summary>
    protected int _persistedBotSessionChangedScriptid;

    /// <summary>
    /// THe persisted value from the   ChatTopic.BotMessageReceivedScriptid column
    /// </summary>
    protected int _persistedBotMessageReceivedScriptid;

    /// <summary>
    /// THe persisted value from the   ChatTopic.UseLunchHours column
    /// </summary>
    protected short _persistedUseLunchHours;

    /// <summary>
    /// THe persisted value from the   ChatTopic.LunchStart column
    /// </summary>
    protected DateTime _persistedLunchStart = DateTime.MinValue;

    /// <summary>
    /// THe persisted value from the   ChatTopic.LunchStop column
    /// </summary>
    protected DateTime _persistedLunchStop = DateTime.MinValue;

    /// <summary>
    /// THe persisted value from the   ChatTopic.WidgetAgentUseFirstname column
    /// </summary>
    protected short _persistedWidgetAgentUseFirstname;

    /// <summary>
    /// THe persisted value from the   ChatTopic.WarningChatMessage column
    /// </summary>
    protected int _persistedWarningChatMessage = 1;

    /// <summary>
    /// THe persisted value from the   ChatTopic.ManagerWarningChatMessage column
    /// </summary>
    protected int _persistedManagerWarningChatMessage = 5;

    /// <summary>
    /// THe persisted value from the   ChatTopic.OfflineFormTimeLimit column
    /// </summary>
    protected int _persistedOfflineFormTimeLimit;

    /// <summary>
    /// THe persisted value from the   ChatTopic.OfflineFormQueueLength column
    /// </summary>
    protected int _persistedOfflineFormQueueLength;

    /// <summary>
    /// THe persisted value from the   ChatTopic.WidgetEnableRating column
    /// </summary>
    protected short _persistedWidgetEnableRating;

    /// <summary>
    /// THe persisted value from the   ChatTopic.WidgetRatingText column
    /// </summary>
    protected string _persistedWidgetRatingText = string.Empty;

    /// <summary>
    /// THe persisted value from the   ChatTopic.WidgetBadgeColor column
    /// </summary>
    protected string _persistedWidgetBadgeColor = string.Empty;

    /// <summary>
    /// THe persisted value from the   ChatTopic.WidgetBadgeTextColor column
    /// </summary>
    protected string _persistedWidgetBadgeTextColor = string.Empty;

    /// <summary>
    /// THe persisted value from the   ChatTopic.WidgetCustMsgColor column
    /// </summary>
    protected string _persistedWidgetCustMsgColor = string.Empty;

    /// <summary>
    /// THe persisted value from the   ChatTopic.WidgetCustMsgTextColor column
    /// </summary>
    protected string _persistedWidgetCustMsgTextColor = string.Empty;

    /// <summary>
    /// THe persisted value from the   ChatTopic.WidgetAgentMsgColor column
    /// </summary>
    protected string _persistedWidgetAgentMsgColor = string.Empty;

    /// <summary>
    /// THe persisted value from the   ChatTopic.WidgetAgentMsgTextColor column
    /// </summary>
    protected string _persistedWidgetAgentMsgTextColor = string.Empty;

    /// <summary>
    /// THe persisted value from the   ChatTopic.WidgetFontSize column
    /// </summary>
    protected string _persistedWidgetFontSize = string.Empty;

    /// <summary>
    /// THe persisted value from the   ChatTopic.WidgetButtonColor column
    /// </summary>
    protected string _persistedWidgetButtonColor = string.Empty;

    /// <summary>
    /// THe persisted value from the   ChatTopic.WidgetButtonTextColor column
    /// </summary>
    protected string _persistedWidgetButtonTextColor = string.Empty;

    /// <summary>
    /// The cache value from the   ChatTopic.ChatTopicId column
    /// </summary>
    protected int _currentChatTopicId;

    /// <summary>
    /// The cache value from the   ChatTopic.Description column
    /// </summary>
    protected string _currentDescription = string.Empty;

    /// <summary>
    /// The cache value from the   ChatTopic.LanguageId column
    /// </summary>
    protected int _currentLanguageId;

    /// <summary>
    /// The cache value from the   ChatTopic.WelcomeMessage column
    /// </summary>
    protected string _currentWelcomeMessage = string.Empty;

    /// <summary>
    /// The cache value from the   ChatTopic.LastAccept column
    /// </summary>
    protected DateTime _currentLastAccept = DateTime.MinValue;

    /// <summary>
    /// The cache value from the   ChatTopic.SecondsPrAccept column
    /// </summary>
    protected int _currentSecondsPrAccept;

    /// <summary>
    /// The cache value from the   ChatTopic.AlertTimeout column
    /// </summary>
    protected int _currentAlertTimeout;

    /// <summary>
    /// The cache value from the   ChatTopic.AlertTemplate column
    /// </summary>
    protected int _currentAlertTemplate;

    /// <summary>
    /// The cache value from the   ChatTopic.AlertRecipient column
    /// </summary>
    protected string _currentAlertRecipient = string.Empty;

    /// <summary>
    /// The cache value from the   ChatTopic.Flags column
    /// </summary>
    protected ChatTopicFlag _currentFlags;

    /// <summary>
    /// The cache value from the   ChatTopic.Name column
    /// </summary>
    protected string _currentName = string.Empty;

    /// <summary>
    /// The cache value from the   ChatTopic.BadgeHeader column
    /// </summary>
    protected string _currentBadgeHeader = string.Empty;

    /// <summary>
    /// The cache value from the   ChatTopic.WarningNewChat column
    /// </summary>
    protected int _currentWarningNewChat;

    /// <summary>
    /// The cache value from the   ChatTopic.ManagerWarningNewChat column
    /// </summary>
    protected int _currentManagerWarningNewChat;

    /// <summary>
    /// The cache value from the   ChatTopic.WidgetTheme column
    /// </summary>
    protected WidgetTheme _currentWidgetTheme;

    /// <summary>
    /// The cache value from the   ChatTopic.WidgetColor column
    /// </summary>
    protected string _currentWidgetColor = string.Empty;

    /// <summary>
    /// The cache value from the   ChatTopic.WidgetFont column
    /// </summary>
    protected string _currentWidgetFont = string.Empty;

    /// <summary>
    /// The cache value from the   ChatTopic.WidgetShowLogo column
    /// </summary>
    protected short _currentWidgetShowLogo;

    /// <summary>
    /// The cache value from the   ChatTopic.WidgetShowAgentPhoto column
    /// </summary>
    protected short _currentWidgetShowAgentPhoto;

    /// <summary>
    /// The cache value from the   ChatTopic.WidgetWelcomeTitle column
    /// </summary>
    protected string _currentWidgetWelcomeTitle = string.Empty;

    /// <summary>
    /// The cache value from the   ChatTopic.WidgetWelcomeMessage column
    /// </summary>
    protected string _currentWidgetWelcomeMessage = string.Empty;

    /// <summary>
    /// The cache value from the   ChatTopic.WidgetOfflineHeader column
    /// </summary>
    protected string _currentWidgetOfflineHeader = string.Empty;

    /// <summary>
    /// The cache value from the   ChatTopic.WidgetOfflineMessage column
    /// </summary>
    protected string _currentWidgetOfflineMessage = string.Empty;

    /// <summary>
    /// The cache value from the   ChatTopic.WidgetEnableTicket column
    /// </summary>
    protected short _currentWidgetEnableTicket;

    /// <summary>
    /// The cache value from the   ChatTopic.CategoryId column
    /// </summary>
    protected int _currentCategoryId;

    /// <summary>
    /// The cache value from the   ChatTopic.PriorityId column
    /// </summary>
    protected int _currentPriorityId;

    /// <summary>
    /// The cache value from the   ChatTopic.WidgetOfflineFields column
    /// </summary>
    protected WidgetRequiredFields _currentWidgetOfflineFields;

    /// <summary>
    /// The cache value from the   ChatTopic.WidgetAutoFaq column
    /// </summary>
    protected short _currentWidgetAutoFaq;

    /// <summary>
    /// The cache value from the   ChatTopic.KbCategoryId column
    /// </summary>
    protected int _currentKbCategoryId;

    /// <summary>
    /// The cache value from the   ChatTopic.WidgetPreForm column
    /// </summary>
    protected short _currentWidgetPreForm;

    /// <summary>
    /// The cache value from the   ChatTopic.WidgetPreMessage column
    /// </summary>
    protected string _currentWidgetPreMessage = string.Empty;

    /// <summary>
    /// The cache value from the   ChatTopic.WidgetRequiredFields column
    /// </summary>
    protected WidgetRequiredFields _currentWidgetRequiredFields;

    /// <summary>
    /// The cache value from the   ChatTopic.WidgetPostForm column
    /// </summary>
    protected short _currentWidgetPostForm;

    /// <summary>
    /// The cache value from the   ChatTopic.WidgetPostHeader column
    /// </summary>
    protected string _currentWidgetPostHeader = string.Empty;

    /// <summary>
    /// The cache value from the   ChatTopic.WidgetPostMessage column
    /// </summary>
    protected string _currentWidgetPostMessage = string.Empty;

    /// <summary>
    /// The cache value from the   ChatTopic.WidgetPostTranscript column
    /// </summary>
    protected short _currentWidgetPostTranscript;

    /// <summary>
    /// The cache value from the   ChatTopic.WidgetLanguage column
    /// </summary>
    protected string _currentWidgetLanguage = string.Empty;

    /// <summary>
    /// The cache value from the   ChatTopic.UseOpeningHours column
    /// </summary>
    protected short _currentUseOpeningHours;

    /// <summary>
    /// The cache value from the   ChatTopic.TzLocationId column
    /// </summary>
    protected int _currentTzLocationId;

    /// <summary>
    /// The cache value from the   ChatTopic.MonEnabled column
    /// </summary>
    protected short _currentMonEnabled;

    /// <summary>
    /// The cache value from the   ChatTopic.MonStart column
    /// </summary>
    protected DateTime _currentMonStart = DateTime.MinValue;

    /// <summary>
    /// The cache value from the   ChatTopic.MonStop column
    /// </summary>
    protected DateTime _currentMonStop = DateTime.MinValue;

    /// <summary>
    /// The cache value from the   ChatTopic.TueEnabled column
    /// </summary>
    protected short _currentTueEnabled;

    /// <summary>
    /// The cache value from the   ChatTopic.TueStart column
    /// </summary>
    protected DateTime _currentTueStart = DateTime.MinValue;

    /// <summary>
    /// The cache value from the   ChatTopic.TueStop column
    /// </summary>
    protected DateTime _currentTueStop = DateTime.MinValue;

    /// <summary>
    /// The cache value from the   ChatTopic.WedEnabled column
    /// </summary>
    protected short _currentWedEnabled;

    /// <summary>
    /// The cache value from the   ChatTopic.WedStart column
    /// </summary>
    protected DateTime _currentWedStart = DateTime.MinValue;

    /// <summary>
    /// The cache value from the   ChatTopic.WedStop column
    /// </summary>
    protected DateTime _currentWedStop = DateTime.MinValue;

    /// <summary>
    /// The cache value from the   ChatTopic.ThuEnabled column
    /// </summary>
    protected short _currentThuEnabled;

    /// <summary>
    /// The cache value from the   ChatTopic.ThuStart column
    /// </summary>
    protected DateTime _currentThuStart = DateTime.MinValue;

    /// <summary>
    /// The cache value from the   ChatTopic.ThuStop column
    /// </summary>
    protected DateTime _currentThuStop = DateTime.MinValue;

    /// <summary>
    /// The cache value from the   ChatTopic.FriEnabled column
    /// </summary>
    protected short _currentFriEnabled;

    /// <summary>
    /// The cache value from the   ChatTopic.FriStart column
    /// </summary>
    protected DateTime _currentFriStart = DateTime.MinValue;

    /// <summary>
    /// The cache value from the   ChatTopic.FriStop column
    /// </summary>
    protected DateTime _currentFriStop = DateTime.MinValue;

    /// <summary>
    /// The cache value from the   ChatTopic.SatEnabled column
    /// </summary>
    protected short _currentSatEnabled;

    /// <summary>
    /// The cache value from the   ChatTopic.SatStart column
    /// </summary>
    protected DateTime _currentSatStart = DateTime.MinValue;

    /// <summary>
    /// The cache value from the   ChatTopic.SatStop column
    /// </summary>
    protected DateTime _currentSatStop = DateTime.MinValue;

    /// <summary>
    /// The cache value from the   ChatTopic.SunEnabled column
    /// </summary>
    protected short _currentSunEnabled;

    /// <summary>
    /// The cache value from the   ChatTopic.SunStart column
    /// </summary>
    protected DateTime _currentSunStart = DateTime.MinValue;

    /// <summary>
    /// The cache value from the   ChatTopic.SunStop column
    /// </summary>
    protected DateTime _currentSunStop = DateTime.MinValue;

    /// <summary>
    /// The cache value from the   ChatTopic.CustomQueueText column
    /// </summary>
    protected string _currentCustomQueueText = string.Empty;

    /// <summary>
    /// The cache value from the   ChatTopic.BotEnabled column
    /// </summary>
    protected short _currentBotEnabled;

    /// <summary>
    /// The cache value from the   ChatTopic.BotName column
    /// </summary>
    protected string _currentBotName = string.Empty;

    /// <summary>
    /// The cache value from the   ChatTopic.BotRegisterScriptid column
    /// </summary>
    protected int _currentBotRegisterScriptid;

    /// <summary>
    /// The cache value from the   ChatTopic.BotSessionCreatedScriptid column
    /// </summary>
    protected int _currentBotSessionCreatedScriptid;

    /// <summary>
    /// The cache value from the   ChatTopic.BotSessionChangedScriptid column
    /// </summary>
    protected int _currentBotSessionChangedScriptid;

    /// <summary>
    /// The cache value from the   ChatTopic.BotMessageReceivedScriptid column
    /// </summary>
    protected int _currentBotMessageReceivedScriptid;

    /// <summary>
    /// The cache value from the   ChatTopic.UseLunchHours column
    /// </summary>
    protected short _currentUseLunchHours;

    /// <summary>
    /// The cache value from the   ChatTopic.LunchStart column
    /// </summary>
    protected DateTime _currentLunchStart = DateTime.MinValue;

    /// <summary>
    /// The cache value from the   ChatTopic.LunchStop column
    /// </summary>
    protected DateTime _currentLunchStop = DateTime.MinValue;

    /// <summary>
    /// The cache value from the   ChatTopic.WidgetAgentUseFirstname column
    /// </summary>
    protected short _currentWidgetAgentUseFirstname;

    /// <summary>
    /// The cache value from the   ChatTopic.WarningChatMessage column
    /// </summary>
    protected int _currentWarningChatMessage = 1;

    /// <summary>
    /// The cache value from the   ChatTopic.ManagerWarningChatMessage column
    /// </summary>
    protected int _currentManagerWarningChatMessage = 5;

    /// <summary>
    /// The cache value from the   ChatTopic.OfflineFormTimeLimit column
    /// </summary>
    protected int _currentOfflineFormTimeLimit;

    /// <summary>
    /// The cache value from the   ChatTopic.OfflineFormQueueLength column
    /// </summary>
    protected int _currentOfflineFormQueueLength;

    /// <summary>
    /// The cache value from the   ChatTopic.WidgetEnableRating column
    /// </summary>
    protected short _currentWidgetEnableRating;

    /// <summary>
    /// The cache value from the   ChatTopic.WidgetRatingText column
    /// </summary>
    protected string _currentWidgetRatingText = string.Empty;

    /// <summary>
    /// The cache value from the   ChatTopic.WidgetBadgeColor column
    /// </summary>
    protected string _currentWidgetBadgeColor = string.Empty;

    /// <summary>
    /// The cache value from the   ChatTopic.WidgetBadgeTextColor column
    /// </summary>
    protected string _currentWidgetBadgeTextColor = string.Empty;

    /// <summary>
    /// The cache value from the   ChatTopic.WidgetCustMsgColor column
    /// </summary>
    protected string _currentWidgetCustMsgColor = string.Empty;

    /// <summary>
    /// The cache value from the   ChatTopic.WidgetCustMsgTextColor column
    /// </summary>
    protected string _currentWidgetCustMsgTextColor = string.Empty;

    /// <summary>
    /// The cache value from the   ChatTopic.WidgetAgentMsgColor column
    /// </summary>
    protected string _currentWidgetAgentMsgColor = string.Empty;

    /// <summary>
    /// The cache value from the   ChatTopic.WidgetAgentMsgTextColor column
    /// </summary>
    protected string _currentWidgetAgentMsgTextColor = string.Empty;

    /// <summary>
    /// The cache value from the   ChatTopic.WidgetFontSize column
    /// </summary>
    protected string _currentWidgetFontSize = string.Empty;

    /// <summary>
    /// The cache value from the   ChatTopic.WidgetButtonColor column
    /// </summary>
    protected string _currentWidgetButtonColor = string.Empty;

    /// <summary>
    /// The cache value from the   ChatTopic.WidgetButtonTextColor column
    /// </summary>
    protected string _currentWidgetButtonTextColor = string.Empty;

    #endregion

    #region property
    /// <summary>
    /// The database value (observing sentries) for a field.
    /// </summary>
    /// <param name="fieldName">the name of the field to get.</param>
    public override object this[string fieldName]
    {
      // The name is normalized before matching: lowercased with the invariant culture and stripped
      // of every underscore. 'Widget_Font', 'WIDGETFONT' and 'widgetfont' therefore reach the same
      // case. A null fieldName throws NullReferenceException from ToLowerInvariant before the
      // switch is reached. The getter returns the working value through the virtual public
      // properties, so a subclass that overrides a property is honoured, and value types come back
      // boxed as the property's own type.
      get
      {
        // Normalization is culture-invariant, so the match does not change with the thread's
        // current culture; for example, 'ID' lowercases to 'id' even under cultures with special
        // casing rules for the letter I.
        switch(fieldName.ToLowerInvariant().Replace("_", ""))
        {
          // 'id' and 'chattopicid' both return the key, so a caller may use the generic name or
          // the column name.
          case "id":
          case "chattopicid":
            // Returns the working key. This differs from the persisted key after SetRowAsNew (-1
            // against 0) or after SetPrimaryKey on a stored row.
            return ChatTopicId;
          case "description":
            return Description;
          case "languageid":
            return LanguageId;
          case "welcomemessage":
            return WelcomeMessage;
          case "lastaccept":
            // A row that was never loaded and never assigned returns DateTime.MinValue here,
            // because that is the initial value of both LastAccept fields.
            return LastAccept;
          case "secondspraccept":
            return SecondsPrAccept;
          case "alerttimeout":
            return AlertTimeout;
          case "alerttemplate":
            return AlertTemplate;
          case "alertrecipient":
            return AlertRecipient;
          case "flags":
            // Comes back boxed as ChatTopicFlag, the property's type, not as the uint the reader
            // delivers it in or the int it is saved as.
            return Flags;
          case "name":
            return Name;
          case "badgeheader":
            return BadgeHeader;
          case "warningnewchat":
            return WarningNewChat;
          case "managerwarningnewchat":
            return ManagerWarningNewChat;
          case "widgettheme":
            // Boxed as the WidgetTheme enum. The database side stores it as a short, which OnLoad
            // and InnerFieldValuePairs convert to and from.
            return WidgetTheme;
          case "widgetcolor":
            return WidgetColor;
          case "widgetfont":
            return WidgetFont;
          case "widgetshowlogo":
            // Boxed as a short. A caller that unboxes the result with (int) gets
            // InvalidCastException and must unbox with (short) first, then widen.
            return WidgetShowLogo;
          case "widgetshowagentphoto":
            return WidgetShowAgentPhoto;
          case "widgetwelcometitle":
            return WidgetWelcomeTitle;
          case "widgetwelcomemessage":
            return WidgetWelcomeMessage;
          case "widgetofflineheader":
            return WidgetOfflineHeader;
          case "widgetofflinemessage":
            return WidgetOfflineMessage;
          case "widgetenableticket":
            return WidgetEnableTicket;
          case "categoryid":
            return CategoryId;
          case "priorityid":
            return PriorityId;
          case "widgetofflinefields":
            // WidgetOfflineFields has the same enum type as WidgetRequiredFields but is its own
            // column and its own pair of fields.
            return WidgetOfflineFields;
          case "widgetautofaq":
            return WidgetAutoFaq;
          case "kbcategoryid":
            return KbCategoryId;
          case "widgetpreform":
            return WidgetPreForm;
          case "widgetpremessage":
            return WidgetPreMessage;
          case "widgetrequiredfields":
            return WidgetRequiredFields;
          case "widgetpostform":
            return WidgetPostForm;
          case "widgetpostheader":
            return WidgetPostHeader;
          case "widgetpostmessage":
            return WidgetPostMessage;
          case "widgetposttranscript":
            return WidgetPostTranscript;
          case "widgetlanguage":
            return WidgetLanguage;
          case "useopeninghours":
            return UseOpeningHours;
          case "tzlocationid":
            return TzLocationId;
          case "monenabled":
            return MonEnabled;
          case "monstart":
            // The weekday start and stop columns come back as DateTime and default to
            // DateTime.MinValue on a new row, like every other date column here.
            return MonStart;
          case "monstop":
            return MonStop;
          case "tueenabled":
            return TueEnabled;
          case "tuestart":
            return TueStart;
          case "tuestop":
            return TueStop;
          case "wedenabled":
            return WedEnabled;
          case "wedstart":
            return WedStart;
          case "wedstop":
            return WedStop;
          case "thuenabled":
            return ThuEnabled;
          case "thustart":
            return ThuStart;
          case "thustop":
            return ThuStop;
          case "frienabled":
            return FriEnabled;
          case "fristart":
            return FriStart;
          case "fristop":
            return FriStop;
          case "satenabled":
            return SatEnabled;
          case "satstart":
            return SatStart;
          case "satstop":
            return SatStop;
          case "sunenabled":
            return SunEnabled;
          case "sunstart":
            return SunStart;
          case "sunstop":
            return SunStop;
          case "customqueuetext":
            return CustomQueueText;
          case "botenabled":
            return BotEnabled;
          case "botname":
            return BotName;
          case "botregisterscriptid":
            return BotRegisterScriptid;
          case "botsessioncreatedscriptid":
            return BotSessionCreatedScriptid;
          case "botsessionchangedscriptid":
            return BotSessionChangedScriptid;
          case "botmessagereceivedscriptid":
            return BotMessageReceivedScriptid;
          case "uselunchhours":
            return UseLunchHours;
          case "lunchstart":
            return LunchStart;
          case "lunchstop":
            return LunchStop;
          case "widgetagentusefirstname":
            return WidgetAgentUseFirstname;
          case "warningchatmessage":
            // A row that was never loaded returns 1 here, and the manager variant below returns 5,
            // because those are the initial values of their fields rather than 0.
            return WarningChatMessage;
          case "managerwarningchatmessage":
            return ManagerWarningChatMessage;
          case "offlineformtimelimit":
            return OfflineFormTimeLimit;
          case "offlineformqueuelength":
            return OfflineFormQueueLength;
          case "widgetenablerating":
            return WidgetEnableRating;
          case "widgetratingtext":
            return WidgetRatingText;
          case "widgetbadgecolor":
            return WidgetBadgeColor;
          case "widgetbadgetextcolor":
            return WidgetBadgeTextColor;
          case "widgetcustmsgcolor":
            return WidgetCustMsgColor;
          case "widgetcustmsgtextcolor":
            return WidgetCustMsgTextColor;
          case "widgetagentmsgcolor":
            return WidgetAgentMsgColor;
          case "widgetagentmsgtextcolor":
            return WidgetAgentMsgTextColor;
          case "widgetfontsize":
            return WidgetFontSize;
          case "widgetbuttoncolor":
            return WidgetButtonColor;
          case "widgetbuttontextcolor":
            return WidgetButtonTextColor;
          default:
            // Any name left unmatched after normalization throws ArgumentException. The message
            // carries the caller's original text, not the normalized form, which helps when a typo
            // hides behind case or underscores.
            throw new ArgumentException("Unknown field: " + fieldName);
        }
      }
      // Uses the same normalization as the getter. Each branch unboxes value with a direct cast,
      // so it must be a boxed value of exactly the column's type. An int column given a boxed
      // short or long throws InvalidCastException. A null for an int, short or DateTime column
      // throws NullReferenceException. String columns accept null and store it as given.
      set
      {
        switch(fieldName.ToLowerInvariant().Replace("_", ""))
        {
          case "id":
          case "chattopicid":
            // The key cannot be written through the indexer. The working key moves only through
            // SetPrimaryKey, IdxChatTopicId.UpdateRow, SetRowAsNew and Reset.
            throw new SoException("It is not possible assign a value to the primary key.", true);
          case "description":
            // Writes go through the public property setters rather than the fields, so an
            // overriding property in a subclass also sees indexer writes.
            this.Description = (string)value;
            break;
          case "languageid":
            this.LanguageId = (int)value;
            break;
          case "welcomemessage":
            this.WelcomeMessage = (string)value;
            break;
          case "lastaccept":
            // Needs a boxed DateTime. A date string such as "2020-01-01" throws
            // InvalidCastException; no parsing happens here.
            this.LastAccept = (DateTime)value;
            break;
          case "secondspraccept":
            this.SecondsPrAccept = (int)value;
            break;
          case "alerttimeout":
            this.AlertTimeout = (int)value;
            break;
          case "alerttemplate":
            this.AlertTemplate = (int)value;
            break;
          case "alertrecipient":
            this.AlertRecipient = (string)value;
            break;
          case "flags":
            // The cast unboxes to ChatTopicFlag, so the caller passes the enum value itself. The
            // whole flag set is replaced, not merged with the current flags.
            this.Flags = (ChatTopicFlag)value;
            break;
          case "name":
            this.Name = (string)value;
            break;
          case "badgeheader":
            this.BadgeHeader = (string)value;
            break;
          case "warningnewchat":
            this.WarningNewChat = (int)value;
            break;
          case "managerwarningnewchat":
            this.ManagerWarningNewChat = (int)value;
            break;
          case "widgettheme":
            this.WidgetTheme = (WidgetTheme)value;
            break;
          case "widgetcolor":
            this.WidgetColor = (string)value;
            break;
          case "widgetfont":
            this.WidgetFont = (string)value;
            break;
          case "widgetshowlogo":
            // Short columns need a boxed short. row["WidgetShowLogo"] = 1 fails, because the
            // literal boxes as int. row["WidgetShowLogo"] = (short)1 works.
            this.WidgetShowLogo = (short)value;
            break;
          case "widgetshowagentphoto":
            this.WidgetShowAgentPhoto = (short)value;
            break;
          case "widgetwelcometitle":
            this.WidgetWelcomeTitle = (string)value;
            break;
          case "widgetwelcomemessage":
            this.WidgetWelcomeMessage = (string)value;
            break;
          case "widgetofflineheader":
            this.WidgetOfflineHeader = (string)value;
            break;
          case "widgetofflinemessage":
            this.WidgetOfflineMessage = (string)value;
            break;
          case "widgetenableticket":
            this.WidgetEnableTicket = (short)value;
            break;
          case "categoryid":
            this.CategoryId = (int)value;
            break;
          case "priorityid":
            this.PriorityId = (int)value;
            break;
          case "widgetofflinefields":
            this.WidgetOfflineFields = (WidgetRequiredFields)value;
            break;
          case "widgetautofaq":
            this.WidgetAutoFaq = (short)value;
            break;
          case "kbcategoryid":
            this.KbCategoryId = (int)value;
            break;
          case "widgetpreform":
            this.WidgetPreForm = (short)value;
            break;
          case "widgetpremessage":
            this.WidgetPreMessage = (string)value;
            break;
          case "widgetrequiredfields":
            this.WidgetRequiredFields = (WidgetRequiredFields)value;
            break;
          case "widgetpostform":
            this.WidgetPostForm = (short)value;
            break;
          case "widgetpostheader":
            this.WidgetPostHeader = (string)value;
            break;
          case "widgetpostmessage":
            this.WidgetPostMessage = (string)value;
            break;
          case "widgetposttranscript":
            this.WidgetPostTranscript = (short)value;
            break;
          case "widgetlanguage":
            this.WidgetLanguage = (string)value;
            break;
          case "useopeninghours":
            this.UseOpeningHours = (short)value;
            break;
          case "tzlocationid":
            // TzLocationId is a plain int. No lookup or range check is made when it is assigned.
            this.TzLocationId = (int)value;
            break;
          case "monenabled":
            this.MonEnabled = (short)value;
            break;
          case "monstart":
            this.MonStart = (DateTime)value;
            break;
          case "monstop":
            this.MonStop = (DateTime)value;
            break;
          case "tueenabled":
            this.TueEnabled = (short)value;
            break;
          case "tuestart":
            this.TueStart = (DateTime)value;
            break;
          case "tuestop":
            this.TueStop = (DateTime)value;
            break;
          case "wedenabled":
            this.WedEnabled = (short)value;
            break;
          case "wedstart":
            this.WedStart = (DateTime)value;
            break;
          case "wedstop":
            this.WedStop = (DateTime)value;
            break;
          case "thuenabled":
            this.ThuEnabled = (short)value;
            break;
          case "thustart":
            this.ThuStart = (DateTime)value;
            break;
          case "thustop":
            this.ThuStop = (DateTime)value;
            break;
          case "frienabled":
            this.FriEnabled = (short)value;
            break;
          case "fristart":
            this.FriStart = (DateTime)value;
            break;
          case "fristop":
            this.FriStop = (DateTime)value;
            break;
          case "satenabled":
            this.SatEnabled = (short)value;
            break;
          case "satstart":
            this.SatStart = (DateTime)value;
            break;
          case "satstop":
            this.SatStop = (DateTime)value;
            break;
          case "sunenabled":
            this.SunEnabled = (short)value;
            break;
          case "sunstart":
            this.SunStart = (DateTime)value;
            break;
          case "sunstop":
            this.SunStop = (DateTime)value;
            break;
          case "customqueuetext":
            this.CustomQueueText = (string)value;
            break;
          case "botenabled":
            this.BotEnabled = (short)value;
            break;
          case "botname":
            this.BotName = (string)value;
            break;
          case "botregisterscriptid":
            this.BotRegisterScriptid = (int)value;
            break;
          case "botsessioncreatedscriptid":
            this.BotSessionCreatedScriptid = (int)value;
            break;
          case "botsessionchangedscriptid":
            this.BotSessionChangedScriptid = (int)value;
            break;
          case "botmessagereceivedscriptid":
            this.BotMessageReceivedScriptid = (int)value;
            break;
          case "uselunchhours":
            this.UseLunchHours = (short)value;
            break;
          case "lunchstart":
            this.LunchStart = (DateTime)value;
            break;
          case "lunchstop":
            this.LunchStop = (DateTime)value;
            break;
          case "widgetagentusefirstname":
            this.WidgetAgentUseFirstname = (short)value;
            break;
          case "warningchatmessage":
            // WarningChatMessage takes a boxed int like the other int columns; its default of 1
            // only matters when nothing is assigned.
            this.WarningChatMessage = (int)value;
            break;
          case "managerwarningchatmessage":
            this.ManagerWarningChatMessage = (int)value;
            break;
          case "offlineformtimelimit":
            this.OfflineFormTimeLimit = (int)value;
            break;
          case "offlineformqueuelength":
            this.OfflineFormQueueLength = (int)value;
            break;
          case "widgetenablerating":
            this.WidgetEnableRating = (short)value;
            break;
          case "widgetratingtext":
            this.WidgetRatingText = (string)value;
            break;
          case "widgetbadgecolor":
            this.WidgetBadgeColor = (string)value;
            break;
          case "widgetbadgetextcolor":
            this.WidgetBadgeTextColor = (string)value;
            break;
          case "widgetcustmsgcolor":
            this.WidgetCustMsgColor = (string)value;
            break;
          case "widgetcustmsgtextcolor":
            this.WidgetCustMsgTextColor = (string)value;
            break;
          case "widgetagentmsgcolor":
            this.WidgetAgentMsgColor = (string)value;
            break;
          case "widgetagentmsgtextcolor":
            this.WidgetAgentMsgTextColor = (string)value;
            break;
          case "widgetfontsize":
            this.WidgetFontSize = (string)value;
            break;
          case "widgetbuttoncolor":
            this.WidgetButtonColor = (string)value;
            break;
          case "widgetbuttontextcolor":
            this.WidgetButtonTextColor = (string)value;
            break;
          default:
            // Unknown names throw on write as well as on read, so a misspelled name is never
            // silently ignored.
            throw new ArgumentException("Unknown field: " + fieldName);
        }
      }
    }
    #endregion

    #region InternalSetValue
    /// <summary>
    /// Set a value based on the field name.
    /// </summary>
    /// <param name="fieldName">name of the field to set</param>
    /// <param name="value">value to set</param>
    protected override void InternalSetValue(string fieldName, object value)
    {
      // Mirrors the indexer setter case for case: same name normalization, same refusal of the
      // key, same exact-type unboxing and same ArgumentException for unknown names. A column added
      // or renamed has to be changed in this switch, in the indexer's getter and setter, and in
      // the field-level switches below, or name-based reads and writes stop agreeing.
      switch(fieldName.ToLowerInvariant().Replace("_", ""))
      {
        case "id":
        case "chattopicid":
          // The key is refused here too, so base-class code that sets values by name cannot move
          // the key through this path either.
          throw new SoException("It is not possible assign a value to the primary key.", true);
        case "description":
          // Like the indexer, this assigns through the virtual property, so a property override
          // runs for these writes as well.
          this.Description = (string)value;
          break;
        case "languageid":
          this.LanguageId = (int)value;
          break;
        case "welcomemessage":
          this.WelcomeMessage = (string)value;
          break;
        case "lastaccept":
          this.LastAccept = (DateTime)value;
          break;
        case "secondspraccept":
          this.SecondsPrAccept = (int)value;
          break;
        case "alerttimeout":
          this.AlertTimeout = (int)value;
          break;
        case "alerttemplate":
          this.AlertTemplate = (int)value;
          break;
        case "alertrecipient":
          this.AlertRecipient = (string)value;
          break;
        case "flags":
          // Expects a boxed ChatTopicFlag, the same type the indexer getter returns, so a value
          // read by name can be written back by name unchanged.
          this.Flags = (ChatTopicFlag)value;
          break;
        case "name":
          this.Name = (string)value;
          break;
        case "badgeheader":
          this.BadgeHeader = (string)value;
          break;
        case "warningnewchat":
          this.WarningNewChat = (int)value;
          break;
        case "managerwarningnewchat":
          this.ManagerWarningNewChat = (int)value;
          break;
        case "widgettheme":
          this.WidgetTheme = (WidgetTheme)value;
          break;
        case "widgetcolor":
          this.WidgetColor = (string)value;
          break;
        case "widgetfont":
          this.WidgetFont = (string)value;
          break;
        case "widgetshowlogo":
          // The same boxed-short rule applies: a value taken from a reader or from the indexer
          // getter is already a short and passes straight through.
          this.WidgetShowLogo = (short)value;
          break;
        case "widgetshowagentphoto":
          this.WidgetShowAgentPhoto = (short)value;
          break;
        case "widgetwelcometitle":
          this.WidgetWelcomeTitle = (string)value;
          break;
        case "widgetwelcomemessage":
          this.WidgetWelcomeMessage = (string)value;
          break;
        case "widgetofflineheader":
          this.WidgetOfflineHeader = (string)value;
          break;
        case "widgetofflinemessage":
          this.WidgetOfflineMessage = (string)value;
          break;
        case "widgetenableticket":
          this.WidgetEnableTicket = (short)value;
          break;
        case "categoryid":
          this.CategoryId = (int)value;
          break;
        case "priorityid":
          this.PriorityId = (int)value;
          break;
        case "widgetofflinefields":
          this.WidgetOfflineFields = (WidgetRequiredFields)value;
          break;
        case "widgetautofaq":
          this.WidgetAutoFaq = (short)value;
          break;
        case "kbcategoryid":
          this.KbCategoryId = (int)value;
          break;
        case "widgetpreform":
          this.WidgetPreForm = (short)value;
          break;
        case "widgetpremessage":
          this.WidgetPreMessage = (string)value;
          break;
        case "widgetrequiredfields":
          this.WidgetRequiredFields = (WidgetRequiredFields)value;
          break;
        case "widgetpostform":
          this.WidgetPostForm = (short)value;
          break;
        case "widgetpostheader":
          this.WidgetPostHeader = (string)value;
          break;
        case "widgetpostmessage":
          this.WidgetPostMessage = (string)value;
          break;
        case "widgetposttranscript":
          this.WidgetPostTranscript = (short)value;
          break;
        case "widgetlanguage":
          this.WidgetLanguage = (string)value;
          break;
        case "useopeninghours":
          this.UseOpeningHours = (short)value;
          break;
        case "tzlocationid":
          this.TzLocationId = (int)value;
          break;
        case "monenabled":
          this.MonEnabled = (short)value;
          break;
        case "monstart":
          this.MonStart = (DateTime)value;
          break;
        case "monstop":
          this.MonStop = (DateTime)value;
          break;
        case "tueenabled":
          this.TueEnabled = (short)value;
          break;
        case "tuestart":
          this.TueStart = (DateTime)value;
          break;
        case "tuestop":
          this.TueStop = (DateTime)value;
          break;
        case "wedenabled":
          this.WedEnabled = (short)value;
          break;
        case "wedstart":
          this.WedStart = (DateTime)value;
          break;
        case "wedstop":
          this.WedStop = (DateTime)value;
          break;
        case "thuenabled":
          this.ThuEnabled = (short)value;
          break;
        case "thustart":
          this.ThuStart = (DateTime)value;
          break;
        case "thustop":
          this.ThuStop = (DateTime)value;
          break;
        case "frienabled":
          this.FriEnabled = (short)value;
          break;
        case "fristart":
          this.FriStart = (DateTime)value;
          break;
        case "fristop":
          this.FriStop = (DateTime)value;
          break;
        case "satenabled":
          this.SatEnabled = (short)value;
          break;
        case "satstart":
          this.SatStart = (DateTime)value;
          break;
        case "satstop":
          this.SatStop = (DateTime)value;
          break;
        case "sunenabled":
          this.SunEnabled = (short)value;
          break;
        case "sunstart":
          this.SunStart = (DateTime)value;
          break;
        case "sunstop":
          this.SunStop = (DateTime)value;
          break;
        case "customqueuetext":
          this.CustomQueueText = (string)value;
          break;
        case "botenabled":
          this.BotEnabled = (short)value;
          break;
        case "botname":
          this.BotName = (string)value;
          break;
        case "botregisterscriptid":
          this.BotRegisterScriptid = (int)value;
          break;
        case "botsessioncreatedscriptid":
          this.BotSessionCreatedScriptid = (int)value;
          break;
        case "botsessionchangedscriptid":
          this.BotSessionChangedScriptid = (int)value;
          break;
        case "botmessagereceivedscriptid":
          this.BotMessageReceivedScriptid = (int)value;
          break;
        case "uselunchhours":
          this.UseLunchHours = (short)value;
          break;
        case "lunchstart":
          this.LunchStart = (DateTime)value;
          break;
        case "lunchstop":
          this.LunchStop = (DateTime)value;
          break;
        case "widgetagentusefirstname":
          this.WidgetAgentUseFirstname = (short)value;
          break;
        case "warningchatmessage":
          this.WarningChatMessage = (int)value;
          break;
        case "managerwarningchatmessage":
          this.ManagerWarningChatMessage = (int)value;
          break;
        case "offlineformtimelimit":
          this.OfflineFormTimeLimit = (int)value;
          break;
        case "offlineformqueuelength":
          this.OfflineFormQueueLength = (int)value;
          break;
        case "widgetenablerating":
          this.WidgetEnableRating = (short)value;
          break;
        case "widgetratingtext":
          this.WidgetRatingText = (string)value;
          break;
        case "widgetbadgecolor":
          this.WidgetBadgeColor = (string)value;
          break;
        case "widgetbadgetextcolor":
          this.WidgetBadgeTextColor = (string)value;
          break;
        case "widgetcustmsgcolor":
          this.WidgetCustMsgColor = (string)value;
          break;
        case "widgetcustmsgtextcolor":
          this.WidgetCustMsgTextColor = (string)value;
          break;
        case "widgetagentmsgcolor":
          this.WidgetAgentMsgColor = (string)value;
          break;
        case "widgetagentmsgtextcolor":
          this.WidgetAgentMsgTextColor = (string)value;
          break;
        case "widgetfontsize":
          this.WidgetFontSize = (string)value;
          break;
        case "widgetbuttoncolor":
          this.WidgetButtonColor = (string)value;
          break;
        case "widgetbuttontextcolor":
          this.WidgetButtonTextColor = (string)value;
          break;
        default:
          // An unknown name throws here exactly as it does in the indexer.
          throw new ArgumentException("Unknown field: " + fieldName);
      }
    }
    #endregion

    #region GetPersistedFieldValue
    /// <summary>
    /// Retrieve the persisted value of a field.
    /// </summary>
    /// <returns>The value of the field in the database.</returns>
    public override object GetPersistedFieldValue(FieldInfo field)
    {
      // && binds tighter than ||, so this reads as (same TableInfo instance and row already
      // stored) or (same table by IsSameTable and row still new). A stored row answers only for
      // fields whose Parent is its own TableInfo object, while a new row also accepts a field from
      // an equivalent table info. Any other field skips the switch and gets null.
      if (ReferenceEquals(field.Parent, this.TableInfo) && !this.IsNew || field.Parent.IsSameTable(this.TableInfo) && this.IsNew)
      {
        // Matches the field's Name after the same lowercase-and-strip-underscores normalization as
        // the indexer. The key column is listed here under the name 'id'.
        switch(field.Name.ToLowerInvariant().Replace("_", ""))
        {
          case "id":
          {
            // Every case first asks the row's sentries whether the column may be read. Without
            // that right the case returns the column's empty value instead of the stored one, so
            // the result alone cannot tell a hidden value from a real zero or empty string.
            // IsPersistedFieldValueKnown gives the matching yes or no.
            if (!_sentries.FieldRight(_tableInfo.ChatTopicId).CanDo(EFieldRight.Read))
            {
              return 0;
            }
            // Returns the persisted key, not the working one. After SetRowAsNew this is 0 even
            // though ChatTopicId reports -1.
            return _persistedChatTopicId;
          }
          case "description":
          {
            if (!_sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read))
            {
              return string.Empty;
            }
            // Returns the value from the last load or successful save and ignores any edits made
            // through the Description property since then.
            return _persistedDescription;
          }
          case "languageid":
          {
            if (!_sentries.FieldRight(_tableInfo.LanguageId).CanDo(EFieldRight.Read))
            {
              return 0;
            }
            return _persistedLanguageId;
          }
          case "welcomemessage":
          {
            if (!_sentries.FieldRight(_tableInfo.WelcomeMessage).CanDo(EFieldRight.Read))
            {
              return string.Empty;
            }
            return _persistedWelcomeMessage;
          }
          case "lastaccept":
          {
            if (!_sentries.FieldRight(_tableInfo.LastAccept).CanDo(EFieldRight.Read))
            {
              // DateTime.MinValue matches the initial value of the date fields, so a hidden date
              // looks the same as one never loaded.
              return DateTime.MinValue;
            }
            return _persistedLastAccept;
          }
          case "secondspraccept":
          {
            if (!_sentries.FieldRight(_tableInfo.SecondsPrAccept).CanDo(EFieldRight.Read))
            {
              return 0;
            }
            return _persistedSecondsPrAccept;
          }
          case "alerttimeout":
          {
            if (!_sentries.FieldRight(_tableInfo.AlertTimeout).CanDo(EFieldRight.Read))
            {
              return 0;
            }
            return _persistedAlertTimeout;
          }
          case "alerttemplate":
          {
            if (!_sentries.FieldRight(_tableInfo.AlertTemplate).CanDo(EFieldRight.Read))
            {
              return 0;
            }
            return _persistedAlertTemplate;
          }
          case "alertrecipient":
          {
            if (!_sentries.FieldRight(_tableInfo.AlertRecipient).CanDo(EFieldRight.Read))
            {
              return string.Empty;
            }
            return _persistedAlertRecipient;
          }
          case "flags":
          {
            if (!_sentries.FieldRight(_tableInfo.Flags).CanDo(EFieldRight.Read))
            {
              // An empty flag set, boxed as ChatTopicFlag so both branches return the same type.
              return (ChatTopicFlag)0;
            }
            return _persistedFlags;
          }
          case "name":
          {
            if (!_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read))
            {
              return string.Empty;
            }
            return _persistedName;
          }
          case "badgeheader":
          {
            if (!_sentries.FieldRight(_tableInfo.BadgeHeader).CanDo(EFieldRight.Read))
            {
              return string.Empty;
            }
            return _persistedBadgeHeader;
          }
          case "warningnewchat":
          {
            if (!_sentries.FieldRight(_tableInfo.WarningNewChat).CanDo(EFieldRight.Read))
            {
              return 0;
            }
            return _persistedWarningNewChat;
          }
          case "managerwarningnewchat":
          {
            if (!_sentries.FieldRight(_tableInfo.ManagerWarningNewChat).CanDo(EFieldRight.Read))
            {
              return 0;
            }
            return _persistedManagerWarningNewChat;
          }
          case "widgettheme":
          {
            if (!_sentries.FieldRight(_tableInfo.WidgetTheme).CanDo(EFieldRight.Read))
            {
              // Zero cast to WidgetTheme, which keeps the boxed type identical to the readable
              // branch even if 0 is not a named member of the enum.
              return (WidgetTheme)0;
            }
            return _persistedWidgetTheme;
          }
          case "widgetcolor":
          {
            if (!_sentries.FieldRight(_tableInfo.WidgetColor).CanDo(EFieldRight.Read))
            {
              return string.Empty;
            }
            return _persistedWidgetColor;
          }
          case "widgetfont":
          {
            if (!_sentries.FieldRight(_tableInfo.WidgetFont).CanDo(EFieldRight.Read))
            {
              return string.Empty;
            }
            return _persistedWidgetFont;
          }
          case "widgetshowlogo":
          {
            if (!_sentries.FieldRight(_tableInfo.WidgetShowLogo).CanDo(EFieldRight.Read))
            {
              // (short)0 rather than 0 keeps the boxed type a short in both branches. A caller
              // that unboxes with (short) works whether or not read right was granted; a plain 0
              // would box as int and break that unboxing.
              return (short)0;
            }
            return _persistedWidgetShowLogo;
          }
          case "widgetshowagentphoto":
          {
            if (!_sentries.FieldRight(_tableInfo.WidgetShowAgentPhoto).CanDo(EFieldRight.Read))
            {
              return (short)0;
            }
            return _persistedWidgetShowAgentPhoto;
          }
          case "widgetwelcometitle":
          {
            if (!_sentries.FieldRight(_tableInfo.WidgetWelcomeTitle).CanDo(EFieldRight.Read))
            {
              return string.Empty;
            }
            return _persistedWidgetWelcomeTitle;
          }
          case "widgetwelcomemessage":
          {
            if (!_sentries.FieldRight(_tableInfo.WidgetWelcomeMessage).CanDo(EFieldRight.Read))
            {
              return string.Empty;
            }
            return _persistedWidgetWelcomeMessage;
          }
          case "widgetofflineheader":
          {
            if (!_sentries.FieldRight(_tableInfo.WidgetOfflineHeader).CanDo(EFieldRight.Read))
            {
              return string.Empty;
            }
            return _persistedWidgetOfflineHeader;
          }
          case "widgetofflinemessage":
          {
            if (!_sentries.FieldRight(_tableInfo.WidgetOfflineMessage).CanDo(EFieldRight.Read))
            {
              return string.Empty;
            }
            return _persistedWidgetOfflineMessage;
          }
          case "widgetenableticket":
          {
            if (!_sentries.FieldRight(_tableInfo.WidgetEnableTicket).CanDo(EFieldRight.Read))
            {
              return (short)0;
            }
            return _persistedWidgetEnableTicket;
          }
          case "categoryid":
          {
            if (!_sentries.FieldRight(_tableInfo.CategoryId).CanDo(EFieldRight.Read))
            {
              return 0;
            }
            return _persistedCategoryId;
          }
          case "priorityid":
          {
            if (!_sentries.FieldRight(_tableInfo.PriorityId).CanDo(EFieldRight.Read))
            {
              return 0;
            }
            return _persistedPriorityId;
          }
          case "widgetofflinefields":
          {
            if (!_sentries.FieldRight(_tableInfo.WidgetOfflineFields).CanDo(EFieldRight.Read))
            {
              // Zero cast to WidgetRequiredFields, matching the type returned when the column is
              // readable.
              return (WidgetRequiredFields)0;
            }
            return _persistedWidgetOfflineFields;
          }
          case "widgetautofaq":
          {
            if (!_sentries.FieldRight(_tableInfo.WidgetAutoFaq).CanDo(EFieldRight.Read))
            {
              return (short)0;
            }
            return _persistedWidgetAutoFaq;
          }
          case "kbcategoryid":
          {
            if (!_sentries.FieldRight(_tableInfo.KbCategoryId).CanDo(EFieldRight.Read))
            {
              return 0;
            }
            return _persistedKbCategoryId;
          }
          case "widgetpreform":
          {
            if (!_sentries.FieldRight(_tableInfo.WidgetPreForm).CanDo(EFieldRight.Read))
            {
              return (short)0;
            }
            return _persistedWidgetPreForm;
          }
          case "widgetpremessage":
          {
            if (!_sentries.FieldRight(_tableInfo.WidgetPreMessage).CanDo(EFieldRight.Read))
            {
              return string.Empty;
            }
            return _persistedWidgetPreMessage;
          }
          case "widgetrequiredfields":
          {
            if (!_sentries.FieldRight(_tableInfo.WidgetRequiredFields).CanDo(EFieldRight.Read))
            {
              // Same enum type and same zero fallback as WidgetOfflineFields, checked against this
              // column's own read right.
              return (WidgetRequiredFields)0;
            }
            return _persistedWidgetRequiredFields;
          }
          case "widgetpostform":
          {
            if (!_sentries.FieldRight(_tableInfo.WidgetPostForm).CanDo(EFieldRight.Read))
            {
              return (short)0;
            }
            return _persistedWidgetPostForm;
          }
          case "widgetpostheader":
          {
            if (!_sentries.FieldRight(_tableInfo.WidgetPostHeader).CanDo(EFieldRight.Read))
            {
              return string.Empty;
            }
            return _persistedWidgetPostHeader;
          }
          case "widgetpostmessage":
          {
            if (!_sentries.FieldRight(_tableInfo.WidgetPostMessage).CanDo(EFieldRight.Read))
            {
              return string.Empty;
            }
            return _persistedWidgetPostMessage;
          }
          case "widgetposttranscript":
          {
            if (!_sentries.FieldRight(_tableInfo.WidgetPostTranscript).CanDo(EFieldRight.Read))
            {
              return (short)0;
            }
            return _persistedWidgetPostTranscript;
          }
          case "widgetlanguage":
          {
            if (!_sentries.FieldRight(_tableInfo.WidgetLanguage).CanDo(EFieldRight.Read))
            {
              return string.Empty;
            }
            return _persistedWidgetLanguage;
          }
          case "useopeninghours":
          {
            if (!_sentries.FieldRight(_tableInfo.UseOpeningHours).CanDo(EFieldRight.Read))
            {
              return (short)0;
            }
            return _persistedUseOpeningHours;
          }
          case "tzlocationid":
          {
            if (!_sentries.FieldRight(_tableInfo.TzLocationId).CanDo(EFieldRight.Read))
            {
              // Plain int zero, the same fallback every int column except the two chat-message
              // warnings uses.
              return 0;
            }
            return _persistedTzLocationId;
          }
          case "monenabled":
          {
            if (!_sentries.FieldRight(_tableInfo.MonEnabled).CanDo(EFieldRight.Read))
            {
              return (short)0;
            }
            return _persistedMonEnabled;
          }
          case "monstart":
          {
            if (!_sentries.FieldRight(_tableInfo.MonStart).CanDo(EFieldRight.Read))
            {
              // The weekday start and stop cases all fall back to DateTime.MinValue and each
              // checks read right on its own column, so one day's hours can be hidden while
              // another's are shown.
              return DateTime.MinValue;
            }
            return _persistedMonStart;
          }
          case "monstop":
          {
            if (!_sentries.FieldRight(_tableInfo.MonStop).CanDo(EFieldRight.Read))
            {
              return DateTime.MinValue;
            }
            return _persistedMonStop;
          }
          case "tueenabled":
          {
            if (!_sentries.FieldRight(_tableInfo.TueEnabled).CanDo(EFieldRight.Read))
            {
              return (short)0;
            }
            return _persistedTueEnabled;
          }
          case "tuestart":
          {
            if (!_sentries.FieldRight(_tableInfo.TueStart).CanDo(EFieldRight.Read))
            {
              return DateTime.MinValue;
            }
            return _persistedTueStart;
          }
          case "tuestop":
          {
            if (!_sentries.FieldRight(_tableInfo.TueStop).CanDo(EFieldRight.Read))
            {
              return DateTime.MinValue;
            }
            return _persistedTueStop;
          }
          case "wedenabled":
          {
            if (!_sentries.FieldRight(_tableInfo.WedEnabled).CanDo(EFieldRight.Read))
            {
              return (short)0;
            }
            return _persistedWedEnabled;
          }
          case "wedstart":
          {
            if (!_sentries.FieldRight(_tableInfo.WedStart).CanDo(EFieldRight.Read))
            {
              return DateTime.MinValue;
            }
            return _persistedWedStart;
          }
          case "wedstop":
          {
            if (!_sentries.FieldRight(_tableInfo.WedStop).CanDo(EFieldRight.Read))
            {
              return DateTime.MinValue;
            }
            return _persistedWedStop;
          }
          case "thuenabled":
          {
            if (!_sentries.FieldRight(_tableInfo.ThuEnabled).CanDo(EFieldRight.Read))
            {
              return (short)0;
            }
            return _persistedThuEnabled;
          }
          case "thustart":
          {
            if (!_sentries.FieldRight(_tableInfo.ThuStart).CanDo(EFieldRight.Read))
            {
              return DateTime.MinValue;
            }
            return _persistedThuStart;
          }
          case "thustop":
          {
            if (!_sentries.FieldRight(_tableInfo.ThuStop).CanDo(EFieldRight.Read))
            {
              return DateTime.MinValue;
            }
            return _persistedThuStop;
          }
          case "frienabled":
          {
            if (!_sentries.FieldRight(_tableInfo.FriEnabled).CanDo(EFieldRight.Read))
            {
              return (short)0;
            }
            return _persistedFriEnabled;
          }
          case "fristart":
          {
            if (!_sentries.FieldRight(_tableInfo.FriStart).CanDo(EFieldRight.Read))
            {
              return DateTime.MinValue;
            }
            return _persistedFriStart;
          }
          case "fristop":
          {
            if (!_sentries.FieldRight(_tableInfo.FriStop).CanDo(EFieldRight.Read))
            {
              return DateTime.MinValue;
            }
            return _persistedFriStop;
          }
          case "satenabled":
          {
            if (!_sentries.FieldRight(_tableInfo.SatEnabled).CanDo(EFieldRight.Read))
            {
              return (short)0;
            }
            return _persistedSatEnabled;
          }
          case "satstart":
          {
            if (!_sentries.FieldRight(_tableInfo.SatStart).CanDo(EFieldRight.Read))
            {
              return DateTime.MinValue;
            }
            return _persistedSatStart;
          }
          case "satstop":
          {
            if (!_sentries.FieldRight(_tableInfo.SatStop).CanDo(EFieldRight.Read))
            {
              return DateTime.MinValue;
            }
            return _persistedSatStop;
          }
          case "sunenabled":
          {
            if (!_sentries.FieldRight(_tableInfo.SunEnabled).CanDo(EFieldRight.Read))
            {
              return (short)0;
            }
            return _persistedSunEnabled;
          }
          case "sunstart":
          {
            if (!_sentries.FieldRight(_tableInfo.SunStart).CanDo(EFieldRight.Read))
            {
              return DateTime.MinValue;
            }
            return _persistedSunStart;
          }
          case "sunstop":
          {
            if (!_sentries.FieldRight(_tableInfo.SunStop).CanDo(EFieldRight.Read))
            {
              return DateTime.MinValue;
            }
            return _persistedSunStop;
          }
          case "customqueuetext":
          {
            if (!_sentries.FieldRight(_tableInfo.CustomQueueText).CanDo(EFieldRight.Read))
            {
              return string.Empty;
            }
            return _persistedCustomQueueText;
          }
          case "botenabled":
          {
            // This case gives back short values, like the other flag columns.
            if (!_sentries.FieldRight(_tableInfo.BotEnabled).CanDo(EFieldRight.Read))
            {
              return (short)0;
            }
            return _persistedBotEnabled;
          }
          case "botname":
          {
            if (!_sentries.FieldRight(_tableInfo.BotName).CanDo(EFieldRight.Read))
            {
              return string.Empty;
            }
            return _persistedBotName;
          }
          case "botregisterscriptid":
          {
            if (!_sentries.FieldRight(_tableInfo.BotRegisterScriptid).CanDo(EFieldRight.Read))
            {
              return 0;
            }
            return _persistedBotRegisterScriptid;
          }
          case "botsessioncreatedscriptid":
          {
            if (!_sentries.FieldRight(_tableInfo.BotSessionCreatedScriptid).CanDo(EFieldRight.Read))
            {
              return 0;
            }
            return _persistedBotSessionCreatedScriptid;
          }
          case "botsessionchangedscriptid":
          {
            if (!_sentries.FieldRight(_tableInfo.BotSessionChangedScriptid).CanDo(EFieldRight.Read))
            {
              return 0;
            }
            return _persistedBotSessionChangedScriptid;
          }
          case "botmessagereceivedscriptid":
          {
            if (!_sentries.FieldRight(_tableInfo.BotMessageReceivedScriptid).CanDo(EFieldRight.Read))
            {
              return 0;
            }
            return _persistedBotMessageReceivedScriptid;
          }
          case "uselunchhours":
          {
            if (!_sentries.FieldRight(_tableInfo.UseLunchHours).CanDo(EFieldRight.Read))
            {
              return (short)0;
            }
            return _persistedUseLunchHours;
          }
          case "lunchstart":
          {
            if (!_sentries.FieldRight(_tableInfo.LunchStart).CanDo(EFieldRight.Read))
            {
              return DateTime.MinValue;
            }
            return _persistedLunchStart;
          }
          case "lunchstop":
          {
            if (!_sentries.FieldRight(_tableInfo.LunchStop).CanDo(EFieldRight.Read))
            {
              return DateTime.MinValue;
            }
            return _persistedLunchStop;
          }
          case "widgetagentusefirstname":
          {
            if (!_sentries.FieldRight(_tableInfo.WidgetAgentUseFirstname).CanDo(EFieldRight.Read))
            {
              return (short)0;
            }
            return _persistedWidgetAgentUseFirstname;
          }
          case "warningchatmessage":
          {
            if (!_sentries.FieldRight(_tableInfo.WarningChatMessage).CanDo(EFieldRight.Read))
            {
              // The fallback here is 1, not 0, matching the initial value of both
              // WarningChatMessage fields, so a hidden value looks like the value of a
              // never-loaded row.
              return 1;
            }
            return _persistedWarningChatMessage;
          }
          case "managerwarningchatmessage":
          {
            if (!_sentries.FieldRight(_tableInfo.ManagerWarningChatMessage).CanDo(EFieldRight.Read))
            {
              // Falls back to 5, again the initial value of the ManagerWarningChatMessage fields.
              return 5;
            }
            return _persistedManagerWarningChatMessage;
          }
          case "offlineformtimelimit":
          {
            if (!_sentries.FieldRight(_tableInfo.OfflineFormTimeLimit).CanDo(EFieldRight.Read))
            {
              return 0;
            }
            return _persistedOfflineFormTimeLimit;
          }
          case "offlineformqueuelength":
          {
            if (!_sentries.FieldRight(_tableInfo.OfflineFormQueueLength).CanDo(EFieldRight.Read))
            {
              return 0;
            }
            return _persistedOfflineFormQueueLength;
          }
          case "widgetenablerating":
          {
            if (!_sentries.FieldRight(_tableInfo.WidgetEnableRating).CanDo(EFieldRight.Read))
            {
              return (short)0;
            }
            return _persistedWidgetEnableRating;
          }
          case "widgetratingtext":
          {
            if (!_sentries.FieldRight(_tableInfo.WidgetRatingText).CanDo(EFieldRight.Read))
            {
              return string.Empty;
            }
            return _persistedWidgetRatingText;
          }
          case "widgetbadgecolor":
          {
            if (!_sentries.FieldRight(_tableInfo.WidgetBadgeColor).CanDo(EFieldRight.Read))
            {
              return string.Empty;
            }
            return _persistedWidgetBadgeColor;
          }
          case "widgetbadgetextcolor":
          {
            if (!_sentries.FieldRight(_tableInfo.WidgetBadgeTextColor).CanDo(EFieldRight.Read))
            {
              return string.Empty;
            }
            return _persistedWidgetBadgeTextColor;
          }
          case "widgetcustmsgcolor":
          {
            if (!_sentries.FieldRight(_tableInfo.WidgetCustMsgColor).CanDo(EFieldRight.Read))
            {
              return string.Empty;
            }
            return _persistedWidgetCustMsgColor;
          }
          case "widgetcustmsgtextcolor":
          {
            if (!_sentries.FieldRight(_tableInfo.WidgetCustMsgTextColor).CanDo(EFieldRight.Read))
            {
              return string.Empty;
            }
            return _persistedWidgetCustMsgTextColor;
          }
          case "widgetagentmsgcolor":
          {
            if (!_sentries.FieldRight(_tableInfo.WidgetAgentMsgColor).CanDo(EFieldRight.Read))
            {
              return string.Empty;
            }
            return _persistedWidgetAgentMsgColor;
          }
          case "widgetagentmsgtextcolor":
          {
            if (!_sentries.FieldRight(_tableInfo.WidgetAgentMsgTextColor).CanDo(EFieldRight.Read))
            {
              return string.Empty;
            }
            return _persistedWidgetAgentMsgTextColor;
          }
          case "widgetfontsize":
          {
            if (!_sentries.FieldRight(_tableInfo.WidgetFontSize).CanDo(EFieldRight.Read))
            {
              return string.Empty;
            }
            return _persistedWidgetFontSize;
          }
          case "widgetbuttoncolor":
          {
            if (!_sentries.FieldRight(_tableInfo.WidgetButtonColor).CanDo(EFieldRight.Read))
            {
              return string.Empty;
            }
            return _persistedWidgetButtonColor;
          }
          case "widgetbuttontextcolor":
          {
            if (!_sentries.FieldRight(_tableInfo.WidgetButtonTextColor).CanDo(EFieldRight.Read))
            {
              return string.Empty;
            }
            return _persistedWidgetButtonTextColor;
          }
          default:
            // A field that passes the table test but whose normalized name has no case throws
            // ArgumentException with the field's original Name. IsPersistedFieldValueKnown, by
            // contrast, returns false for the same field.
            throw new ArgumentException("Unknown field: " + field.Name);
        }
      }
      // Reached when the field fails the table test above, for example a field of another table.
      // The caller gets null rather than an exception.
      return null;
    }
    #endregion

    #region IsPersistedFieldValueKnown
    /// <summary>
    /// A value indicating whether the value of the field is known, a field is not known when the row contains a field that was not requested from 
    /// the database.
    /// </summary>
    /// <returns>
    /// True if the persisted value of the field is known, false otherwise.
    /// </returns>
    public override bool IsPersistedFieldValueKnown(FieldInfo field)
    {
      // Uses the same table test as GetPersistedFieldValue, so both methods agree on which fields
      // they answer for.
      if (ReferenceEquals(field.Parent, this.TableInfo) && !this.IsNew || field.Parent.IsSameTable(this.TableInfo) && this.IsNew)
      {
        // This switch has no default case. An unmatched name leaves the switch and ends at return
        // false below instead of throwing.
        switch(field.Name.ToLowerInvariant().Replace("_", ""))
        {
          case "id":
            // Known here means only that the sentries grant read right on the column. The answer
            // does not depend on whether a value was actually loaded or on whether the row is
            // dirty.
            return _sentries.FieldRight(_tableInfo.ChatTopicId).CanDo(EFieldRight.Read);
          case "description":
            return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read);
          case "languageid":
            return _sentries.FieldRight(_tableInfo.LanguageId).CanDo(EFieldRight.Read);
          case "welcomemessage":
            return _sentries.FieldRight(_tableInfo.WelcomeMessage).CanDo(EFieldRight.Read);
          case "lastaccept":
            return _sentries.FieldRight(_tableInfo.LastAccept).CanDo(EFieldRight.Read);
          case "secondspraccept":
            return _sentries.FieldRight(_tableInfo.SecondsPrAccept).CanDo(EFieldRight.Read);
          case "alerttimeout":
            return _sentries.FieldRight(_tableInfo.AlertTimeout).CanDo(EFieldRight.Read);
          case "alerttemplate":
            return _sentries.FieldRight(_tableInfo.AlertTemplate).CanDo(EFieldRight.Read);
          case "alertrecipient":
            return _sentries.FieldRight(_tableInfo.AlertRecipient).CanDo(EFieldRight.Read);
          case "flags":
            return _sentries.FieldRight(_tableInfo.Flags).CanDo(EFieldRight.Read);
          case "name":
            return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
          case "badgeheader":
            return _sentries.FieldRight(_tableInfo.BadgeHeader).CanDo(EFieldRight.Read);
          case "warningnewchat":
            return _sentries.FieldRight(_tableInfo.WarningNewChat).CanDo(EFieldRight.Read);
          case "managerwarningnewchat":
            return _sentries.FieldRight(_tableInfo.ManagerWarningNewChat).CanDo(EFieldRight.Read);
          case "widgettheme":
            return _sentries.FieldRight(_tableInfo.WidgetTheme).CanDo(EFieldRight.Read);
          case "widgetcolor":
            return _sentries.FieldRight(_tableInfo.WidgetColor).CanDo(EFieldRight.Read);
          case "widgetfont":
            return _sentries.FieldRight(_tableInfo.WidgetFont).CanDo(EFieldRight.Read);
          case "widgetshowlogo":
            return _sentries.FieldRight(_tableInfo.WidgetShowLogo).CanDo(EFieldRight.Read);
          case "widgetshowagentphoto":
            return _sentries.FieldRight(_tableInfo.WidgetShowAgentPhoto).CanDo(EFieldRight.Read);
          case "widgetwelcometitle":
            return _sentries.FieldRight(_tableInfo.WidgetWelcomeTitle).CanDo(EFieldRight.Read);
          case "widgetwelcomemessage":
            return _sentries.FieldRight(_tableInfo.WidgetWelcomeMessage).CanDo(EFieldRight.Read);
          case "widgetofflineheader":
            return _sentries.FieldRight(_tableInfo.WidgetOfflineHeader).CanDo(EFieldRight.Read);
          case "widgetofflinemessage":
            return _sentries.FieldRight(_tableInfo.WidgetOfflineMessage).CanDo(EFieldRight.Read);
          case "widgetenableticket":
            return _sentries.FieldRight(_tableInfo.WidgetEnableTicket).CanDo(EFieldRight.Read);
          case "categoryid":
            return _sentries.FieldRight(_tableInfo.CategoryId).CanDo(EFieldRight.Read);
          case "priorityid":
            return _sentries.FieldRight(_tableInfo.PriorityId).CanDo(EFieldRight.Read);
          case "widgetofflinefields":
            return _sentries.FieldRight(_tableInfo.WidgetOfflineFields).CanDo(EFieldRight.Read);
          case "widgetautofaq":
            return _sentries.FieldRight(_tableInfo.WidgetAutoFaq).CanDo(EFieldRight.Read);
          case "kbcategoryid":
            return _sentries.FieldRight(_tableInfo.KbCategoryId).CanDo(EFieldRight.Read);
          case "widgetpreform":
            return _sentries.FieldRight(_tableInfo.WidgetPreForm).CanDo(EFieldRight.Read);
          case "widgetpremessage":
            return _sentries.FieldRight(_tableInfo.WidgetPreMessage).CanDo(EFieldRight.Read);
          case "widgetrequiredfields":
            return _sentries.FieldRight(_tableInfo.WidgetRequiredFields).CanDo(EFieldRight.Read);
          case "widgetpostform":
            return _sentries.FieldRight(_tableInfo.WidgetPostForm).CanDo(EFieldRight.Read);
          case "widgetpostheader":
            return _sentries.FieldRight(_tableInfo.WidgetPostHeader).CanDo(EFieldRight.Read);
          case "widgetpostmessage":
            return _sentries.FieldRight(_tableInfo.WidgetPostMessage).CanDo(EFieldRight.Read);
          case "widgetposttranscript":
            return _sentries.FieldRight(_tableInfo.WidgetPostTranscript).CanDo(EFieldRight.Read);
          case "widgetlanguage":
            return _sentries.FieldRight(_tableInfo.WidgetLanguage).CanDo(EFieldRight.Read);
          case "useopeninghours":
            return _sentries.FieldRight(_tableInfo.UseOpeningHours).CanDo(EFieldRight.Read);
          case "tzlocationid":
            return _sentries.FieldRight(_tableInfo.TzLocationId).CanDo(EFieldRight.Read);
          case "monenabled":
            return _sentries.FieldRight(_tableInfo.MonEnabled).CanDo(EFieldRight.Read);
          case "monstart":
            return _sentries.FieldRight(_tableInfo.MonStart).CanDo(EFieldRight.Read);
          case "monstop":
            return _sentries.FieldRight(_tableInfo.MonStop).CanDo(EFieldRight.Read);
          case "tueenabled":
            return _sentries.FieldRight(_tableInfo.TueEnabled).CanDo(EFieldRight.Read);
          case "tuestart":
            return _sentries.FieldRight(_tableInfo.TueStart).CanDo(EFieldRight.Read);
          case "tuestop":
            return _sentries.FieldRight(_tableInfo.TueStop).CanDo(EFieldRight.Read);
          case "wedenabled":
            return _sentries.FieldRight(_tableInfo.WedEnabled).CanDo(EFieldRight.Read);
          case "wedstart":
            return _sentries.FieldRight(_tableInfo.WedStart).CanDo(EFieldRight.Read);
          case "wedstop":
            return _sentries.FieldRight(_tableInfo.WedStop).CanDo(EFieldRight.Read);
          case "thuenabled":
            return _sentries.FieldRight(_tableInfo.ThuEnabled).CanDo(EFieldRight.Read);
          case "thustart":
            return _sentries.FieldRight(_tableInfo.ThuStart).CanDo(EFieldRight.Read);
          case "thustop":
            return _sentries.FieldRight(_tableInfo.ThuStop).CanDo(EFieldRight.Read);
          case "frienabled":
            return _sentries.FieldRight(_tableInfo.FriEnabled).CanDo(EFieldRight.Read);
          case "fristart":
            return _sentries.FieldRight(_tableInfo.FriStart).CanDo(EFieldRight.Read);
          case "fristop":
            return _sentries.FieldRight(_tableInfo.FriStop).CanDo(EFieldRight.Read);
          case "satenabled":
            return _sentries.FieldRight(_tableInfo.SatEnabled).CanDo(EFieldRight.Read);
          case "satstart":
            return _sentries.FieldRight(_tableInfo.SatStart).CanDo(EFieldRight.Read);
          case "satstop":
            return _sentries.FieldRight(_tableInfo.SatStop).CanDo(EFieldRight.Read);
          case "sunenabled":
            return _sentries.FieldRight(_tableInfo.SunEnabled).CanDo(EFieldRight.Read);
          case "sunstart":
            return _sentries.FieldRight(_tableInfo.SunStart).CanDo(EFieldRight.Read);
          case "sunstop":
            return _sentries.FieldRight(_tableInfo.SunStop).CanDo(EFieldRight.Read);
          case "customqueuetext":
            return _sentries.FieldRight(_tableInfo.CustomQueueText).CanDo(EFieldRight.Read);
          case "botenabled":
            // Like every case here, this checks the same column that GetPersistedFieldValue checks
            // before it returns a stored value or a fallback.
            return _sentries.FieldRight(_tableInfo.BotEnabled).CanDo(EFieldRight.Read);
          case "botname":
            return _sentries.FieldRight(_tableInfo.BotName).CanDo(EFieldRight.Read);
          case "botregisterscriptid":
            return _sentries.FieldRight(_tableInfo.BotRegisterScriptid).CanDo(EFieldRight.Read);
          case "botsessioncreatedscriptid":
            return _sentries.FieldRight(_tableInfo.BotSessionCreatedScriptid).CanDo(EFieldRight.Read);
          case "botsessionchangedscriptid":
            return _sentries.FieldRight(_tableInfo.BotSessionChangedScriptid).CanDo(EFieldRight.Read);
          case "botmessagereceivedscriptid":
            return _sentries.FieldRight(_tableInfo.BotMessageReceivedScriptid).CanDo(EFieldRight.Read);
          case "uselunchhours":
            return _sentries.FieldRight(_tableInfo.UseLunchHours).CanDo(EFieldRight.Read);
          case "lunchstart":
            return _sentries.FieldRight(_tableInfo.LunchStart).CanDo(EFieldRight.Read);
          case "lunchstop":
            return _sentries.FieldRight(_tableInfo.LunchStop).CanDo(EFieldRight.Read);
          case "widgetagentusefirstname":
            return _sentries.FieldRight(_tableInfo.WidgetAgentUseFirstname).CanDo(EFieldRight.Read);
          case "warningchatmessage":
            return _sentries.FieldRight(_tableInfo.WarningChatMessage).CanDo(EFieldRight.Read);
          case "managerwarningchatmessage":
            return _sentries.FieldRight(_tableInfo.ManagerWarningChatMessage).CanDo(EFieldRight.Read);
          case "offlineformtimelimit":
            return _sentries.FieldRight(_tableInfo.OfflineFormTimeLimit).CanDo(EFieldRight.Read);
          case "offlineformqueuelength":
            return _sentries.FieldRight(_tableInfo.OfflineFormQueueLength).CanDo(EFieldRight.Read);
          case "widgetenablerating":
            return _sentries.FieldRight(_tableInfo.WidgetEnableRating).CanDo(EFieldRight.Read);
          case "widgetratingtext":
            return _sentries.FieldRight(_tableInfo.WidgetRatingText).CanDo(EFieldRight.Read);
          case "widgetbadgecolor":
            return _sentries.FieldRight(_tableInfo.WidgetBadgeColor).CanDo(EFieldRight.Read);
          case "widgetbadgetextcolor":
            return _sentries.FieldRight(_tableInfo.WidgetBadgeTextColor).CanDo(EFieldRight.Read);
          case "widgetcustmsgcolor":
            return _sentries.FieldRight(_tableInfo.WidgetCustMsgColor).CanDo(EFieldRight.Read);
          case "widgetcustmsgtextcolor":
            return _sentries.FieldRight(_tableInfo.WidgetCustMsgTextColor).CanDo(EFieldRight.Read);
          case "widgetagentmsgcolor":
            return _sentries.FieldRight(_tableInfo.WidgetAgentMsgColor).CanDo(EFieldRight.Read);
          case "widgetagentmsgtextcolor":
            return _sentries.FieldRight(_tableInfo.WidgetAgentMsgTextColor).CanDo(EFieldRight.Read);
          case "widgetfontsize":
            return _sentries.FieldRight(_tableInfo.WidgetFontSize).CanDo(EFieldRight.Read);
          case "widgetbuttoncolor":
            return _sentries.FieldRight(_tableInfo.WidgetButtonColor).CanDo(EFieldRight.Read);
          case "widgetbuttontextcolor":
            return _sentries.FieldRight(_tableInfo.WidgetButtonTextColor).CanDo(EFieldRight.Read);
        }
      }
      // Covers both a field of another table and a name with no case.
      return false;
    }
    #endregion

    #region SetRowAsNew
    /// <summary>
    /// Causes this ChatTopic to be treated as a new row. The row
    /// will be inserted rather than updated when calling SaveAsync
    /// and all primary key values will be removed.
    /// </summary>
    public override void SetRowAsNew()
    {
      // Zeroing the persisted key is what makes IsNew true, because IsNew tests only that value.
      // All other persisted columns keep their old values, so every non-key column still compares
      // as it did before.
      _persistedChatTopicId = 0;
      // -1 differs from the persisted 0, so IsDirty is true even if no other column changed.
      // InnerFieldValuePairs then takes the insert branch and sends every working column, with the
      // key parameter set to -1. A later Reset copies the 0 back and clears this mark.
      _currentChatTopicId = -1; // mark as dirty
    }
    #endregion

    #region CreateNew
    /// <summary>
    /// Create a new  &lt;see cref="ChatTopicRow"/&gt; 
    /// </summary>
    public static new ChatTopicRow CreateNew()
    {
      // Creates the row through ClassFactory with no constructor arguments instead of calling new,
      // and casts the result, so the factory must return a ChatTopicRow or the cast throws. The
      // 'new' modifier hides the base class's static CreateNew rather than overriding it, so a
      // call written against TableRowBase does not reach this method.
      return (ChatTopicRow) ClassFactory.Create(typeof(ChatTopicRow));
    }
    #endregion

    #region constructor
    /// <summary>
    /// this is reached if the row is created via the row factory
    /// </summary>
    internal protected ChatTopicRow(ChatTopicRowIdxBase idx) : base(idx)
    {
      // A row created by ToChatTopicRow or ToChatTopicRowAsync receives its index here. A null
      // index is the CreateNew path, which passes no arguments.
      if (idx != null)
      {
        // Taking the table info from the index keeps the row and the query that loads it on the
        // same TableInfo object, which the table test in GetPersistedFieldValue compares by
        // reference for stored rows.
        _tableInfo = idx.TableInfo;
      }
      else
      {
        //default for all rows created via the row factory
        _tableInfo = TablesInfo.GetChatTopicTableInfo();
      }
    }
    #endregion

    #region GetFromReader
    /// <summary>
    /// This method will load a ChatTopicRow from the reader, that is if the reader is not empty.
    /// </summary>
    /// <param name="reader">The reader must be open and positioned on a valid row.</param>
    /// <returns>If the reader is empty then this method will return NULL</returns>
    public static ChatTopicRow GetFromReader(SoDataReader reader, ChatTopicTableInfo tableInfo)
    {
      // A fresh row is created even when there is no data. When the key column reads null, the row
      // is returned unloaded, so IsNew is true and every column keeps its initial value, including
      // 1 and 5 for the two warning columns. Load receives the same tableInfo that the null check
      // used.
      var result = CreateNew();

      // if no primary key row then there is no data
      if (reader[tableInfo.ChatTopicId] != null)
        result.Load(reader, tableInfo);

      // The caller always gets a row object here, so emptiness has to be checked through IsNew,
      // not through a null test.
      return result;
    }
    #endregion

    #region GetFromCustomSearch
    /// <summary>
    /// Perform a search in the database using the query parameter, and provide a new
    /// instance of  &lt;see cref="ChatTopicRow"/&gt; that represents the first row of 
    /// the result.
    /// </summary>
    /// <param name="query">query to use in the search</param>
    /// <param name="cancellationToken">A token that indicates that the asynchronous operation should be cancelled</param>
    /// <returns>  &lt;see cref="ChatTopicRow"/&gt; that represents the result</returns>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static async Task<ChatTopicRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
    {
      // Only forwards to the query. The row is built with the query as its index and loaded with
      // no handler. CreateSyncVersion asks the source generator for a synchronous counterpart of
      // this method.
      return await query.ToChatTopicRowAsync(cancellationToken);
    }
    #endregion

    #region GetFromIdxChatTopicIdAsync
    /// <summary>
    /// Perform a search using the search argument for the field ChatTopic.ChatTopicId.
    /// </summary>
    /// <param name="chatTopicId">The value to search for</param>
    /// <param name="cancellationToken">A token that indicates that the asynchronous operation should be cancelled</param>
    /// <returns>ChatTopicRow</returns>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static async Task<ChatTopicRow> GetFromIdxChatTopicIdAsync(int chatTopicId, CancellationToken cancellationToken = default(CancellationToken))
    {
      // Builds a key index and loads through it. GetFromIdxChatTopicIdAsync(42) creates
      // IdxChatTopicId(42), whose restriction compares ChatTopicId with a parameter of 42;
      // ToChatTopicRowAsync then passes that index to the row's constructor and calls
      // RowLoadAsync.
      var query = new IdxChatTopicId(chatTopicId);
      return await query.ToChatTopicRowAsync(cancellationToken);
    }
    #endregion

    #region TableInfo
    /// <summary>
    /// Get the <see cref="TableInfo" /> for this instance.
    /// </summary>
    /// <remarks>
    /// The TableInfo is the database representation of a database table. It include
    /// information about the available fields and their types.
    /// </remarks>
    public override TableInfo TableInfo
    {
      // Returns the same object as ChatTopicTableInfo below, typed as the base TableInfo for code
      // written against TableRowBase.
      get { return _tableInfo; }
    }

    /// <summary>
    /// Get the <see cref="ChatTopicTableInfo" /> for this instance.
    /// </summary>
    /// <remarks>
    /// The TableInfo is the database representation of a database table. It include
    /// information about the available fields and their types.
    /// </remarks>
    public ChatTopicTableInfo ChatTopicTableInfo
    {
      // The typed view of _tableInfo, giving direct access to the ChatTopic column FieldInfo
      // members without a cast.
      get { return _tableInfo; }
    }
    #endregion

    /// <summary>
    /// Set default values on this row, as specified in the field info.
    /// </summary>
    /// <param name="strategy">Which fields should take the default values?</param>
    /// <remarks>
    /// This method was created because sometimes default values are not provided by the
    /// table info, or by the applicatin layer, but rather within the GetFromProgId(String).
    ///
    /// This method will call either SetDefaultsAsync(SetDefaultOptions), SetUserAndAssociateDefaultsAsync(SetDefaultOptions)
    /// or SetNullAsync(SetDefaultOptions), The reasons for this itermediate method is two-fold:
    ///
    ///   *  Avoid unnecessary database trips when no default values are available
    ///
    ///   *  Hide complexity in the implementation of defaults out of the application layers without
    ///      using extra-textual mechanisms.
    /// </remarks>
    /// <param name="cancellationToken">A token that indicates that the asynchronous operation should be cancelled</param>

    public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
    {
      // Hands this row and the strategy to RowDefaulter; all choice of which fields receive
      // defaults happens there.
      await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
    }

    #region ToString
    /// <summary>
    /// Create a text representation of this row.
    /// </summary>
    /// <returns>String representation of this row</returns>
    public override string ToString()
    {
      // Builds the head of the text. A new row with Name 'Sales' and nothing else set has
      // persisted key 0, so it is new, and its Name differs from the persisted empty string, so it
      // is dirty. The result is "ChatTopic [New] [Dirty] (0) Sales, ".
      string result = string.Format("{0}{1}{2}{3}{4}) ", "ChatTopic ", this.IsNew ? "[New] " : string.Empty, this.IsDirty ? "[Dirty] " : string.Empty, "(", ChatTopicId );
      // Only string columns are appended, in column order, and only when they differ from the
      // empty string; numbers, shorts, dates and enums never appear. A null string passes this
      // test and adds just ", ". The working fields are read directly, not through the properties.
      if (_currentDescription != string.Empty)
        result += _currentDescription + ", ";
      if (_currentWelcomeMessage != string.Empty)
        result += _currentWelcomeMessage + ", ";
      if (_currentAlertRecipient != string.Empty)
        result += _currentAlertRecipient + ", ";
      if (_currentName != string.Empty)
        result += _currentName + ", ";
      if (_currentBadgeHeader != string.Empty)
        result += _currentBadgeHeader + ", ";
      if (_currentWidgetColor != string.Empty)
        result += _currentWidgetColor + ", ";
      if (_currentWidgetFont != string.Empty)
        result += _currentWidgetFont + ", ";
      if (_currentWidgetWelcomeTitle != string.Empty)
        result += _currentWidgetWelcomeTitle + ", ";
      if (_currentWidgetWelcomeMessage != string.Empty)
        result += _currentWidgetWelcomeMessage + ", ";
      if (_currentWidgetOfflineHeader != string.Empty)
        result += _currentWidgetOfflineHeader + ", ";
      if (_currentWidgetOfflineMessage != string.Empty)
        result += _currentWidgetOfflineMessage + ", ";
      if (_currentWidgetPreMessage != string.Empty)
        result += _currentWidgetPreMessage + ", ";
      if (_currentWidgetPostHeader != string.Empty)
        result += _currentWidgetPostHeader + ", ";
      if (_currentWidgetPostMessage != string.Empty)
        result += _currentWidgetPostMessage + ", ";
      if (_currentWidgetLanguage != string.Empty)
        result += _currentWidgetLanguage + ", ";
      if (_currentCustomQueueText != string.Empty)
        result += _currentCustomQueueText + ", ";
      if (_currentBotName != string.Empty)
        result += _currentBotName + ", ";
      if (_currentWidgetRatingText != string.Empty)
        result += _currentWidgetRatingText + ", ";
      if (_currentWidgetBadgeColor != string.Empty)
        result += _currentWidgetBadgeColor + ", ";
      if (_currentWidgetBadgeTextColor != string.Empty)
        result += _currentWidgetBadgeTextColor + ", ";
      if (_currentWidgetCustMsgColor != string.Empty)
        result += _currentWidgetCustMsgColor + ", ";
      if (_currentWidgetCustMsgTextColor != string.Empty)
        result += _currentWidgetCustMsgTextColor + ", ";
      if (_currentWidgetAgentMsgColor != string.Empty)
        result += _currentWidgetAgentMsgColor + ", ";
      if (_currentWidgetAgentMsgTextColor != string.Empty)
        result += _currentWidgetAgentMsgTextColor + ", ";
      if (_currentWidgetFontSize != string.Empty)
        result += _currentWidgetFontSize + ", ";
      if (_currentWidgetButtonColor != string.Empty)
        result += _currentWidgetButtonColor + ", ";
      if (_currentWidgetButtonTextColor != string.Empty)
        result += _currentWidgetButtonTextColor + ", ";
      // The text always ends with the ") " of the head or a trailing ", ", never with a bare
      // value.
      return result;
    }
    #endregion

    #region InnerPrimaryKeyValue
    /// <summary>
    /// Provides the type-safe primary key value
    /// </summary>
    protected override Parameter InnerPrimaryKeyValue
    {
      // Built from the working key, not the persisted one. Convert.ToInt32 on an int returns it
      // unchanged.
      get { return S.Parameter(Convert.ToInt32(_currentChatTopicId)); }
    }

    /// <summary>
    /// Provides the information about the primary key as a <see cref="FieldInfo" /> object.
    /// </summary>
    protected override FieldInfo InnerPrimaryKey { get { return _tableInfo.ChatTopicId; } }
    #endregion

    #region IsNew
    /// <summary>
    /// A value indicating if this row represents a new entity (not yet persisted).
    /// </summary>
    /// <value>
    /// Returns true if the primary key is NULL in the database. (Not yet persisted.)
    /// Returns false if a row with the primary key already exists in the database. (Already persisted.)
    /// </value>
    public override bool IsNew
    {
      // Only the persisted key decides. CreateNew leaves it at 0, so a new row counts as new; once
      // OnLoad or a successful save stores a non-zero key, the row stops being new.
      get
      {
        // SetPrimaryKey and IdxChatTopicId.UpdateRow change only the working key, so neither of
        // them makes a new row stop being new.
        return _persistedChatTopicId==0;
      }
    }

    #region IsDirty
    /// <summary>
    /// A value indicating wether any of the fields have been modified.
    /// </summary>
    /// <returns>
    /// Returns true if any of the fields are modified.
    /// </returns>
    public override bool IsDirty
    {
      get
      {
        // Compares every working column with its persisted twin on each call; strings compare by
        // content and DateTime by ticks, ignoring Kind. Because nothing is cached, setting a
        // column back to its persisted value clears its share of the dirtiness. Persisted Name 'A'
        // set to 'B' gives true; set back to 'A' gives false if nothing else differs.
        return
        _currentChatTopicId != _persistedChatTopicId ||
        _currentDescription != _persistedDescription ||
        _currentLanguageId != _persistedLanguageId ||
        _currentWelcomeMessage != _persistedWelcomeMessage ||
        _currentLastAccept != _persistedLastAccept ||
        _currentSecondsPrAccept != _persistedSecondsPrAccept ||
        _currentAlertTimeout != _persistedAlertTimeout ||
        _currentAlertTemplate != _persistedAlertTemplate ||
        _currentAlertRecipient != _persistedAlertRecipient ||
        _currentFlags != _persistedFlags ||
        _currentName != _persistedName ||
        _currentBadgeHeader != _persistedBadgeHeader ||
        _currentWarningNewChat != _persistedWarningNewChat ||
        _currentManagerWarningNewChat != _persistedManagerWarningNewChat ||
        _currentWidgetTheme != _persistedWidgetTheme ||
        _currentWidgetColor != _persistedWidgetColor ||
        _currentWidgetFont != _persistedWidgetFont ||
        _currentWidgetShowLogo != _persistedWidgetShowLogo ||
        _currentWidgetShowAgentPhoto != _persistedWidgetShowAgentPhoto ||
        _currentWidgetWelcomeTitle != _persistedWidgetWelcomeTitle ||
        _currentWidgetWelcomeMessage != _persistedWidgetWelcomeMessage ||
        _currentWidgetOfflineHeader != _persistedWidgetOfflineHeader ||
        _currentWidgetOfflineMessage != _persistedWidgetOfflineMessage ||
        _currentWidgetEnableTicket != _persistedWidgetEnableTicket ||
        _currentCategoryId != _persistedCategoryId ||
        _currentPriorityId != _persistedPriorityId ||
        _currentWidgetOfflineFields != _persistedWidgetOfflineFields ||
        _currentWidgetAutoFaq != _persistedWidgetAutoFaq ||
        _currentKbCategoryId != _persistedKbCategoryId ||
        _currentWidgetPreForm != _persistedWidgetPreForm ||
        _currentWidgetPreMessage != _persistedWidgetPreMessage ||
        _currentWidgetRequiredFields != _persistedWidgetRequiredFields ||
        _currentWidgetPostForm != _persistedWidgetPostForm ||
        _currentWidgetPostHeader != _persistedWidgetPostHeader ||
        _currentWidgetPostMessage != _persistedWidgetPostMessage ||
        _currentWidgetPostTranscript != _persistedWidgetPostTranscript ||
        _currentWidgetLanguage != _persistedWidgetLanguage ||
        _currentUseOpeningHours != _persistedUseOpeningHours ||
        _currentTzLocationId != _persistedTzLocationId ||
        _currentMonEnabled != _persistedMonEnabled ||
        _currentMonStart != _persistedMonStart ||
        _currentMonStop != _persistedMonStop ||
        _currentTueEnabled != _persistedTueEnabled ||
        _currentTueStart != _persistedTueStart ||
        _currentTueStop != _persistedTueStop ||
        _currentWedEnabled != _persistedWedEnabled ||
        _currentWedStart != _persistedWedStart ||
        _currentWedStop != _persistedWedStop ||
        _currentThuEnabled != _persistedThuEnabled ||
        _currentThuStart != _persistedThuStart ||
        _currentThuStop != _persistedThuStop ||
        _currentFriEnabled != _persistedFriEnabled ||
        _currentFriStart != _persistedFriStart ||
        _currentFriStop != _persistedFriStop ||
        _currentSatEnabled != _persistedSatEnabled ||
        _currentSatStart != _persistedSatStart ||
        _currentSatStop != _persistedSatStop ||
        _currentSunEnabled != _persistedSunEnabled ||
        _currentSunStart != _persistedSunStart ||
        _currentSunStop != _persistedSunStop ||
        _currentCustomQueueText != _persistedCustomQueueText ||
        _currentBotEnabled != _persistedBotEnabled ||
        _currentBotName != _persistedBotName ||
        _currentBotRegisterScriptid != _persistedBotRegisterScriptid ||
        _currentBotSessionCreatedScriptid != _persistedBotSessionCreatedScriptid ||
        _currentBotSessionChangedScriptid != _persistedBotSessionChangedScriptid ||
        _currentBotMessageReceivedScriptid != _persistedBotMessageReceivedScriptid ||
        _currentUseLunchHours != _persistedUseLunchHours ||
        _currentLunchStart != _persistedLunchStart ||
        _currentLunchStop != _persistedLunchStop ||
        _currentWidgetAgentUseFirstname != _persistedWidgetAgentUseFirstname ||
        _currentWarningChatMessage != _persistedWarningChatMessage ||
        _currentManagerWarningChatMessage != _persistedManagerWarningChatMessage ||
        _currentOfflineFormTimeLimit != _persistedOfflineFormTimeLimit ||
        _currentOfflineFormQueueLength != _persistedOfflineFormQueueLength ||
        _currentWidgetEnableRating != _persistedWidgetEnableRating ||
        _currentWidgetRatingText != _persistedWidgetRatingText ||
        _currentWidgetBadgeColor != _persistedWidgetBadgeColor ||
        _currentWidgetBadgeTextColor != _persistedWidgetBadgeTextColor ||
        _currentWidgetCustMsgColor != _persistedWidgetCustMsgColor ||
        _currentWidgetCustMsgTextColor != _persistedWidgetCustMsgTextColor ||
        _currentWidgetAgentMsgColor != _persistedWidgetAgentMsgColor ||
        _currentWidgetAgentMsgTextColor != _persistedWidgetAgentMsgTextColor ||
        _currentWidgetFontSize != _persistedWidgetFontSize ||
        _currentWidgetButtonColor != _persistedWidgetButtonColor ||
        _currentWidgetButtonTextColor != _persistedWidgetButtonTextColor;
      }
    }
    #endregion
    #endregion

    #region InnerFieldValuePairs
    /// <summary>
    ///  Builds and returns parameter values for the primary key and changed values.
    /// </summary>
    /// <remarks>
    /// This property will only return the primary key and values for all changed values (<see cref="IsDirty"/>).
    /// If this is a new entity then all values are included (<see cref="IsNew"/>).
    /// </remarks>
    /// <exception cref="SoException">If an unexpected SQL type is encountered.</exception>
    protected override ArgumentParameterCollection InnerFieldValuePairs
    {
      get
      {
        // A new collection is built on every read of this property, so it reflects the row's state
        // at the moment it is read.
        ArgumentParameterCollection args = new ArgumentParameterCollection();
        // The branch follows IsNew, so a row after SetRowAsNew takes the insert branch even though
        // its other columns came from a stored record.
        if (this.IsNew)
        {
          // Every column goes in, key included, whatever its value. A row from CreateNew sends 0
          // for the key, a row after SetRowAsNew sends -1, and a row given a key by SetPrimaryKey
          // sends that key.
          args[_tableInfo.ChatTopicId] = S.Parameter(_currentChatTopicId);
          args[_tableInfo.Description] = S.Parameter(_currentDescription);
          args[_tableInfo.LanguageId] = S.Parameter(_currentLanguageId);
          args[_tableInfo.WelcomeMessage] = S.Parameter(_currentWelcomeMessage);
          args[_tableInfo.LastAccept] = S.Parameter(_currentLastAccept);
          args[_tableInfo.SecondsPrAccept] = S.Parameter(_currentSecondsPrAccept);
          args[_tableInfo.AlertTimeout] = S.Parameter(_currentAlertTimeout);
          args[_tableInfo.AlertTemplate] = S.Parameter(_currentAlertTemplate);
          args[_tableInfo.AlertRecipient] = S.Parameter(_currentAlertRecipient);
          // Flags is sent as int, while OnLoad unboxes the column as uint, so the two directions
          // use different integer types for the same enum.
          args[_tableInfo.Flags] = S.Parameter((int)_currentFlags);
          args[_tableInfo.Name] = S.Parameter(_currentName);
          args[_tableInfo.BadgeHeader] = S.Parameter(_currentBadgeHeader);
          args[_tableInfo.WarningNewChat] = S.Parameter(_currentWarningNewChat);
          args[_tableInfo.ManagerWarningNewChat] = S.Parameter(_currentManagerWarningNewChat);
          // Enum columns stored as shorts are cast to int and then to short. The short-typed
          // columns and these three short-backed enum columns are the only ones passed with the
          // extra true argument.
          args[_tableInfo.WidgetTheme] = S.Parameter((short)((int)_currentWidgetTheme), true);
          args[_tableInfo.WidgetColor] = S.Parameter(_currentWidgetColor);
          args[_tableInfo.WidgetFont] = S.Parameter(_currentWidgetFont);
          // Short columns all use the two-argument S.Parameter form with true, both here and in
          // the update branch below.
          args[_tableInfo.WidgetShowLogo] = S.Parameter(_currentWidgetShowLogo, true);
          args[_tableInfo.WidgetShowAgentPhoto] = S.Parameter(_currentWidgetShowAgentPhoto, true);
          args[_tableInfo.WidgetWelcomeTitle] = S.Parameter(_currentWidgetWelcomeTitle);
          args[_tableInfo.WidgetWelcomeMessage] = S.Parameter(_currentWidgetWelcomeMessage);
          args[_tableInfo.WidgetOfflineHeader] = S.Parameter(_currentWidgetOfflineHeader);
          args[_tableInfo.WidgetOfflineMessage] = S.Parameter(_currentWidgetOfflineMessage);
          args[_tableInfo.WidgetEnableTicket] = S.Parameter(_currentWidgetEnableTicket, true);
          args[_tableInfo.CategoryId] = S.Parameter(_currentCategoryId);
          args[_tableInfo.PriorityId] = S.Parameter(_currentPriorityId);
          args[_tableInfo.WidgetOfflineFields] = S.Parameter((short)((int)_currentWidgetOfflineFields), true);
          args[_tableInfo.WidgetAutoFaq] = S.Parameter(_currentWidgetAutoFaq, true);
          args[_tableInfo.KbCategoryId] = S.Parameter(_currentKbCategoryId);
          args[_tableInfo.WidgetPreForm] = S.Parameter(_currentWidgetPreForm, true);
          args[_tableInfo.WidgetPreMessage] = S.Parameter(_currentWidgetPreMessage);
          args[_tableInfo.WidgetRequiredFields] = S.Parameter((short)((int)_currentWidgetRequiredFields), true);
          args[_tableInfo.WidgetPostForm] = S.Parameter(_currentWidgetPostForm, true);
          args[_tableInfo.WidgetPostHeader] = S.Parameter(_currentWidgetPostHeader);
          args[_tableInfo.WidgetPostMessage] = S.Parameter(_currentWidgetPostMessage);
          args[_tableInfo.WidgetPostTranscript] = S.Parameter(_currentWidgetPostTranscript, true);
          args[_tableInfo.WidgetLanguage] = S.Parameter(_currentWidgetLanguage);
          args[_tableInfo.UseOpeningHours] = S.Parameter(_currentUseOpeningHours, true);
          args[_tableInfo.TzLocationId] = S.Parameter(_currentTzLocationId);
          args[_tableInfo.MonEnabled] = S.Parameter(_currentMonEnabled, true);
          // Dates are sent as they are. An unset weekday time goes out as DateTime.MinValue rather
          // than as a missing value.
          args[_tableInfo.MonStart] = S.Parameter(_currentMonStart);
          args[_tableInfo.MonStop] = S.Parameter(_currentMonStop);
          args[_tableInfo.TueEnabled] = S.Parameter(_currentTueEnabled, true);
          args[_tableInfo.TueStart] = S.Parameter(_currentTueStart);
          args[_tableInfo.TueStop] = S.Parameter(_currentTueStop);
          args[_tableInfo.WedEnabled] = S.Parameter(_currentWedEnabled, true);
          args[_tableInfo.WedStart] = S.Parameter(_currentWedStart);
          args[_tableInfo.WedStop] = S.Parameter(_currentWedStop);
          args[_tableInfo.ThuEnabled] = S.Parameter(_currentThuEnabled, true);
          args[_tableInfo.ThuStart] = S.Parameter(_currentThuStart);
          args[_tableInfo.ThuStop] = S.Parameter(_currentThuStop);
          args[_tableInfo.FriEnabled] = S.Parameter(_currentFriEnabled, true);
          args[_tableInfo.FriStart] = S.Parameter(_currentFriStart);
          args[_tableInfo.FriStop] = S.Parameter(_currentFriStop);
          args[_tableInfo.SatEnabled] = S.Parameter(_currentSatEnabled, true);
          args[_tableInfo.SatStart] = S.Parameter(_currentSatStart);
          args[_tableInfo.SatStop] = S.Parameter(_currentSatStop);
          args[_tableInfo.SunEnabled] = S.Parameter(_currentSunEnabled, true);
          args[_tableInfo.SunStart] = S.Parameter(_currentSunStart);
          args[_tableInfo.SunStop] = S.Parameter(_currentSunStop);
          args[_tableInfo.CustomQueueText] = S.Parameter(_currentCustomQueueText);
          args[_tableInfo.BotEnabled] = S.Parameter(_currentBotEnabled, true);
          args[_tableInfo.BotName] = S.Parameter(_currentBotName);
          args[_tableInfo.BotRegisterScriptid] = S.Parameter(_currentBotRegisterScriptid);
          args[_tableInfo.BotSessionCreatedScriptid] = S.Parameter(_currentBotSessionCreatedScriptid);
          args[_tableInfo.BotSessionChangedScriptid] = S.Parameter(_currentBotSessionChangedScriptid);
          args[_tableInfo.BotMessageReceivedScriptid] = S.Parameter(_currentBotMessageReceivedScriptid);
          args[_tableInfo.UseLunchHours] = S.Parameter(_currentUseLunchHours, true);
          args[_tableInfo.LunchStart] = S.Parameter(_currentLunchStart);
          args[_tableInfo.LunchStop] = S.Parameter(_currentLunchStop);
          args[_tableInfo.WidgetAgentUseFirstname] = S.Parameter(_currentWidgetAgentUseFirstname, true);
          // A new row that never set this column sends 1, and the manager variant below sends 5,
          // because of their field initializers.
          args[_tableInfo.WarningChatMessage] = S.Parameter(_currentWarningChatMessage);
          args[_tableInfo.ManagerWarningChatMessage] = S.Parameter(_currentManagerWarningChatMessage);
          args[_tableInfo.OfflineFormTimeLimit] = S.Parameter(_currentOfflineFormTimeLimit);
          args[_tableInfo.OfflineFormQueueLength] = S.Parameter(_currentOfflineFormQueueLength);
          args[_tableInfo.WidgetEnableRating] = S.Parameter(_currentWidgetEnableRating, true);
          args[_tableInfo.WidgetRatingText] = S.Parameter(_currentWidgetRatingText);
          args[_tableInfo.WidgetBadgeColor] = S.Parameter(_currentWidgetBadgeColor);
          args[_tableInfo.WidgetBadgeTextColor] = S.Parameter(_currentWidgetBadgeTextColor);
          args[_tableInfo.WidgetCustMsgColor] = S.Parameter(_currentWidgetCustMsgColor);
          args[_tableInfo.WidgetCustMsgTextColor] = S.Parameter(_currentWidgetCustMsgTextColor);
          args[_tableInfo.WidgetAgentMsgColor] = S.Parameter(_currentWidgetAgentMsgColor);
          args[_tableInfo.WidgetAgentMsgTextColor] = S.Parameter(_currentWidgetAgentMsgTextColor);
          args[_tableInfo.WidgetFontSize] = S.Parameter(_currentWidgetFontSize);
          args[_tableInfo.WidgetButtonColor] = S.Parameter(_currentWidgetButtonColor);
          args[_tableInfo.WidgetButtonTextColor] = S.Parameter(_currentWidgetButtonTextColor);
        }
        else
        {
          // sanity check
          if (_currentChatTopicId != _persistedChatTopicId)
            throw new SoIllegalOperationException("The persisted and current primary key (e.g. ChatTopic.ChatTopicId) should be the same for an SQL UPDATE command!");
          // In the update branch a column is added only when its working value differs from the
          // persisted one, and the key is never added as a column. A loaded row whose Name changed
          // from 'Sales' to 'Support', with nothing else changed, produces a single Name
          // parameter; an untouched row produces an empty collection. Getting here means the key
          // check above passed.
          if (_currentDescription != _persistedDescription)
            args[_tableInfo.Description] = S.Parameter(_currentDescription);

          if (_currentLanguageId != _persistedLanguageId)
            args[_tableInfo.LanguageId] = S.Parameter(_currentLanguageId);

          if (_currentWelcomeMessage != _persistedWelcomeMessage)
            args[_tableInfo.WelcomeMessage] = S.Parameter(_currentWelcomeMessage);

          if (_currentLastAccept != _persistedLastAccept)
            args[_tableInfo.LastAccept] = S.Parameter(_currentLastAccept);

          if (_currentSecondsPrAccept != _persistedSecondsPrAccept)
            args[_tableInfo.SecondsPrAccept] = S.Parameter(_currentSecondsPrAccept);

          if (_currentAlertTimeout != _persistedAlertTimeout)
            args[_tableInfo.AlertTimeout] = S.Parameter(_currentAlertTimeout);

          if (_currentAlertTemplate != _persistedAlertTemplate)
            args[_tableInfo.AlertTemplate] = S.Parameter(_currentAlertTemplate);

          if (_currentAlertRecipient != _persistedAlertRecipient)
            args[_tableInfo.AlertRecipient] = S.Parameter(_currentAlertRecipient);

          // Uses the same int conversion as the insert branch, so inserts and updates store Flags
          // identically.
          if (_currentFlags != _persistedFlags)
            args[_tableInfo.Flags] = S.Parameter((int) _currentFlags);

          if (_currentName != _persistedName)
            args[_tableInfo.Name] = S.Parameter(_currentName);

          if (_currentBadgeHeader != _persistedBadgeHeader)
            args[_tableInfo.BadgeHeader] = S.Parameter(_currentBadgeHeader);

          if (_currentWarningNewChat != _persistedWarningNewChat)
            args[_tableInfo.WarningNewChat] = S.Parameter(_currentWarningNewChat);

          if (_currentManagerWarningNewChat != _persistedManagerWarningNewChat)
            args[_tableInfo.ManagerWarningNewChat] = S.Parameter(_currentManagerWarningNewChat);

          // Same int-then-short conversion and the same true argument as in the insert branch.
          if (_currentWidgetTheme != _persistedWidgetTheme)
            args[_tableInfo.WidgetTheme] = S.Parameter((short)((int)_currentWidgetTheme), true);

          if (_currentWidgetColor != _persistedWidgetColor)
            args[_tableInfo.WidgetColor] = S.Parameter(_currentWidgetColor);

          if (_currentWidgetFont != _persistedWidgetFont)
            args[_tableInfo.WidgetFont] = S.Parameter(_currentWidgetFont);

          if (_currentWidgetShowLogo != _persistedWidgetShowLogo)
            args[_tableInfo.WidgetShowLogo] = S.Parameter(_currentWidgetShowLogo, true);

          if (_currentWidgetShowAgentPhoto != _persistedWidgetShowAgentPhoto)
            args[_tableInfo.WidgetShowAgentPhoto] = S.Parameter(_currentWidgetShowAgentPhoto, true);

          if (_currentWidgetWelcomeTitle != _persistedWidgetWelcomeTitle)
            args[_tableInfo.WidgetWelcomeTitle] = S.Parameter(_currentWidgetWelcomeTitle);

          if (_currentWidgetWelcomeMessage != _persistedWidgetWelcomeMessage)
            args[_tableInfo.WidgetWelcomeMessage] = S.Parameter(_currentWidgetWelcomeMessage);

          if (_currentWidgetOfflineHeader != _persistedWidgetOfflineHeader)
            args[_tableInfo.WidgetOfflineHeader] = S.Parameter(_currentWidgetOfflineHeader);

          if (_currentWidgetOfflineMessage != _persistedWidgetOfflineMessage)
            args[_tableInfo.WidgetOfflineMessage] = S.Parameter(_currentWidgetOfflineMessage);

          if (_currentWidgetEnableTicket != _persistedWidgetEnableTicket)
            args[_tableInfo.WidgetEnableTicket] = S.Parameter(_currentWidgetEnableTicket, true);

          if (_currentCategoryId != _persistedCategoryId)
            args[_tableInfo.CategoryId] = S.Parameter(_currentCategoryId);

          if (_currentPriorityId != _persistedPriorityId)
            args[_tableInfo.PriorityId] = S.Parameter(_currentPriorityId);

          // WidgetOfflineFields and WidgetRequiredFields are compared and sent separately even
          // though they share an enum type.
          if (_currentWidgetOfflineFields != _persistedWidgetOfflineFields)
            args[_tableInfo.WidgetOfflineFields] = S.Parameter((short)((int)_currentWidgetOfflineFields), true);

          if (_currentWidgetAutoFaq != _persistedWidgetAutoFaq)
            args[_tableInfo.WidgetAutoFaq] = S.Parameter(_currentWidgetAutoFaq, true);

          if (_currentKbCategoryId != _persistedKbCategoryId)
            args[_tableInfo.KbCategoryId] = S.Parameter(_currentKbCategoryId);

          if (_currentWidgetPreForm != _persistedWidgetPreForm)
            args[_tableInfo.WidgetPreForm] = S.Parameter(_currentWidgetPreForm, true);

          if (_currentWidgetPreMessage != _persistedWidgetPreMessage)
            args[_tableInfo.WidgetPreMessage] = S.Parameter(_currentWidgetPreMessage);

          if (_currentWidgetRequiredFields != _persistedWidgetRequiredFields)
            args[_tableInfo.WidgetRequiredFields] = S.Parameter((short)((int)_currentWidgetRequiredFields), true);

          if (_currentWidgetPostForm != _persistedWidgetPostForm)
            args[_tableInfo.WidgetPostForm] = S.Parameter(_currentWidgetPostForm, true);

          if (_currentWidgetPostHeader != _persistedWidgetPostHeader)
            args[_tableInfo.WidgetPostHeader] = S.Parameter(_currentWidgetPostHeader);

          if (_currentWidgetPostMessage != _persistedWidgetPostMessage)
            args[_tableInfo.WidgetPostMessage] = S.Parameter(_currentWidgetPostMessage);

          if (_currentWidgetPostTranscript != _persistedWidgetPostTranscript)
            args[_tableInfo.WidgetPostTranscript] = S.Parameter(_currentWidgetPostTranscript, true);

          if (_currentWidgetLanguage != _persistedWidgetLanguage)
            args[_tableInfo.WidgetLanguage] = S.Parameter(_currentWidgetLanguage);

          if (_currentUseOpeningHours != _persistedUseOpeningHours)
            args[_tableInfo.UseOpeningHours] = S.Parameter(_currentUseOpeningHours, true);

          if (_currentTzLocationId != _persistedTzLocationId)
            args[_tableInfo.TzLocationId] = S.Parameter(_currentTzLocationId);

          if (_currentMonEnabled != _persistedMonEnabled)
            args[_tableInfo.MonEnabled] = S.Parameter(_currentMonEnabled, true);

          // Each weekday start and stop is compared on its own, so changing only MonStart sends
          // only MonStart.
          if (_currentMonStart != _persistedMonStart)
            args[_tableInfo.MonStart] = S.Parameter(_currentMonStart);

          if (_currentMonStop != _persistedMonStop)
            args[_tableInfo.MonStop] = S.Parameter(_currentMonStop);

          if (_currentTueEnabled != _persistedTueEnabled)
            args[_tableInfo.TueEnabled] = S.Parameter(_currentTueEnabled, true);

          if (_currentTueStart != _persistedTueStart)
            args[_tableInfo.TueStart] = S.Parameter(_currentTueStart);

          if (_currentTueStop != _persistedTueStop)
            args[_tableInfo.TueStop] = S.Parameter(_currentTueStop);

          if (_currentWedEnabled != _persistedWedEnabled)
            args[_tableInfo.WedEnabled] = S.Parameter(_currentWedEnabled, true);

          if (_currentWedStart != _persistedWedStart)
            args[_tableInfo.WedStart] = S.Parameter(_currentWedStart);

          if (_currentWedStop != _persistedWedStop)
            args[_tableInfo.WedStop] = S.Parameter(_currentWedStop);

          if (_currentThuEnabled != _persistedThuEnabled)
            args[_tableInfo.ThuEnabled] = S.Parameter(_currentThuEnabled, true);

          if (_currentThuStart != _persistedThuStart)
            args[_tableInfo.ThuStart] = S.Parameter(_currentThuStart);

          if (_currentThuStop != _persistedThuStop)
            args[_tableInfo.ThuStop] = S.Parameter(_currentThuStop);

          if (_currentFriEnabled != _persistedFriEnabled)
            args[_tableInfo.FriEnabled] = S.Parameter(_currentFriEnabled, true);

          if (_currentFriStart != _persistedFriStart)
            args[_tableInfo.FriStart] = S.Parameter(_currentFriStart);

          if (_currentFriStop != _persistedFriStop)
            args[_tableInfo.FriStop] = S.Parameter(_currentFriStop);

          if (_currentSatEnabled != _persistedSatEnabled)
            args[_tableInfo.SatEnabled] = S.Parameter(_currentSatEnabled, true);

          if (_currentSatStart != _persistedSatStart)
            args[_tableInfo.SatStart] = S.Parameter(_currentSatStart);

          if (_currentSatStop != _persistedSatStop)
            args[_tableInfo.SatStop] = S.Parameter(_currentSatStop);

          if (_currentSunEnabled != _persistedSunEnabled)
            args[_tableInfo.SunEnabled] = S.Parameter(_currentSunEnabled, true);

          if (_currentSunStart != _persistedSunStart)
            args[_tableInfo.SunStart] = S.Parameter(_currentSunStart);

          if (_currentSunStop != _persistedSunStop)
            args[_tableInfo.SunStop] = S.Parameter(_currentSunStop);

          if (_currentCustomQueueText != _persistedCustomQueueText)
            args[_tableInfo.CustomQueueText] = S.Parameter(_currentCustomQueueText);

          if (_currentBotEnabled != _persistedBotEnabled)
            args[_tableInfo.BotEnabled] = S.Parameter(_currentBotEnabled, true);

          if (_currentBotName != _persistedBotName)
            args[_tableInfo.BotName] = S.Parameter(_currentBotName);

          if (_currentBotRegisterScriptid != _persistedBotRegisterScriptid)
            args[_tableInfo.BotRegisterScriptid] = S.Parameter(_currentBotRegisterScriptid);

          if (_currentBotSessionCreatedScriptid != _persistedBotSessionCreatedScriptid)
            args[_tableInfo.BotSessionCreatedScriptid] = S.Parameter(_currentBotSessionCreatedScriptid);

          if (_currentBotSessionChangedScriptid != _persistedBotSessionChangedScriptid)
            args[_tableInfo.BotSessionChangedScriptid] = S.Parameter(_currentBotSessionChangedScriptid);

          if (_currentBotMessageReceivedScriptid != _persistedBotMessageReceivedScriptid)
            args[_tableInfo.BotMessageReceivedScriptid] = S.Parameter(_currentBotMessageReceivedScriptid);

          if (_currentUseLunchHours != _persistedUseLunchHours)
            args[_tableInfo.UseLunchHours] = S.Parameter(_currentUseLunchHours, true);

          if (_currentLunchStart != _persistedLunchStart)
            args[_tableInfo.LunchStart] = S.Parameter(_currentLunchStart);

          if (_currentLunchStop != _persistedLunchStop)
            args[_tableInfo.LunchStop] = S.Parameter(_currentLunchStop);

          if (_currentWidgetAgentUseFirstname != _persistedWidgetAgentUseFirstname)
            args[_tableInfo.WidgetAgentUseFirstname] = S.Parameter(_currentWidgetAgentUseFirstname, true);

          if (_currentWarningChatMessage != _persistedWarningChatMessage)
            args[_tableInfo.WarningChatMessage] = S.Parameter(_currentWarningChatMessage);

          if (_currentManagerWarningChatMessage != _persistedManagerWarningChatMessage)
            args[_tableInfo.ManagerWarningChatMessage] = S.Parameter(_currentManagerWarningChatMessage);

          if (_currentOfflineFormTimeLimit != _persistedOfflineFormTimeLimit)
            args[_tableInfo.OfflineFormTimeLimit] = S.Parameter(_currentOfflineFormTimeLimit);

          if (_currentOfflineFormQueueLength != _persistedOfflineFormQueueLength)
            args[_tableInfo.OfflineFormQueueLength] = S.Parameter(_currentOfflineFormQueueLength);

          if (_currentWidgetEnableRating != _persistedWidgetEnableRating)
            args[_tableInfo.WidgetEnableRating] = S.Parameter(_currentWidgetEnableRating, true);

          if (_currentWidgetRatingText != _persistedWidgetRatingText)
            args[_tableInfo.WidgetRatingText] = S.Parameter(_currentWidgetRatingText);

          if (_currentWidgetBadgeColor != _persistedWidgetBadgeColor)
            args[_tableInfo.WidgetBadgeColor] = S.Parameter(_currentWidgetBadgeColor);

          if (_currentWidgetBadgeTextColor != _persistedWidgetBadgeTextColor)
            args[_tableInfo.WidgetBadgeTextColor] = S.Parameter(_currentWidgetBadgeTextColor);

          if (_currentWidgetCustMsgColor != _persistedWidgetCustMsgColor)
            args[_tableInfo.WidgetCustMsgColor] = S.Parameter(_currentWidgetCustMsgColor);

          if (_currentWidgetCustMsgTextColor != _persistedWidgetCustMsgTextColor)
            args[_tableInfo.WidgetCustMsgTextColor] = S.Parameter(_currentWidgetCustMsgTextColor);

          if (_currentWidgetAgentMsgColor != _persistedWidgetAgentMsgColor)
            args[_tableInfo.WidgetAgentMsgColor] = S.Parameter(_currentWidgetAgentMsgColor);

          if (_currentWidgetAgentMsgTextColor != _persistedWidgetAgentMsgTextColor)
            args[_tableInfo.WidgetAgentMsgTextColor] = S.Parameter(_currentWidgetAgentMsgTextColor);

          if (_currentWidgetFontSize != _persistedWidgetFontSize)
            args[_tableInfo.WidgetFontSize] = S.Parameter(_currentWidgetFontSize);

          if (_currentWidgetButtonColor != _persistedWidgetButtonColor)
            args[_tableInfo.WidgetButtonColor] = S.Parameter(_currentWidgetButtonColor);

          if (_currentWidgetButtonTextColor != _persistedWidgetButtonTextColor)
            args[_tableInfo.WidgetButtonTextColor] = S.Parameter(_currentWidgetButtonTextColor);

        }
        // The collection holds column parameters only; the key value for an update comes
        // separately from InnerPrimaryKeyValue.
        return args;
      }
    }
    #endregion

    #region properties

    /// <summary>
    /// Returns ChatTopic.ChatTopicId
    /// </summary>
    public virtual int ChatTopicId
    {
      // There is no setter. The working key changes only through SetPrimaryKey,
      // IdxChatTopicId.UpdateRow, SetRowAsNew and Reset, which OnLoad calls.
      get
      {
        // This is the working key; GetPersistedFieldValue with the key field gives the stored one.
        return _currentChatTopicId;
      }
    }
    /// <summary>
    /// Returns ChatTopic.Description
    /// </summary>
    public virtual string Description
    {
      // Returns the working value, which may differ from the database until a successful save. The
      // stored value is available through GetPersistedFieldValue.
      get
      {
        return _currentDescription;
      }
      // The inequality test only skips the write of an equal value. Dirtiness is recomputed by
      // IsDirty from the two copies, so the setter records nothing itself. Null is stored as given
      // and counts as different from a persisted empty string.
      set
      {
        if (_currentDescription != value)
        {
          _currentDescription = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.LanguageId
    /// </summary>
    public virtual int LanguageId
    {
      get
      {
        return _currentLanguageId;
      }
      // Any int is accepted. No range or existence check happens here; Validate is the point where
      // a RowValidator sees the value.
      set
      {
        if (_currentLanguageId != value)
        {
          _currentLanguageId = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.WelcomeMessage
    /// </summary>
    public virtual string WelcomeMessage
    {
      get
      {
        return _currentWelcomeMessage;
      }
      set
      {
        if (_currentWelcomeMessage != value)
        {
          _currentWelcomeMessage = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.LastAccept
    /// </summary>
    public virtual DateTime LastAccept
    {
      get
      {
        return _currentLastAccept;
      }
      // DateTime comparison ignores Kind, so assigning the same instant with a different Kind
      // counts as no change, both here and in IsDirty, and the new Kind is not stored.
      set
      {
        if (_currentLastAccept != value)
        {
          _currentLastAccept = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.SecondsPrAccept
    /// </summary>
    public virtual int SecondsPrAccept
    {
      get
      {
        return _currentSecondsPrAccept;
      }
      // No range check is applied; zero and negative values are stored as given.
      set
      {
        if (_currentSecondsPrAccept != value)
        {
          _currentSecondsPrAccept = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.AlertTimeout
    /// </summary>
    public virtual int AlertTimeout
    {
      get
      {
        return _currentAlertTimeout;
      }
      set
      {
        if (_currentAlertTimeout != value)
        {
          _currentAlertTimeout = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.AlertTemplate
    /// </summary>
    public virtual int AlertTemplate
    {
      get
      {
        return _currentAlertTemplate;
      }
      set
      {
        if (_currentAlertTemplate != value)
        {
          _currentAlertTemplate = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.AlertRecipient
    /// </summary>
    public virtual string AlertRecipient
    {
      get
      {
        return _currentAlertRecipient;
      }
      // Strings are stored without trimming or length checks; any limits come from Validate.
      set
      {
        if (_currentAlertRecipient != value)
        {
          _currentAlertRecipient = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.Flags
    /// </summary>
    public virtual ChatTopicFlag Flags
    {
      get
      {
        return _currentFlags;
      }
      // The whole flag set is replaced. To add one flag, read Flags, OR the flag in, and assign
      // the result back.
      set
      {
        if (_currentFlags != value)
        {
          _currentFlags = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.Name
    /// </summary>
    public virtual string Name
    {
      get
      {
        return _currentName;
      }
      // Name is among the strings ToString prints, so a non-empty value shows up there even before
      // the row is saved.
      set
      {
        if (_currentName != value)
        {
          _currentName = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.BadgeHeader
    /// </summary>
    public virtual string BadgeHeader
    {
      get
      {
        return _currentBadgeHeader;
      }
      set
      {
        if (_currentBadgeHeader != value)
        {
          _currentBadgeHeader = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.WarningNewChat
    /// </summary>
    public virtual int WarningNewChat
    {
      get
      {
        return _currentWarningNewChat;
      }
      set
      {
        if (_currentWarningNewChat != value)
        {
          _currentWarningNewChat = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.ManagerWarningNewChat
    /// </summary>
    public virtual int ManagerWarningNewChat
    {
      get
      {
        return _currentManagerWarningNewChat;
      }
      set
      {
        if (_currentManagerWarningNewChat != value)
        {
          _currentManagerWarningNewChat = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.WidgetTheme
    /// </summary>
    public virtual WidgetTheme WidgetTheme
    {
      get
      {
        return _currentWidgetTheme;
      }
      // The enum value is stored as given. Conversion to a short happens only when
      // InnerFieldValuePairs builds parameters.
      set
      {
        if (_currentWidgetTheme != value)
        {
          _currentWidgetTheme = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.WidgetColor
    /// </summary>
    public virtual string WidgetColor
    {
      get
      {
        return _currentWidgetColor;
      }
      set
      {
        if (_currentWidgetColor != value)
        {
          _currentWidgetColor = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.WidgetFont
    /// </summary>
    public virtual string WidgetFont
    {
      get
      {
        return _currentWidgetFont;
      }
      set
      {
        if (_currentWidgetFont != value)
        {
          _currentWidgetFont = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.WidgetShowLogo
    /// </summary>
    public virtual short WidgetShowLogo
    {
      get
      {
        return _currentWidgetShowLogo;
      }
      // A short, not a bool. Any short value is accepted, and the indexer and InternalSetValue
      // require a boxed short for it.
      set
      {
        if (_currentWidgetShowLogo != value)
        {
          _currentWidgetShowLogo = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.WidgetShowAgentPhoto
    /// </summary>
    public virtual short WidgetShowAgentPhoto
    {
      get
      {
        return _currentWidgetShowAgentPhoto;
      }
      set
      {
        if (_currentWidgetShowAgentPhoto != value)
        {
          _currentWidgetShowAgentPhoto = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.WidgetWelcomeTitle
    /// </summary>
    public virtual string WidgetWelcomeTitle
    {
      get
      {
        return _currentWidgetWelcomeTitle;
      }
      set
      {
        if (_currentWidgetWelcomeTitle != value)
        {
          _currentWidgetWelcomeTitle = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.WidgetWelcomeMessage
    /// </summary>
    public virtual string WidgetWelcomeMessage
    {
      get
      {
        return _currentWidgetWelcomeMessage;
      }
      set
      {
        if (_currentWidgetWelcomeMessage != value)
        {
          _currentWidgetWelcomeMessage = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.WidgetOfflineHeader
    /// </summary>
    public virtual string WidgetOfflineHeader
    {
      get
      {
        return _currentWidgetOfflineHeader;
      }
      set
      {
        if (_currentWidgetOfflineHeader != value)
        {
          _currentWidgetOfflineHeader = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.WidgetOfflineMessage
    /// </summary>
    public virtual string WidgetOfflineMessage
    {
      get
      {
        return _currentWidgetOfflineMessage;
      }
      set
      {
        if (_currentWidgetOfflineMessage != value)
        {
          _currentWidgetOfflineMessage = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.WidgetEnableTicket
    /// </summary>
    public virtual short WidgetEnableTicket
    {
      get
      {
        return _currentWidgetEnableTicket;
      }
      set
      {
        if (_currentWidgetEnableTicket != value)
        {
          _currentWidgetEnableTicket = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.CategoryId
    /// </summary>
    public virtual int CategoryId
    {
      get
      {
        return _currentCategoryId;
      }
      set
      {
        if (_currentCategoryId != value)
        {
          _currentCategoryId = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.PriorityId
    /// </summary>
    public virtual int PriorityId
    {
      get
      {
        return _currentPriorityId;
      }
      set
      {
        if (_currentPriorityId != value)
        {
          _currentPriorityId = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.WidgetOfflineFields
    /// </summary>
    public virtual WidgetRequiredFields WidgetOfflineFields
    {
      get
      {
        return _currentWidgetOfflineFields;
      }
      // Holds a WidgetRequiredFields value in its own column, separate from the
      // WidgetRequiredFields property below.
      set
      {
        if (_currentWidgetOfflineFields != value)
        {
          _currentWidgetOfflineFields = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.WidgetAutoFaq
    /// </summary>
    public virtual short WidgetAutoFaq
    {
      get
      {
        return _currentWidgetAutoFaq;
      }
      set
      {
        if (_currentWidgetAutoFaq != value)
        {
          _currentWidgetAutoFaq = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.KbCategoryId
    /// </summary>
    public virtual int KbCategoryId
    {
      get
      {
        return _currentKbCategoryId;
      }
      set
      {
        if (_currentKbCategoryId != value)
        {
          _currentKbCategoryId = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.WidgetPreForm
    /// </summary>
    public virtual short WidgetPreForm
    {
      get
      {
        return _currentWidgetPreForm;
      }
      set
      {
        if (_currentWidgetPreForm != value)
        {
          _currentWidgetPreForm = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.WidgetPreMessage
    /// </summary>
    public virtual string WidgetPreMessage
    {
      get
      {
        return _currentWidgetPreMessage;
      }
      set
      {
        if (_currentWidgetPreMessage != value)
        {
          _currentWidgetPreMessage = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.WidgetRequiredFields
    /// </summary>
    public virtual WidgetRequiredFields WidgetRequiredFields
    {
      get
      {
        return _currentWidgetRequiredFields;
      }
      // Same enum type as WidgetOfflineFields; assigning one does not change the other.
      set
      {
        if (_currentWidgetRequiredFields != value)
        {
          _currentWidgetRequiredFields = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.WidgetPostForm
    /// </summary>
    public virtual short WidgetPostForm
    {
      get
      {
        return _currentWidgetPostForm;
      }
      set
      {
        if (_currentWidgetPostForm != value)
        {
          _currentWidgetPostForm = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.WidgetPostHeader
    /// </summary>
    public virtual string WidgetPostHeader
    {
      get
      {
        return _currentWidgetPostHeader;
      }
      set
      {
        if (_currentWidgetPostHeader != value)
        {
          _currentWidgetPostHeader = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.WidgetPostMessage
    /// </summary>
    public virtual string WidgetPostMessage
    {
      get
      {
        return _currentWidgetPostMessage;
      }
      set
      {
        if (_currentWidgetPostMessage != value)
        {
          _currentWidgetPostMessage = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.WidgetPostTranscript
    /// </summary>
    public virtual short WidgetPostTranscript
    {
      get
      {
        return _currentWidgetPostTranscript;
      }
      set
      {
        if (_currentWidgetPostTranscript != value)
        {
          _currentWidgetPostTranscript = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.WidgetLanguage
    /// </summary>
    public virtual string WidgetLanguage
    {
      get
      {
        return _currentWidgetLanguage;
      }
      set
      {
        if (_currentWidgetLanguage != value)
        {
          _currentWidgetLanguage = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.UseOpeningHours
    /// </summary>
    public virtual short UseOpeningHours
    {
      get
      {
        return _currentUseOpeningHours;
      }
      set
      {
        if (_currentUseOpeningHours != value)
        {
          _currentUseOpeningHours = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.TzLocationId
    /// </summary>
    public virtual int TzLocationId
    {
      get
      {
        return _currentTzLocationId;
      }
      // Stored as a plain int with no lookup on assignment.
      set
      {
        if (_currentTzLocationId != value)
        {
          _currentTzLocationId = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.MonEnabled
    /// </summary>
    public virtual short MonEnabled
    {
      get
      {
        return _currentMonEnabled;
      }
      set
      {
        if (_currentMonEnabled != value)
        {
          _currentMonEnabled = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.MonStart
    /// </summary>
    public virtual DateTime MonStart
    {
      get
      {
        return _currentMonStart;
      }
      // New rows start at DateTime.MinValue for every weekday start and stop. These are set one by
      // one, and nothing here checks that a start comes before its stop.
      set
      {
        if (_currentMonStart != value)
        {
          _currentMonStart = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.MonStop
    /// </summary>
    public virtual DateTime MonStop
    {
      get
      {
        return _currentMonStop;
      }
      set
      {
        if (_currentMonStop != value)
        {
          _currentMonStop = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.TueEnabled
    /// </summary>
    public virtual short TueEnabled
    {
      get
      {
        return _currentTueEnabled;
      }
      set
      {
        if (_currentTueEnabled != value)
        {
          _currentTueEnabled = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.TueStart
    /// </summary>
    public virtual DateTime TueStart
    {
      get
      {
        return _currentTueStart;
      }
      set
      {
        if (_currentTueStart != value)
        {
          _currentTueStart = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.TueStop
    /// </summary>
    public virtual DateTime TueStop
    {
      get
      {
        return _currentTueStop;
      }
      set
      {
        if (_currentTueStop != value)
        {
          _currentTueStop = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.WedEnabled
    /// </summary>
    public virtual short WedEnabled
    {
      get
      {
        return _currentWedEnabled;
      }
      set
      {
        if (_currentWedEnabled != value)
        {
          _currentWedEnabled = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.WedStart
    /// </summary>
    public virtual DateTime WedStart
    {
      get
      {
        return _currentWedStart;
      }
      set
      {
        if (_currentWedStart != value)
        {
          _currentWedStart = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.WedStop
    /// </summary>
    public virtual DateTime WedStop
    {
      get
      {
        return _currentWedStop;
      }
      set
      {
        if (_currentWedStop != value)
        {
          _currentWedStop = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.ThuEnabled
    /// </summary>
    public virtual short ThuEnabled
    {
      get
      {
        return _currentThuEnabled;
      }
      set
      {
        if (_currentThuEnabled != value)
        {
          _currentThuEnabled = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.ThuStart
    /// </summary>
    public virtual DateTime ThuStart
    {
      get
      {
        return _currentThuStart;
      }
      set
      {
        if (_currentThuStart != value)
        {
          _currentThuStart = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.ThuStop
    /// </summary>
    public virtual DateTime ThuStop
    {
      get
      {
        return _currentThuStop;
      }
      set
      {
        if (_currentThuStop != value)
        {
          _currentThuStop = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.FriEnabled
    /// </summary>
    public virtual short FriEnabled
    {
      get
      {
        return _currentFriEnabled;
      }
      set
      {
        if (_currentFriEnabled != value)
        {
          _currentFriEnabled = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.FriStart
    /// </summary>
    public virtual DateTime FriStart
    {
      get
      {
        return _currentFriStart;
      }
      set
      {
        if (_currentFriStart != value)
        {
          _currentFriStart = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.FriStop
    /// </summary>
    public virtual DateTime FriStop
    {
      get
      {
        return _currentFriStop;
      }
      set
      {
        if (_currentFriStop != value)
        {
          _currentFriStop = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.SatEnabled
    /// </summary>
    public virtual short SatEnabled
    {
      get
      {
        return _currentSatEnabled;
      }
      set
      {
        if (_currentSatEnabled != value)
        {
          _currentSatEnabled = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.SatStart
    /// </summary>
    public virtual DateTime SatStart
    {
      get
      {
        return _currentSatStart;
      }
      set
      {
        if (_currentSatStart != value)
        {
          _currentSatStart = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.SatStop
    /// </summary>
    public virtual DateTime SatStop
    {
      get
      {
        return _currentSatStop;
      }
      set
      {
        if (_currentSatStop != value)
        {
          _currentSatStop = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.SunEnabled
    /// </summary>
    public virtual short SunEnabled
    {
      get
      {
        return _currentSunEnabled;
      }
      set
      {
        if (_currentSunEnabled != value)
        {
          _currentSunEnabled = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.SunStart
    /// </summary>
    public virtual DateTime SunStart
    {
      get
      {
        return _currentSunStart;
      }
      set
      {
        if (_currentSunStart != value)
        {
          _currentSunStart = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.SunStop
    /// </summary>
    public virtual DateTime SunStop
    {
      get
      {
        return _currentSunStop;
      }
      set
      {
        if (_currentSunStop != value)
        {
          _currentSunStop = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.CustomQueueText
    /// </summary>
    public virtual string CustomQueueText
    {
      get
      {
        return _currentCustomQueueText;
      }
      set
      {
        if (_currentCustomQueueText != value)
        {
          _currentCustomQueueText = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.BotEnabled
    /// </summary>
    public virtual short BotEnabled
    {
      get
      {
        return _currentBotEnabled;
      }
      // Like the other short columns, the value is stored as given; GetPersistedFieldValue falls
      // back to (short)0 for it when read right is missing.
      set
      {
        if (_currentBotEnabled != value)
        {
          _currentBotEnabled = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.BotName
    /// </summary>
    public virtual string BotName
    {
      get
      {
        return _currentBotName;
      }
      set
      {
        if (_currentBotName != value)
        {
          _currentBotName = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.BotRegisterScriptid
    /// </summary>
    public virtual int BotRegisterScriptid
    {
      get
      {
        return _currentBotRegisterScriptid;
      }
      set
      {
        if (_currentBotRegisterScriptid != value)
        {
          _currentBotRegisterScriptid = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.BotSessionCreatedScriptid
    /// </summary>
    public virtual int BotSessionCreatedScriptid
    {
      get
      {
        return _currentBotSessionCreatedScriptid;
      }
      set
      {
        if (_currentBotSessionCreatedScriptid != value)
        {
          _currentBotSessionCreatedScriptid = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.BotSessionChangedScriptid
    /// </summary>
    public virtual int BotSessionChangedScriptid
    {
      get
      {
        return _currentBotSessionChangedScriptid;
      }
      set
      {
        if (_currentBotSessionChangedScriptid != value)
        {
          _currentBotSessionChangedScriptid = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.BotMessageReceivedScriptid
    /// </summary>
    public virtual int BotMessageReceivedScriptid
    {
      get
      {
        return _currentBotMessageReceivedScriptid;
      }
      set
      {
        if (_currentBotMessageReceivedScriptid != value)
        {
          _currentBotMessageReceivedScriptid = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.UseLunchHours
    /// </summary>
    public virtual short UseLunchHours
    {
      get
      {
        return _currentUseLunchHours;
      }
      set
      {
        if (_currentUseLunchHours != value)
        {
          _currentUseLunchHours = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.LunchStart
    /// </summary>
    public virtual DateTime LunchStart
    {
      get
      {
        return _currentLunchStart;
      }
      // LunchStart and LunchStop follow the same rules as the weekday times: DateTime.MinValue
      // until set and no ordering check.
      set
      {
        if (_currentLunchStart != value)
        {
          _currentLunchStart = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.LunchStop
    /// </summary>
    public virtual DateTime LunchStop
    {
      get
      {
        return _currentLunchStop;
      }
      set
      {
        if (_currentLunchStop != value)
        {
          _currentLunchStop = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.WidgetAgentUseFirstname
    /// </summary>
    public virtual short WidgetAgentUseFirstname
    {
      get
      {
        return _currentWidgetAgentUseFirstname;
      }
      set
      {
        if (_currentWidgetAgentUseFirstname != value)
        {
          _currentWidgetAgentUseFirstname = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.WarningChatMessage
    /// </summary>
    public virtual int WarningChatMessage
    {
      get
      {
        return _currentWarningChatMessage;
      }
      // Starts at 1 for a row that was never loaded, so a new row sends 1 on insert unless this is
      // assigned.
      set
      {
        if (_currentWarningChatMessage != value)
        {
          _currentWarningChatMessage = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.ManagerWarningChatMessage
    /// </summary>
    public virtual int ManagerWarningChatMessage
    {
      get
      {
        return _currentManagerWarningChatMessage;
      }
      // Starts at 5 for a row that was never loaded; otherwise it behaves like any other int
      // column.
      set
      {
        if (_currentManagerWarningChatMessage != value)
        {
          _currentManagerWarningChatMessage = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.OfflineFormTimeLimit
    /// </summary>
    public virtual int OfflineFormTimeLimit
    {
      get
      {
        return _currentOfflineFormTimeLimit;
      }
      set
      {
        if (_currentOfflineFormTimeLimit != value)
        {
          _currentOfflineFormTimeLimit = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.OfflineFormQueueLength
    /// </summary>
    public virtual int OfflineFormQueueLength
    {
      get
      {
        return _currentOfflineFormQueueLength;
      }
      set
      {
        if (_currentOfflineFormQueueLength != value)
        {
          _currentOfflineFormQueueLength = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.WidgetEnableRating
    /// </summary>
    public virtual short WidgetEnableRating
    {
      get
      {
        return _currentWidgetEnableRating;
      }
      set
      {
        if (_currentWidgetEnableRating != value)
        {
          _currentWidgetEnableRating = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.WidgetRatingText
    /// </summary>
    public virtual string WidgetRatingText
    {
      get
      {
        return _currentWidgetRatingText;
      }
      set
      {
        if (_currentWidgetRatingText != value)
        {
          _currentWidgetRatingText = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.WidgetBadgeColor
    /// </summary>
    public virtual string WidgetBadgeColor
    {
      get
      {
        return _currentWidgetBadgeColor;
      }
      set
      {
        if (_currentWidgetBadgeColor != value)
        {
          _currentWidgetBadgeColor = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.WidgetBadgeTextColor
    /// </summary>
    public virtual string WidgetBadgeTextColor
    {
      get
      {
        return _currentWidgetBadgeTextColor;
      }
      set
      {
        if (_currentWidgetBadgeTextColor != value)
        {
          _currentWidgetBadgeTextColor = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.WidgetCustMsgColor
    /// </summary>
    public virtual string WidgetCustMsgColor
    {
      get
      {
        return _currentWidgetCustMsgColor;
      }
      set
      {
        if (_currentWidgetCustMsgColor != value)
        {
          _currentWidgetCustMsgColor = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.WidgetCustMsgTextColor
    /// </summary>
    public virtual string WidgetCustMsgTextColor
    {
      get
      {
        return _currentWidgetCustMsgTextColor;
      }
      set
      {
        if (_currentWidgetCustMsgTextColor != value)
        {
          _currentWidgetCustMsgTextColor = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.WidgetAgentMsgColor
    /// </summary>
    public virtual string WidgetAgentMsgColor
    {
      get
      {
        return _currentWidgetAgentMsgColor;
      }
      set
      {
        if (_currentWidgetAgentMsgColor != value)
        {
          _currentWidgetAgentMsgColor = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.WidgetAgentMsgTextColor
    /// </summary>
    public virtual string WidgetAgentMsgTextColor
    {
      get
      {
        return _currentWidgetAgentMsgTextColor;
      }
      set
      {
        if (_currentWidgetAgentMsgTextColor != value)
        {
          _currentWidgetAgentMsgTextColor = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.WidgetFontSize
    /// </summary>
    public virtual string WidgetFontSize
    {
      get
      {
        return _currentWidgetFontSize;
      }
      set
      {
        if (_currentWidgetFontSize != value)
        {
          _currentWidgetFontSize = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.WidgetButtonColor
    /// </summary>
    public virtual string WidgetButtonColor
    {
      get
      {
        return _currentWidgetButtonColor;
      }
      set
      {
        if (_currentWidgetButtonColor != value)
        {
          _currentWidgetButtonColor = value;
        }
      }
    }
    /// <summary>
    /// Returns ChatTopic.WidgetButtonTextColor
    /// </summary>
    public virtual string WidgetButtonTextColor
    {
      get
      {
        return _currentWidgetButtonTextColor;
      }
      set
      {
        if (_currentWidgetButtonTextColor != value)
        {
          // This is the last column in each of the field-level lists; a new column has to be added
          // to every one of them in the same way.
          _currentWidgetButtonTextColor = value;
        }
      }
    }

    #endregion

    /// <summary>
    /// This method reset the state of the row to reflect the last known state of the row in the database.
    /// </summary>

    protected override void Reset()
    {

      // Copies every persisted value over its working value, key included, so IsDirty becomes
      // false and all unsaved edits are lost. The persisted copy is not touched. After SetRowAsNew
      // this restores the working key to 0, which clears the dirty mark that -1 set, while IsNew
      // stays true.
      _currentChatTopicId= _persistedChatTopicId;
      _currentDescription= _persistedDescription;
      _currentLanguageId= _persistedLanguageId;
      _currentWelcomeMessage= _persistedWelcomeMessage;
      _currentLastAccept= _persistedLastAccept;
      _currentSecondsPrAccept= _persistedSecondsPrAccept;
      _currentAlertTimeout= _persistedAlertTimeout;
      _currentAlertTemplate= _persistedAlertTemplate;
      _currentAlertRecipient= _persistedAlertRecipient;
      _currentFlags= _persistedFlags;
      _currentName= _persistedName;
      _currentBadgeHeader= _persistedBadgeHeader;
      _currentWarningNewChat= _persistedWarningNewChat;
      _currentManagerWarningNewChat= _persistedManagerWarningNewChat;
      _currentWidgetTheme= _persistedWidgetTheme;
      _currentWidgetColor= _persistedWidgetColor;
      _currentWidgetFont= _persistedWidgetFont;
      _currentWidgetShowLogo= _persistedWidgetShowLogo;
      _currentWidgetShowAgentPhoto= _persistedWidgetShowAgentPhoto;
      _currentWidgetWelcomeTitle= _persistedWidgetWelcomeTitle;
      _currentWidgetWelcomeMessage= _persistedWidgetWelcomeMessage;
      _currentWidgetOfflineHeader= _persistedWidgetOfflineHeader;
      _currentWidgetOfflineMessage= _persistedWidgetOfflineMessage;
      _currentWidgetEnableTicket= _persistedWidgetEnableTicket;
      _currentCategoryId= _persistedCategoryId;
      _currentPriorityId= _persistedPriorityId;
      _currentWidgetOfflineFields= _persistedWidgetOfflineFields;
      _currentWidgetAutoFaq= _persistedWidgetAutoFaq;
      _currentKbCategoryId= _persistedKbCategoryId;
      _currentWidgetPreForm= _persistedWidgetPreForm;
      _currentWidgetPreMessage= _persistedWidgetPreMessage;
      _currentWidgetRequiredFields= _persistedWidgetRequiredFields;
      _currentWidgetPostForm= _persistedWidgetPostForm;
      _currentWidgetPostHeader= _persistedWidgetPostHeader;
      _currentWidgetPostMessage= _persistedWidgetPostMessage;
      _currentWidgetPostTranscript= _persistedWidgetPostTranscript;
      _currentWidgetLanguage= _persistedWidgetLanguage;
      _currentUseOpeningHours= _persistedUseOpeningHours;
      _currentTzLocationId= _persistedTzLocationId;
      _currentMonEnabled= _persistedMonEnabled;
      _currentMonStart= _persistedMonStart;
      _currentMonStop= _persistedMonStop;
      _currentTueEnabled= _persistedTueEnabled;
      _currentTueStart= _persistedTueStart;
      _currentTueStop= _persistedTueStop;
      _currentWedEnabled= _persistedWedEnabled;
      _currentWedStart= _persistedWedStart;
      _currentWedStop= _persistedWedStop;
      _currentThuEnabled= _persistedThuEnabled;
      _currentThuStart= _persistedThuStart;
      _currentThuStop= _persistedThuStop;
      _currentFriEnabled= _persistedFriEnabled;
      _currentFriStart= _persistedFriStart;
      _currentFriStop= _persistedFriStop;
      _currentSatEnabled= _persistedSatEnabled;
      _currentSatStart= _persistedSatStart;
      _currentSatStop= _persistedSatStop;
      _currentSunEnabled= _persistedSunEnabled;
      _currentSunStart= _persistedSunStart;
      _currentSunStop= _persistedSunStop;
      _currentCustomQueueText= _persistedCustomQueueText;
      _currentBotEnabled= _persistedBotEnabled;
      _currentBotName= _persistedBotName;
      _currentBotRegisterScriptid= _persistedBotRegisterScriptid;
      _currentBotSessionCreatedScriptid= _persistedBotSessionCreatedScriptid;
      _currentBotSessionChangedScriptid= _persistedBotSessionChangedScriptid;
      _currentBotMessageReceivedScriptid= _persistedBotMessageReceivedScriptid;
      _currentUseLunchHours= _persistedUseLunchHours;
      _currentLunchStart= _persistedLunchStart;
      _currentLunchStop= _persistedLunchStop;
      _currentWidgetAgentUseFirstname= _persistedWidgetAgentUseFirstname;
      _currentWarningChatMessage= _persistedWarningChatMessage;
      _currentManagerWarningChatMessage= _persistedManagerWarningChatMessage;
      _currentOfflineFormTimeLimit= _persistedOfflineFormTimeLimit;
      _currentOfflineFormQueueLength= _persistedOfflineFormQueueLength;
      _currentWidgetEnableRating= _persistedWidgetEnableRating;
      _currentWidgetRatingText= _persistedWidgetRatingText;
      _currentWidgetBadgeColor= _persistedWidgetBadgeColor;
      _currentWidgetBadgeTextColor= _persistedWidgetBadgeTextColor;
      _currentWidgetCustMsgColor= _persistedWidgetCustMsgColor;
      _currentWidgetCustMsgTextColor= _persistedWidgetCustMsgTextColor;
      _currentWidgetAgentMsgColor= _persistedWidgetAgentMsgColor;
      _currentWidgetAgentMsgTextColor= _persistedWidgetAgentMsgTextColor;
      _currentWidgetFontSize= _persistedWidgetFontSize;
      _currentWidgetButtonColor= _persistedWidgetButtonColor;
      _currentWidgetButtonTextColor= _persistedWidgetButtonTextColor;
    }

    /// <summary>
    /// This method is the event that occur when the row is loaded.
    /// </summary>
    /// <remarks>
    /// The method will cache all known fields in member variables and perform a
    /// 'Reset'. To optimize memory consumption the value type are not stored as objects.
    /// </remarks>
    protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
    {
      // The cast throws InvalidCastException if the loader passes table info of another type.
      // _tableInfo is set first because every reader lookup below uses it.
      _tableInfo = (ChatTopicTableInfo) tableInfo;
      // Each column is unboxed with a direct cast, so the reader must return the exact CLR type:
      // int, short, string or DateTime. A null for a value-type column throws
      // NullReferenceException; a string column simply receives null.
      _persistedChatTopicId = (int) reader[_tableInfo.ChatTopicId];
      _persistedDescription = (string) reader[_tableInfo.Description];
      _persistedLanguageId = (int) reader[_tableInfo.LanguageId];
      _persistedWelcomeMessage = (string) reader[_tableInfo.WelcomeMessage];
      _persistedLastAccept = (DateTime) reader[_tableInfo.LastAccept];
      _persistedSecondsPrAccept = (int) reader[_tableInfo.SecondsPrAccept];
      _persistedAlertTimeout = (int) reader[_tableInfo.AlertTimeout];
      _persistedAlertTemplate = (int) reader[_tableInfo.AlertTemplate];
      _persistedAlertRecipient = (string) reader[_tableInfo.AlertRecipient];
      // The flag column is unboxed as uint and then converted, so the reader must hand back a
      // boxed uint here. The save path sends the same value as int.
      _persistedFlags = (ChatTopicFlag)(uint)reader[_tableInfo.Flags];
      _persistedName = (string) reader[_tableInfo.Name];
      _persistedBadgeHeader = (string) reader[_tableInfo.BadgeHeader];
      _persistedWarningNewChat = (int) reader[_tableInfo.WarningNewChat];
      _persistedManagerWarningNewChat = (int) reader[_tableInfo.ManagerWarningNewChat];
      // Short-backed enum columns are unboxed as short first; the same applies to
      // WidgetOfflineFields and WidgetRequiredFields.
      _persistedWidgetTheme = (WidgetTheme)(short)reader[_tableInfo.WidgetTheme];
      _persistedWidgetColor = (string) reader[_tableInfo.WidgetColor];
      _persistedWidgetFont = (string) reader[_tableInfo.WidgetFont];
      _persistedWidgetShowLogo = (short) reader[_tableInfo.WidgetShowLogo];
      _persistedWidgetShowAgentPhoto = (short) reader[_tableInfo.WidgetShowAgentPhoto];
      _persistedWidgetWelcomeTitle = (string) reader[_tableInfo.WidgetWelcomeTitle];
      _persistedWidgetWelcomeMessage = (string) reader[_tableInfo.WidgetWelcomeMessage];
      _persistedWidgetOfflineHeader = (string) reader[_tableInfo.WidgetOfflineHeader];
      _persistedWidgetOfflineMessage = (string) reader[_tableInfo.WidgetOfflineMessage];
      _persistedWidgetEnableTicket = (short) reader[_tableInfo.WidgetEnableTicket];
      _persistedCategoryId = (int) reader[_tableInfo.CategoryId];
      _persistedPriorityId = (int) reader[_tableInfo.PriorityId];
      _persistedWidgetOfflineFields = (WidgetRequiredFields)(short)reader[_tableInfo.WidgetOfflineFields];
      _persistedWidgetAutoFaq = (short) reader[_tableInfo.WidgetAutoFaq];
      _persistedKbCategoryId = (int) reader[_tableInfo.KbCategoryId];
      _persistedWidgetPreForm = (short) reader[_tableInfo.WidgetPreForm];
      _persistedWidgetPreMessage = (string) reader[_tableInfo.WidgetPreMessage];
      _persistedWidgetRequiredFields = (WidgetRequiredFields)(short)reader[_tableInfo.WidgetRequiredFields];
      _persistedWidgetPostForm = (short) reader[_tableInfo.WidgetPostForm];
      _persistedWidgetPostHeader = (string) reader[_tableInfo.WidgetPostHeader];
      _persistedWidgetPostMessage = (string) reader[_tableInfo.WidgetPostMessage];
      _persistedWidgetPostTranscript = (short) reader[_tableInfo.WidgetPostTranscript];
      _persistedWidgetLanguage = (string) reader[_tableInfo.WidgetLanguage];
      _persistedUseOpeningHours = (short) reader[_tableInfo.UseOpeningHours];
      _persistedTzLocationId = (int) reader[_tableInfo.TzLocationId];
      _persistedMonEnabled = (short) reader[_tableInfo.MonEnabled];
      _persistedMonStart = (DateTime) reader[_tableInfo.MonStart];
      _persistedMonStop = (DateTime) reader[_tableInfo.MonStop];
      _persistedTueEnabled = (short) reader[_tableInfo.TueEnabled];
      _persistedTueStart = (DateTime) reader[_tableInfo.TueStart];
      _persistedTueStop = (DateTime) reader[_tableInfo.TueStop];
      _persistedWedEnabled = (short) reader[_tableInfo.WedEnabled];
      _persistedWedStart = (DateTime) reader[_tableInfo.WedStart];
      _persistedWedStop = (DateTime) reader[_tableInfo.WedStop];
      _persistedThuEnabled = (short) reader[_tableInfo.ThuEnabled];
      _persistedThuStart = (DateTime) reader[_tableInfo.ThuStart];
      _persistedThuStop = (DateTime) reader[_tableInfo.ThuStop];
      _persistedFriEnabled = (short) reader[_tableInfo.FriEnabled];
      _persistedFriStart = (DateTime) reader[_tableInfo.FriStart];
      _persistedFriStop = (DateTime) reader[_tableInfo.FriStop];
      _persistedSatEnabled = (short) reader[_tableInfo.SatEnabled];
      _persistedSatStart = (DateTime) reader[_tableInfo.SatStart];
      _persistedSatStop = (DateTime) reader[_tableInfo.SatStop];
      _persistedSunEnabled = (short) reader[_tableInfo.SunEnabled];
      _persistedSunStart = (DateTime) reader[_tableInfo.SunStart];
      _persistedSunStop = (DateTime) reader[_tableInfo.SunStop];
      _persistedCustomQueueText = (string) reader[_tableInfo.CustomQueueText];
      _persistedBotEnabled = (short) reader[_tableInfo.BotEnabled];
      _persistedBotName = (string) reader[_tableInfo.BotName];
      _persistedBotRegisterScriptid = (int) reader[_tableInfo.BotRegisterScriptid];
      _persistedBotSessionCreatedScriptid = (int) reader[_tableInfo.BotSessionCreatedScriptid];
      _persistedBotSessionChangedScriptid = (int) reader[_tableInfo.BotSessionChangedScriptid];
      _persistedBotMessageReceivedScriptid = (int) reader[_tableInfo.BotMessageReceivedScriptid];
      _persistedUseLunchHours = (short) reader[_tableInfo.UseLunchHours];
      _persistedLunchStart = (DateTime) reader[_tableInfo.LunchStart];
      _persistedLunchStop = (DateTime) reader[_tableInfo.LunchStop];
      _persistedWidgetAgentUseFirstname = (short) reader[_tableInfo.WidgetAgentUseFirstname];
      // The two chat-message warnings are read like any int column; their 1 and 5 defaults only
      // apply to rows that are never loaded.
      _persistedWarningChatMessage = (int) reader[_tableInfo.WarningChatMessage];
      _persistedManagerWarningChatMessage = (int) reader[_tableInfo.ManagerWarningChatMessage];
      _persistedOfflineFormTimeLimit = (int) reader[_tableInfo.OfflineFormTimeLimit];
      _persistedOfflineFormQueueLength = (int) reader[_tableInfo.OfflineFormQueueLength];
      _persistedWidgetEnableRating = (short) reader[_tableInfo.WidgetEnableRating];
      _persistedWidgetRatingText = (string) reader[_tableInfo.WidgetRatingText];
      _persistedWidgetBadgeColor = (string) reader[_tableInfo.WidgetBadgeColor];
      _persistedWidgetBadgeTextColor = (string) reader[_tableInfo.WidgetBadgeTextColor];
      _persistedWidgetCustMsgColor = (string) reader[_tableInfo.WidgetCustMsgColor];
      _persistedWidgetCustMsgTextColor = (string) reader[_tableInfo.WidgetCustMsgTextColor];
      _persistedWidgetAgentMsgColor = (string) reader[_tableInfo.WidgetAgentMsgColor];
      _persistedWidgetAgentMsgTextColor = (string) reader[_tableInfo.WidgetAgentMsgTextColor];
      _persistedWidgetFontSize = (string) reader[_tableInfo.WidgetFontSize];
      _persistedWidgetButtonColor = (string) reader[_tableInfo.WidgetButtonColor];
      _persistedWidgetButtonTextColor = (string) reader[_tableInfo.WidgetButtonTextColor];

      // Reset runs last, so the working copy equals what was just read and the row starts clean.
      // Anything assigned to the row before loading is overwritten.
      Reset();
    }

    /// <summary>
    /// This method is the event that occur when the primary key is set using GetFromPrimaryKeyValues()
    /// </summary>    
    protected override void SetPrimaryKey(int primaryKey)
    {
      // Changes only the working key. On a new row (persisted key 0) this supplies the key sent on
      // insert. On a stored row the key pair then differs, which IsDirty reports and which makes
      // InnerFieldValuePairs throw SoIllegalOperationException when building an update.
      _currentChatTopicId = primaryKey;
    }

    /// <summary>
    /// This method is the event that occur when the row is saved to the database.
    /// </summary>

    protected override async Task OnSaveAsync(BatchSave batchSave)
    {
      // Adds nothing to the base behaviour.
      await base.OnSaveAsync(batchSave);
    }

    /// <summary>
    /// This method is the event that occur when the SaveAsync is completed.
    /// </summary>
    protected override async Task OnSavedAsync(bool bSucceeded)
    {
      // Nothing is copied on failure, so the row keeps its edits, stays dirty and, if it was new,
      // stays new, leaving it ready for another attempt.
      if (bSucceeded)
      {
        // Any other SqlType leaves both copies untouched.
        if (this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate)
        {
          // Copying the key makes IsNew false once a non-zero key has been saved, and copying the
          // rest makes IsDirty false. A key still at 0 would leave the row new. This runs before
          // base.OnSavedAsync, so base code already sees the clean state.
          _persistedChatTopicId= _currentChatTopicId;
          _persistedDescription= _currentDescription;
          _persistedLanguageId= _currentLanguageId;
          _persistedWelcomeMessage= _currentWelcomeMessage;
          _persistedLastAccept= _currentLastAccept;
          _persistedSecondsPrAccept= _currentSecondsPrAccept;
          _persistedAlertTimeout= _currentAlertTimeout;
          _persistedAlertTemplate= _currentAlertTemplate;
          _persistedAlertRecipient= _currentAlertRecipient;
          _persistedFlags= _currentFlags;
          _persistedName= _currentName;
          _persistedBadgeHeader= _currentBadgeHeader;
          _persistedWarningNewChat= _currentWarningNewChat;
          _persistedManagerWarningNewChat= _currentManagerWarningNewChat;
          _persistedWidgetTheme= _currentWidgetTheme;
          _persistedWidgetColor= _currentWidgetColor;
          _persistedWidgetFont= _currentWidgetFont;
          _persistedWidgetShowLogo= _currentWidgetShowLogo;
          _persistedWidgetShowAgentPhoto= _currentWidgetShowAgentPhoto;
          _persistedWidgetWelcomeTitle= _currentWidgetWelcomeTitle;
          _persistedWidgetWelcomeMessage= _currentWidgetWelcomeMessage;
          _persistedWidgetOfflineHeader= _currentWidgetOfflineHeader;
          _persistedWidgetOfflineMessage= _currentWidgetOfflineMessage;
          _persistedWidgetEnableTicket= _currentWidgetEnableTicket;
          _persistedCategoryId= _currentCategoryId;
          _persistedPriorityId= _currentPriorityId;
          _persistedWidgetOfflineFields= _currentWidgetOfflineFields;
          _persistedWidgetAutoFaq= _currentWidgetAutoFaq;
          _persistedKbCategoryId= _currentKbCategoryId;
          _persistedWidgetPreForm= _currentWidgetPreForm;
          _persistedWidgetPreMessage= _currentWidgetPreMessage;
          _persistedWidgetRequiredFields= _currentWidgetRequiredFields;
          _persistedWidgetPostForm= _currentWidgetPostForm;
          _persistedWidgetPostHeader= _currentWidgetPostHeader;
          _persistedWidgetPostMessage= _currentWidgetPostMessage;
          _persistedWidgetPostTranscript= _currentWidgetPostTranscript;
          _persistedWidgetLanguage= _currentWidgetLanguage;
          _persistedUseOpeningHours= _currentUseOpeningHours;
          _persistedTzLocationId= _currentTzLocationId;
          _persistedMonEnabled= _currentMonEnabled;
          _persistedMonStart= _currentMonStart;
          _persistedMonStop= _currentMonStop;
          _persistedTueEnabled= _currentTueEnabled;
          _persistedTueStart= _currentTueStart;
          _persistedTueStop= _currentTueStop;
          _persistedWedEnabled= _currentWedEnabled;
          _persistedWedStart= _currentWedStart;
          _persistedWedStop= _currentWedStop;
          _persistedThuEnabled= _currentThuEnabled;
          _persistedThuStart= _currentThuStart;
          _persistedThuStop= _currentThuStop;
          _persistedFriEnabled= _currentFriEnabled;
          _persistedFriStart= _currentFriStart;
          _persistedFriStop= _currentFriStop;
          _persistedSatEnabled= _currentSatEnabled;
          _persistedSatStart= _currentSatStart;
          _persistedSatStop= _currentSatStop;
          _persistedSunEnabled= _currentSunEnabled;
          _persistedSunStart= _currentSunStart;
          _persistedSunStop= _currentSunStop;
          _persistedCustomQueueText= _currentCustomQueueText;
          _persistedBotEnabled= _currentBotEnabled;
          _persistedBotName= _currentBotName;
          _persistedBotRegisterScriptid= _currentBotRegisterScriptid;
          _persistedBotSessionCreatedScriptid= _currentBotSessionCreatedScriptid;
          _persistedBotSessionChangedScriptid= _currentBotSessionChangedScriptid;
          _persistedBotMessageReceivedScriptid= _currentBotMessageReceivedScriptid;
          _persistedUseLunchHours= _currentUseLunchHours;
          _persistedLunchStart= _currentLunchStart;
          _persistedLunchStop= _currentLunchStop;
          _persistedWidgetAgentUseFirstname= _currentWidgetAgentUseFirstname;
          _persistedWarningChatMessage= _currentWarningChatMessage;
          _persistedManagerWarningChatMessage= _currentManagerWarningChatMessage;
          _persistedOfflineFormTimeLimit= _currentOfflineFormTimeLimit;
          _persistedOfflineFormQueueLength= _currentOfflineFormQueueLength;
          _persistedWidgetEnableRating= _currentWidgetEnableRating;
          _persistedWidgetRatingText= _currentWidgetRatingText;
          _persistedWidgetBadgeColor= _currentWidgetBadgeColor;
          _persistedWidgetBadgeTextColor= _currentWidgetBadgeTextColor;
          _persistedWidgetCustMsgColor= _currentWidgetCustMsgColor;
          _persistedWidgetCustMsgTextColor= _currentWidgetCustMsgTextColor;
          _persistedWidgetAgentMsgColor= _currentWidgetAgentMsgColor;
          _persistedWidgetAgentMsgTextColor= _currentWidgetAgentMsgTextColor;
          _persistedWidgetFontSize= _currentWidgetFontSize;
          _persistedWidgetButtonColor= _currentWidgetButtonColor;
          _persistedWidgetButtonTextColor= _currentWidgetButtonTextColor;
        }
      }
      // The base call runs whether or not the save succeeded.
      await base.OnSavedAsync(bSucceeded);
    }
    /// <summary>
    /// Validate the fields in this row, call rowValidator.ValidateField on each field with it's TableInfo.
    /// </summary>
    /// <param name="rowValidator">a field validator class that validates individual fields.</param>
    public override void Validate(RowValidator rowValidator)
    {
      // Each working field is passed by ref, so the validator can rewrite it in place. Such a
      // rewrite goes straight into the field and bypasses the property setters. The key is
      // validated like any other column, and the calls run in column order.
      rowValidator.ValidateField(ref _currentChatTopicId, _tableInfo.ChatTopicId);
      rowValidator.ValidateField(ref _currentDescription, _tableInfo.Description);
      rowValidator.ValidateField(ref _currentLanguageId, _tableInfo.LanguageId);
      rowValidator.ValidateField(ref _currentWelcomeMessage, _tableInfo.WelcomeMessage);
      rowValidator.ValidateField(ref _currentLastAccept, _tableInfo.LastAccept);
      rowValidator.ValidateField(ref _currentSecondsPrAccept, _tableInfo.SecondsPrAccept);
      rowValidator.ValidateField(ref _currentAlertTimeout, _tableInfo.AlertTimeout);
      rowValidator.ValidateField(ref _currentAlertTemplate, _tableInfo.AlertTemplate);
      rowValidator.ValidateField(ref _currentAlertRecipient, _tableInfo.AlertRecipient);
      // Enum fields are passed by ref with their own enum types, so the RowValidator must provide
      // an overload that accepts them.
      rowValidator.ValidateField(ref _currentFlags, _tableInfo.Flags);
      rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
      rowValidator.ValidateField(ref _currentBadgeHeader, _tableInfo.BadgeHeader);
      rowValidator.ValidateField(ref _currentWarningNewChat, _tableInfo.WarningNewChat);
      rowValidator.ValidateField(ref _currentManagerWarningNewChat, _tableInfo.ManagerWarningNewChat);
      rowValidator.ValidateField(ref _currentWidgetTheme, _tableInfo.WidgetTheme);
      rowValidator.ValidateField(ref _currentWidgetColor, _tableInfo.WidgetColor);
      rowValidator.ValidateField(ref _currentWidgetFont, _tableInfo.WidgetFont);
      rowValidator.ValidateField(ref _currentWidgetShowLogo, _tableInfo.WidgetShowLogo);
      rowValidator.ValidateField(ref _currentWidgetShowAgentPhoto, _tableInfo.WidgetShowAgentPhoto);
      rowValidator.ValidateField(ref _currentWidgetWelcomeTitle, _tableInfo.WidgetWelcomeTitle);
      rowValidator.ValidateField(ref _currentWidgetWelcomeMessage, _tableInfo.WidgetWelcomeMessage);
      rowValidator.ValidateField(ref _currentWidgetOfflineHeader, _tableInfo.WidgetOfflineHeader);
      rowValidator.ValidateField(ref _currentWidgetOfflineMessage, _tableInfo.WidgetOfflineMessage);
      rowValidator.ValidateField(ref _currentWidgetEnableTicket, _tableInfo.WidgetEnableTicket);
      rowValidator.ValidateField(ref _currentCategoryId, _tableInfo.CategoryId);
      rowValidator.ValidateField(ref _currentPriorityId, _tableInfo.PriorityId);
      rowValidator.ValidateField(ref _currentWidgetOfflineFields, _tableInfo.WidgetOfflineFields);
      rowValidator.ValidateField(ref _currentWidgetAutoFaq, _tableInfo.WidgetAutoFaq);
      rowValidator.ValidateField(ref _currentKbCategoryId, _tableInfo.KbCategoryId);
      rowValidator.ValidateField(ref _currentWidgetPreForm, _tableInfo.WidgetPreForm);
      rowValidator.ValidateField(ref _currentWidgetPreMessage, _tableInfo.WidgetPreMessage);
      rowValidator.ValidateField(ref _currentWidgetRequiredFields, _tableInfo.WidgetRequiredFields);
      rowValidator.ValidateField(ref _currentWidgetPostForm, _tableInfo.WidgetPostForm);
      rowValidator.ValidateField(ref _currentWidgetPostHeader, _tableInfo.WidgetPostHeader);
      rowValidator.ValidateField(ref _currentWidgetPostMessage, _tableInfo.WidgetPostMessage);
      rowValidator.ValidateField(ref _currentWidgetPostTranscript, _tableInfo.WidgetPostTranscript);
      rowValidator.ValidateField(ref _currentWidgetLanguage, _tableInfo.WidgetLanguage);
      rowValidator.ValidateField(ref _currentUseOpeningHours, _tableInfo.UseOpeningHours);
      rowValidator.ValidateField(ref _currentTzLocationId, _tableInfo.TzLocationId);
      rowValidator.ValidateField(ref _currentMonEnabled, _tableInfo.MonEnabled);
      rowValidator.ValidateField(ref _currentMonStart, _tableInfo.MonStart);
      rowValidator.ValidateField(ref _currentMonStop, _tableInfo.MonStop);
      rowValidator.ValidateField(ref _currentTueEnabled, _tableInfo.TueEnabled);
      rowValidator.ValidateField(ref _currentTueStart, _tableInfo.TueStart);
      rowValidator.ValidateField(ref _currentTueStop, _tableInfo.TueStop);
      rowValidator.ValidateField(ref _currentWedEnabled, _tableInfo.WedEnabled);
      rowValidator.ValidateField(ref _currentWedStart, _tableInfo.WedStart);
      rowValidator.ValidateField(ref _currentWedStop, _tableInfo.WedStop);
      rowValidator.ValidateField(ref _currentThuEnabled, _tableInfo.ThuEnabled);
      rowValidator.ValidateField(ref _currentThuStart, _tableInfo.ThuStart);
      rowValidator.ValidateField(ref _currentThuStop, _tableInfo.ThuStop);
      rowValidator.ValidateField(ref _currentFriEnabled, _tableInfo.FriEnabled);
      rowValidator.ValidateField(ref _currentFriStart, _tableInfo.FriStart);
      rowValidator.ValidateField(ref _currentFriStop, _tableInfo.FriStop);
      rowValidator.ValidateField(ref _currentSatEnabled, _tableInfo.SatEnabled);
      rowValidator.ValidateField(ref _currentSatStart, _tableInfo.SatStart);
      rowValidator.ValidateField(ref _currentSatStop, _tableInfo.SatStop);
      rowValidator.ValidateField(ref _currentSunEnabled, _tableInfo.SunEnabled);
      rowValidator.ValidateField(ref _currentSunStart, _tableInfo.SunStart);
      rowValidator.ValidateField(ref _currentSunStop, _tableInfo.SunStop);
      rowValidator.ValidateField(ref _currentCustomQueueText, _tableInfo.CustomQueueText);
      rowValidator.ValidateField(ref _currentBotEnabled, _tableInfo.BotEnabled);
      rowValidator.ValidateField(ref _currentBotName, _tableInfo.BotName);
      rowValidator.ValidateField(ref _currentBotRegisterScriptid, _tableInfo.BotRegisterScriptid);
      rowValidator.ValidateField(ref _currentBotSessionCreatedScriptid, _tableInfo.BotSessionCreatedScriptid);
      rowValidator.ValidateField(ref _currentBotSessionChangedScriptid, _tableInfo.BotSessionChangedScriptid);
      rowValidator.ValidateField(ref _currentBotMessageReceivedScriptid, _tableInfo.BotMessageReceivedScriptid);
      rowValidator.ValidateField(ref _currentUseLunchHours, _tableInfo.UseLunchHours);
      rowValidator.ValidateField(ref _currentLunchStart, _tableInfo.LunchStart);
      rowValidator.ValidateField(ref _currentLunchStop, _tableInfo.LunchStop);
      rowValidator.ValidateField(ref _currentWidgetAgentUseFirstname, _tableInfo.WidgetAgentUseFirstname);
      rowValidator.ValidateField(ref _currentWarningChatMessage, _tableInfo.WarningChatMessage);
      rowValidator.ValidateField(ref _currentManagerWarningChatMessage, _tableInfo.ManagerWarningChatMessage);
      rowValidator.ValidateField(ref _currentOfflineFormTimeLimit, _tableInfo.OfflineFormTimeLimit);
      rowValidator.ValidateField(ref _currentOfflineFormQueueLength, _tableInfo.OfflineFormQueueLength);
      rowValidator.ValidateField(ref _currentWidgetEnableRating, _tableInfo.WidgetEnableRating);
      rowValidator.ValidateField(ref _currentWidgetRatingText, _tableInfo.WidgetRatingText);
      rowValidator.ValidateField(ref _currentWidgetBadgeColor, _tableInfo.WidgetBadgeColor);
      rowValidator.ValidateField(ref _currentWidgetBadgeTextColor, _tableInfo.WidgetBadgeTextColor);
      rowValidator.ValidateField(ref _currentWidgetCustMsgColor, _tableInfo.WidgetCustMsgColor);
      rowValidator.ValidateField(ref _currentWidgetCustMsgTextColor, _tableInfo.WidgetCustMsgTextColor);
      rowValidator.ValidateField(ref _currentWidgetAgentMsgColor, _tableInfo.WidgetAgentMsgColor);
      rowValidator.ValidateField(ref _currentWidgetAgentMsgTextColor, _tableInfo.WidgetAgentMsgTextColor);
      rowValidator.ValidateField(ref _currentWidgetFontSize, _tableInfo.WidgetFontSize);
      rowValidator.ValidateField(ref _currentWidgetButtonColor, _tableInfo.WidgetButtonColor);
      rowValidator.ValidateField(ref _currentWidgetButtonTextColor, _tableInfo.WidgetButtonTextColor);
    }
    /// <summary>
    /// Perform a search in the database using the query parameter, and provide a new
    /// instance of  &lt;see cref="ChatTopicRow"/&gt; that represents the first row of 
    /// the result.
    /// </summary>
    /// <param name="query">query to use in the search</param>
    /// <returns> a new instance of  &lt;see cref="ChatTopicRow"/&gt; </returns>
    public static ChatTopicRow GetFromCustomSearch(CustomSearch query)
    {
      // The synchronous path: the query becomes the row's index and RowLoad runs with no handler.
      return query.ToChatTopicRow();
    }

    #region Indexes
    /// <summary>
    /// This is the abstract baseclass for all index classes contained in this class.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract partial class ChatTopicRowIdxBase : IdxBase<ChatTopicTableInfo>
    {
        /// <summary>
        /// Converting an index to a row runs the load synchronously at the point of conversion.
        /// ChatTopicRow r = new IdxChatTopicId(5); creates and loads the row for key 5 without any
        /// visible method call.
        /// </summary>
        public static implicit operator ChatTopicRow(ChatTopicRowIdxBase pThis)
        {
            return pThis.ToChatTopicRow();
        }

        /// <summary>
        /// The collection conversion likewise runs a synchronous load as soon as the assignment
        /// executes.
        /// </summary>
        public static implicit operator ChatTopicRows(ChatTopicRowIdxBase pThis)
        {
            return pThis.ToChatTopicRows();
        }

      /// <summary>
      /// A default constructor
      /// </summary>
      protected ChatTopicRowIdxBase() : base(TablesInfo.GetChatTopicTableInfo())
      {
      }
      ///<summary>
      /// The ChatTopicTableInfo specific for this row.
      /// </summary>
      /// <remarks>
      /// This method has been marked obsolete - use the inherited TableInfo property instead
      /// </remarks>
      [Obsolete("Use the inherited TableInfo property instead.")]
      public ChatTopicTableInfo ChatTopicTableInfo
      {
        // Returns the inherited TableInfo, which the default constructor took from
        // TablesInfo.GetChatTopicTableInfo.
        get { return TableInfo; }
      }
      /// <summary>
      /// Constructs a new  &lt;see cref="ChatTopicRow" /&gt;  based on this search.
      /// </summary>
      /// <param name="cancellationToken">A token that indicates that the asynchronous operation should be cancelled</param>
      [CreateSyncVersion(OmitNullableDirective = true)]
      public async Task<ChatTopicRow> ToChatTopicRowAsync(CancellationToken cancellationToken = default(CancellationToken))
      {
        // Passes a null handler, the same as calling the overload below with no handler.
        return await ToChatTopicRowAsync(null, cancellationToken);
      }
      /// <summary>
      /// Performs the current search and then invokes the handler's method ChatTopic.ITableRowHandler.HandleRow() for each row found.
      /// </summary>
      /// <param name="handler">This instance of ChatTopicRow.ChatTopicRowIdxBase will handle each row found.</param>
      /// <param name="cancellationToken">A token that indicates that the asynchronous operation should be cancelled</param>
      [CreateSyncVersion(OmitNullableDirective = true)]
      public async Task<ChatTopicRow> ToChatTopicRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
      {
        // The index passes itself as the only constructor argument. The protected internal
        // ChatTopicRow(ChatTopicRowIdxBase) constructor receives it and takes its table info from
        // this index.
        ChatTopicRow row = (ChatTopicRow)ClassFactory.Create(typeof(ChatTopicRow), new object[] {this});
        // The handler is passed through unchanged and may be null.
        await row.RowLoadAsync(handler, cancellationToken);
        return row;
      }
      /// <summary>
      /// Creates a new ChatTopicRows object based on this ChatTopicRow.ChatTopicRowIdxBase index.
      /// </summary>
      /// <param name="cancellationToken">A token that indicates that the asynchronous operation should be cancelled</param>
      [CreateSyncVersion(OmitNullableDirective = true)]
      public async Task<ChatTopicRows> ToChatTopicRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
      {
        return await ToChatTopicRowsAsync(null, cancellationToken);
      }
      /// <summary>
      /// Performs the current search and then invokes the method ChatTopic.ITableRowHandlerFactory.HandleReader() for each row found.
      /// </summary>
      /// <param name="tableRowHandlerFactory">This instance of ChatTopic.TableRowHandlerFactory will create the handlers to perform object mapping to currect object type.</param>
      /// <param name="cancellationToken">A token that indicates that the asynchronous operation should be cancelled</param>
      [CreateSyncVersion(OmitNullableDirective = true)]
      public async Task<ChatTopicRows> ToChatTopicRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
      {
        // The collection is built with this index, so it shares the index's restriction and table
        // info.
        ChatTopicRows rows = new ChatTopicRows(this);
        await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
        return rows;
      }

      /// <summary>
      ///  Constructs a new ChatTopicRow based on this search.
      /// </summary>
      public ChatTopicRow ToChatTopicRow()
      {
        // Synchronous form with a null handler.
        return ToChatTopicRow(null);
      }
      /// <summary>
      ///  Performs the current search and loads the first row into its handler - ChatTopic.ITableRowHandler.HandleRow()
      /// </summary>
      /// <param name="handler">This instance of ChatTopicRow.ChatTopicRowIdxBase will handle each row found.</param>
      public ChatTopicRow ToChatTopicRow(ITableRowLoadHandler handler)
      {
        // Same construction as the async path: the factory builds the row with this index, and
        // RowLoad is called on it.
        ChatTopicRow row = (ChatTopicRow)ClassFactory.Create(typeof(ChatTopicRow), new object[] {this});
        row.RowLoad(handler);
        return row;
      }
      ///<summary>
      /// Creates a new ChatTopicRows object based on this ChatTopicRow.ChatTopicRowIdxBase index.
      /// </summary>
      public ChatTopicRows ToChatTopicRows()
      {
        // Synchronous form with a null handler factory.
        return ToChatTopicRows(null);
      }
      ///<summary>
      /// Performs the current search and then invokes the method ChatTopic.ITableRowHandlerFactory.HandleReader() for each row found.
      /// </summary>
      ///<param name="tableRowHandlerFactory">This instance of ChatTopic.TableRowHandlerFactory will create the handlers to perform object mapping to currect object type.</param>
      public ChatTopicRows ToChatTopicRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
      {
        // Builds the collection around this index and loads it synchronously with the given
        // factory, which may be null.
        ChatTopicRows rows = new ChatTopicRows(this);
        rows.RowsLoad(tableRowHandlerFactory);
        return rows;
      }
    }
    /// <summary>
    /// Defines a row-based index to be used with the  &lt;see cref="ChatTopicRow"/&gt; class.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class ChatTopicRowIdx : ChatTopicRowIdxBase
    {
    }

    /// <summary>
    /// Index used for search on field  ChatTopic.ChatTopicId.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class IdxChatTopicId : ChatTopicRowIdx
    {
      /// <summary>
      /// The key to search for, fixed at construction.
      /// </summary>
      private int _chatTopicId;

      ///<summary>
      /// Constructor of IdxChatTopicId, Index used for search on field  ChatTopic.ChatTopicId.
      ///<summary>
      public IdxChatTopicId(int chatTopicId)
      {
        // The id is used twice: as the query parameter in InnerRestriction and, through UpdateRow,
        // written straight into a row's working key. A nested class may write the enclosing
        // class's protected field. On a row whose persisted key is 0, UpdateRow supplies the key
        // for an insert without making the row stop being new.
        _chatTopicId = chatTopicId;
      }

      /// <summary>
      /// This method is invoked when the index is used in conjunction with a RowFactory.
      /// </summary>
      /// <param name="baseRow">An initialized ChatTopicRow.</param>
      public override void UpdateRow(TableRowBase baseRow)
      {
        ((ChatTopicRow)baseRow)._currentChatTopicId = _chatTopicId;
      }
      /// <summary>
      /// The specific restriction that this index represents.
      /// </summary>
      protected override Restriction InnerRestriction
      {
        get
        {
          // Equality on the key column against a parameter, so the id is sent as a value rather
          // than built into the SQL text.
          return TableInfo.ChatTopicId.Equal(S.Parameter(_chatTopicId));
        }
      }
      
    }
    /// <summary>
    /// Use this index to search for TableRow objects using complex (custom) queries.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : ChatTopicRowIdx
    {
      /// <summary>
      /// Null until Restriction is set or RestrictionAnd or RestrictionOr is called, so a fresh
      /// CustomSearch carries no restriction at all.
      /// </summary>
      Restriction _restriction;
      /// <summary>
      /// Created once in the constructor and exposed through OrderBy for in-place changes; it is
      /// never replaced.
      /// </summary>
      OrderBy _orderBy;

      /// <summary>
      /// Construct an empty custom search object with no search criteria and no 
      /// sort order.
      /// </summary>
      public CustomSearch()
      {
        // The sort order starts empty and is filled by callers through the OrderBy property.
        _orderBy = PrivateSelect.CreateOrderBy();
      }

      /// <summary>
      /// This method is not used
      /// </summary>
      /// <param name="row">An initialized ChatTopicRow.</param>
      public override void UpdateRow(TableRowBase row)
      {
        /* Since this index is anonymous, there is no specific row it
          would use with a row factory, and this method is a no-op*/
      }

      /// <summary>
      /// The table-specific search restriction
      /// </summary>
      protected override Restriction InnerRestriction
      {
        get
        {
          // May return null when no restriction was ever set.
          return _restriction;
        }
      }

      /// <summary>
      /// The  ChatTopic-specific order in which to sort the resulting rows
      /// </summary>
      protected override OrderBy InnerOrderBy
      {
        get
        {
          // Always the object created in the constructor, including any sort terms added to it
          // since.
          return _orderBy;
        }
      }

      /// <summary>
      /// Defines or modifies the restriction for this custom query.
      /// </summary>
      public Restriction Restriction
      {
        // Returns the combined restriction built so far, or null.
        get { return _restriction; }
        // Replaces the whole restriction, dropping anything built by RestrictionAnd or
        // RestrictionOr. Assigning null returns the search to no restriction.
        set { _restriction = value; }
      }
      /// <summary>
      /// Get the order-by object, allowing it to be modified. ChatTopic.OrderBy
      /// </summary>
      public OrderBy OrderBy { get { return _orderBy; } }

      /// <summary>
      /// Ands a Restriction to this Restriction
      /// </summary>
      /// <param name="rightHandSide">the right hand side of the operand</param>
      public void RestrictionAnd(Restriction rightHandSide)
      {
        // The first call only stores the argument. Later calls wrap what exists, so the result
        // nests to the left: RestrictionAnd(a), then RestrictionOr(b), then RestrictionAnd(c)
        // gives (a Or b) And c. If the argument is null while nothing is stored yet, the
        // restriction stays null.
        if(_restriction == null)
        {
          _restriction = rightHandSide;
          return;
        }
        // The combined restriction replaces the stored one, so the order of calls decides the
        // grouping.
        _restriction = _restriction.And(rightHandSide);
      }

      /// <summary>
      /// Ors a Restriction to this Restriction
      /// </summary>
      /// <param name="rightHandSide">the right hand side of the operand</param>
      public void RestrictionOr(Restriction rightHandSide)
      {
        // Behaves like RestrictionAnd: the first call stores the argument, and later calls wrap
        // the existing restriction with Or.
        if(_restriction == null)
        {
          _restriction = rightHandSide;
          return;
        }
        // Or wraps the whole existing restriction. RestrictionAnd(a), RestrictionAnd(b), then
        // RestrictionOr(c) gives (a And b) Or c, not a And (b Or c).
        _restriction = _restriction.Or(rightHandSide);
      }
    }
    #endregion
  }

}
