/*
 * Converts incoming messages between the CRM service model and the Services84 model, both ways.
 * Recipient, sender, content, format, session key and plugin are assigned directly, with no
 * parsing or validation. CustomConverters is then invoked with source and target. Null input maps
 * to null, and the array overloads reuse the single-item methods.
 */
#nullable enable
using ZenreTix.CRM.Services;
using ZenreTix.Services84;

namespace ZenreTix.Services84.Converters {
    public static class IncomingMessageConverter {
        public static IncomingMessage? ToServices84 (this ZenreTix.CRM.Services.IncomingMessage? source)
        {
            if (source == null)
                return null;
            // Content and Format are copied independently, so nothing here checks that the content
            // matches the declared format.
            var target = new IncomingMessage
            {
                To = source.To,
                From = source.From,
                Content = source.Content,
                Format = source.Format,
                SessionKey = source.SessionKey,
                Plugin = source.Plugin,
            };

            // Runs after all fields are set, so the hook can read or overwrite any of them.
            CustomConverters.ToServices84(source, target);

            return target;

        }

        public static ZenreTix.CRM.Services.IncomingMessage? FromServices84(this IncomingMessage? source)
        {
            if(source==null)
                return null;
            var target = new ZenreTix.CRM.Services.IncomingMessage
            {
                To=source.To,
                From=source.From,
                Content=source.Content,
                Format=source.Format,
                SessionKey=source.SessionKey,
                Plugin=source.Plugin,
            };

            CustomConverters.FromServices84(source, target);
            return target;

        }

        public static IncomingMessage[]? ToServices84(this ZenreTix.CRM.Services.IncomingMessage[]? source)
        {
            if (source == null) 
                return null; 

            // The array is sized to the input, keeps element order, and leaves null slots null.
            var target = new IncomingMessage[source.Length]; 
            for(var i=0; i < source.Length;i++) { target[i] = ToServices84(source[i]); }; 
            
            return target; 

        }

        public static ZenreTix.CRM.Services.IncomingMessage[]? FromServices84(this IncomingMessage[]? source)
        {
            if(source == null)
                return null;
            // The same per-index conversion in the reverse direction.
            var target = new ZenreTix.CRM.Services.IncomingMessage[source.Length];
            for(var i=0;i<source.Length;i++) { target[i] = FromServices84(source[i]); };
            return target;
        }
    }
}
