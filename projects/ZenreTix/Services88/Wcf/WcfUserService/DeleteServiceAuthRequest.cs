/*
 * Defines the wrapped WCF message contract for DeleteServiceAuth, carrying one integer id in the
 * body; the three-argument constructor sets it, while the parameterless and two-argument
 * constructors leave it at 0.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "DeleteServiceAuth",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteServiceAuthRequest : SoWcfAuthenticatedRequest
    {
        public DeleteServiceAuthRequest()
        {
        }

        public DeleteServiceAuthRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
          : base(soCredentials, timeZone)
        {
        }

        public DeleteServiceAuthRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            int serviceAuthId)
          : base(soCredentials, timeZone)
        {
            ServiceAuthId = serviceAuthId;
        }

        /// <summary>
        /// Since an int has no null state, a request built without the three-argument constructor
        /// sends id 0, which looks like a real id; it is the only element in the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int ServiceAuthId;
    }
}
