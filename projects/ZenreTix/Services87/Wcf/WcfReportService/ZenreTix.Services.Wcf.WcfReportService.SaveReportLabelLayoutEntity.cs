/*
 * Carries a ReportLabelLayoutEntity value as the single body member of a
 * SaveReportLabelLayoutEntity wrapper. The two longer constructors pass the credentials and time
 * zone headers to the base class, and only the longest sets the layout value.
 */
namespace ZenreTix.Services87.Wcf.WcfReportService
{
    /// <summary>
    /// Request object for SaveReportLabelLayoutEntity.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="SaveReportLabelLayoutEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public  class SaveReportLabelLayoutEntityRequest  : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Nothing is set here, neither headers nor the layout value.
        /// </summary>
        public SaveReportLabelLayoutEntityRequest()
        {
        }
        
        public SaveReportLabelLayoutEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : 
                base(soCredentials, timeZone)
        {
        }
        
        public SaveReportLabelLayoutEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ZenreTix.Services87.ReportLabelLayoutEntity reportLabelLayoutEntity)
            : 
                base(soCredentials, timeZone)
        {
            // The argument is stored as given, without a null check.
            this.ReportLabelLayoutEntity = reportLabelLayoutEntity;
        }

        /// <summary>
        /// The member is left unassigned unless the three-argument constructor is used.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ReportLabelLayoutEntity ReportLabelLayoutEntity;
        
    }
}
