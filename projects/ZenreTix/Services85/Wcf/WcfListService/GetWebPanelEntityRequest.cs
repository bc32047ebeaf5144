/*
 * Defines the GetWebPanelEntity request message, wrapping one integer WebPanelEntityId in the
 * service namespace while the credentials and time zone go to SoWcfAuthenticatedRequest.
 */
using System;
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(
        IsWrapped = true,
        WrapperName = "GetWebPanelEntity",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class GetWebPanelEntityRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public Int32 WebPanelEntityId;

        public GetWebPanelEntityRequest() { }

        /// <summary>
        /// Leaves WebPanelEntityId at its default of 0 until the field is assigned.
        /// </summary>
        public GetWebPanelEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        public GetWebPanelEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, Int32 webPanelEntityId)
            : base(soCredentials, timeZone)
        {
            this.WebPanelEntityId = webPanelEntityId;
        }
    }
}
