/*
 * Defines the GetWebPanelByProgId request message, whose wrapped body carries a single ProgId
 * string next to the credentials and time zone passed to the base request.
 */
using System;
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(
        IsWrapped = true,
        WrapperName = "GetWebPanelByProgId",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class GetWebPanelByProgIdRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public String ProgId;

        public GetWebPanelByProgIdRequest() { }

        /// <summary>
        /// Leaves ProgId null until a string is assigned to the public field.
        /// </summary>
        public GetWebPanelByProgIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        public GetWebPanelByProgIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, String progId)
            : base(soCredentials, timeZone)
        {
            this.ProgId = progId;
        }
    }
}
