/*
 * Defines the wrapped SOAP request messages for list item, heading and localized text calls made
 * through WCF. Every class derives from SoWcfAuthenticatedRequest and hands that base a
 * credentials header and a time zone header, while its own public fields become the message body.
 * The MessageContract attribute names a wrapper element, and each field is written inside it as a
 * child element, in the sequence set by its Order value. Several operations come in two shapes
 * that carry the same payload: one picks its target by a string name, the other by an int id. The
 * classes hold no logic, so a caller either uses the full constructor or creates an empty instance
 * and sets the fields before sending.
 */
namespace ZenreTix.Services85.Wcf.WcfListService;

/// <summary>
/// Because IsWrapped is true, the body is written as one wrapper element with this WrapperName and
/// the shared namespace, and the fields below sit inside it as children. For Id = 5 and
/// UdListDefinitionName = "x", the body is a GetFromListName element holding an Id element and then
/// a UdListDefinitionName element.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName = "GetFromListName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
public class GetFromListNameRequest : SoWcfAuthenticatedRequest
{
    /// <summary>
    /// No Name is set on the body member, so the element takes the field's name; renaming this
    /// public field changes the element name on the wire. Order 0 puts it first inside the wrapper.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
    public int Id;

    /// <summary>
    /// The string may be null. Order 1 places it after Id, so swapping the two Order values would
    /// change the element sequence the other side expects.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
    public string? UdListDefinitionName;

    /// <summary>
    /// Builds an instance with no headers passed to the base and every field at its default, so Id
    /// is 0 and the string is null until they are assigned.
    /// </summary>
    public GetFromListNameRequest()
    {
    }

    /// <summary>
    /// Passes only the two headers to the base and leaves the body fields at their defaults, so the
    /// caller sets Id and UdListDefinitionName afterwards.
    /// </summary>
    public GetFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
    {
    }

    /// <summary>
    /// The tuple assignment pairs targets and values by position: Id receives id and
    /// UdListDefinitionName receives udListDefinitionName. Reordering either side would store a
    /// value in the wrong field.
    /// </summary>
    public GetFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id, string? udListDefinitionName) :
            base(soCredentials, timeZone)
  => (Id, UdListDefinitionName) = (id, udListDefinitionName);
}

/// <summary>
/// Targets the list by the int UdListDefinitionId and carries the item to store, with Id and the
/// item's fields as a sibling element sequence ordered 0, 1 and 2.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName = "SaveFromListDefinition", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
public class SaveFromListDefinitionRequest : SoWcfAuthenticatedRequest
{
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
    public int Id;

    /// <summary>
    /// Has the same type as Id, so an exchange of the two ints at a call site or in the
    /// constructor's tuple compiles without error but sends each value in the other's element.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
    public int UdListDefinitionId;

    /// <summary>
    /// The item may be null. It is written after both ints because of its Order value of 2.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
    public ListItemEntity? Item;

    public SaveFromListDefinitionRequest()
    {
    }

    public SaveFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
    {
    }

    /// <summary>
    /// Positional tuple assignment: id goes to Id, udListDefinitionId goes to UdListDefinitionId
    /// and item goes to Item. Both leading parameters are int, so argument order at the call site
    /// is checked only by position, not by type.
    /// </summary>
    public SaveFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id, int udListDefinitionId, ListItemEntity? item) :
            base(soCredentials, timeZone)
  => (Id, UdListDefinitionId, Item) = (id, udListDefinitionId, item);
}

/// <summary>
/// Same payload as SaveFromListDefinitionRequest, except the list is picked by the string
/// UdListDefinitionName rather than by an int.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName = "SaveFromListName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
public class SaveFromListNameRequest : SoWcfAuthenticatedRequest
{
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
    public int Id;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
    public string? UdListDefinitionName;

    /// <summary>
    /// Written third inside the SaveFromListName wrapper, after Id and UdListDefinitionName.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
    public ListItemEntity? Item;

    public SaveFromListNameRequest()
    {
    }

    public SaveFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
    {
    }

    /// <summary>
    /// Assigns the three body fields in the same positional order as the parameters; the two
    /// headers go only to the base constructor.
    /// </summary>
    public SaveFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id, string? udListDefinitionName, ListItemEntity? item) :
            base(soCredentials, timeZone)
  => (Id, UdListDefinitionName, Item) = (id, udListDefinitionName, item);
}

/// <summary>
/// Carries two ints and no item, so its body is just Id followed by UdListDefinitionId inside a
/// DeleteFromListDefinition wrapper.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteFromListDefinition", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
public class DeleteFromListDefinitionRequest : SoWcfAuthenticatedRequest
{
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
    public int Id;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
    public int UdListDefinitionId;

    public DeleteFromListDefinitionRequest()
    {
    }

