/*
 * Defines the wrapped GetAppData request message. Its single body element, Key, sits inside a
 * GetAppData wrapper, and the credentials and time-zone headers go to the authenticated base
 * request.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace ZenreTix.Services87.Wcf.WcfBLOBService
{
    [MessageContract(
        WrapperName = "GetAppData",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
        IsWrapped = true )]
    public class GetAppDataRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Key is body element Order 0. It stays null unless the three-argument constructor or a
        /// caller sets it.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string Key;

        public GetAppDataRequest() : base()
        {
        }

        public GetAppDataRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone )
        {
        }

        public GetAppDataRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string key ) : base( soCredentials, timeZone )
        {
            Key = key;
        }
    }
}
