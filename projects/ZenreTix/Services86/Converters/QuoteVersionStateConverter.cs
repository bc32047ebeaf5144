/*
 * Converts QuoteVersionState between the ZenreTix.Data enum and the unqualified enum with direct
 * casts. The array overloads make a fresh equal-length array and convert element by element.
 */
namespace ZenreTix.Services86.Converters
{
  public static class QuoteVersionStateConverter
  {
    public static QuoteVersionState ToServices86(this ZenreTix.Data.QuoteVersionState source)
    {
      // There is no short step, so the full number is kept. Members map by number, so the
      // numbering in both enums must match for each state to land on its counterpart.
      return (QuoteVersionState)source;
    }

    public static ZenreTix.Data.QuoteVersionState FromServices86(this QuoteVersionState source)
    {
      return (ZenreTix.Data.QuoteVersionState)source;
    }

    public static QuoteVersionState[] ToServices86(this ZenreTix.Data.QuoteVersionState[] source)
    {
      // A null source fails at source.Length, and an empty source yields an empty array.
      QuoteVersionState[] versionStateArray = new QuoteVersionState[source.Length];
      for (int index = 0; index < source.Length; ++index)
        versionStateArray[index] = source[index].ToServices86();
      return versionStateArray;
    }

    public static ZenreTix.Data.QuoteVersionState[] FromServices86(
      this QuoteVersionState[] source)
    {
      ZenreTix.Data.QuoteVersionState[] versionStateArray = new ZenreTix.Data.QuoteVersionState[source.Length];
      for (int index = 0; index < source.Length; ++index)
        versionStateArray[index] = source[index].FromServices86();
      return versionStateArray;
    }
  }
}
