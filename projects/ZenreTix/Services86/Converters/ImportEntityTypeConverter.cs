/*
 * Translates ImportEntityType numbers between ZenreTix.Data and the unqualified enum, singly or in
 * arrays. The array forms allocate a new array and convert index by index, leaving the source
 * array untouched.
 */
namespace ZenreTix.Services86.Converters
{
  public static class ImportEntityTypeConverter
  {
    public static ImportEntityType ToServices86(this ZenreTix.Data.ImportEntityType source)
    {
      // The value is narrowed through short: for example, 3 arrives as 3, but a number outside
      // short's range does not pass through unchanged.
      return (ImportEntityType)(short)(int)source;
    }

    public static ZenreTix.Data.ImportEntityType FromServices86(this ImportEntityType source)
    {
      return (ZenreTix.Data.ImportEntityType)(short)(int)source;
    }

    public static ImportEntityType[] ToServices86(this ZenreTix.Data.ImportEntityType[] source)
    {
      ImportEntityType[] importEntityTypeArray = new ImportEntityType[source.Length];
      for (int index = 0; index < source.Length; ++index)
        importEntityTypeArray[index] = source[index].ToServices86();
      return importEntityTypeArray;
    }

    public static ZenreTix.Data.ImportEntityType[] FromServices86(
      this ImportEntityType[] source)
    {
      // A zero-length source returns a zero-length array, and a null source fails on
      // source.Length.
      ZenreTix.Data.ImportEntityType[] importEntityTypeArray = new ZenreTix.Data.ImportEntityType[source.Length];
      for (int index = 0; index < source.Length; ++index)
        importEntityTypeArray[index] = source[index].FromServices86();
      return importEntityTypeArray;
    }
  }
}
