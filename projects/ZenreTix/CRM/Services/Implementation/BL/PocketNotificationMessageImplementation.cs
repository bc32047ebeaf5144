/*
 * Gives callers a new PocketNotificationMessage with every property left at its default value,
 * ready to be filled in.
 */
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Notification;
using ZenreTix.CRM.Options;

namespace ZenreTix.CRM.Services.Implementation.BL
{
  public class PocketNotificationMessageImplementation
  {
    /// <summary>
    /// Creates a default instance.
    /// </summary>
    public static PocketNotificationMessage CreateDefault()
    {
      return new PocketNotificationMessage();
    }
  }
}
