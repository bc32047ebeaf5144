/*
 * Describes a wrapped CreateDefaultReportLabelLayoutEntity message with no body members. The call
 * carries only the credentials and time zone headers that the second constructor passes to the
 * base class.
 */
namespace ZenreTix.Services87.Wcf.WcfReportService
{
    /// <summary>
    /// Request object for CreateDefaultReportLabelLayoutEntity.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="CreateDefaultReportLabelLayoutEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public  class CreateDefaultReportLabelLayoutEntityRequest  : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Builds the message without setting any headers here.
        /// </summary>
        public CreateDefaultReportLabelLayoutEntityRequest()
        {
        }
        
        public CreateDefaultReportLabelLayoutEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : 
                base(soCredentials, timeZone)
        {
        }
        
    }
}
