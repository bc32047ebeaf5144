/*
 * Maps ReturnType values by number between the ZenreTix.CRM enum and the unqualified enum. The
 * array methods produce a new array of equal length, converting each element through the
 * single-value overload.
 */
namespace ZenreTix.Services86.Converters
{
  public static class ReturnTypeConverter
  {
    public static ReturnType ToServices86(this ZenreTix.CRM.ReturnType source)
    {
      // Narrowed through short, so only numbers from -32768 to 32767 keep their value. Both enums
      // must number matching members alike.
      return (ReturnType)(short)(int)source;
    }

    public static ZenreTix.CRM.ReturnType FromServices86(this ReturnType source)
    {
      return (ZenreTix.CRM.ReturnType)(short)(int)source;
    }

    public static ReturnType[] ToServices86(this ZenreTix.CRM.ReturnType[] source)
    {
      // A null source throws at source.Length, and an empty source yields an empty array.
      ReturnType[] returnTypeArray = new ReturnType[source.Length];
      for (int index = 0; index < source.Length; ++index)
        returnTypeArray[index] = source[index].ToServices86();
      return returnTypeArray;
    }

    public static ZenreTix.CRM.ReturnType[] FromServices86(
      this ReturnType[] source)
    {
      ZenreTix.CRM.ReturnType[] returnTypeArray = new ZenreTix.CRM.ReturnType[source.Length];
      for (int index = 0; index < source.Length; ++index)
        returnTypeArray[index] = source[index].FromServices86();
      return returnTypeArray;
    }
  }
}
