using System;
using ZenreTix.CRM.Services;
using ZenreTix.Services84;
using ZenreTix.Services84.Converters;

namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Maps QuickReply between the CRM model and Services84 in both directions. Null maps to null,
    /// and arrays keep their length and element order.
    /// </summary>
    public static class QuickReplyConverter
    {
        /// <summary>
        /// Convert the ZenreTix.CRM.Services.QuickReply object to a
        /// ZenreTix.Services84.QuickReply object.
        /// </summary>
        /// <param name="source">The object to be converted.</param>
        public static QuickReply ToServices84(this ZenreTix.CRM.Services.QuickReply source)
        {
            if (source == null)
            {
                return null;
            }

            // HtmlBody is copied as is. No encoding or sanitising happens here.
            var result = new QuickReply
            {
                QuickReplyId = source.QuickReplyId,
                Name = source.Name,
                HtmlBody = source.HtmlBody,
            };
            // The custom hook runs after the copy and may change or add to the result.
            CustomConverters.ToServices84(source, result);

            return result;
        }

        /// <summary>
        /// Convert the ZenreTix.Services84.QuickReply object to a
        /// ZenreTix.CRM.Services.QuickReply object.
        /// </summary>
        /// <param name="source">The object to be converted.</param>
        public static ZenreTix.CRM.Services.QuickReply FromServices84(this QuickReply source)
        {
            if (source == null)
            {
                return null;
            }

            // Full qualification is needed because the short QuickReply name means the Services84
            // type.
            var result = new ZenreTix.CRM.Services.QuickReply
            {
#pragma warning disable CS0612
                QuickReplyId = source.QuickReplyId,
                Name = source.Name,
                HtmlBody = source.HtmlBody,
            };
            // The hook runs last, so its assignments override copied values.
            CustomConverters.FromServices84(source, result);

            return result;
        }

        /// <summary>
        /// Convert a collection of ZenreTix.CRM.Services.QuickReply objects to ZenreTix.Services84.QuickReply objects.
        /// </summary>
        /// <param name="source">The collection to be converted.</param>
        public static QuickReply[] ToServices84(this ZenreTix.CRM.Services.QuickReply[] source)
        {
            if (source == null)
            {
                return null;
            }

            // An empty input array yields an empty output array of the same length.
            var result = new Services84.QuickReply[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                // A null element maps to null at the same position.
                result[i] = source[i].ToServices84();
            }

            return result;
        }

        /// <summary>
        /// Convert a collection of ZenreTix.Services84.QuickReply objects to ZenreTix.CRM.Services.QuickReply objects.
        /// </summary>
        /// <param name="source">The collection to be converted.</param>
        public static ZenreTix.CRM.Services.QuickReply[] FromServices84(this QuickReply[] source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.QuickReply[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                // Converts each entry in order, keeping null entries as null.
                result[i] = (source[i]).FromServices84();
            }

            return result;
        }
    }
}
