/*
 * Maps incoming messages both ways between the CRM service types and the Services87 types, singly
 * and as arrays. Every field is assigned directly, with no nested conversion. Each single-object
 * call then passes source and destination to a two-argument overload.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Converters
{
    public static class IncomingMessageConverter
    {
        public static IncomingMessage ToServices87(this ZenreTix.CRM.Services.IncomingMessage source)
        {
            if (source == null) return null;
            var destination = new IncomingMessage();
            destination.To = source.To;
            destination.From = source.From;
            destination.Content = source.Content;
            // Format is assigned as it is, with no mapping between the two type families.
            destination.Format = source.Format;
            // SessionKey and Plugin pass through unchanged, so the Services87 side sees exactly
            // what the CRM side held.
            destination.SessionKey = source.SessionKey;
            destination.Plugin = source.Plugin;
            // Runs after the six assignments, so its writes win for any field it also sets.
            source.ToServices87(destination);
            return destination;
        }

        public static ZenreTix.CRM.Services.IncomingMessage FromServices87(this IncomingMessage source)
        {
            if (source == null) return null;
            var destination = new ZenreTix.CRM.Services.IncomingMessage();
            destination.To = source.To;
            destination.From = source.From;
            destination.Content = source.Content;
            destination.Format = source.Format;
            destination.SessionKey = source.SessionKey;
            destination.Plugin = source.Plugin;
            source.FromServices87(destination);
            return destination;
        }

        public static IncomingMessage[] ToServices87(this ZenreTix.CRM.Services.IncomingMessage[] source)
        {
            if (source == null) return null;
            // Length and order are kept, and a null element stays null.
            var destination = new IncomingMessage[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].ToServices87();
            }
            return destination;
        }

        public static ZenreTix.CRM.Services.IncomingMessage[] FromServices87(this IncomingMessage[] source)
        {
            if (source == null) return null;
            var destination = new ZenreTix.CRM.Services.IncomingMessage[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].FromServices87();
            }
            return destination;
        }
    }
}
