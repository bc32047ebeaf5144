/*
 * Maps outgoing messages between the CRM service type and the Services86 type, singly or as
 * arrays, in both directions. From, To, Content, Format, ParentMessagingId and SuggestedSessionKey
 * are copied one to one under the same names. The CustomConverters hook then runs on the filled
 * target, and the array overloads call the single-item methods for each element.
 */
namespace ZenreTix.Services86.Converters
{
    public static class OutgoingMessageConverter
    {
        public static OutgoingMessage ToServices86(this ZenreTix.CRM.Services.OutgoingMessage source)
        {
            if (source == null)
            {
                return null;
            }

            // ParentMessagingId and SuggestedSessionKey are passed straight through; nothing here
            // checks either value.
            var target = new OutgoingMessage()
            {
                From=source.From,
                To=source.To,
                Content=source.Content,
                Format=source.Format,
                ParentMessagingId=source.ParentMessagingId,
                SuggestedSessionKey=source.SuggestedSessionKey,
            };
            // Runs last, so its assignments win over the copied values.
            CustomConverters.ToServices86(source, target);
            return target;
        }            

        public static ZenreTix.CRM.Services.OutgoingMessage FromServices86(this OutgoingMessage source)
        {
            if (source == null)
            {
                return null;
            }

            ZenreTix.CRM.Services.OutgoingMessage target = new ZenreTix.CRM.Services.OutgoingMessage()
            {
                From=source.From,
                To=source.To,
                Content=source.Content,
                Format=source.Format,
                ParentMessagingId=source.ParentMessagingId,
                SuggestedSessionKey=source.SuggestedSessionKey,
            };
            CustomConverters.FromServices86(source, target);
            return target;
        }

        /// <summary>
        /// Null gives null. Otherwise each index keeps its element in converted form, and null
        /// elements stay null.
        /// </summary>
        public static OutgoingMessage[] ToServices86(this ZenreTix.CRM.Services.OutgoingMessage[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new OutgoingMessage[source.Length];
            for(int i = 0; i < source.Length; i++)
            {
                target[i] = ToServices86(source[i]);
            }

            return target;
        }

        public static ZenreTix.CRM.Services.OutgoingMessage[] FromServices86(this OutgoingMessage[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.CRM.Services.OutgoingMessage[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices86(source[i]);
            }

            return target;
        }
    }
}
