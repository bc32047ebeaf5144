/*
 * Returns every ProjectStatus as an array inside a wrapped SOAP body; its field and constructors
 * have the same shape as GetProjectStatusesResponse, and only the wrapper element name differs.
 */
namespace ZenreTix.Services87.Wcf.WcfListService;

using System.ServiceModel;
using System.Xml.Serialization;
using ZenreTix;

/// <summary>
///   <para>Deprecated - Use <see cref="M:ZenreTix.Services87.Wcf.WcfListService.WcfListServiceClient.GetProjectStatuses" />
///    instead</para>
/// </summary>
/// <remarks>
///   <para>Gets all project statuses. </para>
/// </remarks>
[MessageContract(WrapperName = "GetProjectStatusListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
public class GetProjectStatusListResponse : SoWcfResponse {
    /// <summary>
    /// An array of ProjectStatus, the same type that GetProjectStatusesResponse carries, so callers
    /// moving to that message keep the same element type.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    public ProjectStatus[] Response;


    /// <summary>
    /// WCF needs this constructor to build the message when reading a response; Response starts as
    /// null.
    /// </summary>
    public GetProjectStatusListResponse() {
    }


    /// <summary>
    /// The time zone header goes to the base constructor, then the array reference is stored
    /// without being copied.
    /// </summary>
    public GetProjectStatusListResponse(SoTimeZoneHeader timeZone, ProjectStatus[] response) : base(timeZone) {
                                                                                      Response = response;
                                                                                  }
}
