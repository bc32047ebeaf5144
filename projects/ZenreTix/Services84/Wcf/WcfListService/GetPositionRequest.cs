/*
 * Carries the GetPosition call as a wrapped, authenticated message with one integer body member,
 * PositionId, and hands the credential and time-zone headers to the base class.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Security.Permissions;

namespace ZenreTix.Services84.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetPosition", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetPositionRequest : SoWcfAuthenticatedRequest
    {
         // ***** SoWcf generated constructors start >>>

        public GetPositionRequest() : base()
        {

        }

        /// <summary>
        /// PositionId keeps its default of 0 with this constructor.
        /// </summary>
        public GetPositionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {

        }
        
        /// <summary>
        /// Sets the single body value, which is written at Order 0 inside the GetPosition wrapper.
        /// </summary>
        public GetPositionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int positionId) : base(soCredentials, timeZone)
        {
            this.PositionId = positionId;
        }
        
         // <<< SoWcf generated constructors end *****
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public System.Int32 PositionId;
    }
}
