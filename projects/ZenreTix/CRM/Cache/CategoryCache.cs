/*
 * Keeps every category row in memory, keyed by CategoryId, and answers lookups by id, giving null
 * or an empty name for unknown ids. OnLoad builds the dictionary from a select on the category
 * table, and the async load runs that same work synchronously.
 */
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Cache
{
    [CacheV2]
    public class CategoryCache : CacheBaseV2
    {
        /// <summary>
        /// Replaced whole on each OnLoad rather than updated in place.
        /// </summary>
        IReadOnlyDictionary<int, CategoryRecordData> _categories;

        [SoInjectConstructor]
        private CategoryCache() { }

        protected internal override IEnumerable<string> TableNames => new[] {
            CategoryTableInfo.DictionaryTableName
        };

        public CategoryRecordData GetCategoryFromId(int id)
        {
            // Unknown ids give null; GetNameFromId turns that into an empty string.
            _categories.TryGetValue(id, out CategoryRecordData r);
            return r;
        }

        public string GetNameFromId(int id)
        {
            // An unknown id gives null from the lookup, so the result is an empty string.
            return GetCategoryFromId(id)?.Name ?? string.Empty;
        }

        public static CategoryCache GetCurrent()
        {
            // The constructor is private, so the shared instance comes from the CacheManager.
            var cache = ClassFactory.Create<CacheManager>();

            return cache.Get<CategoryCache>();
        }

        /// <summary>
        /// Loads the cache the same way as OnLoad.
        /// </summary>
        protected override Task OnLoadAsync(CancellationToken cancellationToken)
        {
            // The work finishes before the already completed task is returned.
            OnLoad();
            return Task.CompletedTask;
        }

        protected override void OnLoad()
        {
            var query = S.NewSelect<CategoryTableInfo>();

            // ToDictionary throws if two rows share a CategoryId.
            _categories = query.FromSelect().ToDictionary(c => c.CategoryId, c => c);
        }
    }
}
