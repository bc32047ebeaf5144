/*
 * Request message for DeleteProjectMembers: the wrapped body holds the project entity id followed
 * by an array of member ids. The credential and time zone headers go to the base through the
 * chained constructors.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfProjectService
{
    [MessageContract(WrapperName = "DeleteProjectMembers", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class DeleteProjectMembersRequest : SoWcfAuthenticatedRequest
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int ProjectEntityId;

        /// <summary>
        /// Unlike DeleteProjectMemberByIdsRequest, this pairs the ids with ProjectEntityId; Order 1
        /// keeps this array after it in the body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public int[] MemberIds;

        public DeleteProjectMembersRequest()
        {
        }

        public DeleteProjectMembersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials,timeZone)
        {
        }
        
        public DeleteProjectMembersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectEntityId, int[] memberIds) : base(soCredentials,timeZone)
        {
            this.ProjectEntityId = projectEntityId;
            this.MemberIds = memberIds;
        }
        
    }
}
