/*
 * Returns one Rating inside a wrapped SOAP body whose element name comes from WrapperName on the
 * contract.
 */
namespace ZenreTix.Services87.Wcf.WcfListService;

using System.ServiceModel;
using System.Xml.Serialization;
using ZenreTix;

/// <summary>
///   <para>Gets a Rating object.</para>
/// </summary>
[MessageContract(WrapperName = "GetRatingResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
public class GetRatingResponse : SoWcfResponse {
    /// <summary>
    /// A single Rating; the list forms of this message carry a Rating array instead.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    public Rating Response;


    /// <summary>
    /// WCF uses this constructor to create the message when reading a response; Response starts as
    /// null.
    /// </summary>
    public GetRatingResponse() {
    }


    /// <summary>
    /// Passes the header to the base constructor, then stores the rating reference unchanged.
    /// </summary>
    public GetRatingResponse(SoTimeZoneHeader timeZone, Rating response) : base(timeZone) {
                                                              Response = response;
                                                          }
}
