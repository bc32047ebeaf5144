/*
 * Returns a ReasonSold array inside a wrapped SOAP body, with the same field type as
 * GetAllReasonSoldResponse.
 */
namespace ZenreTix.Services87.Wcf.WcfListService;

using System.ServiceModel;
using System.Xml.Serialization;
using ZenreTix;

[MessageContract(WrapperName = "GetReasonSoldListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
public class GetReasonSoldListResponse : SoWcfResponse {
    /// <summary>
    /// Same array type and order as in GetAllReasonSoldResponse; only the wrapper element name
    /// differs.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    public ReasonSold[] Response;


    /// <summary>
    /// Lets WCF create the message when reading a response; Response is null until it is set.
    /// </summary>
    public GetReasonSoldListResponse() {
    }


    /// <summary>
    /// The array reference is stored as given, not copied, after the header goes to the base
    /// constructor.
    /// </summary>
    public GetReasonSoldListResponse(SoTimeZoneHeader timeZone, ReasonSold[] response) : base(timeZone) {
                                                                        Response = response;
                                                                    }
}
