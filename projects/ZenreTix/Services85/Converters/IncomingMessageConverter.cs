/*
 * Maps incoming messages between the CRM service model and the Services85 model in both
 * directions, singly and as arrays. The single-object methods copy recipient, sender, content,
 * format, session key and plugin unchanged, then let CustomConverters work on the pair. The array
 * methods produce an array of the same length by converting each element through the single-object
 * methods.
 */
namespace ZenreTix.Services85.Converters
{
    public static class IncomingMessageConverter
    {
        public static ZenreTix.Services85.IncomingMessage ToServices85(this ZenreTix.CRM.Services.IncomingMessage source)
        {
            if (source == null)
            {
                return null;
            }

            var dest = new ZenreTix.Services85.IncomingMessage
            {
                To = source.To,
                From = source.From,
                Content = source.Content,
                Format = source.Format,
                SessionKey = source.SessionKey,
                Plugin = source.Plugin,
            };

            CustomConverters.ToServices85(source, dest);

            return dest;
        }

        public static ZenreTix.CRM.Services.IncomingMessage FromServices85(this ZenreTix.Services85.IncomingMessage source)
        {
            if (source == null)
            {
                return null;
            }

            var dest = new ZenreTix.CRM.Services.IncomingMessage
            {
                To = source.To,
                From = source.From,
                Content = source.Content,
                Format = source.Format,
                SessionKey = source.SessionKey,
                Plugin = source.Plugin,
            };

            CustomConverters.FromServices85(source, dest);

            return dest;
        }

        /// <summary>
        /// Null input gives null. Otherwise element i of the result is element i converted, and a
        /// null element gives null at that index.
        /// </summary>
        public static ZenreTix.Services85.IncomingMessage[] ToServices85(this ZenreTix.CRM.Services.IncomingMessage[] source)
        {
            if (source == null)
            {
                return null;
            }

            var dest = new ZenreTix.Services85.IncomingMessage[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                dest[i] = source[i].ToServices85();
            }

            return dest;
        }

        public static ZenreTix.CRM.Services.IncomingMessage[] FromServices85(this ZenreTix.Services85.IncomingMessage[] source)
        {
            if (source == null)
            {
                return null;
            }

            var dest = new ZenreTix.CRM.Services.IncomingMessage[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                dest[i] = source[i].FromServices85();
            }

            return dest;
        }
    }
}
