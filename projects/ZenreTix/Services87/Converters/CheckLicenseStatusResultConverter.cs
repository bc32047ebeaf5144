/*
 * Converts license status check results between the license model and Services87, in both
 * directions. Message and Url are copied, and LicenseStatus is translated through
 * LicenseStatusConverter. Unlike the converters that call CustomConverters, these methods return
 * the new object straight from its initializer. The array methods map each element and keep length
 * and order.
 */
using ZenreTix.License;
using ZenreTix.Services87.Converters;

namespace ZenreTix.Services87.Converters
{
    public static class CheckLicenseStatusResultConverter
    {
        public static ZenreTix.Services87.CheckLicenseStatusResult ToServices87(this ZenreTix.License.CheckLicenseStatusResult source)
        {
            if (source == null)
                return null;
            // No post-processing step follows, so only these three fields are set here.
            return new ZenreTix.Services87.CheckLicenseStatusResult
            {
                LicenseStatus = ZenreTix.Services87.Converters.LicenseStatusConverter.ToServices87(source.LicenseStatus),
                Message = source.Message,
                Url = source.Url,
            };
        }
        public static ZenreTix.License.CheckLicenseStatusResult FromServices87(this ZenreTix.Services87.CheckLicenseStatusResult source)
        {
            if (source == null)
                return null;
            // Reverse mapping: LicenseStatus goes back through
            // LicenseStatusConverter.FromServices87, and the two strings are assigned as they are.
            return new ZenreTix.License.CheckLicenseStatusResult
            {
                LicenseStatus = ZenreTix.Services87.Converters.LicenseStatusConverter.FromServices87(source.LicenseStatus),
                Message = source.Message,
                Url = source.Url,
            };
        }
        public static ZenreTix.Services87.CheckLicenseStatusResult[] ToServices87(this ZenreTix.License.CheckLicenseStatusResult[] source)
        {
            if (source == null)
                return null;

            Services87.CheckLicenseStatusResult[] _result = new Services87.CheckLicenseStatusResult[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
				// A null element gives null, since the element overload checks its receiver first.
				_result[i] = source[i].ToServices87();
            }

            return _result;
        }
        public static ZenreTix.License.CheckLicenseStatusResult[] FromServices87(this ZenreTix.Services87.CheckLicenseStatusResult[] source)
        {
            if (source == null)
                return null;

            ZenreTix.License.CheckLicenseStatusResult[] _result = new ZenreTix.License.CheckLicenseStatusResult[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
				_result[i] = source[i].FromServices87();
            }

            return _result;
        }
    }
}
