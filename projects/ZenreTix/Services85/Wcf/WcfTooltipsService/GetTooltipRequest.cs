/*
 * Carries one TooltipHint string for a GetTooltip call, as a wrapped WCF message contract.
 * Credentials and time zone are passed to the SoWcfAuthenticatedRequest base.
 */
namespace ZenreTix.Services85.Wcf.WcfTooltipsService
{

    using System.ServiceModel;

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetTooltip", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetTooltipRequest : SoWcfAuthenticatedRequest
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string TooltipHint;

        public GetTooltipRequest()
        {
        }

        /// <summary>
        /// TooltipHint stays null with this form.
        /// </summary>
        public GetTooltipRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public GetTooltipRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string tooltipHint) :
                base(soCredentials, timeZone)
        {
            // The hint is stored unchanged, and its content is not parsed or checked here.
            this.TooltipHint = tooltipHint;
        }
    }
}
