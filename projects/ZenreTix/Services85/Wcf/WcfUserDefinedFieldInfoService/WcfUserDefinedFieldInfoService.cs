/*
 * Builds the wrapped SOAP request messages for user-defined field operations, one class per
 * operation name, each with a body of zero to three ordered elements. Every class inherits from
 * SoWcfAuthenticatedRequest and passes the credentials and time-zone headers straight to the base
 * constructor without checking them. Each class has an empty constructor and a headers-only
 * constructor, and every class with body fields adds a third constructor that fills all of them.
 * No class validates or copies its inputs: arrays and UserDefinedFieldInfo objects are stored as
 * the same references the caller passed.
 */
namespace ZenreTix.Services85.Wcf.WcfUserDefinedFieldInfoService
{
  using System.ServiceModel;

  /// <summary>
  /// IsWrapped set to true makes WCF enclose the body in an element named by WrapperName within
  /// WrapperNamespace, so that element name identifies the operation on the wire. This request
  /// declares no body members, so the wrapper is empty and only what the base class carries goes
  /// with it.
  /// </summary>
  [MessageContract(WrapperName = "CreateDefaultUserDefinedFieldInfo", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
  public class CreateDefaultUserDefinedFieldInfoRequest : SoWcfAuthenticatedRequest
  {
    /// <summary>
    /// The empty constructor leaves the inherited state to the base parameterless constructor, so
    /// the request can be created first and filled in afterwards.
    /// </summary>
    public CreateDefaultUserDefinedFieldInfoRequest()
    {
    }

    /// <summary>
    /// Both headers are handed to the base unchanged, because this type has no fields of its own to
    /// set.
    /// </summary>
    public CreateDefaultUserDefinedFieldInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
      : base(soCredentials, timeZone)
    {
    }
  }

  /// <summary>
  /// The body has a single element that holds the field definition to be saved.
  /// </summary>
  [MessageContract(WrapperName = "SaveUserDefinedFieldInfo", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
  public class SaveUserDefinedFieldInfoRequest : SoWcfAuthenticatedRequest
  {
    /// <summary>
    /// Order fixes this element's position inside the wrapper. Client and server must agree on it,
    /// so renumbering changes the wire format.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
    public UserDefinedFieldInfo UserDefinedFieldInfo;

    public SaveUserDefinedFieldInfoRequest()
    {
    }

    public SaveUserDefinedFieldInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
      : base(soCredentials, timeZone)
    {
    }

    /// <summary>
    /// The info object is stored by reference, not copied, so any change the caller makes to it
    /// before serialization is what gets sent.
    /// </summary>
    public SaveUserDefinedFieldInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
       UserDefinedFieldInfo userDefinedFieldInfo)
      : base(soCredentials, timeZone)
    {
      this.UserDefinedFieldInfo = userDefinedFieldInfo;
    }
  }

  [MessageContract(WrapperName = "DeleteUserDefinedFieldInfo", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
  public class DeleteUserDefinedFieldInfoRequest : SoWcfAuthenticatedRequest
  {
    /// <summary>
    /// This is a plain int, so a request built with the empty or the headers-only constructor sends
    /// 0 as the id.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
    public int UserDefinedFieldInfoId;

    public DeleteUserDefinedFieldInfoRequest()
    {
    }

    public DeleteUserDefinedFieldInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
      : base(soCredentials, timeZone)
    {
    }

    public DeleteUserDefinedFieldInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int userDefinedFieldInfoId)
      : base(soCredentials, timeZone)
    {
      this.UserDefinedFieldInfoId = userDefinedFieldInfoId;
    }
  }

  /// <summary>
  /// The body layout matches DeleteUserDefinedFieldInfoRequest, a single int id, and only the
  /// wrapper name tells the two operations apart.
  /// </summary>
  [MessageContract(WrapperName = "GetUserDefinedFieldInfo", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
  public class GetUserDefinedFieldInfoRequest : SoWcfAuthenticatedRequest
  {
    /// <summary>
    /// As with the delete request, an id that is never set is serialized as 0.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
    public int UserDefinedFieldInfoId;

    public GetUserDefinedFieldInfoRequest()
    {
    }

    public GetUserDefinedFieldInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
      : base(soCredentials, timeZone)
    {
    }

    public GetUserDefinedFieldInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int userDefinedFieldInfoId)
      : base(soCredentials, timeZone)
    {
      this.UserDefinedFieldInfoId = userDefinedFieldInfoId;
    }
  }

  [MessageContract(WrapperName = "GetUserDefinedFieldList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
  public class GetUserDefinedFieldListRequest : SoWcfAuthenticatedRequest
  {
    /// <summary>
    /// OwnerType is an enum. If it is never set, it holds the zero value of UDefType, whether or
    /// not that value is a named member.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
    public UDefType OwnerType;

    public GetUserDefinedFieldListRequest()
    {
    }

    public GetUserDefinedFieldListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
      : base(soCredentials, timeZone)
    {
    }

    public GetUserDefinedFieldListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UDefType ownerType)
      : base(soCredentials, timeZone)
    {
      this.OwnerType = ownerType;
    }
  }

  /// <summary>
  /// This body is identical to GetUserDefinedFieldListRequest, so only the wrapper element name
  /// decides which list operation runs.
  /// </summary>
  [MessageContract(WrapperName = "GetPublishedUserDefinedFieldList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
  public class GetPublishedUserDefinedFieldListRequest : SoWcfAuthenticatedRequest
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
    public UDefType OwnerType;

    public GetPublishedUserDefinedFieldListRequest()
    {
    }

    public GetPublishedUserDefinedFieldListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
      : base(soCredentials, timeZone)
    {
    }

    public GetPublishedUserDefinedFieldListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
       UDefType ownerType)
      : base(soCredentials, timeZone)
    {
      this.OwnerType = ownerType;
    }
  }

  [MessageContract(WrapperName = "GetUserDefinedFieldFromFieldLabel", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
  public class GetUserDefinedFieldFromFieldLabelRequest : SoWcfAuthenticatedRequest
  {
    /// <summary>
    /// The label comes first (Order 0) and the owner type second (Order 1). A label that is never
    /// set stays null.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
    public string FieldLabel;

    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
    public UDefType OwnerType;

    public GetUserDefinedFieldFromFieldLabelRequest()
    {
    }

    public GetUserDefinedFieldFromFieldLabelRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
      : base(soCredentials, timeZone)
    {
    }

    public GetUserDefinedFieldFromFieldLabelRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string fieldLabel, UDefType ownerType)
      : base(soCredentials, timeZone)
    {
      // Both values are assigned as given, with no null check and no trimming of the label.
      this.FieldLabel = fieldLabel;
      this.OwnerType = ownerType;
    }
  }

  /// <summary>
  /// This has the same two-element body as GetUserDefinedFieldFromFieldLabelRequest, under a
  /// different wrapper name.
  /// </summary>
  [MessageContract(WrapperName = "GetPublishedUserDefinedFieldFromFieldLabel", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
  public class GetPublishedUserDefinedFieldFromFieldLabelRequest : SoWcfAuthenticatedRequest
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
    public string FieldLabel;

    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
    public UDefType OwnerType;

    public GetPublishedUserDefinedFieldFromFieldLabelRequest()
    {
    }

    public GetPublishedUserDefinedFieldFromFieldLabelRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
      : base(soCredentials, timeZone)
    {
    }

    public GetPublishedUserDefinedFieldFromFieldLabelRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string fieldLabel, UDefType ownerType)
      : base(soCredentials, timeZone)
    {
      this.FieldLabel = fieldLabel;
      this.OwnerType = ownerType;
    }
  }

  [MessageContract(WrapperName = "GetUserDefinedFieldFromProgId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
  public class GetUserDefinedFieldFromProgIdRequest : SoWcfAuthenticatedRequest
  {
    /// <summary>
    /// The layout mirrors the label lookups: a string at Order 0, then OwnerType at Order 1.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
    public string ProgId;

    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
    public UDefType OwnerType;

    public GetUserDefinedFieldFromProgIdRequest()
    {
    }

    public GetUserDefinedFieldFromProgIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
      : base(soCredentials, timeZone)
    {
    }

    public GetUserDefinedFieldFromProgIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
      string progId, UDefType ownerType)
      : base(soCredentials, timeZone)
    {
      this.ProgId = progId;
      this.OwnerType = ownerType;
    }
  }

  /// <summary>
  /// This is the counterpart of GetUserDefinedFieldFromProgIdRequest, with an identical body and
  /// only the wrapper name changed.
  /// </summary>
  [MessageContract(WrapperName = "GetPublishedUserDefinedFieldFromProgId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
  public class GetPublishedUserDefinedFieldFromProgIdRequest : SoWcfAuthenticatedRequest
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
    public string ProgId;

    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
    public UDefType OwnerType;

    public GetPublishedUserDefinedFieldFromProgIdRequest()
    {
    }

    public GetPublishedUserDefinedFieldFromProgIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
      : base(soCredentials, timeZone)
    {
    }

    public GetPublishedUserDefinedFieldFromProgIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string progId, UDefType ownerType)
      : base(soCredentials, timeZone)
    {
      this.ProgId = progId;
      this.OwnerType = ownerType;
    }
  }

  /// <summary>
  /// Unlike the ProgIds lookup, this body carries only ids and no owner type.
  /// </summary>
  [MessageContract(WrapperName = "GetUserDefinedFieldFromIds", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
  public class GetUserDefinedFieldFromIdsRequest : SoWcfAuthenticatedRequest
  {
    /// <summary>
    /// The array is null until it is set. The constructor keeps the caller's array reference, so
    /// any elements changed before sending are sent in their changed form.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
    public int[] Ids;

    public GetUserDefinedFieldFromIdsRequest()
    {
    }

    public GetUserDefinedFieldFromIdsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
      : base(soCredentials, timeZone)
    {
    }

    public GetUserDefinedFieldFromIdsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] ids)
      : base(soCredentials, timeZone)
    {
      this.Ids = ids;
    }
  }

  /// <summary>
  /// The body pairs a whole array of prog ids with a single owner type.
  /// </summary>
  [MessageContract(WrapperName = "GetUserDefinedFieldFromProgIds", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
  public class GetUserDefinedFieldFromProgIdsRequest : SoWcfAuthenticatedRequest
  {
    /// <summary>
    /// The array goes first (Order 0) and the one OwnerType follows at Order 1. Both are stored
    /// exactly as passed.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
    public string[] ProgIds;

    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
    public UDefType OwnerType;

    public GetUserDefinedFieldFromProgIdsRequest()
    {
    }

    public GetUserDefinedFieldFromProgIdsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
      : base(soCredentials, timeZone)
    {
    }

    public GetUserDefinedFieldFromProgIdsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
      string[] progIds, UDefType ownerType)
      : base(soCredentials, timeZone)
    {
      this.ProgIds = progIds;
      this.OwnerType = ownerType;
    }
  }

  /// <summary>
  /// The body holds two enums and no field definition, unlike SaveUserDefinedFieldInfoRequest.
  /// </summary>
  [MessageContract(WrapperName = "CreateUserDefinedFieldInfo", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
  public class CreateUserDefinedFieldInfoRequest : SoWcfAuthenticatedRequest
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
    public UDefType OwnerType;

    /// <summary>
    /// The owner type is at Order 0 and the field type at Order 1. If either is never set, it is
    /// sent as the zero value of its enum.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
    public UDefFieldType FieldType;

    public CreateUserDefinedFieldInfoRequest()
    {
    }

    public CreateUserDefinedFieldInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
      : base(soCredentials, timeZone)
    {
    }

    public CreateUserDefinedFieldInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
      UDefType ownerType, UDefFieldType fieldType)
      : base(soCredentials, timeZone)
    {
      this.OwnerType = ownerType;
      this.FieldType = fieldType;
    }
  }

  /// <summary>
  /// This has the largest body in the file: three elements in the order Info, FieldType, IsIndexed.
  /// </summary>
  [MessageContract(WrapperName = "ChangeFieldType", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
  public class ChangeFieldTypeRequest : SoWcfAuthenticatedRequest
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
    public UserDefinedFieldInfo Info;

    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
    public UDefFieldType FieldType;

    /// <summary>
    /// A request built without the full constructor sends false here, because false is the bool
    /// default.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
    public bool IsIndexed;

    public ChangeFieldTypeRequest()
    {
    }

    public ChangeFieldTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
      : base(soCredentials, timeZone)
    {
    }


    /// <summary>
    /// All three body members are filled, and Info is kept as the caller's reference rather than a
    /// copy.
    /// </summary>
    public ChangeFieldTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
      UserDefinedFieldInfo info, UDefFieldType fieldType, bool isIndexed)
      : base(soCredentials, timeZone)
    {
      this.Info = info;
      this.FieldType = fieldType;
      this.IsIndexed = isIndexed;
    }
  }
}
