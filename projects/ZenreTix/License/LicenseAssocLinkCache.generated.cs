/*
 * Caches the LicenseAssocLink rows that are currently in force, grouped by associate id. A row is
 * in force when ValidFrom is before now, ValidTo is after now and LicenseNumber is above zero.
 * Both load methods rebuild the whole lookup with the same filter. The query methods read only
 * that lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using System.Threading.Tasks;
using System.Threading;

namespace ZenreTix.License
{
    [CacheV2]
#pragma warning disable SOF009
    public class LicenseAssocLinkCache : CacheBaseV2
#pragma warning restore SOF009
    {
        /// <summary>
        /// Replaced as a whole on each load, never edited in place.
        /// </summary>
        private ILookup<int, LicenseAssocLinkRecordData> _modules;

        /// <summary>
        /// The current instance, from the cache manager.
        /// </summary>
        public static LicenseAssocLinkCache GetCurrent()
        {
            return ZenreTix.Factory.ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<LicenseAssocLinkCache>();
        }

        public IEnumerable<int> GetAssignedModuleLicenseIds(int associateId)
        {
            return this.GetAssignedModuleLicenseLinks(associateId).Select(m => m.ModuleLicenseId);
        }

        public IEnumerable<LicenseAssocLinkRecordData> GetAssignedModuleLicenseLinks(int associateId)
        {
            // An ILookup returns an empty sequence for a key it lacks, so an associate without
            // current links yields nothing instead of throwing.
            return _modules[associateId];
        }

        public IEnumerable<LicenseAssocLinkRecordData> GetAllLicenseLinks()
        {
            // Iterating the lookup yields its groupings; each key is looked up again and the
            // groups are flattened, so every cached link appears once, ordered by associate group.
            return _modules.SelectMany(m => _modules[m.Key]);
        }

        protected internal override IEnumerable<string> TableNames
        {
            get { return new[] { "LicenseAssocLink" }; }
        }

        protected override async Task OnLoadAsync(CancellationToken cancellationToken)
        {
            // The time is read once and used for both bounds; both comparisons are strict, so a
            // link that starts or ends exactly at that instant is left out.
            var curTime = S.Parameter(DateTime.Now);
            _modules = await S.NewSelect<LicenseAssocLinkTableInfo>(t =>
                t.ValidFrom.LessThan(curTime)
                .And(t.ValidTo.GreaterThan(curTime))
                .And(t.LicenseNumber.GreaterThan(S.Parameter(0u))))
                .FromSelectAsync(cancellationToken).ToLookupAsync(l => l.AssocId, cancellationToken);
        }

        /// <summary>
        /// Synchronous counterpart of OnLoadAsync with the same filter and the same AssocId key.
        /// </summary>
        protected override void OnLoad()
        {
            var curTime = S.Parameter(DateTime.Now);
            _modules = S.NewSelect<LicenseAssocLinkTableInfo>(t =>
                t.ValidFrom.LessThan(curTime)
                .And(t.ValidTo.GreaterThan(curTime))
                .And(t.LicenseNumber.GreaterThan(S.Parameter(0u))))
                .FromSelect().ToLookup(l => l.AssocId);
        }
    }
}
