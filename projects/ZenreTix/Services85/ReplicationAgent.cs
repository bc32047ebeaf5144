/*
 * Forwards satellite, area and central licence calls to the inner replication agent from
 * AgentBase. Services85 objects and arrays are converted in and out with the matching converters,
 * while ids, id arrays and flags pass through unchanged.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Services85.Converters;

namespace ZenreTix.Services85
{
    public class ReplicationAgent : AgentBase<ZenreTix.CRM.Services.IReplicationAgent>, IReplicationAgent
    {
        public Satellite CreateDefaultSatellite()
        {
            return SatelliteConverter.ToServices85(InnerAgent.CreateDefaultSatellite());
        }

        public Satellite SaveSatellite(Satellite satellite)
        {
            return SatelliteConverter.ToServices85(InnerAgent.SaveSatellite(SatelliteConverter.FromServices85(satellite)));
        }

        public Area GetArea(int areaId)
        {
            return AreaConverter.ToServices85(InnerAgent.GetArea(areaId));
        }

        public void SetFreetextSearchEnabledOnArea(int areaId, bool freetextEnabled)
        {
            InnerAgent.SetFreetextSearchEnabledOnArea(areaId, freetextEnabled);
        }

        /// <summary>
        /// The areaIds array is passed as it is; the returned area array is converted with
        /// AreaConverter's array form.
        /// </summary>
        public Area[] GetAreaList(int[] areaIds)
        {
            return AreaConverter.ToServices85(InnerAgent.GetAreaList(areaIds));
        }

        public Satellite GetSatellite(int satelliteId)
        {
            return SatelliteConverter.ToServices85(InnerAgent.GetSatellite(satelliteId));
        }

        public LicenseOwner[] GetCentralLicense()
        {
            return LicenseOwnerConverter.ToServices85(InnerAgent.GetCentralLicense());
        }

        /// <summary>
        /// The whole LicenseOwner array is converted in and the inner result is converted back, so
        /// callers should use the returned array.
        /// </summary>
        public LicenseOwner[] SaveCentralLicense(LicenseOwner[] license)
        {
            return LicenseOwnerConverter.ToServices85(InnerAgent.SaveCentralLicense(LicenseOwnerConverter.FromServices85(license)));
        }
    }
}
