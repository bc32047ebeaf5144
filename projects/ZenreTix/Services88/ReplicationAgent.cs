/*
 * Forwards satellite, area and central license calls to the InnerAgent inherited from AgentBase.
 * Services88 arguments are converted before the call and results after it, while ids, id arrays
 * and booleans pass through unchanged.
 */
using ZenreTix.Services88.Converters;

namespace ZenreTix.Services88
{
    public class ReplicationAgent : AgentBase<ZenreTix.CRM.Services.IReplicationAgent>, IReplicationAgent
    {
        public Satellite CreateDefaultSatellite()
        {
            return SatelliteConverter.ToServices88(InnerAgent.CreateDefaultSatellite());
        }

        public Satellite SaveSatellite(Satellite satellite)
        {
            return SatelliteConverter.ToServices88(InnerAgent.SaveSatellite(SatelliteConverter.FromServices88(satellite)));
        }

        public Area GetArea(int areaId)
        {
            return AreaConverter.ToServices88(InnerAgent.GetArea(areaId));
        }

        public void SetFreetextSearchEnabledOnArea(int areaId, bool freetextEnabled)
        {
            InnerAgent.SetFreetextSearchEnabledOnArea(areaId, freetextEnabled);
        }

        /// <summary>
        /// The id array is forwarded as given, and the returned area array is converted with
        /// AreaConverter.
        /// </summary>
        public Area[] GetAreaList(int[] areaIds)
        {
            return AreaConverter.ToServices88(InnerAgent.GetAreaList(areaIds));
        }

        public Satellite GetSatellite(int satelliteId)
        {
            return SatelliteConverter.ToServices88(InnerAgent.GetSatellite(satelliteId));
        }

        public LicenseOwner[] GetCentralLicense()
        {
            return LicenseOwnerConverter.ToServices88(InnerAgent.GetCentralLicense());
        }

        /// <summary>
        /// Array round trip: the license owners are converted inward, and the array the inner agent
        /// returns is converted back.
        /// </summary>
        public LicenseOwner[] SaveCentralLicense(LicenseOwner[] license)
        {
            return LicenseOwnerConverter.ToServices88(InnerAgent.SaveCentralLicense(LicenseOwnerConverter.FromServices88(license)));
        }
    }
}
