/*
 * Returns a ProductType array inside one wrapped SOAP body, on top of the SoWcfResponse base that
 * takes the time zone header.
 */
namespace ZenreTix.Services87.Wcf.WcfListService;

using System.ServiceModel;
using System.Xml.Serialization;
using ZenreTix;

[MessageContract(WrapperName = "GetProductTypesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
public class GetProductTypesResponse : SoWcfResponse {
    /// <summary>
    /// Plural form of GetProductTypeResponse: the same element type, but as an array.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    public ProductType[] Response;


    /// <summary>
    /// Lets WCF create the message when reading a response; Response is null until it is set.
    /// </summary>
    public GetProductTypesResponse() {
    }


    /// <summary>
    /// The array reference is stored without a copy, and a null array stays null.
    /// </summary>
    public GetProductTypesResponse(SoTimeZoneHeader timeZone, ProductType[] response) : base(timeZone) {
                                                                                      Response = response;
                                                                                  }
}
