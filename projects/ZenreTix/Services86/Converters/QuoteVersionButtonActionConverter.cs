/*
 * Translates QuoteVersionButtonAction values by number between the ZenreTix.Data enum and the
 * unqualified enum. The array overloads allocate a result of the same length and convert each
 * element through the single-value method of the same name.
 */
namespace ZenreTix.Services86.Converters
{
  public static class QuoteVersionButtonActionConverter
  {
    public static QuoteVersionButtonAction ToServices86(this ZenreTix.Data.QuoteVersionButtonAction source)
    {
      // Narrowing through short means only numbers from -32768 to 32767 arrive unchanged; for
      // example, 1 arrives as 1. Undefined numbers are not rejected.
      return (QuoteVersionButtonAction)(short)(int)source;
    }

    public static ZenreTix.Data.QuoteVersionButtonAction FromServices86(this QuoteVersionButtonAction source)
    {
      return (ZenreTix.Data.QuoteVersionButtonAction)(short)(int)source;
    }

    public static QuoteVersionButtonAction[] ToServices86(this ZenreTix.Data.QuoteVersionButtonAction[] source)
    {
      QuoteVersionButtonAction[] versionButtonActionArray = new QuoteVersionButtonAction[source.Length];
      // An empty array gives an empty array, and a null array throws on Length.
      for (int index = 0; index < source.Length; ++index)
        versionButtonActionArray[index] = source[index].ToServices86();
      return versionButtonActionArray;
    }

    public static ZenreTix.Data.QuoteVersionButtonAction[] FromServices86(
      this QuoteVersionButtonAction[] source)
    {
      ZenreTix.Data.QuoteVersionButtonAction[] versionButtonActionArray = new ZenreTix.Data.QuoteVersionButtonAction[source.Length];
      for (int index = 0; index < source.Length; ++index)
        versionButtonActionArray[index] = source[index].FromServices86();
      return versionButtonActionArray;
    }
  }
}
