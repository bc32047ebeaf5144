/*
 * Carries the GetProjectType call as a wrapped, authenticated message with one integer body
 * member, ProjectTypeId, and hands the credential and time-zone headers to the base class.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Security.Permissions;

namespace ZenreTix.Services84.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetProjectType", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetProjectTypeRequest : SoWcfAuthenticatedRequest
    {
         // ***** SoWcf generated constructors start >>>

        public GetProjectTypeRequest() : base()
        {

        }

        /// <summary>
        /// ProjectTypeId keeps its default of 0 with this constructor.
        /// </summary>
        public GetProjectTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {

        }
        
        /// <summary>
        /// Sets the only body value, which is written at Order 0 inside the GetProjectType wrapper.
        /// </summary>
        public GetProjectTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectTypeId) : base(soCredentials, timeZone)
        {
            this.ProjectTypeId = projectTypeId;
        }
        
         // <<< SoWcf generated constructors end *****
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public System.Int32 ProjectTypeId;
    }
}
