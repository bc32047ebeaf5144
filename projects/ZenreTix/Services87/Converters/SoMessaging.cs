/*
 * Converts messaging types between the ZenreTix.CRM.Services and Services87 shapes in both
 * directions: an SMS configuration, a chat session and a quick reply. Each single-object method
 * copies its properties and then passes source and result to CustomConverters. The array methods
 * loop over the single-object ones. SmsConfigConverter also uses a one-argument CustomConverters
 * overload for its nested plugin configuration, so the conversion of that member happens outside
 * this file.
 */
using ZenreTix;
using ZenreTix.DCF;
using ZenreTix.DCF.Services;
using ZenreTix.Services;

namespace ZenreTix.Services87.Converters
{
    /// <summary>
    /// Country, provider and sender are assigned as they are; only NsPluginConfig needs a
    /// conversion call.
    /// </summary>
    public static class SmsConfigConverter
    {
        public static SmsConfig ToServices87(this ZenreTix.CRM.Services.SmsConfig source)
        {
            if (source == null)
                return null;

            // NsPluginConfig is converted by the one-argument CustomConverters.ToServices87 while
            // the result is built. This happens before the two-argument call below runs on the
            // finished result.
            var result = new SmsConfig()
            {
                DefaultSmsCountry = source.DefaultSmsCountry,
                NetServerSmsProvider = source.NetServerSmsProvider,
                NsPluginSender = source.NsPluginSender,
                NsPluginConfig = CustomConverters.ToServices87(source.NsPluginConfig),
          };
            
            CustomConverters.ToServices87(source, result);

            return result;
        }

        public static ZenreTix.CRM.Services.SmsConfig FromServices87(this SmsConfig source)
        {
            if (source == null)
                return null;
            // Reverse direction: NsPluginConfig goes through the one-argument
            // CustomConverters.FromServices87, then the two-argument step runs last.
            var result = new ZenreTix.CRM.Services.SmsConfig()
            {
                DefaultSmsCountry = source.DefaultSmsCountry,
                NetServerSmsProvider = source.NetServerSmsProvider,
                NsPluginSender = source.NsPluginSender,
                NsPluginConfig = CustomConverters.FromServices87(source.NsPluginConfig),
            };
            
            CustomConverters.FromServices87(source, result);
            
            return result;
        }

        /// <summary>
        /// Null gives null. Otherwise each config is converted in place order by the single-object
        /// overload.
        /// </summary>
        public static SmsConfig[] ToServices87(this ZenreTix.CRM.Services.SmsConfig[] source)
        {
            if (source == null)
                return null;
            
            var target = new SmsConfig[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                target[i] = ToServices87(source[i]);
            }
                
            return target;
        }
        
        public static ZenreTix.CRM.Services.SmsConfig[] FromServices87(this SmsConfig[] source)
        {
            if (source == null)
                return null;
            
            var target = new ZenreTix.CRM.Services.SmsConfig[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                target[i] = FromServices87(source[i]);
            }
                
            return target;
        }
    }

    /// <summary>
    /// Only ChatSessionId is set in the initializer. Any other property gets a value only from the
    /// constructor or from the CustomConverters step.
    /// </summary>
    public static class ChatSessionConverter
    {
        public static ChatSession ToServices87(this ZenreTix.CRM.Services.ChatSession source)
        {
            if (source == null)
                return null;

            var result = new ChatSession()
            {
                ChatSessionId = source.ChatSessionId,
            };
            
            // This step is the only place a chat session result can receive more than its id here.
            CustomConverters.ToServices87(source, result);

            return result;
        }

        public static ZenreTix.CRM.Services.ChatSession FromServices87(this ChatSession source)
        {
            if (source == null)
                return null;
            // Mirror of ToServices87, again copying just ChatSessionId before the CustomConverters
            // step.
            var result = new ZenreTix.CRM.Services.ChatSession()
            {
                ChatSessionId = source.ChatSessionId,
            };
            
            CustomConverters.FromServices87(source, result);
            
            return result;
        }

        /// <summary>
        /// Same-length output in the same order, with null elements kept as null.
        /// </summary>
        public static ChatSession[] ToServices87(this ZenreTix.CRM.Services.ChatSession[] source)
        {
            if (source == null)
                return null;
            
            var target = new ChatSession[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                target[i] = ToServices87(source[i]);
            }
                
            return target;
        }
        
        public static ZenreTix.CRM.Services.ChatSession[] FromServices87(this ChatSession[] source)
        {
            if (source == null)
                return null;
            
            var target = new ZenreTix.CRM.Services.ChatSession[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                target[i] = FromServices87(source[i]);
            }
                
            return target;
        }
    }

    /// <summary>
    /// Carries id, name and HtmlBody; the body is passed through with no transformation.
    /// </summary>
    public static class QuickReplyConverter
    {
        public static QuickReply ToServices87(this ZenreTix.CRM.Services.QuickReply source)
        {
            if (source == null)
                return null;

            var result = new QuickReply()
            {
                QuickReplyId = source.QuickReplyId,
                Name = source.Name,
                HtmlBody = source.HtmlBody,
            };
            
            // Runs after the three properties are set.
            CustomConverters.ToServices87(source, result);

            return result;
        }

        public static ZenreTix.CRM.Services.QuickReply FromServices87(this QuickReply source)
        {
            if (source == null)
                return null;
            var result = new ZenreTix.CRM.Services.QuickReply()
            {
                QuickReplyId = source.QuickReplyId,
                Name = source.Name,
                HtmlBody = source.HtmlBody,
            };
            
            CustomConverters.FromServices87(source, result);
            
            return result;
        }

        /// <summary>
        /// For an input of three replies with a null in the middle, the result has three slots with
        /// null in the middle.
        /// </summary>
        public static QuickReply[] ToServices87(this ZenreTix.CRM.Services.QuickReply[] source)
        {
            if (source == null)
                return null;
            
            var target = new QuickReply[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                target[i] = ToServices87(source[i]);
            }
                
            return target;
        }
        
        /// <summary>
        /// Inverse of the array method above, with the same null and empty handling.
        /// </summary>
        public static ZenreTix.CRM.Services.QuickReply[] FromServices87(this QuickReply[] source)
        {
            if (source == null)
                return null;
            
            var target = new ZenreTix.CRM.Services.QuickReply[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                target[i] = FromServices87(source[i]);
            }
                
            return target;
        }
    }
}
