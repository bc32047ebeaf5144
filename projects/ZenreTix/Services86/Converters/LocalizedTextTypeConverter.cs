/*
 * Converts LocalizedTextType values between ZenreTix.Data and the unqualified enum by number. The
 * array overloads allocate an equal-length array and delegate each slot to the single-value
 * converter.
 */
namespace ZenreTix.Services86.Converters
{
  public static class LocalizedTextTypeConverter
  {
    public static LocalizedTextType ToServices86(this ZenreTix.Data.LocalizedTextType source)
    {
      // Members match only by number, and C# does not check that the result is a defined member.
      // Only numbers that fit in short pass through unchanged.
      return (LocalizedTextType)(short)(int)source;
    }

    public static ZenreTix.Data.LocalizedTextType FromServices86(this LocalizedTextType source)
    {
      return (ZenreTix.Data.LocalizedTextType)(short)(int)source;
    }

    public static LocalizedTextType[] ToServices86(this ZenreTix.Data.LocalizedTextType[] source)
    {
      LocalizedTextType[] localizedTextTypeArray = new LocalizedTextType[source.Length];
      // An empty source returns an empty array, and a null source throws when its Length is read.
      for (int index = 0; index < source.Length; ++index)
        localizedTextTypeArray[index] = source[index].ToServices86();
      return localizedTextTypeArray;
    }

    public static ZenreTix.Data.LocalizedTextType[] FromServices86(
      this LocalizedTextType[] source)
    {
      ZenreTix.Data.LocalizedTextType[] localizedTextTypeArray = new ZenreTix.Data.LocalizedTextType[source.Length];
      for (int index = 0; index < source.Length; ++index)
        localizedTextTypeArray[index] = source[index].FromServices86();
      return localizedTextTypeArray;
    }
  }
}
