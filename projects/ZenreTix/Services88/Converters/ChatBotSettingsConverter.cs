/*
 * Copies ChatBotSettings in either direction between the CRM service model and Services88. The bot
 * name and four script ids move across unchanged. The array overloads map element by element and
 * keep length and order.
 */
namespace ZenreTix.Services88.Converters
{
    public static class ChatBotSettingsConverter
    {
        public static ChatBotSettings ToServices88(this ZenreTix.CRM.Services.ChatBotSettings source)
        {
            if (source == null) return null;

            // Unlike the other class converters in this folder, this returns the object straight
            // from the initializer with no CustomConverters call. Any property not listed here
            // keeps whatever value a new ChatBotSettings starts with.
            return new ChatBotSettings
            {
                BotName = source.BotName,
                BotRegisterScriptId = source.BotRegisterScriptId,
                BotSessionCreatedScriptId = source.BotSessionCreatedScriptId,
                BotSessionChangedScriptId = source.BotSessionChangedScriptId,
                BotMessageReceivedScriptId = source.BotMessageReceivedScriptId,
            };
        }

        public static ZenreTix.CRM.Services.ChatBotSettings FromServices88(this ChatBotSettings source)
        {
            if (source == null) return null;

            return new ZenreTix.CRM.Services.ChatBotSettings
            {
                BotName = source.BotName,
                BotRegisterScriptId = source.BotRegisterScriptId,
                BotSessionCreatedScriptId = source.BotSessionCreatedScriptId,
                BotSessionChangedScriptId = source.BotSessionChangedScriptId,
                BotMessageReceivedScriptId = source.BotMessageReceivedScriptId,
            };
        }

        public static ChatBotSettings[] ToServices88(this ZenreTix.CRM.Services.ChatBotSettings[] source)
        {
            if (source == null) return null;
            // A null array returns null. Null elements stay null, since the single-object overload
            // checks for null before reading any property.
            ChatBotSettings[] target = new ChatBotSettings[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices88();
            return target;
        }

        public static ZenreTix.CRM.Services.ChatBotSettings[] FromServices88(this ChatBotSettings[] source)
        {
            if (source == null) return null;
            ZenreTix.CRM.Services.ChatBotSettings[] target = new ZenreTix.CRM.Services.ChatBotSettings[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices88();
            return target;
        }
    }
}
