/*
 * Maps LicenseType between ZenreTix.License and ZenreTix.Services85, for single values and for
 * arrays; arrays are converted element by element into a new array of the same length, and the
 * input array is not modified.
 */
using ZenreTix.Services85;
using ZenreTix.License;
using ZenreTix.Services85;

namespace ZenreTix.Services85.Converters
{
	public static class LicenseTypeConverter
	{
		public static ZenreTix.Services85.LicenseType ToServices85(this ZenreTix.License.LicenseType source)
		{
			return (ZenreTix.Services85.LicenseType)(short)source;
		}

		/// <summary>
		/// Unlike ToServices85, which goes through short, this direction casts directly to the
		/// ZenreTix.License type.
		/// </summary>
		public static ZenreTix.License.LicenseType FromServices85(this ZenreTix.Services85.LicenseType source)
		{
			return (ZenreTix.License.LicenseType)source;
		}

		public static ZenreTix.Services85.LicenseType[] ToServices85(this ZenreTix.License.LicenseType[] source)
		{
			ZenreTix.Services85.LicenseType[] result = new ZenreTix.Services85.LicenseType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices85();
			}
			return result;
		}

		public static ZenreTix.License.LicenseType[] FromServices85(this ZenreTix.Services85.LicenseType[] source)
		{
			ZenreTix.License.LicenseType[] result = new ZenreTix.License.LicenseType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices85();
			}
			return result;
		}
	}
}
