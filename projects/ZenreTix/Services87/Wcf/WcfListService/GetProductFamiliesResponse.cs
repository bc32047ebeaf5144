/*
 * Returns a ProductFamily array inside one wrapped SOAP body, built either empty or from a time
 * zone header and the array.
 */
namespace ZenreTix.Services87.Wcf.WcfListService;

using System.ServiceModel;
using System.Xml.Serialization;
using ZenreTix;

[MessageContract(WrapperName = "GetProductFamiliesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
public class GetProductFamiliesResponse : SoWcfResponse {
    /// <summary>
    /// The only body member, placed first by Order 0 inside the GetProductFamiliesResponse wrapper
    /// element.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    public ProductFamily[] Response;


    public GetProductFamiliesResponse() {
    }


    /// <summary>
    /// The array reference is kept, not copied, so changes the caller makes to it afterwards show
    /// up in this message.
    /// </summary>
    public GetProductFamiliesResponse(SoTimeZoneHeader timeZone, ProductFamily[] response) : base(timeZone) {
                                                                                              Response = response;
                                                                                          }
}
