/*
 * Describes the wrapped GetCSAuthUrl message, which holds four string body elements and passes the
 * credentials and time zone headers to the base request.
 */
using System;
using System.ServiceModel;
using ZenreTix.Services;

namespace ZenreTix.Services87.Wcf.WcfConfigurationService
{
    [MessageContract(WrapperName = "GetCSAuthUrl", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetCSAuthUrlRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Orders 0 to 3 place Language, ProgramName, Action and ExtraParameters in that sequence
        /// inside the wrapper, so reordering them changes the serialized message.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string Language;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public string ProgramName;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
        public string Action;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 3)]
        public string ExtraParameters;
        
        public GetCSAuthUrlRequest() { }
        
        /// <summary>
        /// Leaves all four strings null for the caller to fill in later.
        /// </summary>
        public GetCSAuthUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        
        /// <summary>
        /// Stores each argument unchanged; null or empty strings are not rejected here.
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
