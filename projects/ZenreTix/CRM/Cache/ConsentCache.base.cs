/*
 * Loads the non-deleted consent purposes, legal bases and consent sources into dictionaries keyed
 * by id, then answers id-to-name and key-to-id lookups against them. After the three dictionaries
 * are filled, OnLoadAsync resolves three fixed keys to ids and stores them in the WithdrawnBase,
 * EmarketingId and StoreId properties. Every lookup reads fields that only OnLoadAsync assigns, so
 * a load must run before any lookup is called.
 */
using System.Collections.Generic;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using System.Linq;
using System;
using System.Threading.Tasks;
using System.Threading;
using Zomp.SyncMethodGenerator;


namespace ZenreTix.CRM.Cache
{
    /// <summary>
    /// Caches the table ConsentPurpose and makes the conversion between ConsentPurposeID/Name
    /// </summary>
    [CacheV2(0)]
    public partial class ConsentCache : ZenreTix.Data.Cache.CacheBaseV2
    {
        /// <summary>
        /// The current instance, from the cache manager.
        /// </summary>
        public static ConsentCache GetCurrent()
        {
            // Callers get the shared instance from the cache manager's GetOrCreate instead of
            // constructing the cache themselves.
            return ZenreTix.Factory.ClassFactory.CreateRequired<ZenreTix.Data.Cache.ICacheManager>().GetOrCreate<ConsentCache>();
        }

        /// <summary>
        /// WithdrawnBase stays 0 until a load runs, and it is also 0 when no legal base has the key
        /// WITHDRAWN. The same holds for the two purpose ids below.
        /// </summary>
        int _withdrawnBase = 0;
        public int WithdrawnBase
        {
            get
            {
                return _withdrawnBase;
            }
            private set
            {
                _withdrawnBase = value;
            }
        }
        int _emarketingId = 0;
        public int EmarketingId
        {
            get
            {
                return _emarketingId;
            }
            private set
            {
                _emarketingId = value;
            }
        }
        int _storeId = 0;
        public int StoreId
        {
            get
            {
                return _storeId;
            }
            private set
            {
                _storeId = value;
            }
        }

		protected internal override IEnumerable<string> TableNames => new[] { "ConsentPurpose", "ConsentSource", "LegalBase" };
        IReadOnlyDictionary<int,ConsentPurposeRecordData> _purposes;
        IReadOnlyDictionary<int,LegalBaseRecordData> _legalBases;
        IReadOnlyDictionary<int,ConsentSourceRecordData> _consentSources;

        public IEnumerable<ConsentPurposeRecordData> GetConsentPurposeInfos()
        {
            return _purposes.Values;
        }

        public string GetPurposeNameFromId(int id)
        {
		    ConsentPurposeRecordData rd;
			// When the id is missing, TryGetValue leaves rd null, so an unknown id returns
			// string.Empty instead of throwing.
			_purposes.TryGetValue(id, out rd);
			return rd == null ? string.Empty : rd.Name;
        }
        public string GetLegalBaseNameFromId(int id)
        {
            LegalBaseRecordData rd;
            _legalBases.TryGetValue(id, out rd);
            return rd == null ? string.Empty : rd.Name;
        }
        public string GetConsentSourceNameFromId(int id)
        {
            ConsentSourceRecordData rd;
            _consentSources.TryGetValue(id, out rd);
            return rd == null ? string.Empty : rd.Name;
        }

		public int GetPurposeIdFromKey(string key)
		{
            // This is a linear scan. Leading '#' characters are stripped from the key before a
            // case-insensitive comparison with each Key, so "#emarketing" matches "EMARKETING". A
            // null key or no match gives 0.
            return _purposes.Values.FirstOrDefault(p => key?.TrimStart('#').Equals(p.Key, StringComparison.OrdinalIgnoreCase) ?? false)?.ConsentPurposeId ?? 0;
		}

        public int GetLegalBaseIdFromKey(string key)
        {
            return _legalBases.Values.FirstOrDefault(p => key?.TrimStart('#').Equals(p.Key, StringComparison.OrdinalIgnoreCase) ?? false)?.LegalBaseId ?? 0;
        }

        public int GetConsentSourceIdFromKey(string key)
        {
            return _consentSources.Values.FirstOrDefault(p => key?.TrimStart('#').Equals(p.Key, StringComparison.OrdinalIgnoreCase) ?? false)?.ConsentSourceId ?? 0;
        }
        [CreateSyncVersion(OmitNullableDirective = true)]
        protected override async Task OnLoadAsync(CancellationToken cancellationToken)
        {
            // Only rows whose Deleted column equals 0 are loaded, so deleted entries resolve to
            // empty names and to id 0.
            var cp = await S.NewSelect<ConsentPurposeTableInfo>(t => t.Deleted.Equal(0))
                .FromSelectAsync(cancellationToken)
                .ToDictionaryAsync(c => c.ConsentPurposeId, c => c, cancellationToken: cancellationToken);
            _purposes = cp;

            var legalBases = await S.NewSelect<LegalBaseTableInfo>(t => t.Deleted.Equal(0))
                .FromSelectAsync(cancellationToken)
                .ToDictionaryAsync(l => l.LegalBaseId, l => l, cancellationToken: cancellationToken);
            _legalBases = legalBases;

            var consentSources = await S.NewSelect<ConsentSourceTableInfo>(t => t.Deleted.Equal(0))
                .FromSelectAsync(cancellationToken)
                .ToDictionaryAsync(l => l.ConsentSourceId, l => l, cancellationToken: cancellationToken);
            _consentSources = consentSources;

            // These lookups must come after all three dictionaries are assigned, because
            // GetLegalBaseIdFromKey and GetPurposeIdFromKey read them.
            WithdrawnBase = GetLegalBaseIdFromKey("WITHDRAWN");
            EmarketingId = GetPurposeIdFromKey("EMARKETING");
            StoreId = GetPurposeIdFromKey("STORE");
        }
    }
}
