/*
 * Maps RecurrencePattern between the ZenreTix.Data enum and the unqualified enum with direct
 * casts. The array forms allocate a new equal-length array and convert each element through the
 * single-value method.
 */
namespace ZenreTix.Services86.Converters
{
  public static class RecurrencePatternConverter
  {
    public static RecurrencePattern ToServices86(this ZenreTix.Data.RecurrencePattern source)
    {
      // The cast carries the full numeric value with no narrowing. For example, 3 becomes the
      // target member numbered 3, so both enums must number their patterns alike.
      return (RecurrencePattern)source;
    }

    public static ZenreTix.Data.RecurrencePattern FromServices86(this RecurrencePattern source)
    {
      return (ZenreTix.Data.RecurrencePattern)source;
    }

    public static RecurrencePattern[] ToServices86(this ZenreTix.Data.RecurrencePattern[] source)
    {
      RecurrencePattern[] recurrencePatternArray = new RecurrencePattern[source.Length];
      // A null source throws at source.Length, and an empty source gives an empty array.
      for (int index = 0; index < source.Length; ++index)
        recurrencePatternArray[index] = source[index].ToServices86();
      return recurrencePatternArray;
    }

    public static ZenreTix.Data.RecurrencePattern[] FromServices86(
      this RecurrencePattern[] source)
    {
      ZenreTix.Data.RecurrencePattern[] recurrencePatternArray = new ZenreTix.Data.RecurrencePattern[source.Length];
      for (int index = 0; index < source.Length; ++index)
        recurrencePatternArray[index] = source[index].FromServices86();
      return recurrencePatternArray;
    }
  }
}
