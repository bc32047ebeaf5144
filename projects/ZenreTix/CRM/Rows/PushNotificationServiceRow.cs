namespace ZenreTix.CRM.Rows
{
  using System.Diagnostics.CodeAnalysis;
  using System;
  using System.Threading;
  using System.Threading.Tasks;
  using ZenreTix;
  using ZenreTix.Exceptions;
  using ZenreTix.Data;
  using ZenreTix.Data.SQL;
  using ZenreTix.CRM.Data;
  using ZenreTix.Factory;
  using Zomp.SyncMethodGenerator;

  /// <summary>
  /// A class which represents the PushNotificationService table.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public partial class PushNotificationServiceRow : TableRowBase
  {
    /// <summary>
    /// The table's field infos, for building restrictions.
    /// </summary>
    public static ZenreTix.CRM.Data.PushNotificationServiceTableInfo Meta { get { return ZenreTix.Data.TablesInfo.GetPushNotificationServiceTableInfo(); } }

    #region AnonymousSearch

    /// <summary>
    /// Returns a PushNotificationServiceRow instance from the specified search delegate.
    /// </summary>
    /// <param name="query">Search Delegate for query</param>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static async Task<PushNotificationServiceRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
    {
      // Delegates to the search's own loader, so the restriction and ordering set on the query
      // decide which row comes back. If several rows match, the last one loaded is returned.
      return await query.ToPushNotificationServiceRowAsync(cancellationToken);
    }

    #endregion

    #region Public IdxToRow functions

    /// <summary>
    /// [Idx-method - Enumerator style] Returns an PushNotificationServiceRow instance. If multiple rows are loaded then only the last row is returned.
    /// </summary>
    /// <param name="pushNotificationServiceId">PushNotificationServiceId field value of the PushNotificationServiceTable.</param>
    /// <returns>A PushNotificationServiceRow instance, which represents the correct record from the PushNotificationService table.</returns>
    public static async Task<PushNotificationServiceRow> GetFromIdxPushNotificationServiceIdAsync(int pushNotificationServiceId, CancellationToken cancellationToken = default(CancellationToken))
    {
      // The index carries only the key. It restricts the load to rows whose
      // PushNotificationServiceId equals this value.
      var idxPushNotificationServiceId = new IdxPushNotificationServiceId(pushNotificationServiceId);

      // If no row has this key, the returned row stays unloaded and IsNew reports true.
      return await idxPushNotificationServiceId.ToPushNotificationServiceRowAsync(cancellationToken);
    }

    #endregion
  }
}
