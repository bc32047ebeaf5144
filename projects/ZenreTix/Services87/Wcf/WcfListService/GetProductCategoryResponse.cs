/*
 * Returns a single ProductCategory rather than an array, inside one wrapped SOAP body whose
 * element name comes from WrapperName.
 */
namespace ZenreTix.Services87.Wcf.WcfListService;

using System.ServiceModel;
using System.Xml.Serialization;
using ZenreTix;

[MessageContract(WrapperName = "GetProductCategoryResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
public class GetProductCategoryResponse : SoWcfResponse {
    /// <summary>
    /// One object, not a list; null is allowed and stays null after construction.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    public ProductCategory Response;


    /// <summary>
    /// Needed so WCF can build the message when reading a response before it fills in Response.
    /// </summary>
    public GetProductCategoryResponse() {
    }


    /// <summary>
    /// The base constructor gets the time zone header first, then the single category is stored as
    /// given.
    /// </summary>
    public GetProductCategoryResponse(SoTimeZoneHeader timeZone, ProductCategory response) : base(timeZone) {
                                                                                                  Response = response;
                                                                                              }
}
