/*
 * Carries a whole ReportEntity value as the single body member of a SaveReportEntity wrapper. The
 * constructors pass the headers to the base class and can optionally set the entity.
 */
namespace ZenreTix.Services87.Wcf.WcfReportService
{
    /// <summary>
    /// Request object for SaveReportEntity.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="SaveReportEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public  class SaveReportEntityRequest  : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// No headers and no entity are set here.
        /// </summary>
        public SaveReportEntityRequest()
        {
        }
        
        public SaveReportEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : 
                base(soCredentials, timeZone)
        {
        }
        
        public SaveReportEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ZenreTix.Services87.ReportEntity reportEntity)
            : 
                base(soCredentials, timeZone)
        {
            // The argument is stored as given. A null argument is not rejected.
            this.ReportEntity = reportEntity;
        }

        /// <summary>
        /// The first two constructors never assign this member.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ReportEntity ReportEntity;
        
    }
}
