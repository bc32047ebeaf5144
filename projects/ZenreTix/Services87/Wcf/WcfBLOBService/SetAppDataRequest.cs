/*
 * Defines the wrapped SetAppData request, which carries a Key string and a Data string as two
 * ordered body elements. Credentials and time zone are passed to the authenticated base request.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace ZenreTix.Services87.Wcf.WcfBLOBService
{
    [MessageContract(
        WrapperName = "SetAppData",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
        IsWrapped = true )]
    public class SetAppDataRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string Key;
        
        /// <summary>
        /// Order 1 places Data after Key inside the wrapper. Both stay null unless the
        /// four-argument constructor or a caller sets them.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string Data;

        public SetAppDataRequest() : base()
        {
        }

        public SetAppDataRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone )
        {
        }

        public SetAppDataRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string key, string data ) : base( soCredentials, timeZone )
        {
            Key = key;
            Data = data;
        }
    }
}
