/*
 * Defines the single request contract for the tooltip service. It is a wrapped GetTooltip message
 * whose only body element is a hint string, with credentials and time zone passed up to
 * SoWcfAuthenticatedRequest.
 */
namespace ZenreTix.Services84.Wcf.WcfTooltipsService
{
    using System.ServiceModel;
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTooltip", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetTooltipRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Null until set; no format or length is enforced on the hint here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string TooltipHint;
        
        public GetTooltipRequest()
        {
        }
        
        public GetTooltipRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// The hint is stored as given after the base constructor has taken the headers.
        /// </summary>
        public GetTooltipRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string tooltipHint) : 
                base(soCredentials, timeZone)
        {
            this.TooltipHint = tooltipHint;
        }
    }
}
