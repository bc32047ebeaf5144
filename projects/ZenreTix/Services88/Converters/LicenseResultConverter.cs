/*
 * Maps license operation results between the ZenreTix.CRM.Services and Services88 LicenseResult
 * types in both directions. The initializers copy Succeeded and Reason, and CustomConverters then
 * gets the source and result. The array overloads convert each element in place order.
 */
namespace ZenreTix.Services88.Converters
{
    public static class LicenseResultConverter
    {
        public static LicenseResult ToServices88(this ZenreTix.CRM.Services.LicenseResult source)
        {
            if (source == null)
            {
                return null;
            }

            // The Succeeded flag and the Reason value pass through unchanged, so a failure with
            // its reason keeps both on the other side.
            var result = new LicenseResult
            {
                Succeeded = source.Succeeded,
                Reason = source.Reason,
            };

            // The hook is called after both properties are set and before the result is returned.
            CustomConverters.ToServices88(source, result);
            return result;
        }

        public static ZenreTix.CRM.Services.LicenseResult FromServices88(this LicenseResult source)
        {
            if (source == null)
            {
                return null;
            }

            // This is the reverse of the mapping above, with the same two properties and null
            // returning null.
            var result = new ZenreTix.CRM.Services.LicenseResult
            {
                Succeeded = source.Succeeded,
                Reason = source.Reason,
            };

            CustomConverters.FromServices88(source, result);
            return result;
        }

        public static LicenseResult[] ToServices88(this ZenreTix.CRM.Services.LicenseResult[] source)
        {
            if (source == null)
            {
                return null;
            }

            // The output length equals the input length. Null entries stay null, and an empty
            // input yields a new empty array.
            var result = new LicenseResult[source.Length];
            for (int idx = 0; idx < source.Length; idx++)
            {
                result[idx] = ToServices88(source[idx]);
            }

            return result;
        }

        public static ZenreTix.CRM.Services.LicenseResult[] FromServices88(this LicenseResult[] source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.LicenseResult[source.Length];
            for (int idx = 0; idx < source.Length; idx++)
            {
                result[idx] = FromServices88(source[idx]);
            }

            return result;
        }
    }
}
