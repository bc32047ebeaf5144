/*
 * Converts PrefDescValueType between the ZenreTix.Data enum and the unqualified enum by direct
 * cast. The array forms allocate a same-length result and convert slot by slot.
 */
namespace ZenreTix.Services86.Converters
{
  public static class PrefDescValueTypeConverter
  {
    public static PrefDescValueType ToServices86(this ZenreTix.Data.PrefDescValueType source)
    {
      // The whole numeric value is kept. Matching is by number alone, so a renamed member still
      // maps, but a renumbered one maps elsewhere.
      return (PrefDescValueType)source;
    }

    public static ZenreTix.Data.PrefDescValueType FromServices86(this PrefDescValueType source)
    {
      return (ZenreTix.Data.PrefDescValueType)source;
    }

    public static PrefDescValueType[] ToServices86(this ZenreTix.Data.PrefDescValueType[] source)
    {
      // An empty source yields an empty array, and a null source throws NullReferenceException at
      // source.Length.
      PrefDescValueType[] descValueTypeArray = new PrefDescValueType[source.Length];
      for (int index = 0; index < source.Length; ++index)
        descValueTypeArray[index] = source[index].ToServices86();
      return descValueTypeArray;
    }

    public static ZenreTix.Data.PrefDescValueType[] FromServices86(
      this PrefDescValueType[] source)
    {
      ZenreTix.Data.PrefDescValueType[] descValueTypeArray = new ZenreTix.Data.PrefDescValueType[source.Length];
      for (int index = 0; index < source.Length; ++index)
        descValueTypeArray[index] = source[index].FromServices86();
      return descValueTypeArray;
    }
  }
}
