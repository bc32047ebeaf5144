/*
 * Maps outgoing messages both ways between the CRM service types and the Services87 types, singly
 * and as arrays. All six fields are assigned directly, with no nested conversion. A two-argument
 * overload then receives source and destination.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Converters
{
    public static class OutgoingMessageConverter
    {
        public static OutgoingMessage ToServices87(this ZenreTix.CRM.Services.OutgoingMessage source)
        {
            if (source == null) return null;
            var destination = new OutgoingMessage();
            destination.From = source.From;
            destination.To = source.To;
            destination.Content = source.Content;
            destination.Format = source.Format;
            // ParentMessagingId is carried over unchanged, so the link to the parent message id is
            // the same on both sides.
            destination.ParentMessagingId = source.ParentMessagingId;
            // SuggestedSessionKey passes through as given, and nothing here picks or checks a
            // session key.
            destination.SuggestedSessionKey = source.SuggestedSessionKey;
            // Called last, so its writes win over the assignments above for any shared field.
            source.ToServices87(destination);
            return destination;
        }

        public static ZenreTix.CRM.Services.OutgoingMessage FromServices87(this OutgoingMessage source)
        {
            if (source == null) return null;
            var destination = new ZenreTix.CRM.Services.OutgoingMessage();
            destination.From = source.From;
            destination.To = source.To;
            destination.Content = source.Content;
            destination.Format = source.Format;
            destination.ParentMessagingId = source.ParentMessagingId;
            destination.SuggestedSessionKey = source.SuggestedSessionKey;
            source.FromServices87(destination);
            return destination;
        }

        public static OutgoingMessage[] ToServices87(this ZenreTix.CRM.Services.OutgoingMessage[] source)
        {
            if (source == null) return null;
            // Each element keeps its index and null elements stay null. A null array gives null.
            var destination = new OutgoingMessage[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].ToServices87();
            }
            return destination;
        }

        public static ZenreTix.CRM.Services.OutgoingMessage[] FromServices87(this OutgoingMessage[] source)
        {
            if (source == null) return null;
            var destination = new ZenreTix.CRM.Services.OutgoingMessage[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].FromServices87();
            }
            return destination;
        }
    }
}
