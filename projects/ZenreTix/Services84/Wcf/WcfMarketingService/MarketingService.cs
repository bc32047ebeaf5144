/*
 * Defines the wrapped WCF replies for the form and form-submission operations: create-default,
 * save, delete and get. Each reply puts at most one entity in a Response body member at position
 * zero, inside an element named after the reply in the Services84 namespace. The two-argument
 * constructor gives the time zone to the SoWcfResponse base and then stores the entity. Only the
 * create-default replies mark Response nullable, and the delete replies carry no body member.
 */
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfMarketingService {
  [MessageContractAttribute(WrapperName = "CreateDefaultFormEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
  public partial class CreateDefaultFormEntityResponse : SoWcfResponse {
    /// <summary>
    /// With IsNullable set, XmlSerializer writes a null FormEntity as a Response element flagged
    /// xsi:nil, so the element is present even without an entity.
    /// </summary>
    [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
    [XmlElementAttribute(IsNullable = true)]
    public FormEntity Response;

    /// <summary>
    /// The serializer uses this constructor to create the reply before it fills Response from the
    /// message body.
    /// </summary>
    public CreateDefaultFormEntityResponse() {
    }

    public CreateDefaultFormEntityResponse(SoTimeZoneHeader timeZone, FormEntity response) :
        base(timeZone) {
      this.Response = response;
    }
  }

  [MessageContractAttribute(WrapperName = "SaveFormEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
  public partial class SaveFormEntityResponse : SoWcfResponse {
    /// <summary>
    /// Without IsNullable, a null FormEntity is left out, leaving the wrapper element empty.
    /// </summary>
    [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
    public FormEntity Response;

    public SaveFormEntityResponse() {
    }

    public SaveFormEntityResponse(SoTimeZoneHeader timeZone, FormEntity response) :
        base(timeZone) {
      this.Response = response;
    }
  }

  [MessageContractAttribute(WrapperName = "DeleteFormEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
  public partial class DeleteFormEntityResponse : SoWcfResponse {
    /// <summary>
    /// There is no body member, so the reply body is only the DeleteFormEntityResponse wrapper
    /// element.
    /// </summary>
    public DeleteFormEntityResponse() {
    }

    public DeleteFormEntityResponse(SoTimeZoneHeader timeZone) :
        base(timeZone) {
    }
  }

  [MessageContractAttribute(WrapperName = "CreateDefaultFormSubmissionEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
  public partial class CreateDefaultFormSubmissionEntityResponse : SoWcfResponse {
    /// <summary>
    /// Nullable like the form create-default reply, so a null submission still shows up as a nil
    /// element.
    /// </summary>
    [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
    [XmlElementAttribute(IsNullable = true)]
    public FormSubmissionEntity Response;

    public CreateDefaultFormSubmissionEntityResponse() {
    }

    public CreateDefaultFormSubmissionEntityResponse(SoTimeZoneHeader timeZone, FormSubmissionEntity response) :
        base(timeZone) {
      this.Response = response;
    }
  }

  [MessageContractAttribute(WrapperName = "SaveFormSubmissionEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
  public partial class SaveFormSubmissionEntityResponse : SoWcfResponse {
    /// <summary>
    /// A null FormSubmissionEntity is omitted from the body here.
    /// </summary>
    [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
    public FormSubmissionEntity Response;

    public SaveFormSubmissionEntityResponse() {
    }

    public SaveFormSubmissionEntityResponse(SoTimeZoneHeader timeZone, FormSubmissionEntity response) :
        base(timeZone) {
      this.Response = response;
    }
  }

  [MessageContractAttribute(WrapperName = "DeleteFormSubmissionEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
  public partial class DeleteFormSubmissionEntityResponse : SoWcfResponse {
    /// <summary>
    /// This mirrors the form delete reply: there is no body member, only the wrapper element.
    /// </summary>
    public DeleteFormSubmissionEntityResponse() {
    }

    public DeleteFormSubmissionEntityResponse(SoTimeZoneHeader timeZone) :
        base(timeZone) {
    }
  }

  [MessageContractAttribute(WrapperName = "GetFormEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
  public partial class GetFormEntityResponse : SoWcfResponse {
    /// <summary>
    /// The element name and namespace are the same as in the save reply; only the wrapper name
    /// GetFormEntityResponse separates them. A null entity is omitted.
    /// </summary>
    [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
    public FormEntity Response;

    public GetFormEntityResponse() {
    }

    public GetFormEntityResponse(SoTimeZoneHeader timeZone, FormEntity response) :
        base(timeZone) {
      this.Response = response;
    }
  }

  [MessageContractAttribute(WrapperName = "GetFormSubmissionEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
  public partial class GetFormSubmissionEntityResponse : SoWcfResponse {
    /// <summary>
    /// Not nullable, so a null FormSubmissionEntity produces an empty wrapper element.
    /// </summary>
    [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
    public FormSubmissionEntity Response;

    public GetFormSubmissionEntityResponse() {
    }

    /// <summary>
    /// The time zone reaches the base before Response is set, the same order every reply here uses.
    /// </summary>
    public GetFormSubmissionEntityResponse(SoTimeZoneHeader timeZone, FormSubmissionEntity response) :
        base(timeZone) {
      this.Response = response;
    }
  }
}
