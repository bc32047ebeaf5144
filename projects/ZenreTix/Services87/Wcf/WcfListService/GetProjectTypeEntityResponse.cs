/*
 * Returns one ProjectTypeEntity inside a wrapped SOAP body, on top of the SoWcfResponse base that
 * takes the time zone header.
 */
namespace ZenreTix.Services87.Wcf.WcfListService;

using System.ServiceModel;
using System.Xml.Serialization;
using ZenreTix;

/// <summary>
///   <para>Gets a project type entity of a project type</para>
/// </summary>
[MessageContract(WrapperName = "GetProjectTypeEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
public class GetProjectTypeEntityResponse : SoWcfResponse {
    /// <summary>
    /// The field holds ProjectTypeEntity, not ProjectType, so this element's type differs from the
    /// one in GetProjectTypeResponse.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    public ProjectTypeEntity Response;


    /// <summary>
    /// WCF uses this constructor to build the message when reading a response; Response starts as
    /// null.
    /// </summary>
    public GetProjectTypeEntityResponse() {
    }


    /// <summary>
    /// Passes the time zone header to the base constructor, then stores the entity reference
    /// unchanged, null included.
    /// </summary>
    public GetProjectTypeEntityResponse(SoTimeZoneHeader timeZone, ProjectTypeEntity response) : base(timeZone) {
                                                                                           Response = response;
                                                                                       }
}
