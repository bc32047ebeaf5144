/*
 * Carries the inputs of a RequestForInfo call as a WCF message contract. Eight public fields, one
 * int and seven strings, become ordered elements inside one RequestForInfo wrapper in the
 * Services85 namespace. The constructors hand credentials and time zone to the
 * SoWcfAuthenticatedRequest base. Callers either pass everything to the full constructor or set
 * fields after using a shorter one.
 */
namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
    using System.ServiceModel;

    [System.ServiceModel.MessageContractAttribute(WrapperName="RequestForInfo", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class RequestForInfoRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Order runs from 0 to 7 with no gaps, so inserting a member between existing ones means
        /// renumbering every member after it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int AssociateIdForNewContact;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string Channel;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public string Regarding;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public string ContactName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=4)]
        public string PersonFirstname;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=5)]
        public string PersonLastname;

        /// <summary>
        /// EmailAddress and PhoneNumber are plain strings. No format check happens here, so an
        /// empty or malformed value is sent as given.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 6)]
        public string EmailAddress;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=7)]
        public string PhoneNumber;
        
        /// <summary>
        /// Leaves AssociateIdForNewContact at 0 and every string null.
        /// </summary>
        public RequestForInfoRequest()
        {
        }

        public RequestForInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Parameter order matches field Order, from associateIdForNewContact at Order 0 to
        /// phoneNumber at Order 7.
        /// </summary>
        public RequestForInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateIdForNewContact, string channel, string regarding, string contactName, string personFirstname, string personLastname, string emailAddress, string phoneNumber) :
                base(soCredentials, timeZone)
        {
            this.AssociateIdForNewContact = associateIdForNewContact;
            this.Channel = channel;
            this.Regarding = regarding;
            this.ContactName = contactName;
            this.PersonFirstname = personFirstname;
            this.PersonLastname = personLastname;
            this.EmailAddress = emailAddress;
            this.PhoneNumber = phoneNumber;
        }
    }
}
