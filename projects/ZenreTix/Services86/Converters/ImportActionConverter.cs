/*
 * Converts ImportAction values between ZenreTix.Data and the unqualified enum by their numeric
 * value. The array overloads build a new array of equal length and reuse the single-value
 * converters per element.
 */
namespace ZenreTix.Services86.Converters
{
  public static class ImportActionConverter
  {
    public static ImportAction ToServices86(this ZenreTix.Data.ImportAction source)
    {
      // Members are matched by number, not by name, so both enums need the same numbers. A number
      // with no member still converts, because C# enum casts do not check for a defined member.
      return (ImportAction)(short)(int)source;
    }

    public static ZenreTix.Data.ImportAction FromServices86(this ImportAction source)
    {
      return (ZenreTix.Data.ImportAction)(short)(int)source;
    }

    public static ImportAction[] ToServices86(this ZenreTix.Data.ImportAction[] source)
    {
      ImportAction[] importActionArray = new ImportAction[source.Length];
      for (int index = 0; index < source.Length; ++index)
        importActionArray[index] = source[index].ToServices86();
      return importActionArray;
    }

    public static ZenreTix.Data.ImportAction[] FromServices86(this ImportAction[] source)
    {
      ZenreTix.Data.ImportAction[] importActionArray = new ZenreTix.Data.ImportAction[source.Length];
      for (int index = 0; index < source.Length; ++index)
        importActionArray[index] = source[index].FromServices86();
      return importActionArray;
    }
  }
}
