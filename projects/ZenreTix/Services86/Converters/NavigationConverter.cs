/*
 * Maps Navigation values between ZenreTix.Data and the unqualified enum with direct casts, one at
 * a time or over arrays converted by index into a new array.
 */
namespace ZenreTix.Services86.Converters
{
  public static class NavigationConverter
  {
    public static Navigation ToServices86(this ZenreTix.Data.Navigation source)
    {
      // The direct cast keeps the full numeric value with no narrowing step. Members must share
      // numbers across both enums, because names play no part.
      return (Navigation)source;
    }

    public static ZenreTix.Data.Navigation FromServices86(this Navigation source)
    {
      return (ZenreTix.Data.Navigation)source;
    }

    public static Navigation[] ToServices86(this ZenreTix.Data.Navigation[] source)
    {
      Navigation[] navigationArray = new Navigation[source.Length];
      // A null array throws at source.Length, and an empty one returns an empty result.
      for (int index = 0; index < source.Length; ++index)
        navigationArray[index] = source[index].ToServices86();
      return navigationArray;
    }

    public static ZenreTix.Data.Navigation[] FromServices86(this Navigation[] source)
    {
      ZenreTix.Data.Navigation[] navigationArray = new ZenreTix.Data.Navigation[source.Length];
      for (int index = 0; index < source.Length; ++index)
        navigationArray[index] = source[index].FromServices86();
      return navigationArray;
    }
  }
}
