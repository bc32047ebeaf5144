/*
 * Carries InterRestrictionOperator values across by number between ZenreTix.Data and the
 * unqualified enum. The array overloads create a result of the same length and call the matching
 * single-value method for each element in index order.
 */
namespace ZenreTix.Services86.Converters
{
  public static class InterRestrictionOperatorConverter
  {
    public static InterRestrictionOperator ToServices86(
      this ZenreTix.Data.InterRestrictionOperator source)
    {
      // The int-then-short cast keeps numbers in -32768 to 32767 as they are, so a round trip
      // through ToServices86 and FromServices86 returns the original number only within that
      // range.
      return (InterRestrictionOperator)(short)(int)source;
    }

    public static ZenreTix.Data.InterRestrictionOperator FromServices86(
      this InterRestrictionOperator source)
    {
      return (ZenreTix.Data.InterRestrictionOperator)(short)(int)source;
    }

    public static InterRestrictionOperator[] ToServices86(
      this ZenreTix.Data.InterRestrictionOperator[] source)
    {
      // Reading source.Length throws for a null array, and an empty array yields an empty result.
      InterRestrictionOperator[] restrictionOperatorArray = new InterRestrictionOperator[source.Length];
      for (int index = 0; index < source.Length; ++index)
        restrictionOperatorArray[index] = source[index].ToServices86();
      return restrictionOperatorArray;
    }

    public static ZenreTix.Data.InterRestrictionOperator[] FromServices86(
      this InterRestrictionOperator[] source)
    {
      ZenreTix.Data.InterRestrictionOperator[] restrictionOperatorArray = new ZenreTix.Data.InterRestrictionOperator[source.Length];
      for (int index = 0; index < source.Length; ++index)
        restrictionOperatorArray[index] = source[index].FromServices86();
      return restrictionOperatorArray;
    }
  }
}
