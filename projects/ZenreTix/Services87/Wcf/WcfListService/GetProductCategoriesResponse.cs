/*
 * Returns a ProductCategory array inside one wrapped SOAP body, on top of the SoWcfResponse base
 * that receives the time zone header.
 */
namespace ZenreTix.Services87.Wcf.WcfListService;

using System.ServiceModel;
using System.Xml.Serialization;
using ZenreTix;

[MessageContract(WrapperName = "GetProductCategoriesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
public class GetProductCategoriesResponse : SoWcfResponse {
    /// <summary>
    /// The field name, Response, becomes the element name inside the GetProductCategoriesResponse
    /// wrapper.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    public ProductCategory[] Response;


    public GetProductCategoriesResponse() {
    }


    /// <summary>
    /// The time zone header goes to the base constructor, and the array is then stored without
    /// being copied.
    /// </summary>
    public GetProductCategoriesResponse(SoTimeZoneHeader timeZone, ProductCategory[] response) : base(timeZone) {
                                                                                                    Response = response;
                                                                                                }
}
