/*
 * Defines the WCF reply message contracts returned for payment type, department, document
 * template, heading, language, link and list lookups, and for saving or deleting list entities and
 * list items. Each class derives from SoWcfResponse and passes the caller's SoTimeZoneHeader to
 * the base constructor. Where a class carries data, it declares one body member field named
 * Response, written inside a wrapper element named by WrapperName in the shared namespace. Several
 * classes carry the same payload type and differ only in their wrapper name, so the wrapper
 * element is what tells a receiver which operation answered.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfListService
{
    #region GetPaymentType(s)

    /// <summary>
    /// With IsWrapped set, the body members are written inside an element named
    /// GetPaymentTypeResponse in the given namespace, so renaming the wrapper or changing the
    /// namespace changes the XML that the other side has to match.
    /// </summary>
    [MessageContract(WrapperName = "GetPaymentTypeResponse",
            WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
            IsWrapped = true)]
    public class GetPaymentTypeResponse : SoWcfResponse
    {
        /// <summary>
        /// The element takes the field name, Response, qualified by the same namespace as the
        /// wrapper; Order 0 puts it first among this class's body members.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public PaymentType Response;

        /// <summary>
        /// Builds an instance with Response left null and the base built through its own
        /// parameterless constructor.
        /// </summary>
        public GetPaymentTypeResponse()
        {
        }

        /// <summary>
        /// The time zone header goes only to the base class; the payload reference is stored as
        /// given, with no null check.
        /// </summary>
        public GetPaymentTypeResponse(SoTimeZoneHeader timeZone, PaymentType response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Same shape as GetPaymentTypeResponse, but it carries an array, so the body holds a sequence
    /// of PaymentType items under Response.
    /// </summary>
    [MessageContract(WrapperName = "GetPaymentTypesResponse",
            WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
            IsWrapped = true)]
    public class GetPaymentTypesResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public PaymentType[] Response;

        public GetPaymentTypesResponse()
        {
        }

        /// <summary>
        /// The array is assigned by reference, so later changes the caller makes to it are seen
        /// through Response; a null array is stored unchanged.
        /// </summary>
        public GetPaymentTypesResponse(SoTimeZoneHeader timeZone, PaymentType[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    #endregion

    #region GetDepartment(s)

    /// <summary>
    /// Single-department reply; the wrapper name is the only thing that tells it apart from the
    /// other department replies in the XML.
    /// </summary>
    [MessageContract(WrapperName = "GetDepartmentResponse",
            WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
            IsWrapped = true)]
    public class GetDepartmentResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public Department Response;

        public GetDepartmentResponse()
        {
        }

        public GetDepartmentResponse(SoTimeZoneHeader timeZone, Department response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Carries the same Department[] payload as GetDepartmentsResponse; the two differ only in
    /// wrapper element name, so each has to stay paired with its own operation.
    /// </summary>
    [MessageContract(WrapperName = "GetDepartmentListResponse",
            WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
            IsWrapped = true)]
    public class GetDepartmentListResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public Department[] Response;

        public GetDepartmentListResponse()
        {
        }

        /// <summary>
        /// Stores the array reference as given; empty and null arrays are both kept as they are.
        /// </summary>
        public GetDepartmentListResponse(SoTimeZoneHeader timeZone, Department[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Twin of GetDepartmentListResponse with a different wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetDepartmentsResponse",
            WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
            IsWrapped = true)]
    public class GetDepartmentsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public Department[] Response;

        public GetDepartmentsResponse()
        {
        }

        public GetDepartmentsResponse(SoTimeZoneHeader timeZone, Department[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    #endregion

    #region GetDocumentTemplate(s)

    /// <summary>
    /// Single-template reply carrying one DocumentTemplate.
    /// </summary>
    [MessageContract(WrapperName = "GetDocumentTemplateResponse",
            WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
            IsWrapped = true)]
    public class GetDocumentTemplateResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public DocumentTemplate Response;

        public GetDocumentTemplateResponse()
        {
        }

        public GetDocumentTemplateResponse(SoTimeZoneHeader timeZone, DocumentTemplate response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Same payload type as GetDocumentTemplatesResponse, told apart only by the wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetDocumentTemplateListResponse",
            WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
            IsWrapped = true)]
    public class GetDocumentTemplateListResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public DocumentTemplate[] Response;

        public GetDocumentTemplateListResponse()
        {
        }

        public GetDocumentTemplateListResponse(SoTimeZoneHeader timeZone, DocumentTemplate[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Twin of GetDocumentTemplateListResponse under its own wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetDocumentTemplatesResponse",
            WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
            IsWrapped = true)]
    public class GetDocumentTemplatesResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public DocumentTemplate[] Response;

        public GetDocumentTemplatesResponse()
        {
        }

        public GetDocumentTemplatesResponse(SoTimeZoneHeader timeZone, DocumentTemplate[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Unlike the other template replies, this one carries DocumentTemplateEntity items rather than
    /// DocumentTemplate.
    /// </summary>
    [MessageContract(WrapperName = "GetAllDocumentTemplatesResponse",
            WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
            IsWrapped = true)]
    public class GetAllDocumentTemplatesResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public DocumentTemplateEntity[] Response;

        public GetAllDocumentTemplatesResponse()
        {
        }

        public GetAllDocumentTemplatesResponse(SoTimeZoneHeader timeZone, DocumentTemplateEntity[] response) : base(timeZone)
        {
            // Keeps the caller's array reference without copying or checking it.
            Response = response;
        }
    }

    #endregion

    #region GetHeading(s)

    /// <summary>
    /// Carries one HeadingEntity, the same payload type as
    /// CreateDefaultHeadingFromListDefinitionResponse.
    /// </summary>
    [MessageContract(WrapperName = "GetHeadingEntityResponse",
            WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
            IsWrapped = true)]
    public class GetHeadingEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public HeadingEntity Response;

        public GetHeadingEntityResponse()
        {
        }

        public GetHeadingEntityResponse(SoTimeZoneHeader timeZone, HeadingEntity response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Same HeadingEntity payload as GetHeadingEntityResponse; only the wrapper name differs.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultHeadingFromListDefinitionResponse",
            WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
            IsWrapped = true)]
    public class CreateDefaultHeadingFromListDefinitionResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public HeadingEntity Response;

        public CreateDefaultHeadingFromListDefinitionResponse()
        {
        }

        /// <summary>
        /// The base call sits on its own line here but does the same as in the other classes: the
        /// time zone header goes to SoWcfResponse.
        /// </summary>
        public CreateDefaultHeadingFromListDefinitionResponse(SoTimeZoneHeader timeZone, HeadingEntity response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    #endregion

    #region GetLanguageInfo(s)

    /// <summary>
    /// Single-language reply carrying one LanguageInfo.
    /// </summary>
    [MessageContract(WrapperName = "GetLanguageInfoResponse",
            WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
            IsWrapped = true)]
    public class GetLanguageInfoResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public LanguageInfo Response;

        public GetLanguageInfoResponse()
        {
        }

        public GetLanguageInfoResponse(SoTimeZoneHeader timeZone, LanguageInfo response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Carries LanguageInfo[], the same type as GetInstalledLanguagesResponse, under a different
    /// wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetLanguageInfoListResponse",
            WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
            IsWrapped = true)]
    public class GetLanguageInfoListResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public LanguageInfo[] Response;

        public GetLanguageInfoListResponse()
        {
        }

        public GetLanguageInfoListResponse(SoTimeZoneHeader timeZone, LanguageInfo[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Twin of GetLanguageInfoListResponse; the wrapper name alone ties it to its operation.
    /// </summary>
    [MessageContract(WrapperName = "GetInstalledLanguagesResponse",
            WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
            IsWrapped = true)]
    public class GetInstalledLanguagesResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public LanguageInfo[] Response;

        public GetInstalledLanguagesResponse()
        {
        }

        /// <summary>
        /// Stores the given array reference unchanged.
        /// </summary>
        public GetInstalledLanguagesResponse(SoTimeZoneHeader timeZone, LanguageInfo[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    #endregion

    #region GetLink(s)

    /// <summary>
    /// Single-link reply carrying one Link.
    /// </summary>
    [MessageContract(WrapperName = "GetLinkResponse",
            WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
            IsWrapped = true)]
    public class GetLinkResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public Link Response;

        public GetLinkResponse()
        {
        }

        public GetLinkResponse(SoTimeZoneHeader timeZone, Link response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Array form of the link reply.
    /// </summary>
    [MessageContract(WrapperName = "GetLinkListResponse",
            WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
            IsWrapped = true)]
    public class GetLinkListResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public Link[] Response;

        public GetLinkListResponse()
        {
        }

        /// <summary>
        /// The array reference is stored as given, so null stays null.
        /// </summary>
        public GetLinkListResponse(SoTimeZoneHeader timeZone, Link[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    #endregion

    #region GetListEntity(s)

    /// <summary>
    /// One of three replies carrying a single ListEntity; the other two are
    /// GetListEntityByNameResponse and SaveListEntityByNameResponse.
    /// </summary>
    [MessageContract(WrapperName = "GetListEntityResponse",
            WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
            IsWrapped = true)]
    public class GetListEntityResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ListEntity Response;

        public GetListEntityResponse()
        {
        }

        public GetListEntityResponse(SoTimeZoneHeader timeZone, ListEntity response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Array form of the ListEntity replies, under the GetListDefinitionsResponse wrapper.
    /// </summary>
    [MessageContract(WrapperName = "GetListDefinitionsResponse",
            WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
            IsWrapped = true)]
    public class GetListDefinitionsResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ListEntity[] Response;

        public GetListDefinitionsResponse()
        {
        }

        /// <summary>
        /// Keeps the caller's array reference; empty and null are not told apart here.
        /// </summary>
        public GetListDefinitionsResponse(SoTimeZoneHeader timeZone, ListEntity[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Same ListEntity payload as GetListEntityResponse, only under a different wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetListEntityByNameResponse",
            WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
            IsWrapped = true)]
    public class GetListEntityByNameResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ListEntity Response;

        public GetListEntityByNameResponse()
        {
        }

        public GetListEntityByNameResponse(SoTimeZoneHeader timeZone, ListEntity response) : base(timeZone)
        {
            Response = response;
        }

    }

    /// <summary>
    /// Carries the ListEntity returned after a save, in the same shape as the lookup replies.
    /// </summary>
    [MessageContract(WrapperName = "SaveListEntityByNameResponse",
            WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
            IsWrapped = true)]
    public class SaveListEntityByNameResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ListEntity Response;

        public SaveListEntityByNameResponse()
        {
        }

        /// <summary>
        /// The entity reference is stored as given, with no check for null.
        /// </summary>
        public SaveListEntityByNameResponse(SoTimeZoneHeader timeZone, ListEntity response) : base(timeZone)
        {
            Response = response;
        }

    }

    /// <summary>
    /// Declares no body member of its own, so the wrapper element holds only what SoWcfResponse
    /// contributes.
    /// </summary>
    [MessageContract(WrapperName = "DeleteListEntityByNameResponse",
            WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
            IsWrapped = true)]
    public class DeleteListEntityByNameResponse : SoWcfResponse
    {

        public DeleteListEntityByNameResponse()
        {
        }

        /// <summary>
        /// Only forwards the time zone header to the base, since this reply has no payload to
        /// store.
        /// </summary>
        public DeleteListEntityByNameResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }

    }


    /// <summary>
    /// Carries a single ListItemEntity, the only reply here whose payload is a list item rather
    /// than a list.
    /// </summary>
    [MessageContract(WrapperName = "SaveListItemEntityResponse",
            WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
            IsWrapped = true)]
    public class SaveListItemEntityResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ListItemEntity Response;

        public SaveListItemEntityResponse()
        {
        }

        /// <summary>
        /// Stores the item reference unchanged after passing the time zone header to the base.
        /// </summary>
        public SaveListItemEntityResponse(SoTimeZoneHeader timeZone, ListItemEntity response) : base(timeZone)
        {
            Response = response;
        }

    }

    #endregion
}
