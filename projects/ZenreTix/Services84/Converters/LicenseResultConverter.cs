/*
 * Carries the outcome of a license operation, Succeeded plus Reason, between CRM and Services84
 * types. Each single-object method copies both properties into a new object and then calls the
 * CustomConverters hook. The array methods map the elements one by one.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.Services84.Converters
{
    public static class LicenseResultConverter
    {
        /// <summary>
        /// Null in, null out. Otherwise Succeeded and Reason are copied unchanged.
        /// </summary>
        public static LicenseResult ToServices84(this ZenreTix.CRM.Services.LicenseResult source)
        {
            if(source == null)
            {
                return null;
            }

            var retval = new LicenseResult{
                Succeeded = source.Succeeded,
                Reason = source.Reason,
            };
            // The hook runs after both properties are set, so any change it makes is final.
            CustomConverters.ToServices84(source, retval);

            return retval;
        }
        /// <summary>
        /// Reverse of ToServices84, followed by the FromServices84 hook.
        /// </summary>
        public static ZenreTix.CRM.Services.LicenseResult FromServices84(this LicenseResult source)
        {
            if(source == null)
            {
                return null;
            }

            var retval = new ZenreTix.CRM.Services.LicenseResult{
                Succeeded = source.Succeeded,
                Reason = source.Reason,
            };
            CustomConverters.FromServices84(source, retval);

            return retval;
        }
        /// <summary>
        /// The output has the same length as the input and null entries stay null. An empty array
        /// stays empty.
        /// </summary>
        public static LicenseResult[] ToServices84(this ZenreTix.CRM.Services.LicenseResult[] source)
        {
            if(source == null)
            {
                return null;
            }

            var retval = new LicenseResult[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                retval[i] = LicenseResultConverter.ToServices84(source[i]);
            }
            return retval;
        }
        /// <summary>
        /// Same rule in the reverse direction.
        /// </summary>
        public static ZenreTix.CRM.Services.LicenseResult[] FromServices84(this LicenseResult[] source)
        {
            if(source == null)
            {
                return null;
            }

            var retval = new ZenreTix.CRM.Services.LicenseResult[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                retval[i] = LicenseResultConverter.FromServices84(source[i]);
            }
            return retval;
        }
    }
}
