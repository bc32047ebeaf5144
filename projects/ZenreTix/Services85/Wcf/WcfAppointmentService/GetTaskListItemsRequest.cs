/*
 * Carries one IncludeDeleted flag for a GetTaskListItems call, as a wrapped WCF message contract.
 * Credentials and time zone go to the SoWcfAuthenticatedRequest base.
 */
namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
    using System.ServiceModel;

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTaskListItems", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetTaskListItemsRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Sent as a single boolean element at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public bool IncludeDeleted;

        public GetTaskListItemsRequest()
        {
        }

        /// <summary>
        /// IncludeDeleted stays false here, which is the same value the parameterless constructor
        /// gives.
        /// </summary>
        public GetTaskListItemsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public GetTaskListItemsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, bool includeDeleted) : 
                base(soCredentials, timeZone)
        {
            this.IncludeDeleted = includeDeleted;
        }
    }
}
