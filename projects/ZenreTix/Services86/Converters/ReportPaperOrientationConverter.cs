/*
 * Converts ReportPaperOrientation values by number between the ZenreTix.Data enum and the
 * unqualified enum. The array overloads allocate an equal-length result and fill it index by index
 * using the single-value converter of the same name.
 */
namespace ZenreTix.Services86.Converters
{
  public static class ReportPaperOrientationConverter
  {
    public static ReportPaperOrientation ToServices86(this ZenreTix.Data.ReportPaperOrientation source)
    {
      // The value passes through int and short, so numbers outside short's range do not come
      // through unchanged. Undefined numbers still convert, because C# enum casts do not check for
      // a defined member.
      return (ReportPaperOrientation)(short)(int)source;
    }

    public static ZenreTix.Data.ReportPaperOrientation FromServices86(this ReportPaperOrientation source)
    {
      return (ZenreTix.Data.ReportPaperOrientation)(short)(int)source;
    }

    public static ReportPaperOrientation[] ToServices86(this ZenreTix.Data.ReportPaperOrientation[] source)
    {
      ReportPaperOrientation[] orientationArray = new ReportPaperOrientation[source.Length];
      // An empty array gives an empty array, and a null array throws NullReferenceException at
      // source.Length.
      for (int index = 0; index < source.Length; ++index)
        orientationArray[index] = source[index].ToServices86();
      return orientationArray;
    }

    public static ZenreTix.Data.ReportPaperOrientation[] FromServices86(
      this ReportPaperOrientation[] source)
    {
      ZenreTix.Data.ReportPaperOrientation[] orientationArray = new ZenreTix.Data.ReportPaperOrientation[source.Length];
      for (int index = 0; index < source.Length; ++index)
        orientationArray[index] = source[index].FromServices86();
      return orientationArray;
    }
  }
}
