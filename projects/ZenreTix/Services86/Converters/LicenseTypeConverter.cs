/*
 * Maps LicenseType numbers between ZenreTix.License and the unqualified enum, singly or as arrays
 * built element by element.
 */
namespace ZenreTix.Services86.Converters
{
  public static class LicenseTypeConverter
  {
    public static LicenseType ToServices86(this ZenreTix.License.LicenseType source)
    {
      // This direction narrows through short, so only numbers from -32768 to 32767 arrive
      // unchanged.
      return (LicenseType)(short)(int)source;
    }

    public static ZenreTix.License.LicenseType FromServices86(this LicenseType source)
    {
      // This direction casts directly without the short step, so the full numeric value is kept
      // here.
      return (ZenreTix.License.LicenseType)source;
    }

    public static LicenseType[] ToServices86(this ZenreTix.License.LicenseType[] source)
    {
      LicenseType[] licenseTypeArray = new LicenseType[source.Length];
      for (int index = 0; index < source.Length; ++index)
        licenseTypeArray[index] = source[index].ToServices86();
      return licenseTypeArray;
    }

    public static ZenreTix.License.LicenseType[] FromServices86(
      this LicenseType[] source)
    {
      ZenreTix.License.LicenseType[] licenseTypeArray = new ZenreTix.License.LicenseType[source.Length];
      for (int index = 0; index < source.Length; ++index)
        licenseTypeArray[index] = source[index].FromServices86();
      return licenseTypeArray;
    }
  }
}
