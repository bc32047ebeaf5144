/*
 * Returns a Rating array inside a wrapped SOAP body, on top of the SoWcfResponse base that takes
 * the time zone header.
 */
namespace ZenreTix.Services87.Wcf.WcfListService;

using System.ServiceModel;
using System.Xml.Serialization;
using ZenreTix;

/// <summary>
///   <para>Gets all Rating objects.</para>
/// </summary>
[MessageContract(WrapperName = "GetRatingsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
public class GetRatingsResponse : SoWcfResponse {
    /// <summary>
    /// Order 0 puts this array first in the body, and it is the only body member, so the wrapper
    /// holds just this one element.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    public Rating[] Response;


    /// <summary>
    /// Needed for WCF to create the message when reading a response; Response stays null until it
    /// is set.
    /// </summary>
    public GetRatingsResponse() {
    }


    /// <summary>
    /// The array reference is kept without a copy, so a null array stays null.
    /// </summary>
    public GetRatingsResponse(SoTimeZoneHeader timeZone, Rating[] response) : base(timeZone) {
                                                               Response = response;
                                                           }
}
