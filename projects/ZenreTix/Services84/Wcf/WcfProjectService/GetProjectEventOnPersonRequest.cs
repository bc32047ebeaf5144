/*
 * Request message for GetProjectEventOnPerson: the wrapped body carries ProjectId and then
 * PersonId, and the chained constructors pass the credentials and time zone to the base.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfProjectService
{
    [MessageContract(WrapperName = "GetProjectEventOnPerson", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetProjectEventOnPersonRequest : SoWcfAuthenticatedRequest
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int ProjectId;

        /// <summary>
        /// Order 1 puts PersonId after ProjectId; both are ints, so one that was never set is sent
        /// as 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public int PersonId;

        public GetProjectEventOnPersonRequest()
        {
        }

        public GetProjectEventOnPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials,timeZone)
        {
        }
        
        /// <summary>
        /// Arguments map in order, projectId to ProjectId and personId to PersonId; because both
        /// are int, swapping them still compiles.
        /// </summary>
        public GetProjectEventOnPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId, int personId) : base(soCredentials,timeZone)
        {
            this.ProjectId = projectId;
            this.PersonId = personId;
        }
        
    }
}
