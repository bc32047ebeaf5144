/*
 * Exposes satellite, area and central license handling in the Services84 types by relaying each
 * call to the inner agent held by AgentBase. Objects go through their matching converters in each
 * direction; ids, id arrays and flags pass unchanged. The class holds no state of its own.
 */
namespace ZenreTix.Services84
{
    using ZenreTix.Services84.Converters;

    public class ReplicationAgent : ZenreTix.Services84.AgentBase<ZenreTix.CRM.Services.IReplicationAgent>, ZenreTix.Services84.IReplicationAgent, ZenreTix.Services84.IAgent
    {
        public Satellite CreateDefaultSatellite()
        {
            return SatelliteConverter.ToServices84(base.InnerAgent.CreateDefaultSatellite());
        }

        public Satellite SaveSatellite(Satellite satellite)
        {
            return SatelliteConverter.ToServices84(base.InnerAgent.SaveSatellite(SatelliteConverter.FromServices84(satellite)));
        }

        public Area GetArea(int areaId)
        {
            return AreaConverter.ToServices84(base.InnerAgent.GetArea(areaId));
        }

        /// <summary>
        /// Both arguments are forwarded as is and nothing is returned.
        /// </summary>
        public void SetFreetextSearchEnabledOnArea(int areaId, bool freetextEnabled)
        {
            base.InnerAgent.SetFreetextSearchEnabledOnArea(areaId, freetextEnabled);
        }

        /// <summary>
        /// The same int array is handed to the inner agent, and the area array it returns is
        /// converted in one call.
        /// </summary>
        public Area[] GetAreaList(int[] areaIds)
        {
            return AreaConverter.ToServices84(base.InnerAgent.GetAreaList(areaIds));
        }

        public Satellite GetSatellite(int satelliteId)
        {
            return SatelliteConverter.ToServices84(base.InnerAgent.GetSatellite(satelliteId));
        }

        public LicenseOwner[] GetCentralLicense()
        {
            return LicenseOwnerConverter.ToServices84(base.InnerAgent.GetCentralLicense());
        }

        /// <summary>
        /// Round trip on a whole array: the licenses are converted in, saved in one inner call, and
        /// the returned array is converted back.
        /// </summary>
        public LicenseOwner[] SaveCentralLicense(LicenseOwner[] license)
        {
            return LicenseOwnerConverter.ToServices84(base.InnerAgent.SaveCentralLicense(LicenseOwnerConverter.FromServices84(license)));
        }
    }
}
