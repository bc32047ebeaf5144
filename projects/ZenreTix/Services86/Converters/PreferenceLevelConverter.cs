/*
 * Maps PreferenceLevel values by direct cast between the ZenreTix.Data enum and the unqualified
 * enum. The array methods allocate a new array and convert each element through the single-value
 * overload.
 */
namespace ZenreTix.Services86.Converters
{
  public static class PreferenceLevelConverter
  {
    public static PreferenceLevel ToServices86(this ZenreTix.Data.PreferenceLevel source)
    {
      // No narrowing step is used, so any number converts as is. For example, 2 becomes the target
      // member numbered 2, or an undefined value if there is none.
      return (PreferenceLevel)source;
    }

    public static ZenreTix.Data.PreferenceLevel FromServices86(this PreferenceLevel source)
    {
      return (ZenreTix.Data.PreferenceLevel)source;
    }

    public static PreferenceLevel[] ToServices86(this ZenreTix.Data.PreferenceLevel[] source)
    {
      PreferenceLevel[] preferenceLevelArray = new PreferenceLevel[source.Length];
      // A null array fails at source.Length, and an empty array returns empty.
      for (int index = 0; index < source.Length; ++index)
        preferenceLevelArray[index] = source[index].ToServices86();
      return preferenceLevelArray;
    }

    public static ZenreTix.Data.PreferenceLevel[] FromServices86(
      this PreferenceLevel[] source)
    {
      ZenreTix.Data.PreferenceLevel[] preferenceLevelArray = new ZenreTix.Data.PreferenceLevel[source.Length];
      for (int index = 0; index < source.Length; ++index)
        preferenceLevelArray[index] = source[index].FromServices86();
      return preferenceLevelArray;
    }
  }
}
