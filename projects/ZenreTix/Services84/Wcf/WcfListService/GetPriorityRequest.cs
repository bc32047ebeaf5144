/*
 * Carries the GetPriority call as a wrapped, authenticated message with one integer body member,
 * PriorityId, and hands the credential and time-zone headers to the base class.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Security.Permissions;

namespace ZenreTix.Services84.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetPriority", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetPriorityRequest : SoWcfAuthenticatedRequest
    {
         // ***** SoWcf generated constructors start >>>

        public GetPriorityRequest() : base()
        {

        }

        /// <summary>
        /// PriorityId keeps its default of 0 with this constructor.
        /// </summary>
        public GetPriorityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {

        }
        
        /// <summary>
        /// Sets the only body value, which is written at Order 0 inside the GetPriority wrapper.
        /// </summary>
        public GetPriorityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int priorityId) : base(soCredentials, timeZone)
        {
            this.PriorityId = priorityId;
        }
        
         // <<< SoWcf generated constructors end *****
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public System.Int32 PriorityId;
    }
}
