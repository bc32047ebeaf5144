namespace ZenreTix.Services85
{
    [Agent("Replication Agent", "Interface for the Replication Agent. Replication/Travel administration")]
    public interface IReplicationAgent : IAgent
    {
        ZenreTix.Services85.Satellite CreateDefaultSatellite();
        ZenreTix.Services85.Satellite SaveSatellite(ZenreTix.Services85.Satellite satellite);
        ZenreTix.Services85.Area GetArea(int areaId);
        void SetFreetextSearchEnabledOnArea(int areaId, bool freetextEnabled);
        ZenreTix.Services85.Area[] GetAreaList(int[] areaIds);
        ZenreTix.Services85.Satellite GetSatellite(int satelliteId);
        ZenreTix.Services85.LicenseOwner[] GetCentralLicense();
        ZenreTix.Services85.LicenseOwner[] SaveCentralLicense(ZenreTix.Services85.LicenseOwner[] license);
    }
}
