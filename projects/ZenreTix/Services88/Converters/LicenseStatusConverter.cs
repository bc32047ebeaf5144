/*
 * Converts LicenseStatus between ZenreTix.License.LicenseStatus and the unqualified LicenseStatus
 * used here, in both directions. The array overloads loop over the source and reuse the
 * single-value casts, so all four methods apply the same rule.
 */
using ZenreTix.License;

namespace ZenreTix.Services88.Converters
{
    public static class LicenseStatusConverter
    {

        /// <summary>
        /// For enums this cast carries the number across; a value without a named member is not
        /// rejected.
        /// </summary>
        public static LicenseStatus ToServices88(this ZenreTix.License.LicenseStatus source)
        {
            return (LicenseStatus)source;
        }

        public static ZenreTix.License.LicenseStatus FromServices88(this LicenseStatus source)
        {
            return (ZenreTix.License.LicenseStatus)source;
        }

        public static LicenseStatus[] ToServices88(this ZenreTix.License.LicenseStatus[] source)
        {
            if (source == null) { return null; }
            LicenseStatus[] array = new LicenseStatus[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = source[i].ToServices88();
            }
            return array;
        }

        public static ZenreTix.License.LicenseStatus[] FromServices88(this LicenseStatus[] source)
        {
            // Null arrays map to null.
            if (source == null) { return null; }
            ZenreTix.License.LicenseStatus[] array = new ZenreTix.License.LicenseStatus[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = source[i].FromServices88();
            }
            return array;
        }
    }
}
