/*
 * Authenticated TestSmtpServer request carrying an SMTP URI string, a sender string and a flag for
 * using a stored password, in body order 0, 1 and 2 inside one wrapped Services87 element. The
 * strings are plain text and are not parsed or validated here. With the shorter constructors both
 * strings are null and UseStoredPassword is false.
 */
using System.Linq;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services87.Wcf.WcfCustomerServiceService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "TestSmtpServer", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class TestSmtpServerRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string SmtpUri;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public string From;

        /// <summary>
        /// Only this flag travels in the message; no password field is part of the body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
        public bool UseStoredPassword;

        public TestSmtpServerRequest()
        {
        }

        public TestSmtpServerRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public TestSmtpServerRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string smtpUri, string from, bool useStoredPassword)
            : base(soCredentials, timeZone)
        {
            this.SmtpUri = smtpUri;
            this.From = from;
            this.UseStoredPassword = useStoredPassword;
        }
    }
}
