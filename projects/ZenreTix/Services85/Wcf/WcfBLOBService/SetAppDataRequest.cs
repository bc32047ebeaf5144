/*
 * Defines the SetAppData message, whose wrapped body pairs a string key with a string data value,
 * while credentials and time zone go to the base request.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfBLOBService
{
    [MessageContract(IsWrapped = true, WrapperName = "SetAppData", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class SetAppDataRequest : SoWcfAuthenticatedRequest
    {
        public SetAppDataRequest()
        {
        }

        public SetAppDataRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Both strings are stored as given, null included; the shorter constructors leave Key and
        /// Data null.
        /// </summary>
        public SetAppDataRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string key, string data) : base(soCredentials, timeZone)
        {
            Key = key;
            Data = data;
        }

        /// <summary>
        /// Order 0 and 1 put Key ahead of Data inside the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string Key;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public string Data;
    }
}
