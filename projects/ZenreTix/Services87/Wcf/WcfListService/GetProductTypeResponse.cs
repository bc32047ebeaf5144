/*
 * Returns one ProductType inside a wrapped SOAP body, built either empty or from a time zone
 * header and the value.
 */
namespace ZenreTix.Services87.Wcf.WcfListService;

using System.ServiceModel;
using System.Xml.Serialization;
using ZenreTix;

[MessageContract(WrapperName = "GetProductTypeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
public class GetProductTypeResponse : SoWcfResponse {
    /// <summary>
    /// The only body member; the GetProductTypeResponse element in the Services87 namespace wraps
    /// it.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    public ProductType Response;


    public GetProductTypeResponse() {
    }


    /// <summary>
    /// The time zone header goes to the base constructor; the ProductType, which may be null, is
    /// stored as is.
    /// </summary>
    public GetProductTypeResponse(SoTimeZoneHeader timeZone, ProductType response) : base(timeZone) {
                                                                                        Response = response;
                                                                                    }
}
