/*
 * Carries the DeleteProjectStatus call as a wrapped, authenticated message whose body holds one
 * integer, ProjectStatusId, while the credential and time-zone headers are handed to the base
 * class.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Security.Permissions;

namespace ZenreTix.Services84.Wcf.WcfListService
{
    /// <summary>
    /// With IsWrapped set, the body goes out inside a single DeleteProjectStatus element in the
    /// service namespace.
    /// </summary>
    [MessageContract(WrapperName = "DeleteProjectStatus", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class DeleteProjectStatusRequest : SoWcfAuthenticatedRequest
    {
         // ***** SoWcf generated constructors start >>>

        public DeleteProjectStatusRequest() : base()
        {

        }

        /// <summary>
        /// ProjectStatusId stays at 0 unless it is set afterwards.
        /// </summary>
        public DeleteProjectStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {

        }
        
        public DeleteProjectStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectStatusId) : base(soCredentials, timeZone)
        {
            this.ProjectStatusId = projectStatusId;
        }
        
         // <<< SoWcf generated constructors end *****
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public System.Int32 ProjectStatusId;
    }
}
