/*
 * Defines the single request contract for the preview service. It is a wrapped GetPreview message
 * whose only body element is a hint string, with credentials and time zone passed up to
 * SoWcfAuthenticatedRequest.
 */
namespace ZenreTix.Services84.Wcf.WcfPreviewsService
{
    using System.ServiceModel;
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPreview", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetPreviewRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Null until set; no format or length is enforced on the hint here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string PreviewHint;
        
        public GetPreviewRequest()
        {
        }
        
        public GetPreviewRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// The hint is stored as given after the base constructor has taken the headers.
        /// </summary>
        public GetPreviewRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string previewHint) : 
                base(soCredentials, timeZone)
        {
            this.PreviewHint = previewHint;
        }
    }
}
