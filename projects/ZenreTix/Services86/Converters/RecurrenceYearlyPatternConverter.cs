/*
 * Translates RecurrenceYearlyPattern numbers between the ZenreTix.Data enum and the unqualified
 * enum, singly or in arrays. Each array method allocates a result of the same size and converts
 * each slot through the single-value overload.
 */
namespace ZenreTix.Services86.Converters
{
  public static class RecurrenceYearlyPatternConverter
  {
    public static RecurrenceYearlyPattern ToServices86(this ZenreTix.Data.RecurrenceYearlyPattern source)
    {
      // The value goes through int then short; for example, 1 arrives as 1, while numbers outside
      // short's range do not arrive unchanged. Undefined numbers are passed on as well.
      return (RecurrenceYearlyPattern)(short)(int)source;
    }

    public static ZenreTix.Data.RecurrenceYearlyPattern FromServices86(this RecurrenceYearlyPattern source)
    {
      return (ZenreTix.Data.RecurrenceYearlyPattern)(short)(int)source;
    }

    public static RecurrenceYearlyPattern[] ToServices86(this ZenreTix.Data.RecurrenceYearlyPattern[] source)
    {
      RecurrenceYearlyPattern[] yearlyPatternArray = new RecurrenceYearlyPattern[source.Length];
      // An empty source yields an empty array, and a null source throws at source.Length.
      for (int index = 0; index < source.Length; ++index)
        yearlyPatternArray[index] = source[index].ToServices86();
      return yearlyPatternArray;
    }

    public static ZenreTix.Data.RecurrenceYearlyPattern[] FromServices86(
      this RecurrenceYearlyPattern[] source)
    {
      ZenreTix.Data.RecurrenceYearlyPattern[] yearlyPatternArray = new ZenreTix.Data.RecurrenceYearlyPattern[source.Length];
      for (int index = 0; index < source.Length; ++index)
        yearlyPatternArray[index] = source[index].FromServices86();
      return yearlyPatternArray;
    }
  }
}
