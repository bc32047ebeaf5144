/*
 * Holds no body fields, so the CreateDefaultEMailFolder wrapper element is empty. The request
 * depends only on the credentials and time zone given to the SoWcfAuthenticatedRequest base.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfEMailService
{
    [MessageContract(WrapperName = "CreateDefaultEMailFolder", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateDefaultEMailFolderRequest: SoWcfAuthenticatedRequest
    {
        public CreateDefaultEMailFolderRequest()
        {
        }

        public CreateDefaultEMailFolderRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    }
}
