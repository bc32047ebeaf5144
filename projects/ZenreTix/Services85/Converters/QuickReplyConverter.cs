/*
 * Maps quick-reply objects between CRM.Services and Services85 in both directions. A single item
 * has QuickReplyId, Name and HtmlBody copied into a new target, and then CustomConverters gets
 * both objects. The array overloads convert each element through the single-item method and keep
 * length and order.
 */
namespace ZenreTix.Services85.Converters
{
    public static class QuickReplyConverter
    {
        public static ZenreTix.Services85.QuickReply ToServices85(this ZenreTix.CRM.Services.QuickReply source)
        {
            if (source is null)
                return null;

            // HtmlBody is copied as-is; no escaping or parsing of the markup happens in this
            // method.
            var target = new ZenreTix.Services85.QuickReply
            {
                QuickReplyId       = source.QuickReplyId,
                Name               = source.Name,
                HtmlBody           = source.HtmlBody,
            };

            // CustomConverters runs after the three properties are set, so it can read or
            // overwrite them on the target.
            CustomConverters.ToServices85(source, target);

            return target;
        }

        public static ZenreTix.CRM.Services.QuickReply FromServices85(this ZenreTix.Services85.QuickReply source)
        {
            if (source is null)
                return null;

            var target = new ZenreTix.CRM.Services.QuickReply
            {
                QuickReplyId       = source.QuickReplyId,
                Name               = source.Name,
                HtmlBody           = source.HtmlBody,
            };

            CustomConverters.FromServices85(source, target);

            return target;
        }


        public static ZenreTix.Services85.QuickReply[] ToServices85(this ZenreTix.CRM.Services.QuickReply[] source)
        {
            if (source is null)
                return null;

            ZenreTix.Services85.QuickReply[] target = new ZenreTix.Services85.QuickReply[source.Length];

            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices85();

            return target;
        }

        public static ZenreTix.CRM.Services.QuickReply[] FromServices85(this ZenreTix.Services85.QuickReply[] source)
        {
            if (source is null)
                return null;

            // The new array starts with every slot null; the loop then fills each slot with its
            // conversion.
            ZenreTix.CRM.Services.QuickReply[] target = new ZenreTix.CRM.Services.QuickReply[source.Length];

            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices85();

            return target;
        }
    }
}