    public DeleteFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
    {
    }

    /// <summary>
    /// Here too the two int parameters share a type, so the compiler cannot catch them being passed
    /// in reverse.
    /// </summary>
    public DeleteFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id, int udListDefinitionId) :
            base(soCredentials, timeZone)
  => (Id, UdListDefinitionId) = (id, udListDefinitionId);
}

/// <summary>
/// Pairs with DeleteFromListDefinitionRequest, but takes the list by the string
/// UdListDefinitionName rather than by an int id.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteFromListName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
public class DeleteFromListNameRequest : SoWcfAuthenticatedRequest
{
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
    public int Id;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
    public string? UdListDefinitionName;

    public DeleteFromListNameRequest()
    {
    }

    public DeleteFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
    {
    }

    public DeleteFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id, string? udListDefinitionName) :
            base(soCredentials, timeZone)
  => (Id, UdListDefinitionName) = (id, udListDefinitionName);
}

/// <summary>
/// Selects headings by a single string, so its body holds one element, Name, with Order 0.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName = "GetHeadingsFromName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
public class GetHeadingsFromNameRequest : SoWcfAuthenticatedRequest
{
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
    public string? Name;

    public GetHeadingsFromNameRequest()
    {
    }

    public GetHeadingsFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
    {
    }

    public GetHeadingsFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string? name) :
            base(soCredentials, timeZone)
  => Name = name;
}

/// <summary>
/// The int form of the headings lookup: its body holds only Id, inside a
/// GetHeadingsFromListDefinition wrapper.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName = "GetHeadingsFromListDefinition", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
public class GetHeadingsFromListDefinitionRequest : SoWcfAuthenticatedRequest
{
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
    public int Id;

    public GetHeadingsFromListDefinitionRequest()
    {
    }

    public GetHeadingsFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
    {
    }

    public GetHeadingsFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id) :
            base(soCredentials, timeZone)
  => Id = id;
}

/// <summary>
/// Sends a whole array of headings for the list chosen by Name. The array element comes after the
/// name.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName = "SaveHeadingsFromName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
public class SaveHeadingsFromNameRequest : SoWcfAuthenticatedRequest
{
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
    public string? Name;

    /// <summary>
    /// The array may be null or empty. Either way it is serialized as the second element under the
    /// wrapper.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
    public HeadingEntity[]? Entities;

    public SaveHeadingsFromNameRequest()
    {
    }

    public SaveHeadingsFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
    {
    }

    public SaveHeadingsFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string? name, HeadingEntity[]? entities) :
            base(soCredentials, timeZone)
  => (Name, Entities) = (name, entities);
}

/// <summary>
/// Int-keyed counterpart of SaveHeadingsFromNameRequest, with Id in place of Name and the same
/// Entities array second.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName = "SaveHeadingsFromListDefinition", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
public class SaveHeadingsFromListDefinitionRequest : SoWcfAuthenticatedRequest
{
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
    public int Id;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
    public HeadingEntity[]? Entities;

    public SaveHeadingsFromListDefinitionRequest()
    {
    }

    public SaveHeadingsFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
    {
    }

    public SaveHeadingsFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id, HeadingEntity[]? entities) :
            base(soCredentials, timeZone)
  => (Id, Entities) = (id, entities);
}

/// <summary>
/// Carries one HeadingEntity rather than an array, keyed by Name; this singular form is distinct
/// from SaveHeadingsFromNameRequest.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName = "SaveHeadingFromName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
public class SaveHeadingFromNameRequest : SoWcfAuthenticatedRequest
{
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
    public string? Name;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
    public HeadingEntity? Entity;

    public SaveHeadingFromNameRequest()
    {
    }

    public SaveHeadingFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
    {
    }

    public SaveHeadingFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string? name, HeadingEntity? entity) :
            base(soCredentials, timeZone)
  => (Name, Entity) = (name, entity);
}

/// <summary>
/// Single-heading save keyed by the int Id. Entity may be null and is written after Id.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName = "SaveHeadingFromListDefinition", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
public class SaveHeadingFromListDefinitionRequest : SoWcfAuthenticatedRequest
{
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
    public int Id;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
    public HeadingEntity? Entity;

    public SaveHeadingFromListDefinitionRequest()
    {
    }

    public SaveHeadingFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
    {
    }

    public SaveHeadingFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id, HeadingEntity? entity) :
            base(soCredentials, timeZone)
  => (Id, Entity) = (id, entity);
}

/// <summary>
/// Body has only the Name element; no heading data is sent.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteAllHeadingsFromName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
public class DeleteAllHeadingsFromNameRequest : SoWcfAuthenticatedRequest
{
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
    public string? Name;

    public DeleteAllHeadingsFromNameRequest()
    {
    }

    public DeleteAllHeadingsFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
    {
    }

