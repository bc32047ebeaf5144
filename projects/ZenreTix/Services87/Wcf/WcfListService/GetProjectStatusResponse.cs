/*
 * Returns one ProjectStatus inside a wrapped SOAP body whose element name comes from the
 * WrapperName on the contract.
 */
namespace ZenreTix.Services87.Wcf.WcfListService;

using System.ServiceModel;
using System.Xml.Serialization;
using ZenreTix;

/// <summary>
///   <para>Gets a project status</para>
/// </summary>
[MessageContract(WrapperName = "GetProjectStatusResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
public class GetProjectStatusResponse : SoWcfResponse {
    /// <summary>
    /// A single status object, unlike the list forms of this message, which return a ProjectStatus
    /// array.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    public ProjectStatus Response;


    /// <summary>
    /// Used by WCF to create the message when reading a response; Response stays null until it is
    /// filled in.
    /// </summary>
    public GetProjectStatusResponse() {
    }


    /// <summary>
    /// The base constructor gets the time zone header, then the status is stored as given, null
    /// included.
    /// </summary>
    public GetProjectStatusResponse(SoTimeZoneHeader timeZone, ProjectStatus response) : base(timeZone) {
                                                                                      Response = response;
                                                                                  }
}
