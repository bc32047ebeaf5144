/*
 * Carries one EMailAccount object in a SaveEMailAccount wrapper in the service namespace. The base
 * class holds the credentials and time zone.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfEMailService
{
    [MessageContract(WrapperName = "SaveEMailAccount", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveEMailAccountRequest: SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The field has the same name as its type, so inside this class EMailAccount can mean
        /// either one, depending on context.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public EMailAccount EMailAccount;

        public SaveEMailAccountRequest()
        {
        }

        public SaveEMailAccountRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public SaveEMailAccountRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, EMailAccount eMailAccount) : base(soCredentials, timeZone)
        {
            this.EMailAccount = eMailAccount;
        }
    }
}
