/*
 * Maps OrderBySortType numbers between the ZenreTix.Data enum and the unqualified enum, for single
 * values and for arrays. The array methods produce a new array and convert each element through
 * the single-value overload.
 */
namespace ZenreTix.Services86.Converters
{
  public static class OrderBySortTypeConverter
  {
    public static OrderBySortType ToServices86(this ZenreTix.Data.OrderBySortType source)
    {
      // Through int then short: numbers from -32768 to 32767 keep their value. Both enums must
      // assign the same number to corresponding members.
      return (OrderBySortType)(short)(int)source;
    }

    public static ZenreTix.Data.OrderBySortType FromServices86(this OrderBySortType source)
    {
      return (ZenreTix.Data.OrderBySortType)(short)(int)source;
    }

    public static OrderBySortType[] ToServices86(this ZenreTix.Data.OrderBySortType[] source)
    {
      // A null source throws on Length, and an empty one yields an empty array.
      OrderBySortType[] orderBySortTypeArray = new OrderBySortType[source.Length];
      for (int index = 0; index < source.Length; ++index)
        orderBySortTypeArray[index] = source[index].ToServices86();
      return orderBySortTypeArray;
    }

    public static ZenreTix.Data.OrderBySortType[] FromServices86(
      this OrderBySortType[] source)
    {
      ZenreTix.Data.OrderBySortType[] orderBySortTypeArray = new ZenreTix.Data.OrderBySortType[source.Length];
      for (int index = 0; index < source.Length; ++index)
        orderBySortTypeArray[index] = source[index].FromServices86();
      return orderBySortTypeArray;
    }
  }
}
