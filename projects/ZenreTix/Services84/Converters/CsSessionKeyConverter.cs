/*
 * Converts session key records between CRM.Services and Services84. Each direction copies Key,
 * LoginId and UserId into a new object and then calls the CustomConverters pair hook. The array
 * overloads loop over the single-object methods, keeping order and length.
 */
namespace ZenreTix.Services84.Converters
{
    public static class CsSessionKeyConverter
    {
        public static CsSessionKey ToServices84(this CRM.Services.CsSessionKey source)
        {
            if (source is null)
            {
                return null;
            }

            // The three values are assigned directly with no validation, so whatever the source
            // holds arrives unchanged in the target.
            var target = new CsSessionKey
            {
                Key = source.Key,
                LoginId = source.LoginId,
                UserId = source.UserId,
            };

            // The hook runs on the already populated target, so it sees all three copied values
            // and may replace them.
            CustomConverters.ToServices84(source, target);
            return target;
        }

        public static CRM.Services.CsSessionKey FromServices84(this CsSessionKey source)
        {
            if (source is null)
            {
                return null;
            }

            var target = new CRM.Services.CsSessionKey
            {
                Key = source.Key,
                LoginId = source.LoginId,
                UserId = source.UserId,
            };

            CustomConverters.FromServices84(source, target);
            return target;
        }

        /// <summary>
        /// A null array returns null. Otherwise the result has one converted entry per input slot,
        /// and null entries stay null.
        /// </summary>
        public static CsSessionKey[] ToServices84(this CRM.Services.CsSessionKey[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new CsSessionKey[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                target[i] = source[i].ToServices84();
            }

            return target;
        }

        /// <summary>
        /// Same loop in the FromServices84 direction.
        /// </summary>
        public static CRM.Services.CsSessionKey[] FromServices84(this CsSessionKey[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new CRM.Services.CsSessionKey[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                target[i] = source[i].FromServices84();
            }

            return target;
        }
    }
}
