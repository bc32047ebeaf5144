/*
 * Returns a ProjectStatus array inside a wrapped SOAP body, built either empty or from a time zone
 * header and the array.
 */
namespace ZenreTix.Services87.Wcf.WcfListService;

using System.ServiceModel;
using System.Xml.Serialization;
using ZenreTix;

/// <summary>
///   <para>Gets all project statuses.</para>
/// </summary>
[MessageContract(WrapperName = "GetProjectStatusesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
public class GetProjectStatusesResponse : SoWcfResponse {
    /// <summary>
    /// Same field type and order as in GetProjectStatusListResponse; only the wrapper element name
    /// differs between the two messages.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    public ProjectStatus[] Response;


    /// <summary>
    /// Lets WCF create the message when reading a response; Response is null until it is set.
    /// </summary>
    public GetProjectStatusesResponse() {
    }


    /// <summary>
    /// The header goes to the base constructor first; the array reference is then kept without a
    /// copy.
    /// </summary>
    public GetProjectStatusesResponse(SoTimeZoneHeader timeZone, ProjectStatus[] response) : base(timeZone) {
                                                                                      Response = response;
                                                                                  }
}
