/*
 * Converts OutgoingMessage objects between the CRM.Services and Services88 types, singly and in
 * arrays. From, To, Content, Format, ParentMessagingId and SuggestedSessionKey are assigned
 * without conversion. Each single-object method then passes the Carrier base parts of both objects
 * to CustomConverters. The array methods reuse the single-object methods element by element.
 */
namespace ZenreTix.Services88.Converters
{
    using ZenreTix.Services88;
    
    public static class OutgoingMessageConverter
    {
        /// <summary>
        /// Null returns null; any other source yields a freshly created target.
        /// </summary>
        public static ZenreTix.Services88.OutgoingMessage ToServices88(this ZenreTix.CRM.Services.OutgoingMessage source)
        {
            if (source == null)
            {
                return null;
            }
            else 
            {
                ZenreTix.Services88.OutgoingMessage target = new ZenreTix.Services88.OutgoingMessage();
                target.From = source.From;
                target.To = source.To;
                target.Content = source.Content;
                target.Format = source.Format;
                // ParentMessagingId and SuggestedSessionKey pass through unchanged, in both
                // directions.
                target.ParentMessagingId = source.ParentMessagingId;
                target.SuggestedSessionKey = source.SuggestedSessionKey;
                // Runs last, once all six fields are set, with both objects passed as their
                // Carrier base types.
                CustomConverters.ToServices88((ZenreTix.CRM.Services.Carrier)source, (Carrier)target);
                return target;
            }
        }
        
        public static ZenreTix.CRM.Services.OutgoingMessage FromServices88(this ZenreTix.Services88.OutgoingMessage source)
        {
            if (source == null)
            {
                return null;
            }
            else 
            {
                ZenreTix.CRM.Services.OutgoingMessage target = new ZenreTix.CRM.Services.OutgoingMessage();
                target.From = source.From;
                target.To = source.To;
                target.Content = source.Content;
                target.Format = source.Format;
                target.ParentMessagingId = source.ParentMessagingId;
                target.SuggestedSessionKey = source.SuggestedSessionKey;
                // Reverse step, with the Services88 source cast to Carrier and passed first.
                CustomConverters.FromServices88((Carrier)source, (ZenreTix.CRM.Services.Carrier)target);
                return target;
            }
        }
        
        public static ZenreTix.Services88.OutgoingMessage[] ToServices88(this ZenreTix.CRM.Services.OutgoingMessage[] source)
        {
            if (source == null)
            {
                return null;
            }
            else 
            {
                // Same length and order as the source; null entries convert to null.
                ZenreTix.Services88.OutgoingMessage[] target = new ZenreTix.Services88.OutgoingMessage[source.Length];
                for (int i = 0; i < source.Length; ++i)
                {
                    target[i] = source[i].ToServices88();
                }
                
                return target;
            }
        }
        
        public static ZenreTix.CRM.Services.OutgoingMessage[] FromServices88(this ZenreTix.Services88.OutgoingMessage[] source)
        {
            if (source == null)
            {
                return null;
            }
            else 
            {
                // Mirrors the array conversion above for the CRM.Services direction; an empty
                // array gives an empty array.
                ZenreTix.CRM.Services.OutgoingMessage[] target = new ZenreTix.CRM.Services.OutgoingMessage[source.Length];
                for (int i = 0; i < source.Length; ++i)
                {
                    target[i] = source[i].FromServices88();
                }
                
                return target;
            }
        }
    }
}
