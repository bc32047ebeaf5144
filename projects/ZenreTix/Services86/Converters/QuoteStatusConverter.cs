/*
 * Maps QuoteStatus between the ZenreTix.Data enum and the unqualified enum by direct cast. The
 * array forms create a new array and convert each element through the single-value method.
 */
namespace ZenreTix.Services86.Converters
{
  public static class QuoteStatusConverter
  {
    public static QuoteStatus ToServices86(this ZenreTix.Data.QuoteStatus source)
    {
      // Members correspond only by number, so both enums must keep their numbering aligned. No
      // narrowing is applied.
      return (QuoteStatus)source;
    }

    public static ZenreTix.Data.QuoteStatus FromServices86(this QuoteStatus source)
    {
      return (ZenreTix.Data.QuoteStatus)source;
    }

    public static QuoteStatus[] ToServices86(this ZenreTix.Data.QuoteStatus[] source)
    {
      QuoteStatus[] quoteStatusArray = new QuoteStatus[source.Length];
      // A null source throws at source.Length, and an empty source returns an empty array.
      for (int index = 0; index < source.Length; ++index)
        quoteStatusArray[index] = source[index].ToServices86();
      return quoteStatusArray;
    }

    public static ZenreTix.Data.QuoteStatus[] FromServices86(
      this QuoteStatus[] source)
    {
      ZenreTix.Data.QuoteStatus[] quoteStatusArray = new ZenreTix.Data.QuoteStatus[source.Length];
      for (int index = 0; index < source.Length; ++index)
        quoteStatusArray[index] = source[index].FromServices86();
      return quoteStatusArray;
    }
  }
}
