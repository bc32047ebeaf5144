/*
 * Defines the wrapped WCF request body for GetPositionList. It carries an array of position ids
 * together with the credentials and time-zone values passed to the authenticated request base.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(
        WrapperName = "GetPositionList",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true
    )]
    public class GetPositionListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Serialized as the first body member inside the GetPositionList wrapper element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int[] PositionIds;

        public GetPositionListRequest() { }

        public GetPositionListRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        public GetPositionListRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone,
            int[] positionIds
        )
            : base(soCredentials, timeZone)
        {
            // Keeps the caller's array reference rather than a copy, so edits to that array after
            // construction are reflected here.
            this.PositionIds = positionIds;
        }
    }
}
