/*
 * Converts IncomingMessage objects between the CRM.Services and Services88 types, singly and in
 * arrays. All six message fields, including Format, are assigned as they are with no nested
 * converter. Each single-object method ends by passing both objects' Carrier base parts to
 * CustomConverters.
 */
namespace ZenreTix.Services88.Converters
{
    using ZenreTix.Services88;
    
    public static class IncomingMessageConverter
    {
        /// <summary>
        /// A null source returns null before any object is created.
        /// </summary>
        public static ZenreTix.Services88.IncomingMessage ToServices88(this ZenreTix.CRM.Services.IncomingMessage source)
        {
            if (source == null)
            {
                return null;
            }
            else 
            {
                ZenreTix.Services88.IncomingMessage target = new ZenreTix.Services88.IncomingMessage();
                target.To = source.To;
                target.From = source.From;
                target.Content = source.Content;
                // Format is assigned directly, unlike the enum-like fields in the other
                // converters, so its type must be assignable on both sides.
                target.Format = source.Format;
                target.SessionKey = source.SessionKey;
                target.Plugin = source.Plugin;
                // The base-part step comes last; the casts give CustomConverters the Carrier view
                // of each object.
                CustomConverters.ToServices88((ZenreTix.CRM.Services.Carrier)source, (Carrier)target);
                return target;
            }
        }
        
        public static ZenreTix.CRM.Services.IncomingMessage FromServices88(this ZenreTix.Services88.IncomingMessage source)
        {
            if (source == null)
            {
                return null;
            }
            else 
            {
                ZenreTix.CRM.Services.IncomingMessage target = new ZenreTix.CRM.Services.IncomingMessage();
                target.To = source.To;
                target.From = source.From;
                target.Content = source.Content;
                target.Format = source.Format;
                target.SessionKey = source.SessionKey;
                target.Plugin = source.Plugin;
                // Same step in reverse, with the Services88 Carrier passed first.
                CustomConverters.FromServices88((Carrier)source, (ZenreTix.CRM.Services.Carrier)target);
                return target;
            }
        }
        
        public static ZenreTix.Services88.IncomingMessage[] ToServices88(this ZenreTix.CRM.Services.IncomingMessage[] source)
        {
            if (source == null)
            {
                return null;
            }
            else 
            {
                // Keeps the source length and order; index i of the result is the conversion of
                // index i of the source.
                ZenreTix.Services88.IncomingMessage[] target = new ZenreTix.Services88.IncomingMessage[source.Length];
                for (int i = 0; i < source.Length; ++i)
                {
                    target[i] = source[i].ToServices88();
                }
                
                return target;
            }
        }
        
        public static ZenreTix.CRM.Services.IncomingMessage[] FromServices88(this ZenreTix.Services88.IncomingMessage[] source)
        {
            if (source == null)
            {
                return null;
            }
            else 
            {
                // Mirrors the array method above, so null elements come back as null.
                ZenreTix.CRM.Services.IncomingMessage[] target = new ZenreTix.CRM.Services.IncomingMessage[source.Length];
                for (int i = 0; i < source.Length; ++i)
                {
                    target[i] = source[i].FromServices88();
                }
                
                return target;
            }
        }
    }
}
