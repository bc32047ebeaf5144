/*
 * Request message for CreateDefaultEMailFolder, an empty wrapper element whose only content comes
 * from the authenticated base class.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfEMailService
{
    [MessageContract(WrapperName = "CreateDefaultEMailFolder", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultEMailFolderRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultEMailFolderRequest()
        {
        }

        /// <summary>
        /// Forwards both arguments to the base constructor without any checks.
        /// </summary>
        public CreateDefaultEMailFolderRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }
}
