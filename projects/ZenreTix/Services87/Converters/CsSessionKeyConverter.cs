/*
 * Converts session key records, each a Key, a LoginId and a UserId, between the CRM services model
 * and Services87. The three properties are copied unchanged, and then CustomConverters receives
 * source and result. The array methods delegate each element to the single-item method, so null
 * handling is shared.
 */
using CsSessionKey = ZenreTix.Services87.CsSessionKey;
using SourceCsSessionKey = ZenreTix.CRM.Services.CsSessionKey;

namespace ZenreTix.Services87.Converters
{
    public static class CsSessionKeyConverter
    {
        public static CsSessionKey ToServices87(this SourceCsSessionKey source)
        {
            // A null key gives null, and the hook is not called.
            if (source == null)
            {
                return null;
            }

            var result = new CsSessionKey
            {
                Key = source.Key,
                LoginId = source.LoginId,
                UserId = source.UserId,

            };

            // This runs only after the three copied properties are in place on result.
            CustomConverters.ToServices87(source, result);
            
            return result;
        }

        public static SourceCsSessionKey FromServices87(this CsSessionKey source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new SourceCsSessionKey
            {
                Key = source.Key,
                LoginId = source.LoginId,
                UserId = source.UserId,

            };

            // In reverse the hook is also called only after the copy.
            CustomConverters.FromServices87(source, result);
            
            return result;
        }

        public static CsSessionKey[] ToServices87(this SourceCsSessionKey[] source)
        {
            if (source == null)
            {
                return null;
            }

            // The array output has one slot per input element.
            var result = new CsSessionKey[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                // For an input of [k1, null] the output is [k1', null], because the extension
                // method accepts a null receiver.
                result[i] = source[i].ToServices87();
            }

            return result;
        }

        public static SourceCsSessionKey[] FromServices87(this CsSessionKey[] source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new SourceCsSessionKey[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                // Each element converts back on its own, so one null does not affect its
                // neighbours.
                result[i] = source[i].FromServices87();
            }

            return result;
        }
    }
}
