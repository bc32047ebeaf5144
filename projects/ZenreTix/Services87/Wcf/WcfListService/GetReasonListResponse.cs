/*
 * Returns an array of Reason objects inside a wrapped SOAP body; its field and constructors match
 * GetReasonsResponse, and only the wrapper element name differs.
 */
namespace ZenreTix.Services87.Wcf.WcfListService;

using System.ServiceModel;
using System.Xml.Serialization;
using ZenreTix;

/// <summary>
///   <para>Deprecated - Use <see cref="M:ZenreTix.Services87.Wcf.WcfListService.WcfListServiceClient.GetReasons" />
///    instead</para>
/// </summary>
/// <remarks>
///   <para>Gets all ownership reasons</para>
/// </remarks>
[MessageContract(WrapperName = "GetReasonListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
public class GetReasonListResponse : SoWcfResponse {
    /// <summary>
    /// The same Reason array type as in GetReasonsResponse, so callers moving to that message keep
    /// the same element type.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    public Reason[] Response;


    /// <summary>
    /// Lets WCF create the message when reading a response; Response is null until it is filled in.
    /// </summary>
    public GetReasonListResponse() {
    }


    /// <summary>
    /// The time zone header goes to the base constructor, then the array reference is stored
    /// without being copied.
    /// </summary>
    public GetReasonListResponse(SoTimeZoneHeader timeZone, Reason[] response) : base(timeZone) {
                                                                    Response = response;
                                                                }
}
