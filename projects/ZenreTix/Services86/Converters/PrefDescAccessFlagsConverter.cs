/*
 * Carries PrefDescAccessFlags values between the ZenreTix.Data enum and the unqualified enum with
 * direct casts. The array overloads build a fresh equal-length array and convert each element
 * through the single-value method.
 */
namespace ZenreTix.Services86.Converters
{
  public static class PrefDescAccessFlagsConverter
  {
    public static PrefDescAccessFlags ToServices86(this ZenreTix.Data.PrefDescAccessFlags source)
    {
      // Combined bits pass as one number without narrowing: for example, 1 | 4 = 5 arrives as 5.
      // The target therefore needs the same bit positions for its members.
      return (PrefDescAccessFlags)source;
    }

    public static ZenreTix.Data.PrefDescAccessFlags FromServices86(this PrefDescAccessFlags source)
    {
      return (ZenreTix.Data.PrefDescAccessFlags)source;
    }

    public static PrefDescAccessFlags[] ToServices86(
      this ZenreTix.Data.PrefDescAccessFlags[] source)
    {
      // A null array throws when Length is read, and an empty array returns empty.
      PrefDescAccessFlags[] descAccessFlagsArray = new PrefDescAccessFlags[source.Length];
      for (int index = 0; index < source.Length; ++index)
        descAccessFlagsArray[index] = source[index].ToServices86();
      return descAccessFlagsArray;
    }

    public static ZenreTix.Data.PrefDescAccessFlags[] FromServices86(
      this PrefDescAccessFlags[] source)
    {
      ZenreTix.Data.PrefDescAccessFlags[] descAccessFlagsArray = new ZenreTix.Data.PrefDescAccessFlags[source.Length];
      for (int index = 0; index < source.Length; ++index)
        descAccessFlagsArray[index] = source[index].FromServices86();
      return descAccessFlagsArray;
    }
  }
}
