/*
 * Request message for HasMXRecord that sends one mail domain string as the only body element, with
 * credentials and time zone held by the base class.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfEMailService
{
    [MessageContract(WrapperName = "HasMXRecord", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class HasMXRecordRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Stored as given, with no trimming or format check; it stays null unless the
        /// three-argument constructor or the caller sets it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string MailDomain;

        public HasMXRecordRequest()
        {
        }

        public HasMXRecordRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Forwards the headers to the base class, then copies the domain unchanged.
        /// </summary>
        public HasMXRecordRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string mailDomain)
            : base(soCredentials, timeZone)
        {
            MailDomain = mailDomain;
        }
    }
}
