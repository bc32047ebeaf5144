namespace ZenreTix.Services87.Wcf.WcfListService;

using System.ServiceModel;
using System.Xml.Serialization;

/// <summary>
///   <para>Deletes a project status</para>
/// </summary>
/// <remarks>
///   <para>If the delete is not allowed add a project status replace that instead</para>
/// </remarks>
[MessageContract(WrapperName = "DeleteProjectStatusResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
public class DeleteProjectStatusResponse : SoWcfResponse {
    public DeleteProjectStatusResponse() {
    }


    /// <summary>
    /// The reply carries only the time zone. With no body member, the wrapper element stays empty.
    /// </summary>
    public DeleteProjectStatusResponse(SoTimeZoneHeader timeZone) : base(timeZone) {
                                                        }
}
