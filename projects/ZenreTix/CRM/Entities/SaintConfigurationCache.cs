/*
 * Loads SaintConfiguration rows into a cache keyed by each row's owner table. Both load paths end
 * in the async load, which reads the rows through a custom search and looks up each owner table
 * number in the data dictionary. For contact, person or project with no stored row, it creates and
 * saves a default row. It then publishes the finished map through ConfigurationRows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Threading;

namespace ZenreTix.CRM.Entities
{
    [CacheV2(0)]
    public class SaintConfigurationCache : CacheBaseV2
    {
        public IReadOnlyDictionary<SoTable, SaintConfigurationRow> ConfigurationRows { get; private set; }

        /// <summary>
        /// The cache as the cache manager holds it, as AssociateCache.GetCurrent gives its cache.
        /// </summary>
        public static SaintConfigurationCache GetCurrent()
        {
            return ZenreTix.Factory.ClassFactory.Create<CacheManager>().Get<SaintConfigurationCache>();
        }

        protected internal override IEnumerable<string> TableNames
            => new[] { "SaintConfiguration" };

        protected override void OnLoad()
        {
            // The synchronous load blocks on the async load and passes no cancellation token.
            SafeBlockingTasks.SafeBlock(() => OnLoadAsync(CancellationToken.None));
        }

        protected override async Task OnLoadAsync(CancellationToken cancellationToken)
        {
            var d = QuadaDor.GetCurrent().Dictionary;
            var rows = new SaintConfigurationRows.CustomSearch();
            var rowResult = await rows.ToSaintConfigurationRowsAsync(cancellationToken);

            // ToDictionary throws if two rows share an owner table, so each table may have at most
            // one row.
            var configurationRows = rowResult.OfType<SaintConfigurationRow>().ToDictionary(r => d[(int)r.OwnerTable]);

            var definedTables = new[] { "contact", "person", "project" }.Select(t => d[t]);
            var missingSaintEntryTables = definedTables.Where(t => !configurationRows.ContainsKey(t));

            foreach (var ownerTable in missingSaintEntryTables)
            {
                //Create a new row for this table, since it does not exist in the database yet
                var fallbackRow = SaintConfigurationRow.CreateNew();
                fallbackRow.OwnerTable = (short)ownerTable.TableNumber;
                fallbackRow.Period1 = 90;
                // A missing table gets a saved row with Period1 of 90 and Enabled 0, so it starts
                // switched off.
                fallbackRow.Enabled = 0;

                await fallbackRow.SaveAsync();
                configurationRows[ownerTable] = fallbackRow;
            }

            // The property is set only after every default row has been saved, so readers never
            // see a partly filled map.
            ConfigurationRows = configurationRows;
        }
    }
}
