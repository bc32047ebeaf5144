/*
 * Converts PublishType values between the ZenreTix.Data enum and the unqualified enum with direct
 * casts. The array overloads fill a new array of equal length, one index at a time.
 */
namespace ZenreTix.Services86.Converters
{
  public static class PublishTypeConverter
  {
    public static PublishType ToServices86(this ZenreTix.Data.PublishType source)
    {
      // The number is copied whole with no range check, and no check that the result is a defined
      // member.
      return (PublishType)source;
    }

    public static ZenreTix.Data.PublishType FromServices86(this PublishType source)
    {
      return (ZenreTix.Data.PublishType)source;
    }

    public static PublishType[] ToServices86(this ZenreTix.Data.PublishType[] source)
    {
      PublishType[] publishTypeArray = new PublishType[source.Length];
      // An empty source gives an empty result, and a null source throws when its Length is read.
      for (int index = 0; index < source.Length; ++index)
        publishTypeArray[index] = source[index].ToServices86();
      return publishTypeArray;
    }

    public static ZenreTix.Data.PublishType[] FromServices86(
      this PublishType[] source)
    {
      ZenreTix.Data.PublishType[] publishTypeArray = new ZenreTix.Data.PublishType[source.Length];
      for (int index = 0; index < source.Length; ++index)
        publishTypeArray[index] = source[index].FromServices86();
      return publishTypeArray;
    }
  }
}