    public DeleteAllHeadingsFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string? name) :
            base(soCredentials, timeZone)
  => Name = name;
}

/// <summary>
/// Int-keyed form of DeleteAllHeadingsFromNameRequest, whose body holds just Id.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteAllHeadingsFromListDefinition", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
public class DeleteAllHeadingsFromListDefinitionRequest : SoWcfAuthenticatedRequest
{
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
    public int Id;

    public DeleteAllHeadingsFromListDefinitionRequest()
    {
    }

    public DeleteAllHeadingsFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
    {
    }

    public DeleteAllHeadingsFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id) :
            base(soCredentials, timeZone)
  => Id = id;
}

/// <summary>
/// Asks for one localized text by its int id, which is the only body element.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName = "GetLocalizedText", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
public class GetLocalizedTextRequest : SoWcfAuthenticatedRequest
{
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
    public int LocalizedTextId;

    public GetLocalizedTextRequest()
    {
    }

    public GetLocalizedTextRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
    {
    }

    public GetLocalizedTextRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int localizedTextId) :
            base(soCredentials, timeZone)
  => LocalizedTextId = localizedTextId;
}

/// <summary>
/// Combines a LocalizedTextType value with two ints, written in the order TextType, ResourceId,
/// LanguageId.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName = "GetLocalizedTextByType", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
public class GetLocalizedTextByTypeRequest : SoWcfAuthenticatedRequest
{
    /// <summary>
    /// An enum field, so if it is never set it holds that enum's zero value, not null.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
    public LocalizedTextType TextType;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
    public int ResourceId;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
    public int LanguageId;

    public GetLocalizedTextByTypeRequest()
    {
    }

    public GetLocalizedTextByTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
    {
    }

    /// <summary>
    /// Tuple assignment by position: textType to TextType, resourceId to ResourceId and languageId
    /// to LanguageId. The last two are both int, so a swapped call compiles and sends each value in
    /// the wrong element.
    /// </summary>
    public GetLocalizedTextByTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, LocalizedTextType textType, int resourceId, int languageId) :
            base(soCredentials, timeZone)
  => (TextType, ResourceId, LanguageId) = (textType, resourceId, languageId);
}

/// <summary>
/// Batches several ids into one request, in contrast to GetLocalizedTextRequest, which sends a
/// single id.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName = "GetLocalizedTextList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
public class GetLocalizedTextListRequest : SoWcfAuthenticatedRequest
{
    /// <summary>
    /// The array may be null or empty, and its sequence of ids is serialized as given.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
    public int[]? LocalizedTextIds;

    public GetLocalizedTextListRequest()
    {
    }

    public GetLocalizedTextListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
    {
    }

    public GetLocalizedTextListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[]? localizedTextIds) :
            base(soCredentials, timeZone)
  => LocalizedTextIds = localizedTextIds;
}

/// <summary>
/// Declares no body members, so the GetLocalizedTexts wrapper is sent empty and the only data the
/// request carries comes through the base headers. Unlike the other classes it has no third
/// constructor, since there are no fields to fill.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName = "GetLocalizedTexts", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
public class GetLocalizedTextsRequest : SoWcfAuthenticatedRequest
{
    public GetLocalizedTextsRequest()
    {
    }

    public GetLocalizedTextsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
    {
    }
}

/// <summary>
/// Body holds one int, LanguageId. An instance made with an empty constructor and left unset sends
/// 0.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName = "GetLocalizedTextsByLanguageId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
public class GetLocalizedTextsByLanguageIdRequest : SoWcfAuthenticatedRequest
{
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
    public int LanguageId;

    public GetLocalizedTextsByLanguageIdRequest()
    {
    }

    public GetLocalizedTextsByLanguageIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
    {
    }

    public GetLocalizedTextsByLanguageIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int languageId) :
            base(soCredentials, timeZone)
  => LanguageId = languageId;
}

/// <summary>
/// Takes several LocalizedTextType values at once, as the array counterpart of the single TextType
/// in GetLocalizedTextByTypeRequest.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName = "GetLocalizedTextsByType", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
public class GetLocalizedTextsByTypeRequest : SoWcfAuthenticatedRequest
{
    /// <summary>
    /// The array may be null or empty, and any enum value it holds is written as given.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
    public LocalizedTextType[]? TextTypes;

    public GetLocalizedTextsByTypeRequest()
    {
    }

    public GetLocalizedTextsByTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
    {
    }

    /// <summary>
    /// Stores the array reference the caller passed, so changing that array after construction and
    /// before sending changes the TextTypes that go out.
    /// </summary>
    public GetLocalizedTextsByTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, LocalizedTextType[]? textTypes) :
            base(soCredentials, timeZone)
  => TextTypes = textTypes;
}
