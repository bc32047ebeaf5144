/*
 * Request message for CreateDefaultEMailAttachment, with no body fields; only the credentials and
 * time zone passed to the base class go with it.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfEMailService
{
    [MessageContract(WrapperName = "CreateDefaultEMailAttachment", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultEMailAttachmentRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultEMailAttachmentRequest()
        {
        }

        /// <summary>
        /// Passes the credentials and time zone straight to the base constructor.
        /// </summary>
        public CreateDefaultEMailAttachmentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }
}
