/*
 * Converts RecurrenceUpdateMode values by number between the ZenreTix.Data enum and the
 * unqualified enum. The array overloads produce a fresh array of equal length, filled element by
 * element through the single-value method.
 */
namespace ZenreTix.Services86.Converters
{
  public static class RecurrenceUpdateModeConverter
  {
    public static RecurrenceUpdateMode ToServices86(this ZenreTix.Data.RecurrenceUpdateMode source)
    {
      // The value is narrowed through short, so only numbers from -32768 to 32767 survive
      // unchanged. Correspondence is by number, not by member name.
      return (RecurrenceUpdateMode)(short)(int)source;
    }

    public static ZenreTix.Data.RecurrenceUpdateMode FromServices86(this RecurrenceUpdateMode source)
    {
      return (ZenreTix.Data.RecurrenceUpdateMode)(short)(int)source;
    }

    public static RecurrenceUpdateMode[] ToServices86(this ZenreTix.Data.RecurrenceUpdateMode[] source)
    {
      RecurrenceUpdateMode[] recurrenceUpdateModeArray = new RecurrenceUpdateMode[source.Length];
      // A null array throws when Length is read, and an empty array yields an empty result.
      for (int index = 0; index < source.Length; ++index)
        recurrenceUpdateModeArray[index] = source[index].ToServices86();
      return recurrenceUpdateModeArray;
    }

    public static ZenreTix.Data.RecurrenceUpdateMode[] FromServices86(
      this RecurrenceUpdateMode[] source)
    {
      ZenreTix.Data.RecurrenceUpdateMode[] recurrenceUpdateModeArray = new ZenreTix.Data.RecurrenceUpdateMode[source.Length];
      for (int index = 0; index < source.Length; ++index)
        recurrenceUpdateModeArray[index] = source[index].FromServices86();
      return recurrenceUpdateModeArray;
    }
  }
}
