/*
 * Converts QuickReply, with its QuickReplyId, Name and HtmlBody, between the ZenreTix.CRM.Services
 * type and the unqualified type, then calls CustomConverters with both objects. The array
 * overloads repeat this for each element.
 */
#nullable enable
using ZenreTix.CRM.Services;
namespace ZenreTix.Services88.Converters
{
    using ZenreTix;

    public static class QuickReplyConverter
    {
        public static QuickReply? ToServices88(this ZenreTix.CRM.Services.QuickReply? source)
        {
            // Null in, null out, and the hook is not called.
            if (source == null)
            {
                return null;
            }
            var result = new QuickReply
            {
                QuickReplyId = source.QuickReplyId,
                Name = source.Name,
                HtmlBody = source.HtmlBody,
            };
            // Called after the three members are copied.
            CustomConverters.ToServices88(source, result);
            return result;
        }
        
        public static ZenreTix.CRM.Services.QuickReply? FromServices88(this QuickReply? source)
        {
            if (source == null)
            {
                return null;
            }
            var result = new ZenreTix.CRM.Services.QuickReply
            {
                QuickReplyId = source.QuickReplyId,
                Name = source.Name,
                HtmlBody = source.HtmlBody,
            };
            // Same copy-then-hook order in reverse.
            CustomConverters.FromServices88(source, result);
            return result;
        }
        
        public static QuickReply?[]? ToServices88(this ZenreTix.CRM.Services.QuickReply?[]? source)
        {
            if (source == null)
            {
                return null;
            }
            // Same length and order, and null elements stay null.
            var result = new QuickReply?[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices88();
            }
            return result;
        }
        
        public static ZenreTix.CRM.Services.QuickReply?[]? FromServices88(this QuickReply?[]? source)
        {
            if (source == null)
            {
                return null;
            }
            // Mirror of the loop above.
            var result = new ZenreTix.CRM.Services.QuickReply?[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices88();
            }
            return result;
        }
    }
}
