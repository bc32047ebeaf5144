/*
 * Returns a Rating array inside a wrapped SOAP body, built either empty or from a time zone header
 * and the array.
 */
namespace ZenreTix.Services87.Wcf.WcfListService;

using System.ServiceModel;
using System.Xml.Serialization;
using ZenreTix;

/// <summary>
///   <para>Gets all Rating objects.</para>
/// </summary>
[MessageContract(WrapperName = "GetRatingListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
public class GetRatingListResponse : SoWcfResponse {
    /// <summary>
    /// Same field type as in GetRatingsResponse; only the wrapper element name separates the two
    /// messages.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    public Rating[] Response;


    /// <summary>
    /// Lets WCF build the message when reading a response; Response is null until it is filled in.
    /// </summary>
    public GetRatingListResponse() {
    }


    /// <summary>
    /// The time zone header goes to the base constructor; the array is stored as is, null included.
    /// </summary>
    public GetRatingListResponse(SoTimeZoneHeader timeZone, Rating[] response) : base(timeZone) {
                                                                        Response = response;
                                                                    }
}
