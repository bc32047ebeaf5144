/*
 * Carries a start date, an end date and an associate id for a
 * GetActivityInformationListByDatesAndAssociate call, as a wrapped WCF message contract.
 * Credentials and time zone are handed to the SoWcfAuthenticatedRequest base.
 */
namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
    using System;
    using System.ServiceModel;

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetActivityInformationListByDatesAndAssociate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetActivityInformationListByDatesAndAssociateRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// StartDate and EndDate are written in that order, as Order 0 and Order 1, and nothing
        /// here checks that StartDate comes before EndDate.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public System.DateTime StartDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public System.DateTime EndDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public int AssociateId;

        public GetActivityInformationListByDatesAndAssociateRequest()
        {
        }

        /// <summary>
        /// Sets only the base headers, so both dates stay at DateTime.MinValue and AssociateId
        /// stays at 0 until they are assigned.
        /// </summary>
        public GetActivityInformationListByDatesAndAssociateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public GetActivityInformationListByDatesAndAssociateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.DateTime startDate, System.DateTime endDate, int associateId) : 
                base(soCredentials, timeZone)
        {
            this.StartDate = startDate;
            this.EndDate = endDate;
            this.AssociateId = associateId;
        }
    }
}
