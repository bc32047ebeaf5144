/*
 * Defines the GetTooltip request contract, a wrapped message whose body holds one TooltipHint
 * string in the shared namespace, with credential and time-zone values passed to the
 * SoWcfAuthenticatedRequest base constructor.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfTooltipsService {
    #region Request and Response Classes for GetTooltip


    [MessageContract(WrapperName = "GetTooltip",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetTooltipRequest : SoWcfAuthenticatedRequest {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string TooltipHint;
        /// <summary>
        /// TooltipHint stays null with this constructor and with the two-argument one.
        /// </summary>
        public GetTooltipRequest() : base() { }
        public GetTooltipRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        public GetTooltipRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string tooltipHint)
            : base(soCredentials, timeZone) {
            this.TooltipHint = tooltipHint;
        }
    }

    #endregion
}
