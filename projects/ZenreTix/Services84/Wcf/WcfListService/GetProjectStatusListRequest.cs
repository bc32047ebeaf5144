/*
 * Carries the GetProjectStatusList call as a wrapped, authenticated message whose body is one
 * integer array, ProjectStatusIds, with the credential and time-zone headers passed to the base
 * class.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Security.Permissions;

namespace ZenreTix.Services84.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetProjectStatusList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetProjectStatusListRequest : SoWcfAuthenticatedRequest
    {
         // ***** SoWcf generated constructors start >>>

        public GetProjectStatusListRequest() : base()
        {

        }

        /// <summary>
        /// ProjectStatusIds stays null with this constructor.
        /// </summary>
        public GetProjectStatusListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {

        }
        
        public GetProjectStatusListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] projectStatusIds) : base(soCredentials, timeZone)
        {
            // Stores the caller's array reference without copying it, so any later change to that
            // array alters the request body.
            this.ProjectStatusIds = projectStatusIds;
        }
        
         // <<< SoWcf generated constructors end *****
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public System.Int32[] ProjectStatusIds;
    }
}
