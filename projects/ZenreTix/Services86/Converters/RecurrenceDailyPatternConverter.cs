/*
 * Maps RecurrenceDailyPattern values by number between the ZenreTix.Data enum and the unqualified
 * enum, singly or as arrays. Each array method builds a same-length result and delegates every
 * slot to the single-value overload.
 */
namespace ZenreTix.Services86.Converters
{
  public static class RecurrenceDailyPatternConverter
  {
    public static RecurrenceDailyPattern ToServices86(this ZenreTix.Data.RecurrenceDailyPattern source)
    {
      // The cast goes through int and then short, so numbers outside -32768 to 32767 do not arrive
      // unchanged. A number without a member passes through as a plain number.
      return (RecurrenceDailyPattern)(short)(int)source;
    }

    public static ZenreTix.Data.RecurrenceDailyPattern FromServices86(this RecurrenceDailyPattern source)
    {
      return (ZenreTix.Data.RecurrenceDailyPattern)(short)(int)source;
    }

    public static RecurrenceDailyPattern[] ToServices86(this ZenreTix.Data.RecurrenceDailyPattern[] source)
    {
      RecurrenceDailyPattern[] dailyPatternArray = new RecurrenceDailyPattern[source.Length];
      // An empty source gives an empty array, and a null one throws at source.Length.
      for (int index = 0; index < source.Length; ++index)
        dailyPatternArray[index] = source[index].ToServices86();
      return dailyPatternArray;
    }

    public static ZenreTix.Data.RecurrenceDailyPattern[] FromServices86(
      this RecurrenceDailyPattern[] source)
    {
      ZenreTix.Data.RecurrenceDailyPattern[] dailyPatternArray = new ZenreTix.Data.RecurrenceDailyPattern[source.Length];
      for (int index = 0; index < source.Length; ++index)
        dailyPatternArray[index] = source[index].FromServices86();
      return dailyPatternArray;
    }
  }
}
