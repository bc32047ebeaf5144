/*
 * Converts session-key records between the CRM contract and Services88 in both directions, for
 * single keys or arrays. Key, LoginId and UserId are copied unchanged, then CustomConverters
 * receives each source and result pair.
 */
using CrmContract = ZenreTix.CRM.Services;
using Versioned88 = ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
    public static class CsSessionKeyConverter
    {
        public static Versioned88.CsSessionKey ToServices88(this CrmContract.CsSessionKey source)
        {
            if (source == null) return null;

            // The three identifiers are copied as they are; nothing is validated or transformed
            // here.
            var result = new Versioned88.CsSessionKey()
            {
                Key = source.Key,
                LoginId = source.LoginId,
                UserId = source.UserId
            };

            // It runs after the copy, so it can override any of the three values.
            CustomConverters.ToServices88(source, result);
            return result;
        }

        public static CrmContract.CsSessionKey FromServices88(this Versioned88.CsSessionKey source)
        {
            if (source == null) return null;

            // The reverse of ToServices88 with the same property list.
            var result = new CrmContract.CsSessionKey()
            {
                Key = source.Key,
                LoginId = source.LoginId,
                UserId = source.UserId
            };

            CustomConverters.FromServices88(source, result);
            return result;
        }

        public static Versioned88.CsSessionKey[] ToServices88(this CrmContract.CsSessionKey[] source)
        {
            if (source == null) return null;

            // Same length and order as the input; null inputs and null elements give null.
            var result = new Versioned88.CsSessionKey[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices88();
            }

            return result;
        }

        public static CrmContract.CsSessionKey[] FromServices88(this Versioned88.CsSessionKey[] source)
        {
            if (source == null) return null;

            var result = new CrmContract.CsSessionKey[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices88();
            }

            return result;
        }
    }
}
