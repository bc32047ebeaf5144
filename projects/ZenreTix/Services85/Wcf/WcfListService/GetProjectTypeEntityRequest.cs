/*
 * Defines the wrapped WCF request body for GetProjectTypeEntity. It holds one project type entity
 * id alongside the credentials and time-zone values passed to the authenticated request base.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(
        WrapperName = "GetProjectTypeEntity",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true
    )]
    public class GetProjectTypeEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The single body member declared here, serialized first under the GetProjectTypeEntity
        /// wrapper element in the same namespace as the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int ProjectTypeEntityId;

        public GetProjectTypeEntityRequest() { }

        /// <summary>
        /// Sets only the base values; ProjectTypeEntityId stays at 0 until it is assigned.
        /// </summary>
        public GetProjectTypeEntityRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        public GetProjectTypeEntityRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone,
            int projectTypeEntityId
        )
            : base(soCredentials, timeZone)
        {
            this.ProjectTypeEntityId = projectTypeEntityId;
        }
    }
}
