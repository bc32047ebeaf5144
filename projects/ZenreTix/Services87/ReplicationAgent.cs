/*
 * Replication calls for satellites, areas and the central license are forwarded to the CRM
 * replication agent. Entity and array arguments are mapped to CRM types through per-type
 * FromServices87, results come back through ToServices87, and ids, bools and int arrays cross
 * unchanged.
 */
namespace ZenreTix.Services87
{
    public class ReplicationAgent : AgentBase<ZenreTix.CRM.Services.IReplicationAgent>, IReplicationAgent
    {
        public Satellite CreateDefaultSatellite()
        {
            return ZenreTix.Services87.Converters.SatelliteConverter.ToServices87(InnerAgent.CreateDefaultSatellite());
        }

        public Satellite SaveSatellite(Satellite satellite)
        {
            return ZenreTix.Services87.Converters.SatelliteConverter.ToServices87(InnerAgent.SaveSatellite(ZenreTix.Services87.Converters.SatelliteConverter.FromServices87(satellite)));
        }

        public Area GetArea(int areaId)
        {
            return ZenreTix.Services87.Converters.AreaConverter.ToServices87(InnerAgent.GetArea(areaId));
        }

        /// <summary>
        /// Returns nothing, so the caller must fetch the area again through GetArea to see the
        /// resulting flag.
        /// </summary>
        public void SetFreetextSearchEnabledOnArea(int areaId, bool freetextEnabled)
        {
            InnerAgent.SetFreetextSearchEnabledOnArea(areaId, freetextEnabled);
        }

        /// <summary>
        /// The int array is passed as the same reference, and each returned area is converted by
        /// the array form of AreaConverter.
        /// </summary>
        public Area[] GetAreaList(int[] areaIds)
        {
            return ZenreTix.Services87.Converters.AreaConverter.ToServices87(InnerAgent.GetAreaList(areaIds));
        }

        public Satellite GetSatellite(int satelliteId)
        {
            return ZenreTix.Services87.Converters.SatelliteConverter.ToServices87(InnerAgent.GetSatellite(satelliteId));
        }

        public LicenseOwner[] GetCentralLicense()
        {
            return ZenreTix.Services87.Converters.LicenseOwnerConverter.ToServices87(InnerAgent.GetCentralLicense());
        }

        /// <summary>
        /// The whole LicenseOwner array is converted out, saved, and the returned array is
        /// converted back; it is not matched to the input by position.
        /// </summary>
        public LicenseOwner[] SaveCentralLicense(LicenseOwner[] license)
        {
            return ZenreTix.Services87.Converters.LicenseOwnerConverter.ToServices87(InnerAgent.SaveCentralLicense(ZenreTix.Services87.Converters.LicenseOwnerConverter.FromServices87(license)));
        }
    }
}
