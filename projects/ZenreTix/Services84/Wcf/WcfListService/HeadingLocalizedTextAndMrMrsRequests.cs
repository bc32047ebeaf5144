/*
 * Defines the wrapped SOAP request messages for list-item, heading, localized-text and MrMrs
 * operations in the Services84 namespace. Each class is a WCF message contract whose attributes
 * set the wrapper element, its namespace and the order of the body elements. The credentials and
 * time zone headers are passed to the SoWcfAuthenticatedRequest base constructor. A caller can use
 * the full constructor, or use the header-only constructor and then set the public fields. None of
 * the constructors checks its arguments, so nulls, zero ids and empty arrays are sent as given.
 * Several operations come in pairs that pick their target either by a string name or by an int id.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace ZenreTix.Services84.Wcf.WcfListService
{
    /// <summary>
    /// With IsWrapped true, WCF writes the body members inside one element named SaveFromListName
    /// in this namespace. Changing the wrapper name or namespace changes the XML, so the receiving
    /// side must expect the same values.
    /// </summary>
    [MessageContract(WrapperName = "SaveFromListName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveFromListNameRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order sets the element sequence: Id first, then UdListDefinitionName, then Item.
        /// Changing an Order value reorders the XML that the other end reads.
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
        public int Id;

        /// <summary>
        /// A string, so it can be null. The constructor does not check it, so a null name is sent
        /// as given.
        /// </summary>
        [MessageBodyMember(Order = 1, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
        public string UdListDefinitionName;

        [MessageBodyMember(Order = 2, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
        public ListItemEntity Item;

        /// <summary>
        /// Creates the message with no arguments and leaves Id at 0 and UdListDefinitionName null
        /// until they are assigned.
        /// </summary>
        public SaveFromListNameRequest() {}

        /// <summary>
        /// Hands the headers to the base and leaves the body fields at their defaults, for callers
        /// that fill the fields afterward.
        /// </summary>
        public SaveFromListNameRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Passes the headers to the base first, then copies each argument into the field of the
        /// same name without validating it.
        /// </summary>
        public SaveFromListNameRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone,
            int id,
            string udListDefinitionName,
            ListItemEntity item)
            : base(soCredentials, timeZone)
        {
            Id = id;
            UdListDefinitionName = udListDefinitionName;
            Item = item;
        }
    }

    /// <summary>
    /// Same Id-first layout as DeleteFromListName, but the list definition is picked by an int id
    /// instead of a string name.
    /// </summary>
    [MessageContract(WrapperName = "DeleteFromListDefinition", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class DeleteFromListDefinitionRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
        public int Id;

        /// <summary>
        /// An int cannot be null, so a request built without this value carries 0 here.
        /// </summary>
        [MessageBodyMember(Order = 1, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
        public int UdListDefinitionId;

        public DeleteFromListDefinitionRequest() {}

        public DeleteFromListDefinitionRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Copies both ids unchanged. A negative or zero id reaches the message body as is.
        /// </summary>
        public DeleteFromListDefinitionRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone,
            int id,
            int udListDefinitionId)
            : base(soCredentials, timeZone)
        {
            Id = id;
            UdListDefinitionId = udListDefinitionId;
        }
    }

    /// <summary>
    /// Counterpart of DeleteFromListDefinition that names the list definition by string; both
    /// wrappers share the namespace and differ only in the element name and the second member.
    /// </summary>
    [MessageContract(WrapperName = "DeleteFromListName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class DeleteFromListNameRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
        public int Id;

        /// <summary>
        /// No trimming or null check happens here, so an empty or null name is serialized exactly
        /// as supplied.
        /// </summary>
        [MessageBodyMember(Order = 1, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
        public string UdListDefinitionName;

        public DeleteFromListNameRequest() {}

        public DeleteFromListNameRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public DeleteFromListNameRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone,
            int id,
            string udListDefinitionName)
            : base(soCredentials, timeZone)
        {
            Id = id;
            UdListDefinitionName = udListDefinitionName;
        }
    }

    /// <summary>
    /// Carries only the name. With a single body member, Order 0 is the only element inside the
    /// GetHeadingsFromName wrapper.
    /// </summary>
    [MessageContract(WrapperName = "GetHeadingsFromName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetHeadingsFromNameRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Null is allowed by the type and is not rejected by any constructor here.
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
        public string Name;

        public GetHeadingsFromNameRequest() {}

        public GetHeadingsFromNameRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetHeadingsFromNameRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone,
            string name)
            : base(soCredentials, timeZone)
        {
            Name = name;
        }
    }

    /// <summary>
    /// Id-based twin of GetHeadingsFromNameRequest. An unset Id is 0, not absent.
    /// </summary>
    [MessageContract(WrapperName = "GetHeadingsFromListDefinition", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetHeadingsFromListDefinitionRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
        public int Id;

        public GetHeadingsFromListDefinitionRequest() {}

        public GetHeadingsFromListDefinitionRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetHeadingsFromListDefinitionRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone,
            int id)
            : base(soCredentials, timeZone)
        {
            Id = id;
        }
    }

    /// <summary>
    /// Plural form that sends an array of headings for one named target, unlike
    /// SaveHeadingFromNameRequest, which sends a single entity.
    /// </summary>
    [MessageContract(WrapperName = "SaveHeadingsFromName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveHeadingsFromNameRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
        public string Name;

        /// <summary>
        /// Arrays are reference types, so the constructor stores the caller's array itself, not a
        /// copy. A null array and an empty array are distinct values here.
        /// </summary>
        [MessageBodyMember(Order = 1, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
        public HeadingEntity[] Entities;

        public SaveHeadingsFromNameRequest() {}

        public SaveHeadingsFromNameRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Name goes first and Entities second on the wire, matching their Order values rather than
        /// the parameter order.
        /// </summary>
        public SaveHeadingsFromNameRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone,
            string name,
            HeadingEntity[] entities)
            : base(soCredentials, timeZone)
        {
            Name = name;
            Entities = entities;
        }
    }

    /// <summary>
    /// Id-addressed form of SaveHeadingsFromName. The same HeadingEntity array type is placed after
    /// the int id.
    /// </summary>
    [MessageContract(WrapperName = "SaveHeadingsFromListDefinition", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveHeadingsFromListDefinitionRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
        public int Id;

        /// <summary>
        /// Later changes to the caller's array are visible through this field, because only the
        /// reference is assigned.
        /// </summary>
        [MessageBodyMember(Order = 1, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
        public HeadingEntity[] Entities;

        public SaveHeadingsFromListDefinitionRequest() {}

        public SaveHeadingsFromListDefinitionRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public SaveHeadingsFromListDefinitionRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone,
            int id,
            HeadingEntity[] entities)
            : base(soCredentials, timeZone)
        {
            Id = id;
            Entities = entities;
        }
    }

    /// <summary>
    /// Singular variant: Entity holds one HeadingEntity, so the wrapper name is the only thing that
    /// separates it from the plural save besides the member type.
    /// </summary>
    [MessageContract(WrapperName = "SaveHeadingFromName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveHeadingFromNameRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
        public string Name;

        /// <summary>
        /// Written second, after Name, because of Order 1.
        /// </summary>
        [MessageBodyMember(Order = 1, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
        public HeadingEntity Entity;

        public SaveHeadingFromNameRequest() {}

        public SaveHeadingFromNameRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public SaveHeadingFromNameRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone,
            string name,
            HeadingEntity entity)
            : base(soCredentials, timeZone)
        {
            Name = name;
            Entity = entity;
        }
    }

    /// <summary>
    /// Addresses the target by int id and carries one HeadingEntity, mirroring
    /// SaveHeadingFromNameRequest.
    /// </summary>
    [MessageContract(WrapperName = "SaveHeadingFromListDefinition", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveHeadingFromListDefinitionRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
        public int Id;

        [MessageBodyMember(Order = 1, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
        public HeadingEntity Entity;

        public SaveHeadingFromListDefinitionRequest() {}

        public SaveHeadingFromListDefinitionRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores id and entity as passed. Neither is checked for a default or null value.
        /// </summary>
        public SaveHeadingFromListDefinitionRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone,
            int id,
            HeadingEntity entity)
            : base(soCredentials, timeZone)
        {
            Id = id;
            Entity = entity;
        }
    }

    /// <summary>
    /// Body is just the name. The operation's effect is decided on the receiving side, not by
    /// anything in this class.
    /// </summary>
    [MessageContract(WrapperName = "DeleteAllHeadingsFromName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class DeleteAllHeadingsFromNameRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
        public string Name;

        public DeleteAllHeadingsFromNameRequest() {}

        public DeleteAllHeadingsFromNameRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public DeleteAllHeadingsFromNameRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone,
            string name)
            : base(soCredentials, timeZone)
        {
            Name = name;
        }
    }

    /// <summary>
    /// Id-based twin of DeleteAllHeadingsFromNameRequest. A request made with the header-only
    /// constructor sends Id 0.
    /// </summary>
    [MessageContract(WrapperName = "DeleteAllHeadingsFromListDefinition", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class DeleteAllHeadingsFromListDefinitionRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
        public int Id;

        public DeleteAllHeadingsFromListDefinitionRequest() {}

        public DeleteAllHeadingsFromListDefinitionRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public DeleteAllHeadingsFromListDefinitionRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone,
            int id)
            : base(soCredentials, timeZone)
        {
            Id = id;
        }
    }

    /// <summary>
    /// Fetches by a single int id. Unset, LocalizedTextId is 0.
    /// </summary>
    [MessageContract(WrapperName = "GetLocalizedText", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetLocalizedTextRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
        public int LocalizedTextId;

        public GetLocalizedTextRequest() {}

        public GetLocalizedTextRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetLocalizedTextRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone,
            int localizedTextId)
            : base(soCredentials, timeZone)
        {
            LocalizedTextId = localizedTextId;
        }
    }

    /// <summary>
    /// Three body elements are written in the order TextType, ResourceId, LanguageId. Reordering
    /// the Order values would change that sequence on the wire.
    /// </summary>
    [MessageContract(WrapperName = "GetLocalizedTextByType", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetLocalizedTextByTypeRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// TextType holds a LocalizedTextType value and is the first element inside the wrapper.
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
        public LocalizedTextType TextType;

        [MessageBodyMember(Order = 1, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
        public int ResourceId;

        [MessageBodyMember(Order = 2, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
        public int LanguageId;

        public GetLocalizedTextByTypeRequest() {}

        public GetLocalizedTextByTypeRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Assigns all three arguments directly. Two ints of the same type sit next to each other,
        /// so swapping resourceId and languageId at a call site compiles without error.
        /// </summary>
        public GetLocalizedTextByTypeRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone,
            LocalizedTextType textType,
            int resourceId,
            int languageId)
            : base(soCredentials, timeZone)
        {
            TextType = textType;
            ResourceId = resourceId;
            LanguageId = languageId;
        }
    }

    /// <summary>
    /// Sends a list of ids in one element. The array is stored by reference, and a null array is
    /// not replaced with an empty one.
    /// </summary>
    [MessageContract(WrapperName = "GetLocalizedTextList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetLocalizedTextListRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
        public int[] LocalizedTextIds;

        public GetLocalizedTextListRequest() {}

        public GetLocalizedTextListRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetLocalizedTextListRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone,
            int[] localizedTextIds)
            : base(soCredentials, timeZone)
        {
            LocalizedTextIds = localizedTextIds;
        }
    }

    /// <summary>
    /// Has no body members, so the GetLocalizedTexts wrapper element is written empty and only the
    /// headers from the base carry data.
    /// </summary>
    [MessageContract(WrapperName = "GetLocalizedTexts", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetLocalizedTextsRequest : SoWcfAuthenticatedRequest
    {
        public GetLocalizedTextsRequest() {}

        /// <summary>
        /// The only constructor that supplies headers for this message, since there are no body
        /// fields to set.
        /// </summary>
        public GetLocalizedTextsRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }

    /// <summary>
    /// Single int member. A request made with the header-only constructor sends LanguageId 0.
    /// </summary>
    [MessageContract(WrapperName = "GetLocalizedTextsByLanguageId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetLocalizedTextsByLanguageIdRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
        public int LanguageId;

        public GetLocalizedTextsByLanguageIdRequest() {}

        public GetLocalizedTextsByLanguageIdRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetLocalizedTextsByLanguageIdRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone,
            int languageId)
            : base(soCredentials, timeZone)
        {
            LanguageId = languageId;
        }
    }

    /// <summary>
    /// Takes an array of LocalizedTextType values instead of the single TextType used by
    /// GetLocalizedTextByTypeRequest. No ResourceId or LanguageId is sent.
    /// </summary>
    [MessageContract(WrapperName = "GetLocalizedTextsByType", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetLocalizedTextsByTypeRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
        public LocalizedTextType[] TextTypes;

        public GetLocalizedTextsByTypeRequest() {}

        public GetLocalizedTextsByTypeRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Keeps the caller's array reference. Duplicates or an empty array pass through unchanged.
        /// </summary>
        public GetLocalizedTextsByTypeRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone,
            LocalizedTextType[] textTypes)
            : base(soCredentials, timeZone)
        {
            TextTypes = textTypes;
        }
    }

    /// <summary>
    /// Requests one MrMrs entry by int id, the single body member at Order 0.
    /// </summary>
    [MessageContract(WrapperName = "GetMrMrs", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetMrMrsRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
        public int MrMrsId;

        public GetMrMrsRequest() {}

        public GetMrMrsRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetMrMrsRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone,
            int mrMrsId)
            : base(soCredentials, timeZone)
        {
            MrMrsId = mrMrsId;
        }
    }

    /// <summary>
    /// List form of GetMrMrsRequest. The id array is assigned by reference and not checked for null
    /// or duplicates.
    /// </summary>
    [MessageContract(WrapperName = "GetMrMrsList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetMrMrsListRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
        public int[] MrMrsIds;

        public GetMrMrsListRequest() {}

        public GetMrMrsListRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetMrMrsListRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone,
            int[] mrMrsIds)
            : base(soCredentials, timeZone)
        {
            MrMrsIds = mrMrsIds;
        }
    }

    /// <summary>
    /// Like GetLocalizedTextsRequest, this has no body members, so its wrapper element is empty and
    /// only the base headers carry data.
    /// </summary>
    [MessageContract(WrapperName = "GetMrMrses", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetMrMrsesRequest : SoWcfAuthenticatedRequest
    {
        public GetMrMrsesRequest() {}

        public GetMrMrsesRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }
}
