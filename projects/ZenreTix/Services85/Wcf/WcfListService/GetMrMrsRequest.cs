/*
 * Defines the wrapped WCF request body for GetMrMrs. It holds a single MrMrs id next to the
 * credentials and time-zone values given to the authenticated request base.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(
        WrapperName = "GetMrMrs",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true
    )]
    public class GetMrMrsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member declared here, placed first under the GetMrMrs wrapper element in
        /// the wrapper's namespace.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int MrMrsId;

        public GetMrMrsRequest() { }

        /// <summary>
        /// MrMrsId keeps its default of 0 with this overload.
        /// </summary>
        public GetMrMrsRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        public GetMrMrsRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone,
            int mrMrsId
        )
            : base(soCredentials, timeZone)
        {
            this.MrMrsId = mrMrsId;
        }
    }
}
