/*
 * Carries the GetProjectStatus call as a wrapped, authenticated message with one integer body
 * member, ProjectStatusId, and hands the credential and time-zone headers to the base class.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Security.Permissions;

namespace ZenreTix.Services84.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetProjectStatus", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetProjectStatusRequest : SoWcfAuthenticatedRequest
    {
         // ***** SoWcf generated constructors start >>>

        public GetProjectStatusRequest() : base()
        {

        }

        /// <summary>
        /// ProjectStatusId keeps its default of 0 with this constructor.
        /// </summary>
        public GetProjectStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {

        }
        
        /// <summary>
        /// Sets the only body value, which is written at Order 0 inside the GetProjectStatus
        /// wrapper.
        /// </summary>
        public GetProjectStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectStatusId) : base(soCredentials, timeZone)
        {
            this.ProjectStatusId = projectStatusId;
        }
        
         // <<< SoWcf generated constructors end *****
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public System.Int32 ProjectStatusId;
    }
}
