/*
 * Provides Saint archive providers for contacts, persons and projects, each naming the
 * sub-provider that the restriction-group base runs: FindContact or FindProject. The shared base
 * names statusdefId as the restriction stored under the "statusdef" key. It filters rows through a
 * set of row keys already seen, so each key is returned at most once per provider instance. The
 * person variant also requires personId greater than 0 in each restriction group.
 */
using ZenreTix.Data;
using System;
using System.Collections.Concurrent;

namespace ZenreTix.CRM.ArchiveLists
{
    [ArchiveProvider(ProviderName, ArchiveCachingStyle.Default)]
    public class SaintContactProviderWithRestrictionGroupSupport : SaintProviderWithRestrictionGroupSupport
    {
        public const string ProviderName = "SaintContact";

        protected override String SubProviderName { get { return "FindContact"; } }
    }

    [ArchiveProvider(ProviderName, ArchiveCachingStyle.Default)]
    public class SaintPersonProviderWithRestrictionGroupSupport : SaintProviderWithRestrictionGroupSupport
    {
        public const string ProviderName = "SaintPerson";

        protected override String SubProviderName { get { return "FindContact"; } }

        /// <summary>
        /// Runs the base change first, then adds personId &gt; 0 through AddRestrictionIfMissing,
        /// so contact searches return only rows that have a person.
        /// </summary>
        protected override ArchiveRestrictionInfo[] ModifyRestrictionGroup(
            IArchiveProvider provider, ArchiveRestrictionInfo[] resGroup)
        {
            ArchiveRestrictionInfo personRestriction = new ArchiveRestrictionInfo("personId", "greater", "0");
            return ArchiveRestrictionInfo.AddRestrictionIfMissing(base.ModifyRestrictionGroup(provider, resGroup),
                            personRestriction);
        }
    }

    [ArchiveProvider(ProviderName, ArchiveCachingStyle.Default)]
    public class SaintProjectProviderWithRestrictionGroupSupport : SaintProviderWithRestrictionGroupSupport
    {
        public const string ProviderName = "SaintProject";

        protected override string SubProviderName { get { return "FindProject"; } }
    }

    public abstract class SaintProviderWithRestrictionGroupSupport : MultiQueryProviderBaseWithRestrictionGroups
    {
        /// <summary>
        /// Used as a concurrent set of row keys; the byte value is unused. It is never cleared, so
        /// keys stay taken for the life of the instance.
        /// </summary>
        private readonly ConcurrentDictionary<int, byte> keys = new ConcurrentDictionary<int, byte>();

        #region constants
        protected ArchiveColumnInfo _colStatusDefId = new ArchiveColumnInfo("statusdefId", "[SR_SAINT_STATUSDEFINITION]", "[SR_SAINT_STATUSDEFINITION]", "int", false, false, "5c", "int");
        #endregion
        protected override string StorageKeyRestrictionName
        {
            get { return "statusdefId"; }
        }

        protected override string RestrictionStorageKey
        {
            get { return "statusdef"; }
        }

        /// <summary>
        /// TryAdd runs before the base check, so a repeated key is rejected without the base being
        /// asked, and a key is recorded even when the base then rejects that row.
        /// </summary>
        protected override bool AcceptRow(ArchiveRow row)
        {
            // Remove _duplicates_ since we ignore one of the restriction fields
            return keys.TryAdd(row.RowKey, 0) && base.AcceptRow(row);
        }
    }
}
