/*
 * Maps ReportLayout numbers between the ZenreTix.Data enum and the unqualified enum, one value at
 * a time or across arrays built element by element.
 */
namespace ZenreTix.Services86.Converters
{
  public static class ReportLayoutConverter
  {
    public static ReportLayout ToServices86(this ZenreTix.Data.ReportLayout source)
    {
      // Narrowing through short: for example, 2 arrives as 2, but a number outside -32768 to 32767
      // does not arrive unchanged. Members map by number alone.
      return (ReportLayout)(short)(int)source;
    }

    public static ZenreTix.Data.ReportLayout FromServices86(this ReportLayout source)
    {
      return (ZenreTix.Data.ReportLayout)(short)(int)source;
    }

    public static ReportLayout[] ToServices86(this ZenreTix.Data.ReportLayout[] source)
    {
      ReportLayout[] reportLayoutArray = new ReportLayout[source.Length];
      // A null source throws at source.Length, and an empty one gives an empty result.
      for (int index = 0; index < source.Length; ++index)
        reportLayoutArray[index] = source[index].ToServices86();
      return reportLayoutArray;
    }

    public static ZenreTix.Data.ReportLayout[] FromServices86(
      this ReportLayout[] source)
    {
      ZenreTix.Data.ReportLayout[] reportLayoutArray = new ZenreTix.Data.ReportLayout[source.Length];
      for (int index = 0; index < source.Length; ++index)
        reportLayoutArray[index] = source[index].FromServices86();
      return reportLayoutArray;
    }
  }
}
