/*
 * Carries the GetProjectTypeList call as a wrapped, authenticated message whose body is one
 * integer array, ProjectTypeIds, with the credential and time-zone headers passed to the base
 * class.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Security.Permissions;

namespace ZenreTix.Services84.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetProjectTypeList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetProjectTypeListRequest : SoWcfAuthenticatedRequest
    {
         // ***** SoWcf generated constructors start >>>

        public GetProjectTypeListRequest() : base()
        {

        }

        /// <summary>
        /// ProjectTypeIds stays null with this constructor.
        /// </summary>
        public GetProjectTypeListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {

        }
        
        public GetProjectTypeListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] projectTypeIds) : base(soCredentials, timeZone)
        {
            // Keeps the caller's array by reference, not as a copy, so edits made to it before
            // sending change the request.
            this.ProjectTypeIds = projectTypeIds;
        }
        
         // <<< SoWcf generated constructors end *****
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public System.Int32[] ProjectTypeIds;
    }
}
