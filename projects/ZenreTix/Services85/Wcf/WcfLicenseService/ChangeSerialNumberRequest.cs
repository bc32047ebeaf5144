/*
 * Defines the wrapped SOAP request for ChangeSerialNumber. Its body carries a new company name and
 * a new serial number as two strings, and the credentials and time zone are passed to the base
 * constructor.
 */
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;

namespace ZenreTix.Services85.Wcf.WcfLicenseService
{
    [MessageContract(WrapperName = "ChangeSerialNumber", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class ChangeSerialNumberRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string NewCompanyName;

        /// <summary>
        /// Order 1 puts this element after NewCompanyName inside the wrapper, so moving the field
        /// declarations around does not change the wire layout.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public string NewSerialNumber;

        public ChangeSerialNumberRequest() {}

        /// <summary>
        /// Leaves both body strings null, so callers must set them before sending.
        /// </summary>
        public ChangeSerialNumberRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone):
            base(soCredentials, timeZone) {}

        public ChangeSerialNumberRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string newCompanyName, string newSerialNumber):
            base(soCredentials, timeZone)
        {
            this.NewCompanyName = newCompanyName;
            this.NewSerialNumber = newSerialNumber;
        }
    }
}
