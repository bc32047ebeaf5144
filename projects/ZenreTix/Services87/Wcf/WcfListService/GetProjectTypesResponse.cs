/*
 * Returns a ProjectType array inside a wrapped SOAP body, using the SoWcfResponse base for the
 * time zone header.
 */
namespace ZenreTix.Services87.Wcf.WcfListService;

using System.ServiceModel;
using System.Xml.Serialization;
using ZenreTix;

/// <summary>
///   <para>Gets all project types of a project</para>
/// </summary>
[MessageContract(WrapperName = "GetProjectTypesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
public class GetProjectTypesResponse : SoWcfResponse {
    /// <summary>
    /// The only body member, placed first by Order 0 inside the GetProjectTypesResponse wrapper.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    public ProjectType[] Response;


    /// <summary>
    /// WCF uses this constructor when reading a response; Response starts as null.
    /// </summary>
    public GetProjectTypesResponse() {
    }


    /// <summary>
    /// The array reference is stored without a copy, so later changes by the caller show in the
    /// message.
    /// </summary>
    public GetProjectTypesResponse(SoTimeZoneHeader timeZone, ProjectType[] response) : base(timeZone) {
                                                                                     Response = response;
                                                                                 }
}
