/*
 * Carries one label layout id inside a DeleteReportLabelLayoutEntity wrapper element. The headers
 * go to the base class, and the id is the only body member.
 */
namespace ZenreTix.Services87.Wcf.WcfReportService
{
    /// <summary>
    /// Request object for DeleteReportLabelLayoutEntity.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="DeleteReportLabelLayoutEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public  class DeleteReportLabelLayoutEntityRequest  : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ReportLabelLayoutEntityId stays 0 until it is assigned.
        /// </summary>
        public DeleteReportLabelLayoutEntityRequest()
        {
        }
        
        public DeleteReportLabelLayoutEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// The base class receives the headers first. The id is then stored without any check, so 0
        /// or a negative value passes through unchanged.
        /// </summary>
        public DeleteReportLabelLayoutEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int reportLabelLayoutEntityId)
            : 
                base(soCredentials, timeZone)
        {
            this.ReportLabelLayoutEntityId = reportLabelLayoutEntityId;
        }

        /// <summary>
        /// With Order 0 and no other body members, the id is the only element inside the wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int ReportLabelLayoutEntityId;
        
    }
}
