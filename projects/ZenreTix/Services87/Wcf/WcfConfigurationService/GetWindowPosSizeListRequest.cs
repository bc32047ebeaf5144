/*
 * Wraps an array of WindowPosSize ids in a GetWindowPosSizeList message and passes the credentials
 * and time zone headers to the base request.
 */
using System.ServiceModel;
using ZenreTix.Services;

namespace ZenreTix.Services87.Wcf.WcfConfigurationService
{
    [MessageContract(WrapperName = "GetWindowPosSizeList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetWindowPosSizeListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Sole body element at Order 0; the array may be null or empty, and nothing here rejects
        /// either case.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int[] WindowPosSizeIds;
        
        public GetWindowPosSizeListRequest() { }
        
        public GetWindowPosSizeListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        
        /// <summary>
        /// Keeps the caller's array reference rather than a copy, so any change to that array
        /// before sending shows up in the message.
        /// </summary>
        public GetWindowPosSizeListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] windowPosSizeIds) : base(soCredentials, timeZone)
        {
            this.WindowPosSizeIds = windowPosSizeIds;
        }
    }
}
