/*
 * Request message for GetEMailAccount, identifying one account by its integer id as the single
 * body element, with credentials and time zone held by the base class.
 */
using System;
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfEMailService
{
    [MessageContract(WrapperName = "GetEMailAccount", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetEMailAccountRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// First and only element in the wrapper; it defaults to 0 when either shorter constructor
        /// is used and the caller does not set it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Int32 EMailAccountId;

        public GetEMailAccountRequest()
        {
        }

        public GetEMailAccountRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the id without any range check after the base class takes the two headers.
        /// </summary>
        public GetEMailAccountRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, Int32 eMailAccountId)
            : base(soCredentials, timeZone)
        {
            EMailAccountId = eMailAccountId;
        }
    }
}
