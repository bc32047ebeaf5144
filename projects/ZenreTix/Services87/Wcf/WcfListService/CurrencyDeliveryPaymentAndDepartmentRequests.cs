/*
 * Declares wrapped WCF message contracts for lookup requests on currencies, customer languages,
 * delivery and payment terms and types, departments, document templates and two entities addressed
 * by a single id. Every class derives from SoWcfAuthenticatedRequest and has the same set of
 * constructors. The parameterless one runs the base's parameterless constructor. A second passes
 * the credentials and time zone headers to the base class, and where the message has a body field,
 * a third also sets that field. Each body holds at most one member in one shared namespace: a
 * single id, an id array or an IncludeDeleted flag.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;


namespace ZenreTix.Services87.Wcf.WcfListService
{
    #region Requests

    /// <summary>
    /// IsWrapped = true puts the body inside one element named GetAmountClassEntity in the service
    /// namespace, and each body member becomes a child of it. For example, built with id 5, the
    /// body is that wrapper holding an AmountClassEntityId element whose value is 5. No Name is
    /// given on the member, so the field name serves as the element name.
    /// </summary>
    [MessageContract(WrapperName = "GetAmountClassEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetAmountClassEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order = 0 is the only position in use here. A second body member added to this class
        /// would need its own Order value to get a fixed place after this one.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int AmountClassEntityId;
        /// <summary>
        /// Runs the base class's parameterless constructor and leaves AmountClassEntityId at 0. The
        /// request therefore carries id 0 unless the field is assigned before sending.
        /// </summary>
        public GetAmountClassEntityRequest()
        {
        }
        /// <summary>
        /// Passes both headers to the base class but leaves the id at 0. This suits callers that
        /// fill in the public field afterwards.
        /// </summary>
        public GetAmountClassEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        /// <summary>
        /// The base constructor runs first with the headers, then the id is stored in the only body
        /// field.
        /// </summary>
        public GetAmountClassEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int amountClassEntityId) : base(soCredentials, timeZone)
        {
            AmountClassEntityId = amountClassEntityId;
        }
    }


    /// <summary>
    /// Asks for several currencies at once. The body carries an array of ids instead of the single
    /// id used by the single-item requests.
    /// </summary>
    [MessageContract(WrapperName = "GetCurrencyList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetCurrencyListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Stays null with the first two constructors. The constructor stores the caller's array
        /// reference, not a copy, so changes the caller makes to that array before sending appear
        /// in the request.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int[] CurrencyIds;
        public GetCurrencyListRequest()
        {
        }
        public GetCurrencyListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        /// <summary>
        /// Same order as the other full constructors: the headers go to the base first, then the id
        /// array is assigned.
        /// </summary>
        public GetCurrencyListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] currencyIds) : base(soCredentials, timeZone)
        {
            CurrencyIds = currencyIds;
        }
    }


    /// <summary>
    /// Has no MessageBodyMember, so the GetCurrencies wrapper element is sent empty. Anything else
    /// the request carries comes from the base class.
    /// </summary>
    [MessageContract(WrapperName = "GetCurrencies", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetCurrenciesRequest : SoWcfAuthenticatedRequest
    {
        public GetCurrenciesRequest()
        {
        }
        public GetCurrenciesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    }


    /// <summary>
    /// Same currency lookup as GetCurrencies, but with one boolean in the body. It lets the caller
    /// state whether deleted entries are wanted.
    /// </summary>
    [MessageContract(WrapperName = "GetAllCurrencies", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetAllCurrenciesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Defaults to false with the first two constructors. For true to be sent, it must be
        /// passed to the third constructor or assigned afterwards.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public bool IncludeDeleted;
        public GetAllCurrenciesRequest()
        {
        }
        public GetAllCurrenciesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        public GetAllCurrenciesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, bool includeDeleted) : base(soCredentials, timeZone)
        {
            IncludeDeleted = includeDeleted;
        }
    }

    /// <summary>
    /// Single-item request for one customer language. It has the same structure as
    /// GetAmountClassEntityRequest, and only the wrapper name and field name differ.
    /// </summary>
    [MessageContract(WrapperName = "GetCustomerLanguage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetCustomerLanguageRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The serialized element name comes from this field name. Renaming the field changes the
        /// XML the other side receives.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int CustomerLanguageId;
        public GetCustomerLanguageRequest()
        {
        }
        public GetCustomerLanguageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        public GetCustomerLanguageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int customerLanguageId) : base(soCredentials, timeZone)
        {
            CustomerLanguageId = customerLanguageId;
        }
    }


    /// <summary>
    /// List form of the customer language lookup, keyed by an id array.
    /// </summary>
    [MessageContract(WrapperName = "GetCustomerLanguageList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetCustomerLanguageListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Like the other array fields, this is null until assigned. The default and two-argument
        /// constructors never set it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int[] CustomerLanguageIds;
        public GetCustomerLanguageListRequest()
        {
        }
        public GetCustomerLanguageListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        public GetCustomerLanguageListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] customerLanguageIds) : base(soCredentials, timeZone)
        {
            CustomerLanguageIds = customerLanguageIds;
        }
    }


    /// <summary>
    /// Body-less request whose wrapper element GetCustomerLanguages is sent empty. Like
    /// GetCurrenciesRequest, it has no field to set.
    /// </summary>
    [MessageContract(WrapperName = "GetCustomerLanguages", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetCustomerLanguagesRequest : SoWcfAuthenticatedRequest
    {
        public GetCustomerLanguagesRequest()
        {
        }
        public GetCustomerLanguagesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    }


    /// <summary>
    /// Single-id request for a delivery term. The WrapperName must match the name the receiving
    /// side expects for this operation, because it is the outer body element.
    /// </summary>
    [MessageContract(WrapperName = "GetDeliveryTerm", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetDeliveryTermRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Left at 0 unless the third constructor or a later assignment sets it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int DeliveryTermId;
        public GetDeliveryTermRequest()
        {
        }
        public GetDeliveryTermRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        public GetDeliveryTermRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int deliveryTermId) : base(soCredentials, timeZone)
        {
            DeliveryTermId = deliveryTermId;
        }
    }


    /// <summary>
    /// Empty-body companion of GetDeliveryTermRequest. It takes no id and adds nothing beyond the
    /// headers passed to the base class.
    /// </summary>
    [MessageContract(WrapperName = "GetDeliveryTerms", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetDeliveryTermsRequest : SoWcfAuthenticatedRequest
    {
        public GetDeliveryTermsRequest()
        {
        }
        public GetDeliveryTermsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    }


    /// <summary>
    /// Single-id request for a delivery type, using the same three-constructor shape.
    /// </summary>
    [MessageContract(WrapperName = "GetDeliveryType", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetDeliveryTypeRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member, placed at Order 0 inside the GetDeliveryType wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int DeliveryTypeId;
        public GetDeliveryTypeRequest()
        {
        }
        public GetDeliveryTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        public GetDeliveryTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int deliveryTypeId) : base(soCredentials, timeZone)
        {
            DeliveryTypeId = deliveryTypeId;
        }
    }


    /// <summary>
    /// Body-less request. It has only two constructors, because there is no field for a third one
    /// to set.
    /// </summary>
    [MessageContract(WrapperName = "GetDeliveryTypes", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetDeliveryTypesRequest : SoWcfAuthenticatedRequest
    {
        public GetDeliveryTypesRequest()
        {
        }
        public GetDeliveryTypesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    }


    /// <summary>
    /// Single-id request for a payment term. Built with id 12, for example, the body becomes a
    /// GetPaymentTerm wrapper with a PaymentTermId child of 12.
    /// </summary>
    [MessageContract(WrapperName = "GetPaymentTerm", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetPaymentTermRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Plain int, so it can never be null. An unset value is sent as 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int PaymentTermId;
        public GetPaymentTermRequest()
        {
        }
        public GetPaymentTermRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        public GetPaymentTermRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int paymentTermId) : base(soCredentials, timeZone)
        {
            PaymentTermId = paymentTermId;
        }
    }


    /// <summary>
    /// Empty-body request for payment terms, with no filter field.
    /// </summary>
    [MessageContract(WrapperName = "GetPaymentTerms", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetPaymentTermsRequest : SoWcfAuthenticatedRequest
    {
        public GetPaymentTermsRequest()
        {
        }
        public GetPaymentTermsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    }


    /// <summary>
    /// Single-id request for a payment type.
    /// </summary>
    [MessageContract(WrapperName = "GetPaymentType", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetPaymentTypeRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Set by the third constructor. Otherwise it keeps the int default of 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int PaymentTypeId;
        public GetPaymentTypeRequest()
        {
        }
        public GetPaymentTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        public GetPaymentTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int paymentTypeId) : base(soCredentials, timeZone)
        {
            PaymentTypeId = paymentTypeId;
        }
    }


    /// <summary>
    /// Body-less request for payment types. Only the wrapper element and the base class data are
    /// sent.
    /// </summary>
    [MessageContract(WrapperName = "GetPaymentTypes", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetPaymentTypesRequest : SoWcfAuthenticatedRequest
    {
        public GetPaymentTypesRequest()
        {
        }
        public GetPaymentTypesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    }



    /// <summary>
    /// Single-id request for a department, following the same layout as the other single-item
    /// requests.
    /// </summary>
    [MessageContract(WrapperName = "GetDepartment", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetDepartmentRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The element name DepartmentId is taken directly from this field, so the field name forms
        /// part of the message format.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int DepartmentId;
        public GetDepartmentRequest()
        {
        }
        public GetDepartmentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        public GetDepartmentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int departmentId) : base(soCredentials, timeZone)
        {
            DepartmentId = departmentId;
        }
    }


    /// <summary>
    /// List request for departments, built from an array of ids.
    /// </summary>
    [MessageContract(WrapperName = "GetDepartmentList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetDepartmentListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Holds whatever array reference the caller supplies. A null or empty array is stored as
        /// given, with no check in this class.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int[] DepartmentIds;
        public GetDepartmentListRequest()
        {
        }
        public GetDepartmentListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        public GetDepartmentListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] departmentIds) : base(soCredentials, timeZone)
        {
            DepartmentIds = departmentIds;
        }
    }


    /// <summary>
    /// Empty-body request for departments. The GetDepartments wrapper holds no children.
    /// </summary>
    [MessageContract(WrapperName = "GetDepartments", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetDepartmentsRequest : SoWcfAuthenticatedRequest
    {
        public GetDepartmentsRequest()
        {
        }
        public GetDepartmentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    }


    /// <summary>
    /// Single-id request for a document template.
    /// </summary>
    [MessageContract(WrapperName = "GetDocumentTemplate", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetDocumentTemplateRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Defaults to 0 when neither the third constructor nor an assignment supplies a value.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int DocumentTemplateId;
        public GetDocumentTemplateRequest()
        {
        }
        public GetDocumentTemplateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        public GetDocumentTemplateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int documentTemplateId) : base(soCredentials, timeZone)
        {
            DocumentTemplateId = documentTemplateId;
        }
    }


    /// <summary>
    /// List form of the document template lookup, taking an id array.
    /// </summary>
    [MessageContract(WrapperName = "GetDocumentTemplateList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetDocumentTemplateListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Null unless set. This class does no validation of the array's length or contents.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int[] DocumentTemplateIds;
        public GetDocumentTemplateListRequest()
        {
        }
        public GetDocumentTemplateListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        public GetDocumentTemplateListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] documentTemplateIds) : base(soCredentials, timeZone)
        {
            DocumentTemplateIds = documentTemplateIds;
        }
    }


    /// <summary>
    /// Body-less request for document templates. Only the wrapper element and the base class data
    /// are sent.
    /// </summary>
    [MessageContract(WrapperName = "GetDocumentTemplates", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetDocumentTemplatesRequest : SoWcfAuthenticatedRequest
    {
        public GetDocumentTemplatesRequest()
        {
        }
        public GetDocumentTemplatesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    }


    /// <summary>
    /// Flag-carrying variant of GetDocumentTemplates. It has the same shape as
    /// GetAllCurrenciesRequest.
    /// </summary>
    [MessageContract(WrapperName = "GetAllDocumentTemplates", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetAllDocumentTemplatesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// False by default. Only the three-argument constructor or a later assignment can make it
        /// true.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public bool IncludeDeleted;
        public GetAllDocumentTemplatesRequest()
        {
        }
        public GetAllDocumentTemplatesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        public GetAllDocumentTemplatesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, bool includeDeleted) : base(soCredentials, timeZone)
        {
            IncludeDeleted = includeDeleted;
        }
    }




    /// <summary>
    /// Single-id request for a heading entity, and the last contract in the requests region.
    /// </summary>
    [MessageContract(WrapperName = "GetHeadingEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetHeadingEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Serialized as a HeadingEntityId child of the GetHeadingEntity wrapper, at Order 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int HeadingEntityId;
        public GetHeadingEntityRequest()
        {
        }
        public GetHeadingEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        /// <summary>
        /// Like every full constructor here, it hands the headers to the base class before storing
        /// the id.
        /// </summary>
        public GetHeadingEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int headingEntityId) : base(soCredentials, timeZone)
        {
            HeadingEntityId = headingEntityId;
        }
    }


    #endregion


}
