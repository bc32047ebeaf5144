/*
 * Adapts the CRM replication agent to Services86 types for satellites, areas and the central
 * license. Each object crosses through its own converter's FromServices86 on the way in and
 * ToServices86 on the way out, while ids and flags go to the inherited InnerAgent unchanged.
 */
using System;
using ZenreTix.CRM.Services;
using ZenreTix.Services86.Converters;

namespace ZenreTix.Services86
{
    public class ReplicationAgent : AgentBase<ZenreTix.CRM.Services.IReplicationAgent>, IReplicationAgent, IAgent
    {
        public Satellite CreateDefaultSatellite() {
            return SatelliteConverter.ToServices86(InnerAgent.CreateDefaultSatellite());
        }
        public Satellite SaveSatellite(Satellite satellite) {
            return SatelliteConverter.ToServices86(InnerAgent.SaveSatellite(SatelliteConverter.FromServices86(satellite)));
        }
        public Area GetArea(Int32 areaId) {
            return AreaConverter.ToServices86(InnerAgent.GetArea(areaId));
        }
        /// <summary>
        /// The area id and freetext flag are forwarded; nothing is converted or returned.
        /// </summary>
        public void SetFreetextSearchEnabledOnArea(Int32 areaId, Boolean freetextEnabled) {
            InnerAgent.SetFreetextSearchEnabledOnArea(areaId, freetextEnabled);
        }
        /// <summary>
        /// The Int32 id array is passed as is, and the area array that comes back is converted in
        /// one call.
        /// </summary>
        public Area[] GetAreaList(Int32[] areaIds) {
            return AreaConverter.ToServices86(InnerAgent.GetAreaList(areaIds));
        }
        public Satellite GetSatellite(Int32 satelliteId) {
            return SatelliteConverter.ToServices86(InnerAgent.GetSatellite(satelliteId));
        }
        public LicenseOwner[] GetCentralLicense() {
            return LicenseOwnerConverter.ToServices86(InnerAgent.GetCentralLicense());
        }
        /// <summary>
        /// The license is an array of LicenseOwner, converted inward as a whole, and the saved
        /// array is converted back.
        /// </summary>
        public LicenseOwner[] SaveCentralLicense(LicenseOwner[] license) {
            return LicenseOwnerConverter.ToServices86(InnerAgent.SaveCentralLicense(LicenseOwnerConverter.FromServices86(license)));
        }
    }
}
