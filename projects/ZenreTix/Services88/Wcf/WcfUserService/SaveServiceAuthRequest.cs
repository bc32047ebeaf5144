/*
 * Defines the wrapped WCF message contract for SaveServiceAuth, whose body carries one ServiceAuth
 * object; only the three-argument constructor sets it, while the parameterless and two-argument
 * ones leave it null.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "SaveServiceAuth",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveServiceAuthRequest : SoWcfAuthenticatedRequest
    {
        public SaveServiceAuthRequest()
        {
        }

        public SaveServiceAuthRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
          : base(soCredentials, timeZone)
        {
        }

        public SaveServiceAuthRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            ServiceAuth serviceAuth)
          : base(soCredentials, timeZone)
        {
            ServiceAuth = serviceAuth;
        }

        /// <summary>
        /// Keeps the caller's object reference, so edits to that ServiceAuth made before the
        /// request is sent are reflected in it; as Order 0 it is the sole body element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ServiceAuth ServiceAuth;
    }
}
