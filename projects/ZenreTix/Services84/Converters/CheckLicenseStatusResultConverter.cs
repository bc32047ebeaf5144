/*
 * Translates the results of license-status checks between the License library type and the
 * Services84 type, one object or an array at a time. LicenseStatus goes through
 * LicenseStatusConverter, while Message and Url are assigned directly. No CustomConverters hook is
 * called here, so these three properties are all that crosses over.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.Services84.Converters
{
    public static class CheckLicenseStatusResultConverter
    {
        /// <summary>
        /// Null in, null out. Otherwise the result is a new object whose status value has passed
        /// through LicenseStatusConverter.ToServices84.
        /// </summary>
        public static CheckLicenseStatusResult ToServices84(this ZenreTix.License.CheckLicenseStatusResult source)
        {
            if(source == null)
            {
                return null;
            }

            var retval = new CheckLicenseStatusResult{
                LicenseStatus = LicenseStatusConverter.ToServices84(source.LicenseStatus),
                Message = source.Message,
                Url = source.Url,
            };
            return retval;
        }
        /// <summary>
        /// Reverse of ToServices84, using LicenseStatusConverter.FromServices84 for the status.
        /// </summary>
        public static ZenreTix.License.CheckLicenseStatusResult FromServices84(this CheckLicenseStatusResult source)
        {
            if(source == null)
            {
                return null;
            }

            var retval = new ZenreTix.License.CheckLicenseStatusResult{
                LicenseStatus = LicenseStatusConverter.FromServices84(source.LicenseStatus),
                Message = source.Message,
                Url = source.Url,
            };
            return retval;
        }
        /// <summary>
        /// The result has the same length as the source and each slot is converted on its own, so
        /// null elements stay null and an empty array stays empty.
        /// </summary>
        public static CheckLicenseStatusResult[] ToServices84(this ZenreTix.License.CheckLicenseStatusResult[] source)
        {
            if(source == null)
            {
                return null;
            }

            var retval = new CheckLicenseStatusResult[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                retval[i] = CheckLicenseStatusResultConverter.ToServices84(source[i]);
            }
            return retval;
        }
        /// <summary>
        /// Same per-element rule as the outbound array method.
        /// </summary>
        public static ZenreTix.License.CheckLicenseStatusResult[] FromServices84(this CheckLicenseStatusResult[] source)
        {
            if(source == null)
            {
                return null;
            }

            var retval = new ZenreTix.License.CheckLicenseStatusResult[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                retval[i] = CheckLicenseStatusResultConverter.FromServices84(source[i]);
            }
            return retval;
        }
    }
}
