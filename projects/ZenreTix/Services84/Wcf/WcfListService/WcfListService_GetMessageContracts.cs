/*
 * Declares the request message types for a WCF service, one class per operation. Each class is
 * tagged so that WCF wraps its body in an element named after the operation, and all of them use
 * the same XML namespace. Every class derives from SoWcfAuthenticatedRequest and passes a
 * credentials header and a time zone header to its base constructor. Classes whose operation takes
 * an argument add one body field, which a third constructor sets. The types hold no logic and
 * share no state: a caller builds an instance, fills it, and WCF serializes it.
 */
namespace ZenreTix.Services84.Wcf.WcfListService
{
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.Xml.Serialization;


    /// <summary>
    /// Because IsWrapped is true, the body is written inside an element named by WrapperName in
    /// WrapperNamespace. Both strings are part of the wire contract, so a change to either must be
    /// matched at the other end or the message will not line up with the operation.
    /// </summary>
    [MessageContractAttribute(WrapperName = "GetCustomerLanguageList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetCustomerLanguageListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the only body member, so Order 0 makes it the first and only child of the
        /// wrapper. With no Name given, the element takes the field name, so renaming the field
        /// changes the XML.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int[] CustomerLanguageIds;

        /// <summary>
        /// Leaves every field at its default, so CustomerLanguageIds is null until it is assigned.
        /// </summary>
        public GetCustomerLanguageListRequest()
        {
        }

        /// <summary>
        /// Passes only the headers, so CustomerLanguageIds stays null unless it is set afterwards.
        /// </summary>
        public GetCustomerLanguageListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        public GetCustomerLanguageListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] customerLanguageIds) :
            base(soCredentials, timeZone)
        {
            // Stores the caller's array reference, not a copy, so later edits to that array are
            // visible in this request until it is serialized.
            this.CustomerLanguageIds = customerLanguageIds;
        }
    }

    /// <summary>
    /// Adds no body member of its own, so the wrapper element for this operation carries no content
    /// declared here.
    /// </summary>
    [MessageContractAttribute(WrapperName = "GetCustomerLanguages", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetCustomerLanguagesRequest : SoWcfAuthenticatedRequest
    {
        public GetCustomerLanguagesRequest()
        {
        }

        public GetCustomerLanguagesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }
    }

    [MessageContractAttribute(WrapperName = "GetDeliveryTerm", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetDeliveryTermRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// An int cannot be null, so a request built without an id sends 0. Nothing in this class
        /// tells 0 apart from an id that was never set.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int DeliveryTermId;

        public GetDeliveryTermRequest()
        {
        }

        /// <summary>
        /// DeliveryTermId keeps its default of 0 when this constructor is used.
        /// </summary>
        public GetDeliveryTermRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        public GetDeliveryTermRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int deliveryTermId) :
            base(soCredentials, timeZone)
        {
            // C# runs base(soCredentials, timeZone) before this body, so the headers are handled
            // first and the body field is set last.
            this.DeliveryTermId = deliveryTermId;
        }
    }

    /// <summary>
    /// This is the argument-free counterpart of GetDeliveryTermRequest: it uses the same namespace
    /// and a different wrapper name, and has no body field.
    /// </summary>
    [MessageContractAttribute(WrapperName = "GetDeliveryTerms", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetDeliveryTermsRequest : SoWcfAuthenticatedRequest
    {
        public GetDeliveryTermsRequest()
        {
        }

        public GetDeliveryTermsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }
    }

    [MessageContractAttribute(WrapperName = "GetDeliveryType", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetDeliveryTypeRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// As with the other single-id requests, the value goes out as an int element named
        /// DeliveryTypeId, and an unset value is sent as 0.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int DeliveryTypeId;

        public GetDeliveryTypeRequest()
        {
        }

        public GetDeliveryTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Used when the id is known at construction time; this saves a separate assignment to
        /// DeliveryTypeId.
        /// </summary>
        public GetDeliveryTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int deliveryTypeId) :
            base(soCredentials, timeZone)
        {
            this.DeliveryTypeId = deliveryTypeId;
        }
    }

    /// <summary>
    /// The wrapper name differs from GetDeliveryTypeRequest only by its final "s", so the two must
    /// not be swapped when they are mapped to operations.
    /// </summary>
    [MessageContractAttribute(WrapperName = "GetDeliveryTypes", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetDeliveryTypesRequest : SoWcfAuthenticatedRequest
    {
        public GetDeliveryTypesRequest()
        {
        }

        public GetDeliveryTypesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }
    }

    [MessageContractAttribute(WrapperName = "GetPaymentTerm", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetPaymentTermRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Sent as the PaymentTermId element under the GetPaymentTerm wrapper. A request from the
        /// two-argument constructor sends 0.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int PaymentTermId;

        public GetPaymentTermRequest()
        {
        }

        public GetPaymentTermRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        public GetPaymentTermRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int paymentTermId) :
            base(soCredentials, timeZone)
        {
            this.PaymentTermId = paymentTermId;
        }
    }

    /// <summary>
    /// Only the wrapper name and the inherited headers go into this message.
    /// </summary>
    [MessageContractAttribute(WrapperName = "GetPaymentTerms", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetPaymentTermsRequest : SoWcfAuthenticatedRequest
    {
        public GetPaymentTermsRequest()
        {
        }

        public GetPaymentTermsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }
    }

    [MessageContractAttribute(WrapperName = "GetPaymentType", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetPaymentTypeRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The wrapper name together with this field name decides the XML, GetPaymentType
        /// containing PaymentTypeId.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int PaymentTypeId;

        public GetPaymentTypeRequest()
        {
        }

        public GetPaymentTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        public GetPaymentTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int paymentTypeId) :
            base(soCredentials, timeZone)
        {
            this.PaymentTypeId = paymentTypeId;
        }
    }

    /// <summary>
    /// Like the other plural requests here, this one can only be built with or without headers,
    /// because it has no body field.
    /// </summary>
    [MessageContractAttribute(WrapperName = "GetPaymentTypes", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetPaymentTypesRequest : SoWcfAuthenticatedRequest
    {
        public GetPaymentTypesRequest()
        {
        }

        public GetPaymentTypesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }
    }

    [MessageContractAttribute(WrapperName = "GetDepartment", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetDepartmentRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Holds one department id. The list variant below takes an array instead.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int DepartmentId;

        public GetDepartmentRequest()
        {
        }

        public GetDepartmentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        public GetDepartmentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int departmentId) :
            base(soCredentials, timeZone)
        {
            this.DepartmentId = departmentId;
        }
    }

    /// <summary>
    /// Takes several ids in one call, where GetDepartmentRequest takes a single int.
    /// </summary>
    [MessageContractAttribute(WrapperName = "GetDepartmentList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetDepartmentListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This field can be null, either from the two shorter constructors or from a caller
        /// passing null. It can also be an empty array. This class does not check for either case.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int[] DepartmentIds;

        public GetDepartmentListRequest()
        {
        }

        public GetDepartmentListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        public GetDepartmentListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] departmentIds) :
            base(soCredentials, timeZone)
        {
            // The array is stored by reference, so the caller should not change it until the
            // request has been sent.
            this.DepartmentIds = departmentIds;
        }
    }

    /// <summary>
    /// This carries no filter field, unlike GetDepartmentRequest and GetDepartmentListRequest.
    /// </summary>
    [MessageContractAttribute(WrapperName = "GetDepartments", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetDepartmentsRequest : SoWcfAuthenticatedRequest
    {
        public GetDepartmentsRequest()
        {
        }

        public GetDepartmentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }
    }

    [MessageContractAttribute(WrapperName = "GetDocumentTemplate", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetDocumentTemplateRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// An unset request sends DocumentTemplateId as 0, because int fields default to 0.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int DocumentTemplateId;

        public GetDocumentTemplateRequest()
        {
        }

        public GetDocumentTemplateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        public GetDocumentTemplateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int documentTemplateId) :
            base(soCredentials, timeZone)
        {
            this.DocumentTemplateId = documentTemplateId;
        }
    }

    [MessageContractAttribute(WrapperName = "GetDocumentTemplateList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetDocumentTemplateListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is serialized as a sequence element named DocumentTemplateIds. A null array and an
        /// empty array are both possible inputs here.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int[] DocumentTemplateIds;

        public GetDocumentTemplateListRequest()
        {
        }

        public GetDocumentTemplateListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        public GetDocumentTemplateListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] documentTemplateIds) :
            base(soCredentials, timeZone)
        {
            this.DocumentTemplateIds = documentTemplateIds;
        }
    }

    [MessageContractAttribute(WrapperName = "GetDocumentTemplates", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetDocumentTemplatesRequest : SoWcfAuthenticatedRequest
    {
        public GetDocumentTemplatesRequest()
        {
        }

        public GetDocumentTemplatesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }
    }

    /// <summary>
    /// This is the only request in the group whose body field is a bool rather than an id.
    /// </summary>
    [MessageContractAttribute(WrapperName = "GetAllDocumentTemplates", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetAllDocumentTemplatesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This field defaults to false, so a request from the parameterless or two-argument
        /// constructor sends false.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public bool IncludeDeleted;

        public GetAllDocumentTemplatesRequest()
        {
        }

        public GetAllDocumentTemplatesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        public GetAllDocumentTemplatesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, bool includeDeleted) :
            base(soCredentials, timeZone)
        {
            // Copies the flag. This is the only way apart from direct field assignment to send
            // true.
            this.IncludeDeleted = includeDeleted;
        }
    }

    [MessageContractAttribute(WrapperName = "GetHeadingEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetHeadingEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is a single int id in the body, defaulting to 0 when not supplied.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int HeadingEntityId;

        public GetHeadingEntityRequest()
        {
        }

        public GetHeadingEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        public GetHeadingEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int headingEntityId) :
            base(soCredentials, timeZone)
        {
            this.HeadingEntityId = headingEntityId;
        }
    }

    /// <summary>
    /// The operation name starts with Create rather than Get, yet the contract has the same shape
    /// as the lookups: headers plus one int body field.
    /// </summary>
    [MessageContractAttribute(WrapperName = "CreateDefaultHeadingFromListDefinition", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateDefaultHeadingFromListDefinitionRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The element name is UdListDefinitionId, taken from the field, so the name as written
        /// here is what goes on the wire.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int UdListDefinitionId;

        public CreateDefaultHeadingFromListDefinitionRequest()
        {
        }

        public CreateDefaultHeadingFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        public CreateDefaultHeadingFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int udListDefinitionId) :
            base(soCredentials, timeZone)
        {
            // Assigns the id after the base constructor has taken the headers.
            this.UdListDefinitionId = udListDefinitionId;
        }
    }

    [MessageContractAttribute(WrapperName = "GetLanguageInfo", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetLanguageInfoRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is a single id sent under the GetLanguageInfo wrapper; it is 0 unless it is set.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int LanguageInfoId;

        public GetLanguageInfoRequest()
        {
        }

        public GetLanguageInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        public GetLanguageInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int languageInfoId) :
            base(soCredentials, timeZone)
        {
            this.LanguageInfoId = languageInfoId;
        }
    }

    [MessageContractAttribute(WrapperName = "GetLanguageInfoList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetLanguageInfoListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This array follows the same rules as the other list requests: it can be null or empty,
        /// and it is stored by reference.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int[] LanguageInfoIds;

        public GetLanguageInfoListRequest()
        {
        }

        public GetLanguageInfoListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        public GetLanguageInfoListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] languageInfoIds) :
            base(soCredentials, timeZone)
        {
            // The caller's array becomes this field directly, with no copy and no null check.
            this.LanguageInfoIds = languageInfoIds;
        }
    }

    /// <summary>
    /// This request has no body field, so the two constructors differ only in whether headers are
    /// passed on.
    /// </summary>
    [MessageContractAttribute(WrapperName = "GetInstalledLanguages", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetInstalledLanguagesRequest : SoWcfAuthenticatedRequest
    {
        public GetInstalledLanguagesRequest()
        {
        }

        public GetInstalledLanguagesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }
    }

    [MessageContractAttribute(WrapperName = "GetLink", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetLinkRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The last single-id request in the file works like the others, with LinkId defaulting to
        /// 0.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int LinkId;

        public GetLinkRequest()
        {
        }

        public GetLinkRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        public GetLinkRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int linkId) :
            base(soCredentials, timeZone)
        {
            // This is the only assignment in the constructor, and it runs after the base
            // constructor has taken the credentials and time zone headers.
            this.LinkId = linkId;
        }
    }
}
