/*
 * Wraps an SmtpTestResult as the single body member of a TestSmtpServerResponse element in the
 * Services87 namespace, with the time zone handed to the base response.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfCustomerServiceService
{
    [MessageContract(WrapperName = "TestSmtpServerResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class TestSmtpServerResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public SmtpTestResult Response;
        public TestSmtpServerResponse()
        {
        }

        /// <summary>
        /// The parameterless form leaves Response null; this form fills it with the given test
        /// result.
        /// </summary>
        public TestSmtpServerResponse(SoTimeZoneHeader timeZone, SmtpTestResult response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
