/*
 * Defines the wrapped WCF replies for listing selectable items and for setting a selection. Both
 * return a SelectableMDOListItem array as their single Response body member. The two-argument
 * constructor passes the time zone to the SoWcfResponse base and stores the array, and the
 * parameterless constructor serves deserialization.
 */
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfMDOService {
  [MessageContractAttribute(WrapperName = "GetSelectableListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
  public partial class GetSelectableListResponse : SoWcfResponse {
    /// <summary>
    /// The field keeps a reference to the caller's array rather than a copy. Without IsNullable,
    /// XmlSerializer leaves out a null array, while an empty array gives an empty Response element.
    /// </summary>
    [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
    public SelectableMDOListItem[] Response;

    public GetSelectableListResponse() {
    }

    public GetSelectableListResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response) :
        base(timeZone) {
      this.Response = response;
    }
  }

  [MessageContractAttribute(WrapperName = "SetSelectedResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
  public partial class SetSelectedResponse : SoWcfResponse {
    [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
    public SelectableMDOListItem[] Response;

    public SetSelectedResponse() {
    }

    public SetSelectedResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response) :
        base(timeZone) {
      this.Response = response;
    }
  }
}
