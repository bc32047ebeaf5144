/*
 * Wraps a single report id in a GetReportEntity element. The two longer constructors hand the
 * credentials and time zone headers to the base class, and the longest also sets the id.
 */
namespace ZenreTix.Services87.Wcf.WcfReportService
{
    /// <summary>
    /// Request object for GetReportEntity.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="GetReportEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public  class GetReportEntityRequest  : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ReportEntityId defaults to 0 until it is set.
        /// </summary>
        public GetReportEntityRequest()
        {
        }
        
        public GetReportEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetReportEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int reportEntityId)
            : 
                base(soCredentials, timeZone)
        {
            // The id is stored as passed, with no validation here.
            this.ReportEntityId = reportEntityId;
        }

        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int ReportEntityId;
        
    }
}
