/*
 * Carries one integer account id in a DeleteEMailAccount wrapper element. The credentials and time
 * zone headers are handed to the SoWcfAuthenticatedRequest base.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfEMailService
{
    [MessageContract(WrapperName = "DeleteEMailAccount", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class DeleteEMailAccountRequest: SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// EMailAccountId is an int, so it can never be absent. A request made with either shorter
        /// constructor sends 0 unless the caller assigns the field.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int EMailAccountId;

        public DeleteEMailAccountRequest()
        {
        }

        public DeleteEMailAccountRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public DeleteEMailAccountRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int eMailAccountId) : base(soCredentials, timeZone)
        {
            this.EMailAccountId = eMailAccountId;
        }
    }
}
