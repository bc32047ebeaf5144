/*
 * Carries the GetPriorityList call as a wrapped, authenticated message whose body is one integer
 * array, PriorityIds, with the credential and time-zone headers passed to the base class.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Security.Permissions;

namespace ZenreTix.Services84.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetPriorityList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetPriorityListRequest : SoWcfAuthenticatedRequest
    {
         // ***** SoWcf generated constructors start >>>

        public GetPriorityListRequest() : base()
        {

        }

        /// <summary>
        /// PriorityIds stays null with this constructor.
        /// </summary>
        public GetPriorityListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {

        }
        
        public GetPriorityListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] priorityIds) : base(soCredentials, timeZone)
        {
            // Keeps the caller's array by reference, not as a copy, so edits made to it before
            // sending change the request body.
            this.PriorityIds = priorityIds;
        }
        
         // <<< SoWcf generated constructors end *****
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public System.Int32[] PriorityIds;
    }
}
