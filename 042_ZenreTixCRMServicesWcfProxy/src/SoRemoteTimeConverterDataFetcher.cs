using ZenreTix.TimeZone;
using ZenreTix.IO;

namespace ZenreTix.CRM.Services.WcfProxy
{    
    /// <summary>
    /// Fetches time zone data from the server. Each call creates a new TimeZoneAgent and caches
    /// nothing.
    /// </summary>
    public class SoRemoteTimeConverterDataFetcher : SoTimeConverterDataFetcher
    {
        public override CRM.TimeZoneData[] GetTimeZoneData()
        {
            CRM.Services.WcfProxy.TimeZoneAgent tza = new CRM.Services.WcfProxy.TimeZoneAgent();
            CRM.TimeZoneData[] data = tza.InitializeTimeZoneData();

            return data;
        }

        public override int GetBaseTimeZoneId()
        {
            CRM.Services.WcfProxy.TimeZoneAgent tza = new CRM.Services.WcfProxy.TimeZoneAgent();
            int baseTimeZoneId = tza.GetBaseTimeZoneId();
            return baseTimeZoneId;
        }
    }
}
