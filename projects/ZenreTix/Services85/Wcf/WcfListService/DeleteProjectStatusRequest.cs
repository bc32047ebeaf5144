/*
 * Defines the wrapped WCF message body for a DeleteProjectStatus call. It carries one project
 * status id alongside the credentials and time-zone values that are handed to the authenticated
 * request base.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(
        WrapperName = "DeleteProjectStatus",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true
    )]
    public class DeleteProjectStatusRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Serialized as the first body member under the DeleteProjectStatus wrapper element, in
        /// the same namespace as the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int ProjectStatusId;

        public DeleteProjectStatusRequest() { }

        /// <summary>
        /// Sets only the base values; ProjectStatusId stays at its default of 0 until it is
        /// assigned.
        /// </summary>
        public DeleteProjectStatusRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        public DeleteProjectStatusRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone,
            int projectStatusId
        )
            : base(soCredentials, timeZone)
        {
            this.ProjectStatusId = projectStatusId;
        }
    }
}
