/*
 * Request message for DeleteProjectMemberByIds: a wrapped body carrying one integer array of
 * project member ids, with the credentials and time zone passed to the base request.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfProjectService
{
    [MessageContract(WrapperName = "DeleteProjectMemberByIds", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class DeleteProjectMemberByIdsRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// This is the only body member, so Order 0 is its sole position; no constructor checks for
        /// a null or empty array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int[] ProjectMemberIds;

        public DeleteProjectMemberByIdsRequest()
        {
        }

        public DeleteProjectMemberByIdsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials,timeZone)
        {
        }
        
        public DeleteProjectMemberByIdsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] projectMemberIds) : base(soCredentials,timeZone)
        {
            this.ProjectMemberIds = projectMemberIds;
        }
        
    }
}
