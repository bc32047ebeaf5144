/*
 * Loads every Currency row and indexes it by id and by name, with the name comparison ignoring
 * case. Both GetCurrency overloads return null for unknown input.
 */
using System;
using System.Collections.Generic;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using System.Collections.Concurrent;
using System.Threading.Tasks;
using System.Threading;
using Zomp.SyncMethodGenerator;


namespace ZenreTix.CRM.Cache
{
    [CacheV2(0)]
    public partial class CurrencyCache : ZenreTix.Data.Cache.CacheBaseV2
    {
        /// <summary>
        /// The current instance, from the cache manager.
        /// </summary>
        public static CurrencyCache GetCurrent()
        {
            return ZenreTix.Factory.ClassFactory.CreateRequired<ZenreTix.Data.Cache.ICacheManager>().GetOrCreate<CurrencyCache>();
        }

		protected internal override IEnumerable<string> TableNames => new[] { "Currency", };
		IReadOnlyDictionary<int,CurrencyRecordData> _currencies;
		IReadOnlyDictionary<string,CurrencyRecordData> _currenciesByName;

		public CurrencyRecordData GetCurrency(int id)
        {
	        _currencies.TryGetValue(id, out CurrencyRecordData rd);
			return rd;
		}
		
		public CurrencyRecordData GetCurrency(string name)
        {
	        // Dictionary lookups throw on a null key, so null is answered here with null.
	        if (name == null)
		        return null;
	        _currenciesByName.TryGetValue(name, out CurrencyRecordData rd);
			return rd;
		}

        [CreateSyncVersion(OmitNullableDirective = true)]
        protected override async Task OnLoadAsync(CancellationToken cancellationToken)
        {
            var currencies = new Dictionary<int, CurrencyRecordData>();
            var currenciesByName = new Dictionary<string, CurrencyRecordData>(StringComparer.OrdinalIgnoreCase);
			await foreach (var rd in S.NewSelect<CurrencyTableInfo>().FromSelectAsync(cancellationToken))
			{
				currencies[rd.CurrencyId] = rd;
				// A later row with the same id, or the same name ignoring case, overwrites the
				// earlier entry.
				currenciesByName[rd.Name] = rd;
			}
			// The fields are replaced only after both maps are complete.
			_currencies = currencies;
			_currenciesByName = currenciesByName;
        }
    }
}
