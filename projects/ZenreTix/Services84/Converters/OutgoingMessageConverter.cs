/*
 * Converts outgoing messages between the CRM service model and the Services84 model in both
 * directions. Sender, recipient, content, format, parent messaging id and suggested session key
 * are assigned without conversion. The parent id and session key pass through untouched, so any
 * link to an earlier message survives the mapping. CustomConverters then receives source and
 * target. Null input gives null, and arrays are converted slot by slot through the single-item
 * methods.
 */
#nullable enable
using ZenreTix.CRM.Services;
using ZenreTix.Services84;

namespace ZenreTix.Services84.Converters {
    public static class OutgoingMessageConverter {
        public static OutgoingMessage? ToServices84 (this ZenreTix.CRM.Services.OutgoingMessage? source)
        {
            if (source == null)
                return null;
            // No member here goes through a conversion call. A null ParentMessagingId or
            // SuggestedSessionKey is therefore carried over as null.
            var target = new OutgoingMessage
            {
                From = source.From,
                To = source.To,
                Content = source.Content,
                Format = source.Format,
                ParentMessagingId = source.ParentMessagingId,
                SuggestedSessionKey = source.SuggestedSessionKey,
            };

            // Runs after the initializer, so it can read or overwrite the copied fields.
            CustomConverters.ToServices84(source, target);

            return target;

        }

        public static ZenreTix.CRM.Services.OutgoingMessage? FromServices84(this OutgoingMessage? source)
        {
            if(source==null)
                return null;
            var target = new ZenreTix.CRM.Services.OutgoingMessage
            {
                From=source.From,
                To=source.To,
                Content=source.Content,
                Format=source.Format,
                ParentMessagingId=source.ParentMessagingId,
                SuggestedSessionKey=source.SuggestedSessionKey,
            };

            CustomConverters.FromServices84(source, target);
            return target;

        }

        public static OutgoingMessage[]? ToServices84(this ZenreTix.CRM.Services.OutgoingMessage[]? source)
        {
            if (source == null) 
                return null; 

            // The result has the input's length, with each index converted on its own; null slots
            // remain null.
            var target = new OutgoingMessage[source.Length]; 
            for(var i=0; i < source.Length;i++) { target[i] = ToServices84(source[i]); }; 
            
            return target; 

        }

        public static ZenreTix.CRM.Services.OutgoingMessage[]? FromServices84(this OutgoingMessage[]? source)
        {
            if(source == null)
                return null;
            // The same per-index mapping back to the CRM type.
            var target = new ZenreTix.CRM.Services.OutgoingMessage[source.Length];
            for(var i=0;i<source.Length;i++) { target[i] = FromServices84(source[i]); };
            return target;
        }
    }
}
