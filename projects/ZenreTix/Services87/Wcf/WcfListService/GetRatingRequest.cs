/*
 * Wrapped SOAP request for the GetRating operation. Its body holds one rating id, and the
 * constructors forward the credentials and time zone headers to the base request.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfListService
{
  [MessageContract(WrapperName = "GetRating",
                   WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
                   IsWrapped = true)]
  public class GetRatingRequest : SoWcfAuthenticatedRequest
  {
    /// <summary>
    /// Stays 0 unless the three-argument constructor or the caller sets it.
    /// </summary>
    [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public int RatingId;
    public GetRatingRequest() { }
    public GetRatingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
    public GetRatingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int ratingId)
      : base(soCredentials, timeZone){ 
      RatingId = ratingId;
    }
  }
}
