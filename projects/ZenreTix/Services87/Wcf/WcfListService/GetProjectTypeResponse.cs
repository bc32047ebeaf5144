/*
 * Returns one ProjectType inside a wrapped SOAP body, built either empty or from a time zone
 * header and the value.
 */
namespace ZenreTix.Services87.Wcf.WcfListService;

using System.ServiceModel;
using System.Xml.Serialization;
using ZenreTix;

/// <summary>
///   <para>Gets a specific project type of a project type</para>
/// </summary>
/// <remarks>
///   <para>Get specific Project type</para>
/// </remarks>
[MessageContract(WrapperName = "GetProjectTypeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
public class GetProjectTypeResponse : SoWcfResponse {
    /// <summary>
    /// A single ProjectType, while GetProjectTypesResponse and GetProjectTypeListResponse return
    /// arrays of the same type.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    public ProjectType Response;


    /// <summary>
    /// Lets WCF create the message when reading a response; Response stays null until it is set.
    /// </summary>
    public GetProjectTypeResponse() {
    }


    /// <summary>
    /// The header goes to the base constructor, then the project type reference is stored as given.
    /// </summary>
    public GetProjectTypeResponse(SoTimeZoneHeader timeZone, ProjectType response) : base(timeZone) {
                                                                                     Response = response;
                                                                                 }
}
