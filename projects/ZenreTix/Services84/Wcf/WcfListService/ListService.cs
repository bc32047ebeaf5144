/*
 * Defines the reply messages for the list-related service operations. Each class is a wrapped WCF
 * message contract: its body sits inside an element named after the reply, in the shared
 * Services84 namespace, and holds at most one Response member at position zero. The service side
 * builds a reply with the two-argument constructor, which hands the time-zone header to the
 * SoWcfResponse base and stores the entity. The parameterless constructor lets the serializer
 * create an empty instance and fill it from an incoming message. Create-default replies mark
 * Response as nullable and save replies do not; the delete reply has no body member at all.
 */
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfListService {
  [MessageContractAttribute(WrapperName = "CreateDefaultCurrencyEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
  public partial class CreateDefaultCurrencyEntityResponse : SoWcfResponse {
    /// <summary>
    /// Order 0 makes this the first and only member inside the wrapper element. With IsNullable
    /// set, XmlSerializer writes a null entity as an element flagged xsi:nil instead of leaving the
    /// element out.
    /// </summary>
    [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
    [XmlElementAttribute(IsNullable = true)]
    public CurrencyEntity Response;

    /// <summary>
    /// The serializer needs this constructor to build an empty reply before it reads the body;
    /// Response stays null until the body is read into it.
    /// </summary>
    public CreateDefaultCurrencyEntityResponse() {
    }

    /// <summary>
    /// The time zone goes to the SoWcfResponse base constructor, and the base constructor runs
    /// before the entity is assigned to Response.
    /// </summary>
    public CreateDefaultCurrencyEntityResponse(SoTimeZoneHeader timeZone, CurrencyEntity response) :
        base(timeZone) {
      this.Response = response;
    }
  }

  [MessageContractAttribute(WrapperName = "SaveCurrencyEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
  public partial class SaveCurrencyEntityResponse : SoWcfResponse {
    /// <summary>
    /// There is no IsNullable flag here, so under XmlSerializer a null entity is left out of the
    /// body rather than written as a nil element.
    /// </summary>
    [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
    public CurrencyEntity Response;

    public SaveCurrencyEntityResponse() {
    }

    public SaveCurrencyEntityResponse(SoTimeZoneHeader timeZone, CurrencyEntity response) :
        base(timeZone) {
      this.Response = response;
    }
  }

  [MessageContractAttribute(WrapperName = "CreateDefaultAmountClassEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
  public partial class CreateDefaultAmountClassEntityResponse : SoWcfResponse {
    /// <summary>
    /// This has the same shape as the currency create-default reply but is typed for
    /// AmountClassEntity. The element is still named Response, so on the wire only the wrapper name
    /// tells the two replies apart.
    /// </summary>
    [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
    [XmlElementAttribute(IsNullable = true)]
    public AmountClassEntity Response;

    public CreateDefaultAmountClassEntityResponse() {
    }

    public CreateDefaultAmountClassEntityResponse(SoTimeZoneHeader timeZone, AmountClassEntity response) :
        base(timeZone) {
      this.Response = response;
    }
  }

  [MessageContractAttribute(WrapperName = "SaveAmountClassEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
  public partial class SaveAmountClassEntityResponse : SoWcfResponse {
    /// <summary>
    /// Not nullable, like the other save replies, so a null AmountClassEntity produces no Response
    /// element.
    /// </summary>
    [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
    public AmountClassEntity Response;

    public SaveAmountClassEntityResponse() {
    }

    public SaveAmountClassEntityResponse(SoTimeZoneHeader timeZone, AmountClassEntity response) :
        base(timeZone) {
      this.Response = response;
    }
  }

  [MessageContractAttribute(WrapperName = "CreateDefaultHeadingEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
  public partial class CreateDefaultHeadingEntityResponse : SoWcfResponse {
    /// <summary>
    /// Nullable like the other create-default members: a null HeadingEntity still appears in the
    /// body, flagged as nil.
    /// </summary>
    [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
    [XmlElementAttribute(IsNullable = true)]
    public HeadingEntity Response;

    public CreateDefaultHeadingEntityResponse() {
    }

    public CreateDefaultHeadingEntityResponse(SoTimeZoneHeader timeZone, HeadingEntity response) :
        base(timeZone) {
      this.Response = response;
    }
  }

  [MessageContractAttribute(WrapperName = "SaveHeadingEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
  public partial class SaveHeadingEntityResponse : SoWcfResponse {
    /// <summary>
    /// A null HeadingEntity is omitted here, unlike in the create-default reply above.
    /// </summary>
    [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
    public HeadingEntity Response;

    public SaveHeadingEntityResponse() {
    }

    public SaveHeadingEntityResponse(SoTimeZoneHeader timeZone, HeadingEntity response) :
        base(timeZone) {
      this.Response = response;
    }
  }

  [MessageContractAttribute(WrapperName = "CreateDefaultListEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
  public partial class CreateDefaultListEntityResponse : SoWcfResponse {
    /// <summary>
    /// Nullable, so a null ListEntity is written as a nil Response element.
    /// </summary>
    [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
    [XmlElementAttribute(IsNullable = true)]
    public ListEntity Response;

    public CreateDefaultListEntityResponse() {
    }

    public CreateDefaultListEntityResponse(SoTimeZoneHeader timeZone, ListEntity response) :
        base(timeZone) {
      this.Response = response;
    }
  }

  [MessageContractAttribute(WrapperName = "SaveListEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
  public partial class SaveListEntityResponse : SoWcfResponse {
    /// <summary>
    /// Not nullable, so a null ListEntity leaves the wrapper element empty.
    /// </summary>
    [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
    public ListEntity Response;

    public SaveListEntityResponse() {
    }

    public SaveListEntityResponse(SoTimeZoneHeader timeZone, ListEntity response) :
        base(timeZone) {
      this.Response = response;
    }
  }

  [MessageContractAttribute(WrapperName = "DeleteListEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
  public partial class DeleteListEntityResponse : SoWcfResponse {
    /// <summary>
    /// This reply declares no body member, so its body is just the empty DeleteListEntityResponse
    /// wrapper element.
    /// </summary>
    public DeleteListEntityResponse() {
    }

    /// <summary>
    /// The only input is the time-zone header, which is passed straight to the base constructor.
    /// </summary>
    public DeleteListEntityResponse(SoTimeZoneHeader timeZone) :
        base(timeZone) {
    }
  }

  [MessageContractAttribute(WrapperName = "CreateDefaultListItemEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
  public partial class CreateDefaultListItemEntityResponse : SoWcfResponse {
    /// <summary>
    /// Nullable, like the other create-default members; this file has no save or delete reply for
    /// ListItemEntity.
    /// </summary>
    [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
    [XmlElementAttribute(IsNullable = true)]
    public ListItemEntity Response;

    public CreateDefaultListItemEntityResponse() {
    }

    public CreateDefaultListItemEntityResponse(SoTimeZoneHeader timeZone, ListItemEntity response) :
        base(timeZone) {
      this.Response = response;
    }
  }

  [MessageContractAttribute(WrapperName = "CreateDefaultProjectTypeEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
  public partial class CreateDefaultProjectTypeEntityResponse : SoWcfResponse {
    /// <summary>
    /// Nullable, so a null ProjectTypeEntity is still sent, as a nil Response element.
    /// </summary>
    [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
    [XmlElementAttribute(IsNullable = true)]
    public ProjectTypeEntity Response;

    public CreateDefaultProjectTypeEntityResponse() {
    }

    public CreateDefaultProjectTypeEntityResponse(SoTimeZoneHeader timeZone, ProjectTypeEntity response) :
        base(timeZone) {
      this.Response = response;
    }
  }
}
