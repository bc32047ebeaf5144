/*
 * Carries one PreviewHint string for a GetPreview call, as a wrapped WCF message contract.
 * Credentials and time zone are passed to the SoWcfAuthenticatedRequest base.
 */
namespace ZenreTix.Services85.Wcf.WcfPreviewsService
{
    using System.ServiceModel;

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPreview", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetPreviewRequest : SoWcfAuthenticatedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string PreviewHint;

        public GetPreviewRequest()
        {
        }

        /// <summary>
        /// PreviewHint stays null with this form.
        /// </summary>
        public GetPreviewRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public GetPreviewRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string previewHint) : 
                base(soCredentials, timeZone)
        {
            // The hint is stored unchanged, and its format is not parsed or checked here.
            this.PreviewHint = previewHint;
        }
    }
}
