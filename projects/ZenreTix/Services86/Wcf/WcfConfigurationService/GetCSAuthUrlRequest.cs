/*
 * Builds the wrapped GetCSAuthUrl request message, whose four string body members are serialized
 * in Order 0 to 3 inside the GetCSAuthUrl wrapper. The credentials and time zone headers go to the
 * SoWcfAuthenticatedRequest base constructor. GetCsProgramUrlRequest declares the same four fields
 * in the same order, so the two messages differ in their wrapper name.
 */
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfConfigurationService
{
    [MessageContract(IsWrapped = true, WrapperName = "GetCSAuthUrl", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86")]
    public class GetCSAuthUrlRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public string Language;

        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", Order = 1)]
        public string ProgramName;

        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", Order = 2)]
        public string Action;

        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", Order = 3)]
        public string ExtraParameters;

        public GetCSAuthUrlRequest() : base()
        {
        }
        public GetCSAuthUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        /// <summary>
        /// Assigns each string exactly as given with no checks, so a null argument leaves that
        /// member null, and the two-header constructor leaves all four null.
        /// </summary>
        public GetCSAuthUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string language, string programName, string action, string extraParameters) : base(soCredentials, timeZone)
        {
            this.Language = language;
            this.ProgramName = programName;
            this.Action = action;
            this.ExtraParameters = extraParameters;
        }
    }
}
