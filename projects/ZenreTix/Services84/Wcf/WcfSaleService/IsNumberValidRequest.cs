/*
 * Request message for IsNumberValid with a contact id at Order 0 and a number string at Order 1,
 * both inside the operation's wrapper element.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfSaleService
{
    [MessageContract(
       WrapperName = "IsNumberValid",
       WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84",
       IsWrapped = true)]
    public class IsNumberValidRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public int ContactId;

        /// <summary>
        /// Number is a string, not an integer, and it may be null, since nothing here trims or
        /// validates it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 1)]
        public string Number;

        public IsNumberValidRequest() : base() { }

        /// <summary>
        /// ContactId is 0 and Number is null after this overload.
        /// </summary>
        public IsNumberValidRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        public IsNumberValidRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId, string number)
                    : base(soCredentials, timeZone)
        {
            this.ContactId = contactId;
            this.Number = number;
        }
    }
}
