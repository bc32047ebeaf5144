/*
 * Builds a SaveEMail message that pairs a connection at Order 0 with one EMailEntity at Order 1.
 * Credentials and time zone go to the SoWcfAuthenticatedRequest base.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfEMailService
{
    [MessageContract(WrapperName = "SaveEMail", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveEMailRequest: SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public EMailConnectionInfo ConnectionInfo;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public EMailEntity Email;

        public SaveEMailRequest()
        {
        }

        public SaveEMailRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores both references as given, with no null checks.
        /// </summary>
        public SaveEMailRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, EMailConnectionInfo connectionInfo, EMailEntity email) : base(soCredentials, timeZone)
        {
            this.ConnectionInfo = connectionInfo;
            this.Email = email;
        }
    }
}
