/*
 * Request message for IsNumberValid: the wrapped body sends ContactId first and then the Number
 * string, with the credentials and time zone forwarded to the base request.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfProjectService
{
    [MessageContract(WrapperName = "IsNumberValid", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class IsNumberValidRequest : SoWcfAuthenticatedRequest
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int ContactId;

        /// <summary>
        /// Order 1 keeps Number after ContactId; the string is stored untouched, so a null or empty
        /// value reaches the message as given.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public string Number;

        public IsNumberValidRequest()
        {
        }

        public IsNumberValidRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials,timeZone)
        {
        }
        
        public IsNumberValidRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId, string number) : base(soCredentials,timeZone)
        {
            this.ContactId = contactId;
            this.Number = number;
        }
        
    }
}
