/*
 * Declares the GetTooltip request contract, whose wrapped body holds one string, TooltipHint, next
 * to the credentials and time zone headers that its constructors hand to
 * SoWcfAuthenticatedRequest; the parameterless and two-argument constructors leave TooltipHint
 * null.
 */
using System.ServiceModel;
using ZenreTix.Services88.Wcf.WcfTooltipsService;

namespace ZenreTix.Services88.Wcf.WcfTooltipsService {
    [MessageContract(WrapperName = "GetTooltip", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetTooltipRequest : SoWcfAuthenticatedRequest {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public string TooltipHint;

        public GetTooltipRequest() { }
        public GetTooltipRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        public GetTooltipRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string tooltipHint) : base(soCredentials, timeZone) {
            TooltipHint = tooltipHint;
        }
    }
}
