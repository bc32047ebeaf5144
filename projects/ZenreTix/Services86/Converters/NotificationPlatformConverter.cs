/*
 * Converts NotificationPlatform values between ZenreTix.Data and the unqualified enum with plain
 * enum casts. The array overloads make a new array of equal length and call the single-value cast
 * per element.
 */
namespace ZenreTix.Services86.Converters
{
  public static class NotificationPlatformConverter
  {
    public static NotificationPlatform ToServices86(this ZenreTix.Data.NotificationPlatform source)
    {
      // No intermediate type is used, so the whole numeric value is carried over. For example, 4
      // stays 4 even if the target enum has no member 4.
      return (NotificationPlatform)source;
    }

    public static ZenreTix.Data.NotificationPlatform FromServices86(this NotificationPlatform source)
    {
      return (ZenreTix.Data.NotificationPlatform)source;
    }

    public static NotificationPlatform[] ToServices86(this ZenreTix.Data.NotificationPlatform[] source)
    {
      NotificationPlatform[] notificationPlatformArray = new NotificationPlatform[source.Length];
      // An empty array converts to an empty array, and a null array throws at source.Length.
      for (int index = 0; index < source.Length; ++index)
        notificationPlatformArray[index] = source[index].ToServices86();
      return notificationPlatformArray;
    }

    public static ZenreTix.Data.NotificationPlatform[] FromServices86(
      this NotificationPlatform[] source)
    {
      ZenreTix.Data.NotificationPlatform[] notificationPlatformArray = new ZenreTix.Data.NotificationPlatform[source.Length];
      for (int index = 0; index < source.Length; ++index)
        notificationPlatformArray[index] = source[index].FromServices86();
      return notificationPlatformArray;
    }
  }
}
