/*
 * Builds the wrapped request message for the AddProjectMembers operation. The body is one
 * AddProjectMembers element in the shared service namespace, holding ProjectEntityId first and
 * then ProjectMembers. The two richer constructors pass the credentials and time zone to the
 * SoWcfAuthenticatedRequest base.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfProjectService
{
    [MessageContract(WrapperName = "AddProjectMembers", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class AddProjectMembersRequest : SoWcfAuthenticatedRequest
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int ProjectEntityId;

        /// <summary>
        /// Order 1 places the member array after the entity id. The array reference is stored as
        /// passed and not copied, so changes the caller makes to it before serialization show up in
        /// the message.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public ProjectMember[] ProjectMembers;

        public AddProjectMembersRequest()
        {
        }

        public AddProjectMembersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials,timeZone)
        {
        }
        
        public AddProjectMembersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectEntityId, ProjectMember[] projectMembers) : base(soCredentials,timeZone)
        {
            this.ProjectEntityId = projectEntityId;
            this.ProjectMembers = projectMembers;
        }
        
    }
}
