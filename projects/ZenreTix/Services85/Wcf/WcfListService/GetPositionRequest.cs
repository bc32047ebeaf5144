/*
 * Defines the wrapped WCF request body for GetPosition. It holds one position id beside the
 * credentials and time-zone values given to the authenticated request base.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(
        WrapperName = "GetPosition",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true
    )]
    public class GetPositionRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The single body member declared here, written first under the GetPosition wrapper in the
        /// same namespace.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int PositionId;

        public GetPositionRequest() { }

        /// <summary>
        /// PositionId is left at 0 when this overload is used.
        /// </summary>
        public GetPositionRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        public GetPositionRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone,
            int positionId
        )
            : base(soCredentials, timeZone)
        {
            this.PositionId = positionId;
        }
    }
}
