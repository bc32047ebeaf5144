using System.ServiceModel;
using System.ServiceModel.Channels;

namespace ZenreTix.Services87.Wcf.WcfBLOBService
{
    [MessageContract(
        WrapperName = "SetAppData",
        WrapperNamespace = Constants.SERVICE_NAMESPACE_URI,
        IsWrapped = true )]
    public class SetAppDataRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace=Constants.SERVICE_NAMESPACE_URI, Order=0)]
        public string Key;
        
        /// <summary>
        /// Order places Data after Key in the wrapped body. Swapping the Order values changes the
        /// element order clients must send.
        /// </summary>
        [MessageBodyMember(Namespace=Constants.SERVICE_NAMESPACE_URI, Order=1)]
        public string Data;

        public SetAppDataRequest() : base()
        {
        }

        public SetAppDataRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone )
        {
        }

        /// <summary>
        /// Both strings are stored as given. Null or empty values are not checked here.
        /// </summary>
        public SetAppDataRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string key, string data ) : base( soCredentials, timeZone )
        {
            Key = key;
            Data = data;
        }
    }
}
