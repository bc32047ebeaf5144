/*
 * Converts ReportCategory values between the ZenreTix.Data enum and the unqualified enum by
 * number. Each array method makes a new array of the same length and converts its elements through
 * the single-value overload.
 */
namespace ZenreTix.Services86.Converters
{
  public static class ReportCategoryConverter
  {
    public static ReportCategory ToServices86(this ZenreTix.Data.ReportCategory source)
    {
      // The int-then-short cast keeps only numbers that fit in short unchanged. No check is made
      // that the resulting number names a member.
      return (ReportCategory)(short)(int)source;
    }

    public static ZenreTix.Data.ReportCategory FromServices86(this ReportCategory source)
    {
      return (ZenreTix.Data.ReportCategory)(short)(int)source;
    }

    public static ReportCategory[] ToServices86(this ZenreTix.Data.ReportCategory[] source)
    {
      ReportCategory[] reportCategoryArray = new ReportCategory[source.Length];
      // A null array throws when Length is read, and an empty array gives an empty one.
      for (int index = 0; index < source.Length; ++index)
        reportCategoryArray[index] = source[index].ToServices86();
      return reportCategoryArray;
    }

    public static ZenreTix.Data.ReportCategory[] FromServices86(
      this ReportCategory[] source)
    {
      ZenreTix.Data.ReportCategory[] reportCategoryArray = new ZenreTix.Data.ReportCategory[source.Length];
      for (int index = 0; index < source.Length; ++index)
        reportCategoryArray[index] = source[index].FromServices86();
      return reportCategoryArray;
    }
  }
}
