/*
 * Moves RecurrenceMonthlyPattern values by number between the ZenreTix.Data enum and the
 * unqualified enum. The array methods create a new array of the same length and convert each
 * element through the single-value overload of the same name.
 */
namespace ZenreTix.Services86.Converters
{
  public static class RecurrenceMonthlyPatternConverter
  {
    public static RecurrenceMonthlyPattern ToServices86(this ZenreTix.Data.RecurrenceMonthlyPattern source)
    {
      // The int-then-short path keeps numbers from -32768 to 32767 intact. Numbers that name no
      // member still convert, because C# enum casts do not check for a defined member.
      return (RecurrenceMonthlyPattern)(short)(int)source;
    }

    public static ZenreTix.Data.RecurrenceMonthlyPattern FromServices86(this RecurrenceMonthlyPattern source)
    {
      return (ZenreTix.Data.RecurrenceMonthlyPattern)(short)(int)source;
    }

    public static RecurrenceMonthlyPattern[] ToServices86(this ZenreTix.Data.RecurrenceMonthlyPattern[] source)
    {
      RecurrenceMonthlyPattern[] monthlyPatternArray = new RecurrenceMonthlyPattern[source.Length];
      // An empty source returns an empty result, and a null source throws NullReferenceException
      // at source.Length.
      for (int index = 0; index < source.Length; ++index)
        monthlyPatternArray[index] = source[index].ToServices86();
      return monthlyPatternArray;
    }

    public static ZenreTix.Data.RecurrenceMonthlyPattern[] FromServices86(
      this RecurrenceMonthlyPattern[] source)
    {
      ZenreTix.Data.RecurrenceMonthlyPattern[] monthlyPatternArray = new ZenreTix.Data.RecurrenceMonthlyPattern[source.Length];
      for (int index = 0; index < source.Length; ++index)
        monthlyPatternArray[index] = source[index].FromServices86();
      return monthlyPatternArray;
    }
  }
}
