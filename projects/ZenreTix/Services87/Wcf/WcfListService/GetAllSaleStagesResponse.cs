/*
 * Carries an array of SaleStageEntity objects back from a list service call, built empty when
 * reading a message or filled from a time zone header and the array.
 */
namespace ZenreTix.Services87.Wcf.WcfListService;

using System.ServiceModel;
using System.Xml.Serialization;
using ZenreTix;

[MessageContract(WrapperName = "GetAllSaleStagesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
public class GetAllSaleStagesResponse : SoWcfResponse {
    /// <summary>
    /// Order 0 puts this field first in the body, and it is the only body member.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    public SaleStageEntity[] Response;


    /// <summary>
    /// Lets WCF create the message object when reading a response, with Response left null.
    /// </summary>
    public GetAllSaleStagesResponse() {
    }


    public GetAllSaleStagesResponse(SoTimeZoneHeader timeZone, SaleStageEntity[] response) : base(timeZone) {
                                                                                                 Response = response;
                                                                                             }
}
