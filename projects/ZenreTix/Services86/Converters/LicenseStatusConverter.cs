/*
 * Maps LicenseStatus numbers between ZenreTix.License and the unqualified enum, for single values
 * and arrays. The array methods size the result from source.Length and convert each element
 * through the single-value method.
 */
namespace ZenreTix.Services86.Converters
{
  public static class LicenseStatusConverter
  {
    public static LicenseStatus ToServices86(this ZenreTix.License.LicenseStatus source)
    {
      // The value is narrowed through short, so numbers beyond -32768 to 32767 do not arrive
      // unchanged.
      return (LicenseStatus)(short)(int)source;
    }

    public static ZenreTix.License.LicenseStatus FromServices86(this LicenseStatus source)
    {
      return (ZenreTix.License.LicenseStatus)(short)(int)source;
    }

    public static LicenseStatus[] ToServices86(this ZenreTix.License.LicenseStatus[] source)
    {
      LicenseStatus[] licenseStatusArray = new LicenseStatus[source.Length];
      // Null input throws on source.Length, and empty input gives an empty array.
      for (int index = 0; index < source.Length; ++index)
        licenseStatusArray[index] = source[index].ToServices86();
      return licenseStatusArray;
    }

    public static ZenreTix.License.LicenseStatus[] FromServices86(
      this LicenseStatus[] source)
    {
      ZenreTix.License.LicenseStatus[] licenseStatusArray = new ZenreTix.License.LicenseStatus[source.Length];
      for (int index = 0; index < source.Length; ++index)
        licenseStatusArray[index] = source[index].FromServices86();
      return licenseStatusArray;
    }
  }
}
