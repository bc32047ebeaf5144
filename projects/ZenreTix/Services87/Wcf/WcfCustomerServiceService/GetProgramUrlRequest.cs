/*
 * Authenticated GetProgramUrl request naming a program and a flag called External, sent in that
 * order in a wrapped Services87 body. The short constructor leaves ProgramName null and External
 * false, so a caller that needs other values must use the four-argument form or set the fields
 * afterwards.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services87.Wcf.WcfCustomerServiceService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetProgramUrl", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetProgramUrlRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string ProgramName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public bool External;

        public GetProgramUrlRequest()
        {
        }

        public GetProgramUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Assigns both values without checks, so a null program name is stored as null.
        /// </summary>
        public GetProgramUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string programName, bool external)
            : base(soCredentials, timeZone)
        {
            this.ProgramName = programName;
            this.External = external;
        }
    }
}
