/*
 * Translates NetServerBuildType numbers between the ZenreTix-level enum and the unqualified enum,
 * singly and as arrays. The array methods create a new array and convert each element through the
 * single-value overload of the same name.
 */
namespace ZenreTix.Services86.Converters
{
  public static class NetServerBuildTypeConverter
  {
    public static NetServerBuildType ToServices86(this ZenreTix.NetServerBuildType source)
    {
      // The int-then-short path keeps only numbers from -32768 to 32767 unchanged; for example, 2
      // becomes 2.
      return (NetServerBuildType)(short)(int)source;
    }

    public static ZenreTix.NetServerBuildType FromServices86(this NetServerBuildType source)
    {
      return (ZenreTix.NetServerBuildType)(short)(int)source;
    }

    public static NetServerBuildType[] ToServices86(this ZenreTix.NetServerBuildType[] source)
    {
      NetServerBuildType[] serverBuildTypeArray = new NetServerBuildType[source.Length];
      // The result always has source.Length elements: zero for an empty source, and an exception
      // for a null one.
      for (int index = 0; index < source.Length; ++index)
        serverBuildTypeArray[index] = source[index].ToServices86();
      return serverBuildTypeArray;
    }

    public static ZenreTix.NetServerBuildType[] FromServices86(
      this NetServerBuildType[] source)
    {
      ZenreTix.NetServerBuildType[] serverBuildTypeArray = new ZenreTix.NetServerBuildType[source.Length];
      for (int index = 0; index < source.Length; ++index)
        serverBuildTypeArray[index] = source[index].FromServices86();
      return serverBuildTypeArray;
    }
  }
}
