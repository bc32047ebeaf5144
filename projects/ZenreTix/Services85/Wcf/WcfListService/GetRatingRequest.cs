/*
 * Defines the wrapped WCF request body for GetRating. It holds one rating id next to the
 * credentials and time-zone values passed to the authenticated request base.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(
        WrapperName = "GetRating",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true
    )]
    public class GetRatingRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The single body member declared here, written first under the GetRating wrapper element
        /// in the same namespace.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int RatingId;

        public GetRatingRequest() { }

        /// <summary>
        /// RatingId is left at 0 when this overload is used.
        /// </summary>
        public GetRatingRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        public GetRatingRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone,
            int ratingId
        )
            : base(soCredentials, timeZone)
        {
            this.RatingId = ratingId;
        }
    }
}
