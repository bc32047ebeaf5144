namespace ZenreTix.Services86
{
    [Agent("Replication Agent", "Interface for the Replication Agent. Replication/Travel administration")]
    public interface IReplicationAgent : IAgent
    {
        ZenreTix.Services86.Satellite CreateDefaultSatellite();
        ZenreTix.Services86.Satellite SaveSatellite(ZenreTix.Services86.Satellite satellite);
        ZenreTix.Services86.Area GetArea(int areaId);
        void SetFreetextSearchEnabledOnArea(int areaId, bool freetextEnabled);
        ZenreTix.Services86.Area[] GetAreaList(int[] areaIds);
        ZenreTix.Services86.Satellite GetSatellite(int satelliteId);
        ZenreTix.Services86.LicenseOwner[] GetCentralLicense();
        ZenreTix.Services86.LicenseOwner[] SaveCentralLicense(ZenreTix.Services86.LicenseOwner[] license);
    }
}
