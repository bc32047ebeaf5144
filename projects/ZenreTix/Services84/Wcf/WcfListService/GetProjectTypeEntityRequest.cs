/*
 * Carries the GetProjectTypeEntity call as a wrapped, authenticated message whose body holds one
 * integer, ProjectTypeEntityId, while the credential and time-zone headers are handed to the base
 * class.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Security.Permissions;

namespace ZenreTix.Services84.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetProjectTypeEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetProjectTypeEntityRequest : SoWcfAuthenticatedRequest
    {
         // ***** SoWcf generated constructors start >>>

        public GetProjectTypeEntityRequest() : base()
        {

        }

        /// <summary>
        /// ProjectTypeEntityId stays at 0 unless it is assigned afterwards.
        /// </summary>
        public GetProjectTypeEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {

        }
        
        /// <summary>
        /// Sets the single body value, which is serialized at Order 0 within the
        /// GetProjectTypeEntity wrapper element.
        /// </summary>
        public GetProjectTypeEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectTypeEntityId) : base(soCredentials, timeZone)
        {
            this.ProjectTypeEntityId = projectTypeEntityId;
        }
        
         // <<< SoWcf generated constructors end *****
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public System.Int32 ProjectTypeEntityId;
    }
}
