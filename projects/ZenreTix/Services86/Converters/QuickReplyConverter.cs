/*
 * Maps quick reply records, carrying their id, name and HTML body, between the CRM.Services and
 * Services86 models in both directions, for single objects and for arrays. Each array method
 * allocates a result of the same length and converts every element through the matching
 * single-object method.
 */
using ZenreTix.Services86.Converters;

namespace ZenreTix.Services86.Converters
{
    public static class QuickReplyConverter
    {
        /// <summary>
        /// Null in gives null out; otherwise a new Services86 QuickReply receives the three copied
        /// properties, and HtmlBody is assigned as it is, with no encoding or trimming.
        /// </summary>
        public static ZenreTix.Services86.QuickReply ToServices86(this ZenreTix.CRM.Services.QuickReply source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.Services86.QuickReply
            {
                QuickReplyId = source.QuickReplyId,
                Name = source.Name,
                HtmlBody = source.HtmlBody
            };

            // The two-argument overload is called only after the copy, so it sees a fully
            // populated result and its writes take precedence.
            source.ToServices86(result);

            return result;
        }

        public static ZenreTix.CRM.Services.QuickReply FromServices86(this ZenreTix.Services86.QuickReply source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.CRM.Services.QuickReply
            {
                QuickReplyId = source.QuickReplyId,
                Name = source.Name,
                HtmlBody = source.HtmlBody
            };

            source.FromServices86(result);

            return result;
        }

        /// <summary>
        /// An input [a, null, c] becomes [a', null, c'] because the single-object method returns
        /// null for the middle slot; a null array returns null, not an empty array.
        /// </summary>
        public static ZenreTix.Services86.QuickReply[] ToServices86(this ZenreTix.CRM.Services.QuickReply[] source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.Services86.QuickReply[source.Length];

            for (int i = 0; i < source.Length; ++i)
            {
                result[i] = source[i].ToServices86();
            }

            return result;
        }

        public static ZenreTix.CRM.Services.QuickReply[] FromServices86(this ZenreTix.Services86.QuickReply[] source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.CRM.Services.QuickReply[source.Length];

            for (int i = 0; i < source.Length; ++i)
            {
                result[i] = source[i].FromServices86();
            }

            return result;
        }
    }
}
