/*
 * Converts chat messages between the ZenreTix.CRM.Services and Services88 types, one at a time or
 * as arrays. Plain fields are copied as they are, and the two enum-typed fields go through their
 * enum converter extensions. Only the outbound direction changes the posted time's Kind. No
 * CustomConverters step runs for this type, so the new object carries only the properties set in
 * the initializers here.
 */
using System;

namespace ZenreTix.Services88.Converters
{
    public static class ChatMessageConverter
    {
        public static ChatMessage ToServices88(this ZenreTix.CRM.Services.ChatMessage source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ChatMessage
            {
                ChatMessageId = source.ChatMessageId,
                ChatSessionId = source.ChatSessionId,
                Type = source.Type.ToServices88(),
                Message = source.Message,
                Author = source.Author,
                ReadByCustomer = source.ReadByCustomer,
                SpecialType = source.SpecialType.ToServices88(),
                SpecialParam = source.SpecialParam,
                WhenPosted = DateTime.SpecifyKind(source.WhenPosted, DateTimeKind.Unspecified),
            };

            return target;
        }

        public static ZenreTix.CRM.Services.ChatMessage FromServices88(this ChatMessage source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.CRM.Services.ChatMessage
            {
                ChatMessageId = source.ChatMessageId,
                ChatSessionId = source.ChatSessionId,
                Type = source.Type.FromServices88(),
                Message = source.Message,
                Author = source.Author,
                ReadByCustomer = source.ReadByCustomer,
                SpecialType = source.SpecialType.FromServices88(),
                SpecialParam = source.SpecialParam,
                WhenPosted = source.WhenPosted,
            };

            return target;
        }

        public static ChatMessage[] ToServices88(this ZenreTix.CRM.Services.ChatMessage[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ChatMessage[source.Length];

            // Element i of the result is converted from element i of the input, and a null message
            // stays null in its slot.
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices88();
            }

            return target;
        }
        public static ZenreTix.CRM.Services.ChatMessage[] FromServices88(this ChatMessage[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.CRM.Services.ChatMessage[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices88();
            }

            return target;
        }

    }
}
