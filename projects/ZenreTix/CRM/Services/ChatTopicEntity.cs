/*
 * Holds the full configuration of one chat topic as a WCF data contract derived from Carrier. It
 * covers text fields, a language, accept timing, an alert recipient and template, consent flags,
 * queue text, warning minutes, ticket defaults, opening hours, widget and bot settings, offline
 * form limits and rating. Several booleans sit beside a related member, such as TicketEnabled with
 * TicketCategory and TicketPriority, OpeningHoursEnabled with OpeningHours, and BotEnabled with
 * BotSettings. Nothing here requires the related member to be set when its flag is true.
 * ToString(prefix) walks every member in declaration order and hands nested objects to their own
 * ToString with one more tab.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Text;
using System.Xml.Serialization;
namespace ZenreTix.CRM.Services {
  /// <summary>
  /// ToString here lists only the members declared in this class, not anything declared in Carrier.
  /// </summary>
  [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.example/ws/crm/NetServer/10.0.0.0")]
  [System.SerializableAttribute()]
  public class ChatTopicEntity : Carrier {

    // *** public constructor ***
    public ChatTopicEntity() {
    }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual int ChatTopicId { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual string Name { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual string Description { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual string WelcomeMessage { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual CustomerLanguage Language { get; set; }

    /// <summary>
    /// A DateTime is a value type, so an unset value holds DateTime.MinValue and is still
    /// serialized rather than left out.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual System.DateTime LastAccept { get; set; }

    /// <summary>
    /// This and the other int settings below, the minute counts and the offline form limits, are 0
    /// when never assigned. The code here puts no range on any of them.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual int SecondsPrAccept { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual string AlertRecipient { get; set; }

    /// <summary>
    /// A nested contract object; ToString prints it through ReplyTemplate.ToString with an added
    /// tab.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual ReplyTemplate AlertTemplate { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual bool CollectConsent { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual string BadgeHeader { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual bool CustomQueueTextEnabled { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual string CustomQueueText { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual int WarnNewChatMinutes { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual int WarnManagerNewChatMinutes { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual bool TicketEnabled { get; set; }

    /// <summary>
    /// The property has the same name as its type, which C# allows. Inside this class, the name
    /// TicketCategory in the null check and the ToString call below refers to the property value;
    /// the same holds for TicketPriority.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual TicketCategory TicketCategory { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual TicketPriority TicketPriority { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual bool OpeningHoursEnabled { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual ChatOpeningHours OpeningHours { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual ChatWidgetSettings Widget { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual bool BotEnabled { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual ChatBotSettings BotSettings { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual bool OfflineCollectConsent { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual int WarnChatMessageMinutes { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual int WarnManagerChatMessageMinutes { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual bool UseQueueOfflineForm { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual int OfflineFormTimeLimit { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual int OfflineFormQueueLength { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual bool WidgetEnableRating { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual string WidgetRatingText { get; set; }

    public override string ToString() {
      return ToString("");
    }

    /// <summary>
    /// Emits one line per member in declaration order. Strings and nested objects each get a null
    /// branch, while ints, bools and DateTime are concatenated directly. For example, with prefix
    /// "" and Language set, a "Language: " header is followed by whatever CustomerLanguage.ToString
    /// returns for prefix "\t". The next line, "LastAccept = ...", then goes back to no indent.
    /// </summary>
    public string ToString(string prefix) {
      System.Text.StringBuilder sb = new System.Text.StringBuilder();

      sb.Append(prefix + "ChatTopicId = " + ChatTopicId + " \n");

      if (Name != null)
        sb.Append(prefix + "Name = " + Name.ToString() + " \n");
      else
        sb.Append(prefix + "Name = null" + " \n");

      if (Description != null)
        sb.Append(prefix + "Description = " + Description.ToString() + " \n");
      else
        sb.Append(prefix + "Description = null" + " \n");

      if (WelcomeMessage != null)
        sb.Append(prefix + "WelcomeMessage = " + WelcomeMessage.ToString() + " \n");
      else
        sb.Append(prefix + "WelcomeMessage = null" + " \n");

      // A nested object gets a header ending in a colon instead of "=", so its block reads as a
      // child of this entity.
      if (Language != null) {
        sb.Append(prefix + "Language: \n");
        sb.Append(Language.ToString(prefix + "\t"));
      }
      else
        sb.Append(prefix + "Language = null" + " \n");

      // Like every DateTime here, this text follows the current culture's format.
      sb.Append(prefix + "LastAccept = " + LastAccept + " \n");
      sb.Append(prefix + "SecondsPrAccept = " + SecondsPrAccept + " \n");

      if (AlertRecipient != null)
        sb.Append(prefix + "AlertRecipient = " + AlertRecipient.ToString() + " \n");
      else
        sb.Append(prefix + "AlertRecipient = null" + " \n");

      if (AlertTemplate != null) {
        sb.Append(prefix + "AlertTemplate: \n");
        sb.Append(AlertTemplate.ToString(prefix + "\t"));
      }
      else
        sb.Append(prefix + "AlertTemplate = null" + " \n");

      sb.Append(prefix + "CollectConsent = " + CollectConsent + " \n");

      if (BadgeHeader != null)
        sb.Append(prefix + "BadgeHeader = " + BadgeHeader.ToString() + " \n");
      else
        sb.Append(prefix + "BadgeHeader = null" + " \n");

      sb.Append(prefix + "CustomQueueTextEnabled = " + CustomQueueTextEnabled + " \n");

      if (CustomQueueText != null)
        sb.Append(prefix + "CustomQueueText = " + CustomQueueText.ToString() + " \n");
      else
        sb.Append(prefix + "CustomQueueText = null" + " \n");

      sb.Append(prefix + "WarnNewChatMinutes = " + WarnNewChatMinutes + " \n");
      sb.Append(prefix + "WarnManagerNewChatMinutes = " + WarnManagerNewChatMinutes + " \n");
      sb.Append(prefix + "TicketEnabled = " + TicketEnabled + " \n");

      if (TicketCategory != null) {
        sb.Append(prefix + "TicketCategory: \n");
        sb.Append(TicketCategory.ToString(prefix + "\t"));
      }
      else
        sb.Append(prefix + "TicketCategory = null" + " \n");

      if (TicketPriority != null) {
        sb.Append(prefix + "TicketPriority: \n");
        sb.Append(TicketPriority.ToString(prefix + "\t"));
      }
      else
        sb.Append(prefix + "TicketPriority = null" + " \n");

      sb.Append(prefix + "OpeningHoursEnabled = " + OpeningHoursEnabled + " \n");

      // OpeningHours is printed whether or not OpeningHoursEnabled is true, so the dump shows
      // stored values rather than effective ones.
      if (OpeningHours != null) {
        sb.Append(prefix + "OpeningHours: \n");
        sb.Append(OpeningHours.ToString(prefix + "\t"));
      }
      else
        sb.Append(prefix + "OpeningHours = null" + " \n");

      if (Widget != null) {
        sb.Append(prefix + "Widget: \n");
        sb.Append(Widget.ToString(prefix + "\t"));
      }
      else
        sb.Append(prefix + "Widget = null" + " \n");

      sb.Append(prefix + "BotEnabled = " + BotEnabled + " \n");

      // As with OpeningHours, BotSettings is printed regardless of BotEnabled.
      if (BotSettings != null) {
        sb.Append(prefix + "BotSettings: \n");
        sb.Append(BotSettings.ToString(prefix + "\t"));
      }
      else
        sb.Append(prefix + "BotSettings = null" + " \n");

      // The remaining value-type members print with no null check, and the bools appear as True or
      // False.
      sb.Append(prefix + "OfflineCollectConsent = " + OfflineCollectConsent + " \n");
      sb.Append(prefix + "WarnChatMessageMinutes = " + WarnChatMessageMinutes + " \n");
      sb.Append(prefix + "WarnManagerChatMessageMinutes = " + WarnManagerChatMessageMinutes + " \n");
      sb.Append(prefix + "UseQueueOfflineForm = " + UseQueueOfflineForm + " \n");
      sb.Append(prefix + "OfflineFormTimeLimit = " + OfflineFormTimeLimit + " \n");
      sb.Append(prefix + "OfflineFormQueueLength = " + OfflineFormQueueLength + " \n");
      sb.Append(prefix + "WidgetEnableRating = " + WidgetEnableRating + " \n");

      if (WidgetRatingText != null)
        sb.Append(prefix + "WidgetRatingText = " + WidgetRatingText.ToString() + " \n");
      else
        sb.Append(prefix + "WidgetRatingText = null" + " \n");

      return sb.ToString();
    }
  }
}
