/*
 * Returns a Reason array inside a wrapped SOAP body, built either empty or from a time zone header
 * and the array.
 */
namespace ZenreTix.Services87.Wcf.WcfListService;

using System.ServiceModel;
using System.Xml.Serialization;
using ZenreTix;

/// <summary>
///   <para>Gets all ownership reasons</para>
/// </summary>
[MessageContract(WrapperName = "GetReasonsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
public class GetReasonsResponse : SoWcfResponse {
    /// <summary>
    /// The only body member, placed first by Order 0 inside the GetReasonsResponse wrapper element
    /// in the Services87 namespace.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    public Reason[] Response;


    /// <summary>
    /// Lets WCF build the message when reading a response; Response stays null until it is filled
    /// in.
    /// </summary>
    public GetReasonsResponse() {
    }


    /// <summary>
    /// The array reference is kept without a copy, so a null array stays null.
    /// </summary>
    public GetReasonsResponse(SoTimeZoneHeader timeZone, Reason[] response) : base(timeZone) {
                                                               Response = response;
                                                           }
}
