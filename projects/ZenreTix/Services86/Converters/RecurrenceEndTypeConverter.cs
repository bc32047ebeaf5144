/*
 * Converts RecurrenceEndType values between the ZenreTix.Data enum and the unqualified enum by
 * number. The array overloads allocate an equal-length array and fill it through the single-value
 * converter, index by index.
 */
namespace ZenreTix.Services86.Converters
{
  public static class RecurrenceEndTypeConverter
  {
    public static RecurrenceEndType ToServices86(this ZenreTix.Data.RecurrenceEndType source)
    {
      // Matching is numeric and narrowed through short; for example, 0 maps to the target member
      // numbered 0. Members with different numbers in the two enums will not line up.
      return (RecurrenceEndType)(short)(int)source;
    }

    public static ZenreTix.Data.RecurrenceEndType FromServices86(this RecurrenceEndType source)
    {
      return (ZenreTix.Data.RecurrenceEndType)(short)(int)source;
    }

    public static RecurrenceEndType[] ToServices86(this ZenreTix.Data.RecurrenceEndType[] source)
    {
      // A null source throws when Length is read, and an empty source returns empty.
      RecurrenceEndType[] recurrenceEndTypeArray = new RecurrenceEndType[source.Length];
      for (int index = 0; index < source.Length; ++index)
        recurrenceEndTypeArray[index] = source[index].ToServices86();
      return recurrenceEndTypeArray;
    }

    public static ZenreTix.Data.RecurrenceEndType[] FromServices86(
      this RecurrenceEndType[] source)
    {
      ZenreTix.Data.RecurrenceEndType[] recurrenceEndTypeArray = new ZenreTix.Data.RecurrenceEndType[source.Length];
      for (int index = 0; index < source.Length; ++index)
        recurrenceEndTypeArray[index] = source[index].FromServices86();
      return recurrenceEndTypeArray;
    }
  }
}
