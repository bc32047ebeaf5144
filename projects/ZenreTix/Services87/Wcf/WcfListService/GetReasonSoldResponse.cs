/*
 * Returns one ReasonSold inside a wrapped SOAP body, on top of the SoWcfResponse base that takes
 * the time zone header.
 */
namespace ZenreTix.Services87.Wcf.WcfListService;

using System.ServiceModel;
using System.Xml.Serialization;
using ZenreTix;

[MessageContract(WrapperName = "GetReasonSoldResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
public class GetReasonSoldResponse : SoWcfResponse {
    /// <summary>
    /// A single object; the list forms of this message carry a ReasonSold array instead.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    public ReasonSold Response;


    /// <summary>
    /// WCF uses this constructor when reading a response; Response starts as null.
    /// </summary>
    public GetReasonSoldResponse() {
    }


    /// <summary>
    /// The header goes to the base constructor, then the value is stored unchanged, null included.
    /// </summary>
    public GetReasonSoldResponse(SoTimeZoneHeader timeZone, ReasonSold response) : base(timeZone) {
                                                                        Response = response;
                                                                    }
}
