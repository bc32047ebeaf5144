/*
 * Carries the GetPositionList call as a wrapped, authenticated message whose body is one integer
 * array, PositionIds, with the credential and time-zone headers passed to the base class.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Security.Permissions;

namespace ZenreTix.Services84.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetPositionList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetPositionListRequest : SoWcfAuthenticatedRequest
    {
         // ***** SoWcf generated constructors start >>>

        public GetPositionListRequest() : base()
        {

        }

        /// <summary>
        /// PositionIds stays null with this constructor.
        /// </summary>
        public GetPositionListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {

        }
        
        public GetPositionListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] positionIds) : base(soCredentials, timeZone)
        {
            // Stores the caller's array reference without copying it, so later changes to that
            // array show up in the request.
            this.PositionIds = positionIds;
        }
        
         // <<< SoWcf generated constructors end *****
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public System.Int32[] PositionIds;
    }
}
