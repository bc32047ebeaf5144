/*
 * Defines WCF message contracts for the replies of list-related service operations. Each class
 * inherits SoWcfResponse, whose constructor takes the SoTimeZoneHeader, and adds one body member
 * named Response that holds either a single item or an array. Because IsWrapped is set, the
 * serialized body is one wrapper element, named by WrapperName in the shared namespace, that
 * contains the Response element. A reply is built with the two-argument constructor, which passes
 * the header to the base before setting Response. The parameterless constructor leaves Response
 * null, and the classes share no state with one another.
 */
using System.ServiceModel;


namespace ZenreTix.Services84.Wcf.WcfListService
{
    /// <summary>
    /// A client matches the reply by this wrapper name and namespace, so changing WrapperName or
    /// WrapperNamespace changes the contract even if the class name stays the same.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetCustomerLanguageListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetCustomerLanguageListResponse : SoWcfResponse
    {

        /// <summary>
        /// No Name is given, so the body element takes the field name, Response. Order = 0 puts it
        /// first, and since it is the only body member it is also the whole body inside the
        /// wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.CustomerLanguage[] Response;

        /// <summary>
        /// Implicitly calls SoWcfResponse's parameterless constructor, so the base gets no time
        /// zone here and Response stays null until it is assigned.
        /// </summary>
        public GetCustomerLanguageListResponse()
        {
        }

        /// <summary>
        /// The base constructor runs with timeZone before this body, so whatever the base sets from
        /// the header already exists when Response is assigned.
        /// </summary>
        public GetCustomerLanguageListResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.CustomerLanguage[] response) :
            base(timeZone)
        {
            // The array reference is stored as given, not copied, so later changes the caller
            // makes to its elements show up in this reply; neither null nor an empty array is
            // rejected.
            this.Response = response;
        }


    }
    /// <summary>
    /// Carries the same CustomerLanguage[] payload as GetCustomerLanguageListResponse. Only the
    /// wrapper name differs, so the two types cannot stand in for each other in an operation's
    /// reply.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetCustomerLanguagesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetCustomerLanguagesResponse : SoWcfResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.CustomerLanguage[] Response;

        public GetCustomerLanguagesResponse()
        {
        }

        public GetCustomerLanguagesResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.CustomerLanguage[] response) :
            base(timeZone)
        {
            this.Response = response;
        }


    }
    /// <summary>
    /// This is the single-item form: Response holds one DeliveryTerm rather than an array, and it
    /// is null if the constructor was given null.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetDeliveryTermResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetDeliveryTermResponse : SoWcfResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.DeliveryTerm Response;

        public GetDeliveryTermResponse()
        {
        }

        public GetDeliveryTermResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.DeliveryTerm response) :
            base(timeZone)
        {
            this.Response = response;
        }


    }
    /// <summary>
    /// Plural counterpart of GetDeliveryTermResponse, with the same namespace but a DeliveryTerm
    /// array as the body.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetDeliveryTermsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetDeliveryTermsResponse : SoWcfResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.DeliveryTerm[] Response;

        public GetDeliveryTermsResponse()
        {
        }

        public GetDeliveryTermsResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.DeliveryTerm[] response) :
            base(timeZone)
        {
            // Keeps the caller's array reference directly, with no null check and no copy.
            this.Response = response;
        }
    }
    /// <summary>
    /// Single DeliveryType reply; its array form follows in GetDeliveryTypesResponse.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetDeliveryTypeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetDeliveryTypeResponse : SoWcfResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.DeliveryType Response;

        public GetDeliveryTypeResponse()
        {
        }

        public GetDeliveryTypeResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.DeliveryType response) :
            base(timeZone)
        {
            // One object reference is stored; the DeliveryType itself is not cloned.
            this.Response = response;
        }


    }
    /// <summary>
    /// Array form of the DeliveryType reply. Apart from the element type and wrapper name, it has
    /// the same layout as every other class here.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetDeliveryTypesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetDeliveryTypesResponse : SoWcfResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.DeliveryType[] Response;

        public GetDeliveryTypesResponse()
        {
        }

        public GetDeliveryTypesResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.DeliveryType[] response) :
            base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// Single PaymentTerm reply; pairs with GetPaymentTermsResponse, which wraps an array of the
    /// same type.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetPaymentTermResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetPaymentTermResponse : SoWcfResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.PaymentTerm Response;

        public GetPaymentTermResponse()
        {
        }

        public GetPaymentTermResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.PaymentTerm response) :
            base(timeZone)
        {
            this.Response = response;
        }


    }
    /// <summary>
    /// Body is a PaymentTerm array. A null array passed to the constructor is stored as null.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetPaymentTermsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetPaymentTermsResponse : SoWcfResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.PaymentTerm[] Response;

        public GetPaymentTermsResponse()
        {
        }

        public GetPaymentTermsResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.PaymentTerm[] response) :
            base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// Single PaymentType reply, in the same one-member wrapped shape as the classes above.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetPaymentTypeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetPaymentTypeResponse : SoWcfResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.PaymentType Response;

        public GetPaymentTypeResponse()
        {
        }

        public GetPaymentTypeResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.PaymentType response) :
            base(timeZone)
        {
            this.Response = response;
        }


    }
    /// <summary>
    /// Array form of the PaymentType reply; the wrapper name is the only thing that marks it as the
    /// plural operation's result.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetPaymentTypesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetPaymentTypesResponse : SoWcfResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.PaymentType[] Response;

        public GetPaymentTypesResponse()
        {
        }

        public GetPaymentTypesResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.PaymentType[] response) :
            base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// Single Department reply; the two array forms below share its element type.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetDepartmentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetDepartmentResponse : SoWcfResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.Department Response;

        public GetDepartmentResponse()
        {
        }

        public GetDepartmentResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.Department response) :
            base(timeZone)
        {
            this.Response = response;
        }


    }
    /// <summary>
    /// Same Department[] body as GetDepartmentsResponse. Only WrapperName tells the two apart on
    /// the wire.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetDepartmentListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetDepartmentListResponse : SoWcfResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.Department[] Response;

        public GetDepartmentListResponse()
        {
        }

        public GetDepartmentListResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.Department[] response) :
            base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// Second Department[] reply with a different wrapper name; a field or order change here has to
    /// be matched by the clients of this operation only.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetDepartmentsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetDepartmentsResponse : SoWcfResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.Department[] Response;

        public GetDepartmentsResponse()
        {
        }

        public GetDepartmentsResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.Department[] response) :
            base(timeZone)
        {
            this.Response = response;
        }

    }
    /// <summary>
    /// This holds a single DocumentTemplate. The type is used unqualified and resolves through the
    /// using directive for ZenreTix.Services84.Local.
    /// </summary>
    [MessageContractAttribute(WrapperName = "GetDocumentTemplateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetDocumentTemplateResponse : SoWcfResponse
    {

        /// <summary>
        /// Holds at most one DocumentTemplate. It is null after the parameterless constructor or
        /// when null is passed in.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public DocumentTemplate Response;

        public GetDocumentTemplateResponse()
        {
        }

        public GetDocumentTemplateResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, DocumentTemplate response) :
            base(timeZone)
        {
            this.Response = response;
        }

    }
    /// <summary>
    /// List reply for DocumentTemplate. It has the same body type as GetDocumentTemplatesResponse
    /// and is distinguished only by wrapper name.
    /// </summary>
    [MessageContractAttribute(WrapperName = "GetDocumentTemplateListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetDocumentTemplateListResponse : SoWcfResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public DocumentTemplate[] Response;

        public GetDocumentTemplateListResponse()
        {
        }

        public GetDocumentTemplateListResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, DocumentTemplate[] response) :
            base(timeZone)
        {
            this.Response = response;
        }

    }
    /// <summary>
    /// Array reply of DocumentTemplate elements under its own wrapper name.
    /// </summary>
    [MessageContractAttribute(WrapperName = "GetDocumentTemplatesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetDocumentTemplatesResponse : SoWcfResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public DocumentTemplate[] Response;

        public GetDocumentTemplatesResponse()
        {
        }

        public GetDocumentTemplatesResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, DocumentTemplate[] response) :
            base(timeZone)
        {
            this.Response = response;
        }

    }
    /// <summary>
    /// Unlike the three DocumentTemplate replies above, this one carries DocumentTemplateEntity
    /// elements, so its body schema differs from GetDocumentTemplatesResponse despite the similar
    /// name.
    /// </summary>
    [MessageContractAttribute(WrapperName = "GetAllDocumentTemplatesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetAllDocumentTemplatesResponse : SoWcfResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.DocumentTemplateEntity[] Response;

        public GetAllDocumentTemplatesResponse()
        {
        }

        /// <summary>
        /// The short names resolve because C# searches the enclosing namespaces
        /// ZenreTix.Services84.Wcf and ZenreTix.Services84, where the fully qualified forms
        /// elsewhere in this file place SoTimeZoneHeader and the entity types.
        /// </summary>
        public GetAllDocumentTemplatesResponse(SoTimeZoneHeader timeZone, DocumentTemplateEntity[] response) :
            base(timeZone)
        {
            this.Response = response;
        }

    }
    /// <summary>
    /// Single HeadingEntity reply; CreateDefaultHeadingFromListDefinitionResponse below uses the
    /// same body type.
    /// </summary>
    [MessageContractAttribute(WrapperName = "GetHeadingEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetHeadingEntityResponse : SoWcfResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public HeadingEntity Response;

        public GetHeadingEntityResponse()
        {
        }

        public GetHeadingEntityResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, HeadingEntity response) :
            base(timeZone)
        {
            this.Response = response;
        }

    }
    /// <summary>
    /// Same HeadingEntity body as GetHeadingEntityResponse. Only the wrapper name ties it to the
    /// create-from-list-definition operation.
    /// </summary>
    [MessageContractAttribute(WrapperName = "CreateDefaultHeadingFromListDefinitionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateDefaultHeadingFromListDefinitionResponse : SoWcfResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public HeadingEntity Response;

        public CreateDefaultHeadingFromListDefinitionResponse()
        {
        }

        public CreateDefaultHeadingFromListDefinitionResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, HeadingEntity response) :
            base(timeZone)
        {
            // Stores the heading reference as given; nothing here checks it against the header
            // passed to the base.
            this.Response = response;
        }
    }

    /// <summary>
    /// MessageContract is the short spelling of MessageContractAttribute that C# attribute naming
    /// allows, so these classes carry the same attribute as the ones above.
    /// </summary>
    [MessageContract(WrapperName = "GetLanguageInfoResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetLanguageInfoResponse : SoWcfResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public LanguageInfo Response;

        public GetLanguageInfoResponse()
        {
        }

        /// <summary>
        /// The unqualified SoTimeZoneHeader is the same type spelled out in full in the earlier
        /// constructors.
        /// </summary>
        public GetLanguageInfoResponse(SoTimeZoneHeader timeZone, LanguageInfo response) :
            base(timeZone)
        {
            this.Response = response;
        }


    }

    /// <summary>
    /// LanguageInfo array reply. Its body is identical to GetInstalledLanguagesResponse's, apart
    /// from the wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetLanguageInfoListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetLanguageInfoListResponse : SoWcfResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public LanguageInfo[] Response;

        public GetLanguageInfoListResponse()
        {
        }

        public GetLanguageInfoListResponse(SoTimeZoneHeader timeZone, LanguageInfo[] response) :
            base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Third LanguageInfo-based reply and the second with an array body; as in every class here,
    /// the body member uses the same namespace as the wrapper.
    /// </summary>
    [MessageContract(WrapperName = "GetInstalledLanguagesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetInstalledLanguagesResponse : SoWcfResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public LanguageInfo[] Response;

        public GetInstalledLanguagesResponse()
        {
        }

        public GetInstalledLanguagesResponse(SoTimeZoneHeader timeZone, LanguageInfo[] response) :
            base(timeZone)
        {
            // Completes construction with the caller's array reference, after the base has taken
            // the time zone header.
            this.Response = response;
        }

    }
}
