namespace ZenreTix.Services84
{
    [Agent("Replication Agent", "Interface for the Replication Agent. Replication/Travel administration")]
    public interface IReplicationAgent : IAgent
    {
        ZenreTix.Services84.Satellite CreateDefaultSatellite();
        ZenreTix.Services84.Satellite SaveSatellite(ZenreTix.Services84.Satellite satellite);
        ZenreTix.Services84.Area GetArea(int areaId);
        void SetFreetextSearchEnabledOnArea(int areaId, bool freetextEnabled);
        ZenreTix.Services84.Area[] GetAreaList(int[] areaIds);
        ZenreTix.Services84.Satellite GetSatellite(int satelliteId);
        ZenreTix.Services84.LicenseOwner[] GetCentralLicense();
        ZenreTix.Services84.LicenseOwner[] SaveCentralLicense(ZenreTix.Services84.LicenseOwner[] license);
    }
}
