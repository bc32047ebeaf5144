/*
 * Builds the wrapped GetCsProgramUrl request message, whose four string body members are
 * serialized in Order 0 to 3 inside the GetCsProgramUrl wrapper. The credentials and time zone
 * headers go to the SoWcfAuthenticatedRequest base constructor. Its fields match
 * GetCSAuthUrlRequest in name and order, so only the wrapper name tells the two apart.
 */
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfConfigurationService
{
    [MessageContract(IsWrapped = true, WrapperName = "GetCsProgramUrl", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86")]
    public class GetCsProgramUrlRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public string Language;

        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", Order = 1)]
        public string ProgramName;

        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", Order = 2)]
        public string Action;

        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", Order = 3)]
        public string ExtraParameters;

        public GetCsProgramUrlRequest()
        {
        }

        public GetCsProgramUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores each argument unchanged, so any string left null stays null in the message, and
        /// the two-header constructor leaves all four strings null.
        /// </summary>
        public GetCsProgramUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string language, string programName, string action, string extraParameters) : base(soCredentials, timeZone)
        {
            this.Language = language;
            this.ProgramName = programName;
            this.Action = action;
            this.ExtraParameters = extraParameters;
        }
    }
}
