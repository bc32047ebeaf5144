/*
 * Converts chat topic entities between the CRM service model and the Services88 model, both ways,
 * for single objects and arrays. Plain members are copied directly. Language, alert template,
 * ticket category and priority, opening hours, widget and bot settings each go through their own
 * ToServices88 or FromServices88 extension, so a topic converts as a tree of nested conversions.
 * After the initializer, CustomConverters receives source and destination. The only value change
 * is LastAccept, whose Kind is reset to Unspecified on the way into Services88.
 */
using System;

namespace ZenreTix.Services88.Converters
{
    public static class ChatTopicEntityConverter
    {
        public static ChatTopicEntity ToServices88(this global::ZenreTix.CRM.Services.ChatTopicEntity source)
        {
            if (source == null) { return null; }

            // DateTime.SpecifyKind keeps the tick count and changes only the Kind flag, so no
            // time-zone shift happens. A Utc LastAccept of 14:30 arrives as 14:30 with Kind
            // Unspecified, and anything downstream that reads Kind treats it as neither local nor
            // UTC.
            ChatTopicEntity destination = new ChatTopicEntity ()
                {
                    ChatTopicId = source.ChatTopicId,
                    Name = source.Name,
                    Description = source.Description,
                    WelcomeMessage = source.WelcomeMessage,
                    Language = source.Language.ToServices88(),
                    LastAccept = DateTime.SpecifyKind(source.LastAccept, DateTimeKind.Unspecified),
                    SecondsPrAccept = source.SecondsPrAccept,
                    AlertRecipient = source.AlertRecipient,
                    AlertTemplate = source.AlertTemplate.ToServices88(),
                    CollectConsent = source.CollectConsent,
                    BadgeHeader = source.BadgeHeader,
                    CustomQueueTextEnabled = source.CustomQueueTextEnabled,
                    CustomQueueText = source.CustomQueueText,
                    WarnNewChatMinutes = source.WarnNewChatMinutes,
                    WarnManagerNewChatMinutes = source.WarnManagerNewChatMinutes,
                    TicketEnabled = source.TicketEnabled,
                    TicketCategory = source.TicketCategory.ToServices88(),
                    TicketPriority = source.TicketPriority.ToServices88(),
                    OpeningHoursEnabled = source.OpeningHoursEnabled,
                    OpeningHours = source.OpeningHours.ToServices88(),
                    Widget = source.Widget.ToServices88(),
                    BotEnabled = source.BotEnabled,
                    BotSettings = source.BotSettings.ToServices88(),
                    OfflineCollectConsent = source.OfflineCollectConsent,
                    WarnChatMessageMinutes = source.WarnChatMessageMinutes,
                    WarnManagerChatMessageMinutes = source.WarnManagerChatMessageMinutes,
                    UseQueueOfflineForm = source.UseQueueOfflineForm,
                    OfflineFormTimeLimit = source.OfflineFormTimeLimit,
                    OfflineFormQueueLength = source.OfflineFormQueueLength,
                    WidgetEnableRating = source.WidgetEnableRating,
                    WidgetRatingText = source.WidgetRatingText,
                };
            // Called last, so it sees a fully populated destination, and any member it assigns
            // overrides the initializer's value.
            CustomConverters.ToServices88(source, destination);

            return destination;
        }

        public static global::ZenreTix.CRM.Services.ChatTopicEntity FromServices88(this ChatTopicEntity source)
        {
            // Null input returns null before any nested conversion is attempted, so none of the
            // member extensions run.
            if (source == null) { return null; }

            global::ZenreTix.CRM.Services.ChatTopicEntity destination = new global::ZenreTix.CRM.Services.ChatTopicEntity ()
                {
                    // LastAccept is copied as is here and keeps whatever Kind the Services88 value
                    // carries. A round trip through ToServices88 and back therefore returns it
                    // with Kind Unspecified rather than its original Kind.
                    ChatTopicId = source.ChatTopicId,
                    Name = source.Name,
                    Description = source.Description,
                    WelcomeMessage = source.WelcomeMessage,
                    Language = source.Language.FromServices88(),
                    LastAccept = source.LastAccept,
                    SecondsPrAccept = source.SecondsPrAccept,
                    AlertRecipient = source.AlertRecipient,
                    AlertTemplate = source.AlertTemplate.FromServices88(),
                    CollectConsent = source.CollectConsent,
                    BadgeHeader = source.BadgeHeader,
                    CustomQueueTextEnabled = source.CustomQueueTextEnabled,
                    CustomQueueText = source.CustomQueueText,
                    WarnNewChatMinutes = source.WarnNewChatMinutes,
                    WarnManagerNewChatMinutes = source.WarnManagerNewChatMinutes,
                    TicketEnabled = source.TicketEnabled,
                    TicketCategory = source.TicketCategory.FromServices88(),
                    TicketPriority = source.TicketPriority.FromServices88(),
                    OpeningHoursEnabled = source.OpeningHoursEnabled,
                    OpeningHours = source.OpeningHours.FromServices88(),
                    Widget = source.Widget.FromServices88(),
                    BotEnabled = source.BotEnabled,
                    BotSettings = source.BotSettings.FromServices88(),
                    OfflineCollectConsent = source.OfflineCollectConsent,
                    WarnChatMessageMinutes = source.WarnChatMessageMinutes,
                    WarnManagerChatMessageMinutes = source.WarnManagerChatMessageMinutes,
                    UseQueueOfflineForm = source.UseQueueOfflineForm,
                    OfflineFormTimeLimit = source.OfflineFormTimeLimit,
                    OfflineFormQueueLength = source.OfflineFormQueueLength,
                    WidgetEnableRating = source.WidgetEnableRating,
                    WidgetRatingText = source.WidgetRatingText,
                };
            // Mirrors the hook in ToServices88 and again runs after every member has been copied.
            CustomConverters.FromServices88(source, destination);

            return destination;
        }

        public static ChatTopicEntity[] ToServices88(this global::ZenreTix.CRM.Services.ChatTopicEntity[] source)
        {
            if (source == null) { return null; }

            // Elements are converted one at a time in index order. Each element's conversion
            // includes its nested members and the custom hook, and a null element maps to null.
            ChatTopicEntity[] destination = new ChatTopicEntity[source.Length];
            for (int i = 0; i < source.Length; ++i)
                destination[i] = source[i].ToServices88();

            return destination;
        }

        public static global::ZenreTix.CRM.Services.ChatTopicEntity[] FromServices88(this ChatTopicEntity[] source)
        {
            if (source == null) { return null; }

            global::ZenreTix.CRM.Services.ChatTopicEntity[] destination = new global::ZenreTix.CRM.Services.ChatTopicEntity[source.Length];
            // The output keeps input order and length, so index i in the result always matches
            // index i in the source.
            for (int i = 0; i < source.Length; ++i)
                destination[i] = source[i].FromServices88();

            return destination;
        }

    }
}
