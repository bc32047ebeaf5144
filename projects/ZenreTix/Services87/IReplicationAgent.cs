namespace ZenreTix.Services87
{
    [Agent("Replication Agent", "Interface for the Replication Agent. Replication/Travel administration")]
    public interface IReplicationAgent : IAgent
    {
        ZenreTix.Services87.Satellite CreateDefaultSatellite();
        ZenreTix.Services87.Satellite SaveSatellite(ZenreTix.Services87.Satellite satellite);
        ZenreTix.Services87.Area GetArea(int areaId);
        void SetFreetextSearchEnabledOnArea(int areaId, bool freetextEnabled);
        ZenreTix.Services87.Area[] GetAreaList(int[] areaIds);
        ZenreTix.Services87.Satellite GetSatellite(int satelliteId);
        ZenreTix.Services87.LicenseOwner[] GetCentralLicense();
        ZenreTix.Services87.LicenseOwner[] SaveCentralLicense(ZenreTix.Services87.LicenseOwner[] license);
    }
}
