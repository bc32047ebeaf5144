/*
 * Returns one Reason inside a wrapped SOAP body, built either empty or from a time zone header and
 * the value.
 */
namespace ZenreTix.Services87.Wcf.WcfListService;

using System.ServiceModel;
using System.Xml.Serialization;
using ZenreTix;

/// <summary>
///   <para>Gets a specific reason</para>
/// </summary>
[MessageContract(WrapperName = "GetReasonResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
public class GetReasonResponse : SoWcfResponse {
    /// <summary>
    /// A single Reason; GetReasonsResponse and GetReasonListResponse carry arrays of the same type.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    public Reason Response;


    /// <summary>
    /// WCF uses this constructor when reading a response; Response starts as null.
    /// </summary>
    public GetReasonResponse() {
    }


    /// <summary>
    /// Passes the header to the base constructor, then stores the reason reference unchanged, null
    /// included.
    /// </summary>
    public GetReasonResponse(SoTimeZoneHeader timeZone, Reason response) : base(timeZone) {
                                                                  Response = response;
                                                              }
}
