/*
 * Request message for DeleteEMailAccount that names one e-mail account by its integer id,
 * serialized as the single child of the wrapper element together with the credentials and time
 * zone held by the base class.
 */
using System;
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfEMailService
{
    [MessageContract(WrapperName = "DeleteEMailAccount", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteEMailAccountRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 makes this the first and only element inside the wrapper; when either shorter
        /// constructor is used it stays 0 unless the caller sets it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Int32 EMailAccountId;

        public DeleteEMailAccountRequest()
        {
        }

        public DeleteEMailAccountRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the id as given, with no range check, after the base class has taken the
        /// credentials and time zone.
        /// </summary>
        public DeleteEMailAccountRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, Int32 eMailAccountId)
            : base(soCredentials, timeZone)
        {
            EMailAccountId = eMailAccountId;
        }
    }
}
