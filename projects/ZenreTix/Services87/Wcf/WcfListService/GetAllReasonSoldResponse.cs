/*
 * Holds the ReasonSold array that a list service call sends back, as one wrapped SOAP body under a
 * time zone-aware base response.
 */
namespace ZenreTix.Services87.Wcf.WcfListService;

using System.ServiceModel;
using System.Xml.Serialization;
using ZenreTix;

/// <summary>
/// With IsWrapped true, the body member sits inside a GetAllReasonSoldResponse element in the
/// Services87 namespace.
/// </summary>
[MessageContract(WrapperName = "GetAllReasonSoldResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
public class GetAllReasonSoldResponse : SoWcfResponse {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    public ReasonSold[] Response;


    public GetAllReasonSoldResponse() {
    }


    /// <summary>
    /// The caller's array reference is stored as is, not copied, and a null array is kept as null.
    /// </summary>
    public GetAllReasonSoldResponse(SoTimeZoneHeader timeZone, ReasonSold[] response) : base(timeZone) {
                                                                      Response = response;
                                                                  }
}
