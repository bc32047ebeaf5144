/*
 * Defines the GetExtAppEntity request message, wrapping one integer ExtAppEntityId in the service
 * namespace while the credentials and time zone go to the base request.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(
        IsWrapped = true,
        WrapperName = "GetExtAppEntity",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class GetExtAppEntityRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public Int32 ExtAppEntityId;

        public GetExtAppEntityRequest() { }

        /// <summary>
        /// Leaves ExtAppEntityId at 0 until the public field is assigned.
        /// </summary>
        public GetExtAppEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        public GetExtAppEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, Int32 extAppEntityId)
            : base(soCredentials, timeZone)
        {
            this.ExtAppEntityId = extAppEntityId;
        }
    }
}
