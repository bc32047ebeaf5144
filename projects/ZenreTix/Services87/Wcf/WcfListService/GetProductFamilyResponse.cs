/*
 * Returns one ProductFamily inside a wrapped SOAP body, with the time zone header handled by the
 * SoWcfResponse base.
 */
namespace ZenreTix.Services87.Wcf.WcfListService;

using System.ServiceModel;
using System.Xml.Serialization;
using ZenreTix;

[MessageContract(WrapperName = "GetProductFamilyResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
public class GetProductFamilyResponse : SoWcfResponse {
    /// <summary>
    /// A single family object; the plural form of this message returns an array of the same type.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    public ProductFamily Response;


    /// <summary>
    /// WCF uses this constructor to create the message when reading a response; Response starts as
    /// null.
    /// </summary>
    public GetProductFamilyResponse() {
    }


    /// <summary>
    /// Passes the header to the base constructor, then stores the family reference unchanged.
    /// </summary>
    public GetProductFamilyResponse(SoTimeZoneHeader timeZone, ProductFamily response) : base(timeZone) {
                                                                                            Response = response;
                                                                                        }
}
