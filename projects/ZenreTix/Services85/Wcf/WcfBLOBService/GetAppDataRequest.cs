/*
 * Defines the GetAppData message, whose wrapped body holds a single string key next to the
 * credentials and time zone passed to the base request.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfBLOBService
{
    [MessageContract(IsWrapped = true, WrapperName = "GetAppData", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class GetAppDataRequest : SoWcfAuthenticatedRequest
    {
        public GetAppDataRequest()
        {
        }

        public GetAppDataRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The key is stored exactly as given, null included; the two shorter constructors leave it
        /// null.
        /// </summary>
        public GetAppDataRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string key) : base(soCredentials, timeZone)
        {
            Key = key;
        }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string Key;
    }
}
