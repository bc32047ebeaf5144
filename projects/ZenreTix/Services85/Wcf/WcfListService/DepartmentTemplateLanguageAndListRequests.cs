/*
 * Defines the request message contracts for a group of WCF list-service operations covering
 * payment types, departments, document templates, headings, languages, links, list definitions and
 * list entities. Each class is a wrapped message contract. Its WrapperName and WrapperNamespace
 * fix the XML element that holds the body, and its public fields become the body elements in the
 * sequence their Order values give. Every class derives from SoWcfAuthenticatedRequest and passes
 * the credentials and time zone it receives to that base unchanged. Each class offers a
 * parameterless constructor and one taking only credentials and time zone, and classes with body
 * fields add a constructor that also sets those fields.
 */
using System.Web;
using System.Web.Services;
using System.ServiceModel;
using System.Xml.Serialization;
using System.ServiceModel.Channels;

namespace ZenreTix.Services85.Wcf.WcfListService
{
    #region GetPaymentTypes

    /// <summary>
    /// GetPaymentTypes declares no body members, so its wrapper element is empty and the request
    /// carries only what the base class holds. The element the service matches is set by
    /// WrapperName and WrapperNamespace, so renaming the class alone leaves the wire format
    /// unchanged, while editing either attribute value does not.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetPaymentTypes", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetPaymentTypesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Sets nothing itself and implicitly runs the base parameterless constructor. It is used
        /// when the object is created first and filled afterwards, as when an incoming message is
        /// read into it.
        /// </summary>
        public GetPaymentTypesRequest() { }
        /// <summary>
        /// There are no fields of its own to set, so the body of this constructor is empty after
        /// the base call.
        /// </summary>
        public GetPaymentTypesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }

    #endregion

    #region GetDepartment

    /// <summary>
    /// Wrapped contract for fetching a single department by id. Its one body member is written
    /// inside the GetDepartment element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetDepartment", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetDepartmentRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// No Name is given on the attribute, so the element name comes from the field name.
        /// Renaming DepartmentId therefore changes the XML the service reads. Order 0 makes it the
        /// first and only body element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int DepartmentId;

        /// <summary>
        /// DepartmentId keeps its int default of 0 until assigned.
        /// </summary>
        public GetDepartmentRequest() { }
        /// <summary>
        /// Leaves DepartmentId at 0, so a request sent exactly as built asks for department 0.
        /// Assign the field before sending.
        /// </summary>
        public GetDepartmentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
        /// <summary>
        /// The base constructor runs before the id is stored. For example, departmentId 12 yields a
        /// DepartmentId body element with value 12.
        /// </summary>
        public GetDepartmentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int departmentId)
            : base(soCredentials, timeZone)
        {
            this.DepartmentId = departmentId;
        }
    }

    #endregion

    #region GetDepartmentList

    /// <summary>
    /// Asks for several departments in one call, with the whole id array sent as a single body
    /// member.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetDepartmentList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetDepartmentListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Stays null when either of the two shorter constructors is used, and an empty array is
        /// also a possible value. This class does not check for either case.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int[] DepartmentIds;

        public GetDepartmentListRequest() { }
        public GetDepartmentListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
        /// <summary>
        /// Stores the caller's array reference rather than a copy. Changes the caller makes to that
        /// array before the message is written are therefore sent too.
        /// </summary>
        public GetDepartmentListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] departmentIds)
            : base(soCredentials, timeZone)
        {
            this.DepartmentIds = departmentIds;
        }
    }

    #endregion

    #region GetDepartments

    /// <summary>
    /// Unlike GetDepartmentList, it names no ids, so the body is empty and only the base-class data
    /// identifies the caller.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetDepartments", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetDepartmentsRequest : SoWcfAuthenticatedRequest
    {
        public GetDepartmentsRequest() { }
        public GetDepartmentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }

    #endregion

    #region GetDocumentTemplate

    /// <summary>
    /// Single-id request for one document template, shaped like GetDepartment.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetDocumentTemplate", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetDocumentTemplateRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The element name comes from the field name, so this field's name is part of the
        /// contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int DocumentTemplateId;

        public GetDocumentTemplateRequest() { }
        /// <summary>
        /// DocumentTemplateId stays 0 with this constructor.
        /// </summary>
        public GetDocumentTemplateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
        /// <summary>
        /// Passes credentials and time zone to the base, then records the template id as the only
        /// body value.
        /// </summary>
        public GetDocumentTemplateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int documentTemplateId)
            : base(soCredentials, timeZone)
        {
            this.DocumentTemplateId = documentTemplateId;
        }
    }

    #endregion

    #region GetDocumentTemplateList

    /// <summary>
    /// Batch form of GetDocumentTemplate, carrying an array of ids instead of one.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetDocumentTemplateList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetDocumentTemplateListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Left null by the two shorter constructors.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int[] DocumentTemplateIds;

        public GetDocumentTemplateListRequest() { }
        public GetDocumentTemplateListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
        /// <summary>
        /// Keeps the caller's array reference, so later edits to that array before sending show up
        /// in the message.
        /// </summary>
        public GetDocumentTemplateListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] documentTemplateIds)
            : base(soCredentials, timeZone)
        {
            this.DocumentTemplateIds = documentTemplateIds;
        }
    }

    #endregion

    #region GetDocumentTemplates

    /// <summary>
    /// Body-less request. The wrapper element is sent with no children.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetDocumentTemplates", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetDocumentTemplatesRequest : SoWcfAuthenticatedRequest
    {
        public GetDocumentTemplatesRequest() { }
        public GetDocumentTemplatesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }

    #endregion

    #region GetAllDocumentTemplates

    /// <summary>
    /// Carries one flag rather than an id, which controls whether deleted templates are part of the
    /// request.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetAllDocumentTemplates", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetAllDocumentTemplatesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A bool defaults to false, so both shorter constructors build requests with
        /// IncludeDeleted false. Only the three-argument constructor or a later assignment makes it
        /// true.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public bool IncludeDeleted;

        public GetAllDocumentTemplatesRequest() { }
        public GetAllDocumentTemplatesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
        /// <summary>
        /// For example, passing true here produces an IncludeDeleted element with value true inside
        /// the GetAllDocumentTemplates wrapper.
        /// </summary>
        public GetAllDocumentTemplatesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, bool includeDeleted)
            : base(soCredentials, timeZone)
        {
            this.IncludeDeleted = includeDeleted;
        }
    }

    #endregion

    #region GetHeadingEntity

    /// <summary>
    /// Single-id request for a heading entity.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetHeadingEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetHeadingEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Defaults to 0 when not set through the three-argument constructor.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int HeadingEntityId;

        public GetHeadingEntityRequest() { }
        public GetHeadingEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
        /// <summary>
        /// Stores headingEntityId after the base constructor has taken the credentials and time
        /// zone.
        /// </summary>
        public GetHeadingEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int headingEntityId)
            : base(soCredentials, timeZone)
        {
            this.HeadingEntityId = headingEntityId;
        }
    }

    #endregion

    #region CreateDefaultHeadingFromListDefinition

    /// <summary>
    /// Request whose wrapper element is CreateDefaultHeadingFromListDefinition, with a single int
    /// body member, UdListDefinitionId.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultHeadingFromListDefinition", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateDefaultHeadingFromListDefinitionRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The name UdListDefinitionId becomes the XML element name, because the attribute gives no
        /// Name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int UdListDefinitionId;

        public CreateDefaultHeadingFromListDefinitionRequest() { }
        public CreateDefaultHeadingFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
        /// <summary>
        /// Sets UdListDefinitionId. With the two-argument constructor it would stay 0.
        /// </summary>
        public CreateDefaultHeadingFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int udListDefinitionId)
            : base(soCredentials, timeZone)
        {
            this.UdListDefinitionId = udListDefinitionId;
        }
    }

    #endregion

    #region GetLanguageInfo

    /// <summary>
    /// Single-id request for one language info record.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetLanguageInfo", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetLanguageInfoRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Defaults to 0 until set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int LanguageInfoId;

        public GetLanguageInfoRequest() { }
        public GetLanguageInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
        /// <summary>
        /// Stores languageInfoId as the only body value.
        /// </summary>
        public GetLanguageInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int languageInfoId)
            : base(soCredentials, timeZone)
        {
            this.LanguageInfoId = languageInfoId;
        }
    }

    #endregion

    #region GetLanguageInfoList

    /// <summary>
    /// Batch request for language info records, sending an id array.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetLanguageInfoList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetLanguageInfoListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Null unless the three-argument constructor or an assignment sets it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int[] LanguageInfoIds;

        public GetLanguageInfoListRequest() { }
        public GetLanguageInfoListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
        /// <summary>
        /// Stores the reference, not a copy of the array.
        /// </summary>
        public GetLanguageInfoListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] languageInfoIds)
            : base(soCredentials, timeZone)
        {
            this.LanguageInfoIds = languageInfoIds;
        }
    }

    #endregion

    #region GetInstalledLanguages

    /// <summary>
    /// Empty-body request. Only the wrapper element and the base-class data are sent.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetInstalledLanguages", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetInstalledLanguagesRequest : SoWcfAuthenticatedRequest
    {
        public GetInstalledLanguagesRequest() { }
        public GetInstalledLanguagesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }

    #endregion

    #region GetLink

    /// <summary>
    /// Single-id request for one link.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetLink", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetLinkRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// LinkId defaults to 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int LinkId;

        public GetLinkRequest() { }
        public GetLinkRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
        /// <summary>
        /// Stores linkId after the base call.
        /// </summary>
        public GetLinkRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int linkId)
            : base(soCredentials, timeZone)
        {
            this.LinkId = linkId;
        }
    }

    #endregion

    #region GetLinkList

    /// <summary>
    /// Batch request for links by id.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetLinkList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetLinkListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Null by default, like the other id arrays here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int[] LinkIds;

        public GetLinkListRequest() { }
        public GetLinkListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
        /// <summary>
        /// Keeps the caller's array reference.
        /// </summary>
        public GetLinkListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] linkIds)
            : base(soCredentials, timeZone)
        {
            this.LinkIds = linkIds;
        }
    }

    #endregion

    #region GetListEntity

    /// <summary>
    /// Single-id request for one list entity.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetListEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetListEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ListEntityId defaults to 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int ListEntityId;

        public GetListEntityRequest() { }
        public GetListEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
        /// <summary>
        /// Stores listEntityId as the only body element.
        /// </summary>
        public GetListEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int listEntityId)
            : base(soCredentials, timeZone)
        {
            this.ListEntityId = listEntityId;
        }
    }

    #endregion

    #region GetListDefinitions

    /// <summary>
    /// Carries an IncludeDeleted flag like GetAllDocumentTemplates, inside a GetListDefinitions
    /// wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetListDefinitions", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetListDefinitionsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// False unless set, so the shorter constructors produce requests with the flag off.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public bool IncludeDeleted;

        public GetListDefinitionsRequest() { }
        public GetListDefinitionsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
        /// <summary>
        /// Sets the flag from the argument after the base call.
        /// </summary>
        public GetListDefinitionsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, bool includeDeleted)
            : base(soCredentials, timeZone)
        {
            this.IncludeDeleted = includeDeleted;
        }
    }

    #endregion

    #region GetListEntityByName

    /// <summary>
    /// Looks a list entity up by a string name instead of a numeric id.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetListEntityByName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetListEntityByNameRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A string field defaults to null, so a request built with either shorter constructor
        /// sends no name value. An empty string is a distinct value from null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string Name;

        public GetListEntityByNameRequest() { }
        public GetListEntityByNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
        /// <summary>
        /// Stores the name as given, with no trimming or null check.
        /// </summary>
        public GetListEntityByNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string name)
            : base(soCredentials, timeZone)
        {
            this.Name = name;
        }
    }

    #endregion

    #region SaveListEntityByName

    /// <summary>
    /// The only contract here with two body members, a name and the list entity paired with it.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveListEntityByName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveListEntityByNameRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 puts Name first in the wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string Name;

        /// <summary>
        /// Order 1 puts ListEntity after Name, so swapping the Order values changes the element
        /// sequence the receiver sees. The ListEntity type comes from ZenreTix.Services85 and is
        /// written as a nested element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public ZenreTix.Services85.ListEntity ListEntity;

        public SaveListEntityByNameRequest() { }
        public SaveListEntityByNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
        /// <summary>
        /// Sets both body members. Neither argument is checked for null, and the object reference
        /// is stored as passed.
        /// </summary>
        public SaveListEntityByNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string name, ZenreTix.Services85.ListEntity listEntity)
            : base(soCredentials, timeZone)
        {
            this.Name = name;
            this.ListEntity = listEntity;
        }
    }

    #endregion

    #region DeleteListEntityByName

    /// <summary>
    /// Name-keyed request, like GetListEntityByName, under a DeleteListEntityByName wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteListEntityByName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class DeleteListEntityByNameRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Null until set, as with the other Name fields.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string Name;

        public DeleteListEntityByNameRequest() { }
        public DeleteListEntityByNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
        /// <summary>
        /// Stores the name after the base call.
        /// </summary>
        public DeleteListEntityByNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string name)
            : base(soCredentials, timeZone)
        {
            this.Name = name;
        }
    }

    #endregion

    #region SaveListItemEntity

    /// <summary>
    /// Sends a whole ListItemEntity object as the single body member.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveListItemEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveListItemEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Null with the two shorter constructors. The element name comes from the field name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ZenreTix.Services85.ListItemEntity ListItemEntity;

        public SaveListItemEntityRequest() { }
        public SaveListItemEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
        /// <summary>
        /// Stores the caller's object reference. Changes made to that object before the message is
        /// written are included.
        /// </summary>
        public SaveListItemEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ZenreTix.Services85.ListItemEntity listItemEntity)
            : base(soCredentials, timeZone)
        {
            this.ListItemEntity = listItemEntity;
        }
    }

    #endregion
}
