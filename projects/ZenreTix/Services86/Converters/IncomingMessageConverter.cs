/*
 * Maps incoming messages between the CRM service type and the Services86 type, singly or as
 * arrays, in both directions. The six members are copied one to one under the same names with no
 * conversion. The two directions therefore match, apart from the CustomConverters hook that each
 * one calls last.
 */
namespace ZenreTix.Services86.Converters
{
    public static class IncomingMessageConverter
    {
        public static IncomingMessage ToServices86(this ZenreTix.CRM.Services.IncomingMessage source)
        {
            if (source == null)
            {
                return null;
            }

            // Content, Format and SessionKey are passed through untouched; nothing here checks or
            // changes the format or the key.
            var target = new IncomingMessage()
            {
                To=source.To,
                From=source.From,
                Content=source.Content,
                Format=source.Format,
                SessionKey=source.SessionKey,
                Plugin=source.Plugin,
            };
            // The hook sees the filled target and can override any copied value.
            CustomConverters.ToServices86(source, target);
            return target;
        }            

        public static ZenreTix.CRM.Services.IncomingMessage FromServices86(this IncomingMessage source)
        {
            if (source == null)
            {
                return null;
            }

            ZenreTix.CRM.Services.IncomingMessage target = new ZenreTix.CRM.Services.IncomingMessage()
            {
                To=source.To,
                From=source.From,
                Content=source.Content,
                Format=source.Format,
                SessionKey=source.SessionKey,
                Plugin=source.Plugin,
            };
            CustomConverters.FromServices86(source, target);
            return target;
        }

        /// <summary>
        /// Null gives null and an empty array gives an empty array. Null elements stay null at the
        /// same index.
        /// </summary>
        public static IncomingMessage[] ToServices86(this ZenreTix.CRM.Services.IncomingMessage[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new IncomingMessage[source.Length];
            for(int i = 0; i < source.Length; i++)
            {
                target[i] = ToServices86(source[i]);
            }

            return target;
        }

        public static ZenreTix.CRM.Services.IncomingMessage[] FromServices86(this IncomingMessage[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.CRM.Services.IncomingMessage[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices86(source[i]);
            }

            return target;
        }
    }
}
