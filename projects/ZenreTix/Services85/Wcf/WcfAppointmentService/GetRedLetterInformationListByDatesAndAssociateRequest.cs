/*
 * Carries a date range and an associate id for a GetRedLetterInformationListByDatesAndAssociate
 * call. They are serialized inside one wrapped body element in the Services85 namespace, and
 * credentials and time zone are passed to the SoWcfAuthenticatedRequest base.
 */
namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
    using System;
    using System.ServiceModel;

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetRedLetterInformationListByDatesAndAssociate", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetRedLetterInformationListByDatesAndAssociateRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// The range bounds are sent as given, at Order 0 and then Order 1. Their order, DateTime
        /// kind and offset are not adjusted here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public System.DateTime StartDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public System.DateTime EndDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public int AssociateId;

        public GetRedLetterInformationListByDatesAndAssociateRequest()
        {
        }

        /// <summary>
        /// Leaves StartDate and EndDate at DateTime.MinValue and AssociateId at 0.
        /// </summary>
        public GetRedLetterInformationListByDatesAndAssociateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Copies the arguments into the fields in body order.
        /// </summary>
        public GetRedLetterInformationListByDatesAndAssociateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.DateTime startDate, System.DateTime endDate, int associateId) : 
                base(soCredentials, timeZone)
        {
            this.StartDate = startDate;
            this.EndDate = endDate;
            this.AssociateId = associateId;
        }
    }
}
