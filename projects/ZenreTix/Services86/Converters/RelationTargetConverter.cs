/*
 * Maps RelationTarget values by number between the ZenreTix.Data enum and the unqualified enum.
 * The array overloads build a same-length array and fill each index through the single-value
 * converter.
 */
namespace ZenreTix.Services86.Converters
{
  public static class RelationTargetConverter
  {
    public static RelationTarget ToServices86(this ZenreTix.Data.RelationTarget source)
    {
      // Narrowing through short keeps numbers from -32768 to 32767 intact. Since members match by
      // number, both enums must agree on each member's number.
      return (RelationTarget)(short)(int)source;
    }

    public static ZenreTix.Data.RelationTarget FromServices86(this RelationTarget source)
    {
      return (ZenreTix.Data.RelationTarget)(short)(int)source;
    }

    public static RelationTarget[] ToServices86(this ZenreTix.Data.RelationTarget[] source)
    {
      RelationTarget[] relationTargetArray = new RelationTarget[source.Length];
      // A null source fails at source.Length, and an empty one returns an empty array.
      for (int index = 0; index < source.Length; ++index)
        relationTargetArray[index] = source[index].ToServices86();
      return relationTargetArray;
    }

    public static ZenreTix.Data.RelationTarget[] FromServices86(
      this RelationTarget[] source)
    {
      ZenreTix.Data.RelationTarget[] relationTargetArray = new ZenreTix.Data.RelationTarget[source.Length];
      for (int index = 0; index < source.Length; ++index)
        relationTargetArray[index] = source[index].FromServices86();
      return relationTargetArray;
    }
  }
}
