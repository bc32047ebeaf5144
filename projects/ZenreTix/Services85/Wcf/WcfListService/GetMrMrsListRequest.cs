/*
 * Defines the wrapped WCF request body for GetMrMrsList. It carries an array of MrMrs ids plus the
 * credentials and time-zone values passed to the authenticated request base.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(
        WrapperName = "GetMrMrsList",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true
    )]
    public class GetMrMrsListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Serialized as the first body member under the GetMrMrsList wrapper element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int[] MrMrsIds;

        public GetMrMrsListRequest() { }

        public GetMrMrsListRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        public GetMrMrsListRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone,
            int[] mrMrsIds
        )
            : base(soCredentials, timeZone)
        {
            // Stores the array reference as passed, so later changes the caller makes to that
            // array show up in this request.
            this.MrMrsIds = mrMrsIds;
        }
    }
}
