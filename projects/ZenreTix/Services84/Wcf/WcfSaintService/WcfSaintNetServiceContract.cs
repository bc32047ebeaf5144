/*
 * Defines two replies for the service as wrapped WCF message contracts. Each carries one Response
 * body member and passes the time zone header to SoWcfResponse. The parameterless constructors let
 * the serializer create instances.
 */
namespace ZenreTix.Services84.Wcf.WcfSaintService
{
    #region WcfSaintService

    [System.ServiceModel.MessageContract(WrapperName = "RegenerateCountersResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class RegenerateCountersResponse : SoWcfResponse
    {

        /// <summary>
        /// The counters reply returns a BatchTaskInfo object rather than the counters themselves,
        /// serialized as the only body member at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public BatchTaskInfo Response;

        public RegenerateCountersResponse()
        {
        }

        public RegenerateCountersResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.BatchTaskInfo response)  : base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "GetStatusMonitorPeriodsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetStatusMonitorPeriodsResponse : SoWcfResponse
    {

        /// <summary>
        /// A null StatusMonitorPeriods is left out of the body, because the member is not marked
        /// nullable.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public StatusMonitorPeriods Response;

        public GetStatusMonitorPeriodsResponse()
        {
        }

        public GetStatusMonitorPeriodsResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.StatusMonitorPeriods response) : base(timeZone)
        {
            this.Response = response;
        }
    }
#endregion

}
