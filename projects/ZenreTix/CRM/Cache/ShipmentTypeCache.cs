using System.Collections.Generic;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using System.Linq;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Cache
{
    /// <summary>
    /// Cache that contains all ShipmentTypes record in the system.
    /// </summary>
    [CacheV2]
    public class ShipmentTypeCache : CacheBaseV2
    {
        /// <summary>
        /// Only rows that are not deleted are held here.
        /// </summary>
        IReadOnlyDictionary<int, ShipmentTypeRecordData> _shipmentTypes;

        /// <summary>
        /// Class factory constructor (Will not convert it to a primary constructor!)
        /// </summary>
        [SoInjectConstructor]
        private ShipmentTypeCache() { }

        /// <summary>
        /// The table that this cache applies to.
        /// </summary>
        protected internal override IEnumerable<string> TableNames => new[] { "ShipmentType" };


        /// <summary>
        /// Gets the Shipment Type records from the database.
        /// </summary>
        /// <returns>The list of valid shipment type records from the cache.</returns>
        public IEnumerable<ShipmentTypeRecordData> GetShipmentTypes()
        {
            // Returns the live collection of values. It is null until OnLoad has run.
            return _shipmentTypes.Values;
        }

        /// <summary>
        /// Gets the instance of this cache that is maintained by the CacheManager.
        /// </summary>
        /// <returns>The ShipmentTypeCache class factory instance.</returns>
        public static ShipmentTypeCache GetCurrent()
        {
            return ClassFactory.Create<CacheManager>().Get<ShipmentTypeCache>();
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
        /// Actually loads the cache from the DB.
        /// </summary>
        protected override void OnLoad()
        {
            var query = S.NewSelect<ShipmentTypeTableInfo>(t => t.Deleted.Equal(0)).FromSelect();
            // ToDictionary throws if a ShipmentTypeId appears twice.
            _shipmentTypes = query.ToDictionary(s => s.ShipmentTypeId, s => s);
        }
    }
}
