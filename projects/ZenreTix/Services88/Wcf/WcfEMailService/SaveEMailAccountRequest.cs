/*
 * Request message for SaveEMailAccount that carries one EMailAccount object as the only body
 * element, together with the credentials and time zone kept by the base class.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfEMailService
{
    [MessageContract(WrapperName = "SaveEMailAccount", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveEMailAccountRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 makes this the single element in the wrapper; it is left at its default after
        /// either shorter constructor until the caller assigns it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public EMailAccount EMailAccount;

        public SaveEMailAccountRequest()
        {
        }

        public SaveEMailAccountRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Assigns the passed account to the field without checking or changing it.
        /// </summary>
        public SaveEMailAccountRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, EMailAccount eMailAccount)
            : base(soCredentials, timeZone)
        {
            EMailAccount = eMailAccount;
        }
    }
}
