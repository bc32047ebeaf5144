/*
 * Defines the wrapped request for the SyncEmailAccounts operation, in which the credential and
 * time zone headers are passed to the authenticated base class and the accounts to sync make up
 * the only body element.
 */
using System.ServiceModel;
using ZenreTix.Services87.Wcf;


namespace ZenreTix.Services87.Wcf.WcfEMailService
{
    [MessageContract(WrapperName = "SyncEmailAccounts", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SyncEmailAccountsRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// With Order 0 this is the first and only element inside the wrapper, and it serializes in
        /// the same namespace as the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ZenreTix.Services87.SyncUserAccount[] SyncUserAccounts;

        public SyncEmailAccountsRequest()
        {
        }

        public SyncEmailAccountsRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Keeps the caller's array reference without copying or checking it, so a null array, an
        /// empty array or a later change to the array all reach the request as they are.
        /// </summary>
        public SyncEmailAccountsRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services87.SyncUserAccount[] syncUserAccounts) :
                base(soCredentials, timeZone)
        {
            this.SyncUserAccounts = syncUserAccounts;
        }
    }
}
