/*
 * Returns a ProjectType array inside a wrapped SOAP body; its field and constructors match
 * GetProjectTypesResponse, and only the wrapper element name differs.
 */
namespace ZenreTix.Services87.Wcf.WcfListService;

using System.ServiceModel;
using System.Xml.Serialization;
using ZenreTix;

/// <summary>
///   <para>Deprecated - Use <see cref="M:ZenreTix.Services87.Wcf.WcfListService.WcfListServiceClient.GetProjectTypes" />
///    instead</para>
/// </summary>
/// <remarks>
///   <para>Gets all project types of a project</para>
/// </remarks>
[MessageContract(WrapperName = "GetProjectTypeListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
public class GetProjectTypeListResponse : SoWcfResponse {
    /// <summary>
    /// The same array type as in GetProjectTypesResponse, so callers moving to that message get the
    /// same element type back.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    public ProjectType[] Response;


    /// <summary>
    /// Needed for WCF to create the message when reading a response; Response is null until it is
    /// filled in.
    /// </summary>
    public GetProjectTypeListResponse() {
    }


    /// <summary>
    /// The time zone header goes to the base constructor, then the array reference is stored
    /// without being copied, null included.
    /// </summary>
    public GetProjectTypeListResponse(SoTimeZoneHeader timeZone, ProjectType[] response) : base(timeZone) {
                                                                                     Response = response;
                                                                                 }
}
