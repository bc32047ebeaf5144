/*
 * Request message for DeleteProjectMember, carrying a single project member id in the wrapped body
 * beside the credentials and time zone held by the base class.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfProjectService
{
    [MessageContract(WrapperName = "DeleteProjectMember", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class DeleteProjectMemberRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// A plain int, so an instance built with the parameterless or two-argument constructor
        /// carries 0 here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int ProjectMemberId;

        public DeleteProjectMemberRequest()
        {
        }

        public DeleteProjectMemberRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials,timeZone)
        {
        }
        
        public DeleteProjectMemberRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectMemberId) : base(soCredentials,timeZone)
        {
            this.ProjectMemberId = projectMemberId;
        }
        
    }
}
