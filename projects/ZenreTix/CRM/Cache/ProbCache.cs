using System.Linq;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.Factory;
using System.Collections.Generic;

namespace ZenreTix.CRM.Cache
{
    /// <summary>
    /// Cache of Prob records.  Derived from the standard CacheBaseV2 functionality.
    /// </summary>
    [CacheV2]
    public class ProbCache : CacheBaseV2
    {
        /// <summary>
        /// This is null until OnLoad runs, so GetProbFromId relies on the cache manager having
        /// loaded it first.
        /// </summary>
        IDictionary<int, ProbRecordData> _probs;

        /// <summary>
        /// ClassFactory constructor.  WILL NOT convert to primary constructor
        /// </summary>
        [SoInjectConstructor]
        private ProbCache() { }

        /// <summary>
        /// Tables to invalidate the cache on.
        /// </summary>
        protected internal override IEnumerable<string> TableNames => new[] { "Prob" };

        /// <summary>
        /// Gets a Prob Record from an id. Loads the cache from the database if not previously loaded.
        /// </summary>
        /// <param name="id">The id of the prob record to load.</param>
        /// <returns>The prob record, if it exists.</returns>
        public ProbRecordData GetProbFromId(int id)
        {
            // Returns null for an unknown id.
            _probs.TryGetValue(id, out var prob);
            return prob;
        }

        /// <summary>
        /// Gets the shared instance of this record from the cache manager.
        /// </summary>
        /// <returns>The ProbCache class factory instance.</returns>
        public static ProbCache GetCurrent()
        {
            return ClassFactory.Create<CacheManager>().Get<ProbCache>();
        }

        /// <summary>
        /// Loads the cache the same way as OnLoad.
        /// </summary>
        protected override Task OnLoadAsync(CancellationToken cancellationToken)
        {
            OnLoad();
            return Task.CompletedTask;
        }

        /// <summary>
        /// Actually performs the statement to load the cache from the DB.
        /// </summary>
        protected override void OnLoad()
        {
            // Loads every Prob row, with no filter on deleted. A repeated ProbId would make
            // ToDictionary throw.
            _probs = S.NewSelect<ProbTableInfo>().FromSelect().ToDictionary(p => p.ProbId, p => p);
        }
    }
}
