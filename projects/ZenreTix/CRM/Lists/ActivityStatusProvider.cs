/*
 * Supplies a fixed list of three activity statuses under the provider name "ActivityStatus". Each
 * item's id is the ActivityStatus enum value, and its text is a bracketed resource tag.
 */
using System;

using ZenreTix.CRM.Lists;
using ZenreTix.Util;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Lists {
  [MDOProviderPlugin(ProviderName)]
  public class ActivityStatusProvider : LiteralsOnlyBase {
    #region Provider name
    public const string ProviderName = "ActivityStatus";
    #endregion

    /// <summary>
    /// The items are literals only, so the list is the same every time and makes no query.
    /// </summary>
    protected override void AddItems() {
      RawRootItems.Add(new SoListItem(Convert.ToInt32(ActivityStatus.NotStarted), "[SR_REPORTER_NOT_STARTED]", string.Empty, string.Empty));
      RawRootItems.Add(new SoListItem(Convert.ToInt32(ActivityStatus.Started), "[SR_NOT_DONE]", string.Empty, string.Empty));
      RawRootItems.Add(new SoListItem(Convert.ToInt32(ActivityStatus.Completed), "[SR_DONE]", string.Empty, string.Empty));
    }
  }
}
