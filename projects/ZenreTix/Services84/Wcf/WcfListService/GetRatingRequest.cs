/*
 * Carries the GetRating call as a wrapped, authenticated message with one integer body member,
 * RatingId, and hands the credential and time-zone headers to the base class.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Security.Permissions;

namespace ZenreTix.Services84.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetRating", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetRatingRequest : SoWcfAuthenticatedRequest
    {
         // ***** SoWcf generated constructors start >>>

        public GetRatingRequest() : base()
        {

        }

        /// <summary>
        /// RatingId keeps its default of 0 with this constructor.
        /// </summary>
        public GetRatingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {

        }
        
        /// <summary>
        /// Sets the single body value, which is written at Order 0 inside the GetRating wrapper.
        /// </summary>
        public GetRatingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int ratingId) : base(soCredentials, timeZone)
        {
            this.RatingId = ratingId;
        }
        
         // <<< SoWcf generated constructors end *****
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public System.Int32 RatingId;
    }
}
