/*
 * Maps outgoing messages between the CRM service model and the Services85 model in both
 * directions, singly and as arrays. Sender, recipient, content, format, parent messaging id and
 * suggested session key are copied without change, and CustomConverters is then called with the
 * source and the new object. Array conversion calls the single-object method for each index, so
 * nulls and ordering carry over.
 */
namespace ZenreTix.Services85.Converters
{
    public static class OutgoingMessageConverter
    {
        public static ZenreTix.Services85.OutgoingMessage ToServices85(this ZenreTix.CRM.Services.OutgoingMessage source)
        {
            if (source == null)
            {
                return null;
            }

            // The initializer runs before CustomConverters, so any values set there replace these
            // copies rather than the other way round.
            var dest = new ZenreTix.Services85.OutgoingMessage
            {
                From = source.From,
                To = source.To,
                Content = source.Content,
                Format = source.Format,
                ParentMessagingId = source.ParentMessagingId,
                SuggestedSessionKey = source.SuggestedSessionKey,
            };

            CustomConverters.ToServices85(source, dest);

            return dest;
        }

        public static ZenreTix.CRM.Services.OutgoingMessage FromServices85(this ZenreTix.Services85.OutgoingMessage source)
        {
            if (source == null)
            {
                return null;
            }

            var dest = new ZenreTix.CRM.Services.OutgoingMessage
            {
                From = source.From,
                To = source.To,
                Content = source.Content,
                Format = source.Format,
                ParentMessagingId = source.ParentMessagingId,
                SuggestedSessionKey = source.SuggestedSessionKey,
            };

            CustomConverters.FromServices85(source, dest);

            return dest;
        }

        public static ZenreTix.Services85.OutgoingMessage[] ToServices85(this ZenreTix.CRM.Services.OutgoingMessage[] source)
        {
            if (source == null)
            {
                return null;
            }

            var dest = new ZenreTix.Services85.OutgoingMessage[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                dest[i] = source[i].ToServices85();
            }

            return dest;
        }

        /// <summary>
        /// A null array gives null and an empty array gives a new empty array. A three-element
        /// array with a null in the middle gives a three-element result with null at index 1.
        /// </summary>
        public static ZenreTix.CRM.Services.OutgoingMessage[] FromServices85(this ZenreTix.Services85.OutgoingMessage[] source)
        {
            if (source == null)
            {
                return null;
            }

            var dest = new ZenreTix.CRM.Services.OutgoingMessage[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                dest[i] = source[i].FromServices85();
            }

            return dest;
        }
    }
}
