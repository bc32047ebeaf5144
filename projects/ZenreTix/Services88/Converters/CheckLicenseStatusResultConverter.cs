/*
 * Converts CheckLicenseStatusResult objects between the ZenreTix.License type and the Services88
 * type, in both directions and for arrays. A null input gives null. Otherwise a new object gets
 * LicenseStatus through LicenseStatusConverter, and Message and Url by direct copy. Unlike most
 * converters here, no CustomConverters hook is called, so only these three fields are set. Arrays
 * are converted element by element into a new array of the same length.
 */
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
	public static class CheckLicenseStatusResultConverter
	{
		public static ZenreTix.Services88.CheckLicenseStatusResult ToServices88(this ZenreTix.License.CheckLicenseStatusResult source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.Services88.CheckLicenseStatusResult
						{
							LicenseStatus = LicenseStatusConverter.ToServices88(source.LicenseStatus),
							Message = source.Message,
							Url = source.Url

								};
			// The result is returned straight after the initializer, and nothing else touches it.
			return result;

		}

		public static ZenreTix.License.CheckLicenseStatusResult FromServices88(this ZenreTix.Services88.CheckLicenseStatusResult source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.License.CheckLicenseStatusResult
						{
							LicenseStatus = LicenseStatusConverter.FromServices88(source.LicenseStatus),
							Message = source.Message,
							Url = source.Url

								};
			return result;
		}
		public static ZenreTix.Services88.CheckLicenseStatusResult[] ToServices88(this ZenreTix.License.CheckLicenseStatusResult[] source)
		{
			if (source == null)
			{
				return null;
			}
			var result = new ZenreTix.Services88.CheckLicenseStatusResult[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = ToServices88(source[i]);
			}
			return result;
		}

		public static ZenreTix.License.CheckLicenseStatusResult[] FromServices88(this ZenreTix.Services88.CheckLicenseStatusResult[] source)
		{
			if (source == null)
			{
				return null;
			}
			var result = new ZenreTix.License.CheckLicenseStatusResult[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = FromServices88(source[i]);
			}
			return result;
		}
	}
}
