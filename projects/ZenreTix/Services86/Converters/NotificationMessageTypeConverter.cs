/*
 * Moves NotificationMessageType values by number between the ZenreTix.Data enum and the
 * unqualified enum. The array overloads allocate a same-length result and fill it index by index
 * through the single-value method.
 */
namespace ZenreTix.Services86.Converters
{
  public static class NotificationMessageTypeConverter
  {
    public static NotificationMessageType ToServices86(this ZenreTix.Data.NotificationMessageType source)
    {
      // Values are matched numerically and narrowed through short, so a number outside short's
      // range does not survive the conversion unchanged. Numbers with no defined member are passed
      // through rather than rejected.
      return (NotificationMessageType)(short)(int)source;
    }

    public static ZenreTix.Data.NotificationMessageType FromServices86(this NotificationMessageType source)
    {
      return (ZenreTix.Data.NotificationMessageType)(short)(int)source;
    }

    public static NotificationMessageType[] ToServices86(
      this ZenreTix.Data.NotificationMessageType[] source)
    {
      NotificationMessageType[] messageTypeArray = new NotificationMessageType[source.Length];
      for (int index = 0; index < source.Length; ++index)
        messageTypeArray[index] = source[index].ToServices86();
      return messageTypeArray;
    }

    public static ZenreTix.Data.NotificationMessageType[] FromServices86(
      this NotificationMessageType[] source)
    {
      // A null array throws when Length is read, and an empty array gives an empty one.
      ZenreTix.Data.NotificationMessageType[] messageTypeArray = new ZenreTix.Data.NotificationMessageType[source.Length];
      for (int index = 0; index < source.Length; ++index)
        messageTypeArray[index] = source[index].FromServices86();
      return messageTypeArray;
    }
  }
}
