/*
 * Carries one TaskListItemId for a GetTaskListItem call, as a wrapped WCF message contract.
 * Credentials and time zone are handed to the SoWcfAuthenticatedRequest base.
 */
namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
    using System.ServiceModel;

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTaskListItem", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetTaskListItemRequest : SoWcfAuthenticatedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int TaskListItemId;

        public GetTaskListItemRequest()
        {
        }

        /// <summary>
        /// This header-only form leaves TaskListItemId at 0, so set it before sending or the
        /// request names id 0.
        /// </summary>
        public GetTaskListItemRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public GetTaskListItemRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int taskListItemId) : 
                base(soCredentials, timeZone)
        {
            this.TaskListItemId = taskListItemId;
        }
    }
}
