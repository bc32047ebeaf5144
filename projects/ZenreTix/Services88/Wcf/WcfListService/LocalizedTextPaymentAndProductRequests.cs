/*
 * Declares the WCF message contracts for the request side of a list service. It covers localized
 * texts, MrMrs, payment terms and types, positions, priorities, product categories and product
 * families. Each class is a wrapped message whose wrapper element is named after its operation,
 * and all of them share one namespace. Each derives from SoWcfAuthenticatedRequest and passes its
 * credentials and time zone headers up through the base constructor. The classes come in three
 * shapes: fetch one record by an int id, fetch several by an int array, or fetch all with no body
 * field of their own. A caller either uses the fullest constructor or sets the public fields
 * before sending.
 */
namespace ZenreTix.Services88.Wcf.WcfListService
{
    using System.ServiceModel;

    #region Request/Response Wrappers

    // GetLocalizedText
    [MessageContract(WrapperName="GetLocalizedText", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetLocalizedTextRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Sole body member, written as the first child of the GetLocalizedText wrapper because of
        /// Order=0. Being an int, it goes out as 0 unless a constructor or the caller assigns it.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int LocalizedTextId;

        /// <summary>
        /// Creates the request with no headers passed to the base and LocalizedTextId left at 0, so
        /// the caller must fill every field before sending.
        /// </summary>
        public GetLocalizedTextRequest()
        {
        }

        /// <summary>
        /// Hands the credentials and time zone to the base class and leaves LocalizedTextId at 0,
        /// for callers that assign the id afterwards.
        /// </summary>
        public GetLocalizedTextRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
                : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Fullest form: the base constructor runs first with the headers, then the id is stored,
        /// so the request is complete in one step.
        /// </summary>
        public GetLocalizedTextRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int localizedTextId) 
                : base(soCredentials, timeZone)
        {
            this.LocalizedTextId = localizedTextId;
        }
    }

    // GetLocalizedTextByType
    [MessageContract(WrapperName="GetLocalizedTextByType", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetLocalizedTextByTypeRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The three body members are children of the GetLocalizedTextByType wrapper in ascending
        /// Order: TextType, then ResourceId, then LanguageId. Renumbering them changes the element
        /// order on the wire and so the contract the other side expects. An unset TextType holds
        /// the enum's zero value.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public LocalizedTextType TextType;

        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public int ResourceId;

        /// <summary>
        /// Like ResourceId, this defaults to 0 when a shorter constructor is used, and that 0 is
        /// sent as an ordinary value.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public int LanguageId;

        public GetLocalizedTextByTypeRequest()
        {
        }

        public GetLocalizedTextByTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
                : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Takes the three body values in the same order as their Order numbers and assigns all of
        /// them after the base has stored the headers.
        /// </summary>
        public GetLocalizedTextByTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, LocalizedTextType textType, int resourceId, int languageId) 
                : base(soCredentials, timeZone)
        {
            this.TextType = textType;
            this.ResourceId = resourceId;
            this.LanguageId = languageId;
        }
    }

    // GetLocalizedTextList
    [MessageContract(WrapperName="GetLocalizedTextList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetLocalizedTextListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Array body member. With either shorter constructor it stays null rather than an empty
        /// array, so the caller must set it explicitly.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int[] LocalizedTextIds;

        public GetLocalizedTextListRequest()
        {
        }

        public GetLocalizedTextListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
                : base(soCredentials, timeZone)
        {
        }

        public GetLocalizedTextListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] localizedTextIds) 
                : base(soCredentials, timeZone)
        {
            // Stores the caller's array reference, not a copy. Changes the caller makes to that
            // array before the message is sent show up in the request.
            this.LocalizedTextIds = localizedTextIds;
        }
    }

    // GetLocalizedTexts
    [MessageContract(WrapperName="GetLocalizedTexts", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetLocalizedTextsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Declares no body member of its own, so the wrapper carries only what
        /// SoWcfAuthenticatedRequest contributes. That is why only the two constructors exist.
        /// </summary>
        public GetLocalizedTextsRequest()
        {
        }

        public GetLocalizedTextsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
                : base(soCredentials, timeZone)
        {
        }
    }

    // GetLocalizedTextsByLanguageId
    [MessageContract(WrapperName="GetLocalizedTextsByLanguageId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetLocalizedTextsByLanguageIdRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Only body member. A request built without the three-argument constructor sends
        /// LanguageId 0 unless the field is assigned.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int LanguageId;

        public GetLocalizedTextsByLanguageIdRequest()
        {
        }

        public GetLocalizedTextsByLanguageIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
                : base(soCredentials, timeZone)
        {
        }

        public GetLocalizedTextsByLanguageIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int languageId) 
                : base(soCredentials, timeZone)
        {
            // Set after the base constructor has stored the headers, the same order every
            // three-argument constructor in this file uses.
            this.LanguageId = languageId;
        }
    }

    // GetLocalizedTextsByType
    [MessageContract(WrapperName="GetLocalizedTextsByType", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetLocalizedTextsByTypeRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Array of enum values rather than ints. As with the other array members, it is null until
        /// assigned, and the constructor keeps the caller's reference.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public LocalizedTextType[] TextTypes;

        public GetLocalizedTextsByTypeRequest()
        {
        }

        public GetLocalizedTextsByTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
                : base(soCredentials, timeZone)
        {
        }

        public GetLocalizedTextsByTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, LocalizedTextType[] textTypes) 
                : base(soCredentials, timeZone)
        {
            this.TextTypes = textTypes;
        }
    }

    // GetMrMrs
    [MessageContract(WrapperName="GetMrMrs", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetMrMrsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Single-id lookup field for GetMrMrs at Order=0. It is 0 unless the three-argument
        /// constructor or the caller sets it.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int MrMrsId;

        public GetMrMrsRequest()
        {
        }

        public GetMrMrsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
                : base(soCredentials, timeZone)
        {
        }

        public GetMrMrsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int mrMrsId) 
                : base(soCredentials, timeZone)
        {
            this.MrMrsId = mrMrsId;
        }
    }

    // GetMrMrsList
    [MessageContract(WrapperName="GetMrMrsList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetMrMrsListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Holds the ids for GetMrMrsList. It is null after the two shorter constructors, and the
        /// three-argument form stores the given array reference as is.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int[] MrMrsIds;

        public GetMrMrsListRequest()
        {
        }

        public GetMrMrsListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
                : base(soCredentials, timeZone)
        {
        }

        public GetMrMrsListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] mrMrsIds) 
                : base(soCredentials, timeZone)
        {
            this.MrMrsIds = mrMrsIds;
        }
    }

    // GetMrMrses
    [MessageContract(WrapperName="GetMrMrses", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetMrMrsesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// GetMrMrses has no body member, so constructing it only needs the headers that the base
        /// class takes.
        /// </summary>
        public GetMrMrsesRequest()
        {
        }

        public GetMrMrsesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
                : base(soCredentials, timeZone)
        {
        }
    }

    // GetPaymentTerm
    [MessageContract(WrapperName="GetPaymentTerm", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetPaymentTermRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Only body member of GetPaymentTerm. Its default of 0 is sent when the request is built
        /// without the three-argument constructor and the field is never set.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int PaymentTermId;

        public GetPaymentTermRequest()
        {
        }

        public GetPaymentTermRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
                : base(soCredentials, timeZone)
        {
        }

        public GetPaymentTermRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int paymentTermId) 
                : base(soCredentials, timeZone)
        {
            this.PaymentTermId = paymentTermId;
        }
    }

    // GetPaymentTerms
    [MessageContract(WrapperName="GetPaymentTerms", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetPaymentTermsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Parameterless form of a request with no body member. Unless headers are supplied another
        /// way, the base receives none.
        /// </summary>
        public GetPaymentTermsRequest()
        {
        }

        public GetPaymentTermsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
                : base(soCredentials, timeZone)
        {
        }
    }

    // GetPaymentType
    [MessageContract(WrapperName="GetPaymentType", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetPaymentTypeRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Id for GetPaymentType at Order=0. This class has no list variant here, only the
        /// single-id and fetch-all forms.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int PaymentTypeId;

        public GetPaymentTypeRequest()
        {
        }

        public GetPaymentTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
                : base(soCredentials, timeZone)
        {
        }

        public GetPaymentTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int paymentTypeId) 
                : base(soCredentials, timeZone)
        {
            // Stores the id after the base has taken the credentials and time zone.
            this.PaymentTypeId = paymentTypeId;
        }
    }

    // GetPaymentTypes
    [MessageContract(WrapperName="GetPaymentTypes", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetPaymentTypesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// GetPaymentTypes adds no body member, so the wrapper contains nothing beyond what the
        /// base class supplies.
        /// </summary>
        public GetPaymentTypesRequest()
        {
        }

        public GetPaymentTypesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
                : base(soCredentials, timeZone)
        {
        }
    }

    // GetPosition
    [MessageContract(WrapperName="GetPosition", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetPositionRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Single id for GetPosition. Being an int, it can't be absent: a request built without it
        /// still sends 0.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int PositionId;

        public GetPositionRequest()
        {
        }

        public GetPositionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
                : base(soCredentials, timeZone)
        {
        }

        public GetPositionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int positionId) 
                : base(soCredentials, timeZone)
        {
            this.PositionId = positionId;
        }
    }

    // GetPositionList
    [MessageContract(WrapperName="GetPositionList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetPositionListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Id array for GetPositionList. It is null with the shorter constructors, which differs
        /// from an empty array holding zero ids.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int[] PositionIds;

        public GetPositionListRequest()
        {
        }

        public GetPositionListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
                : base(soCredentials, timeZone)
        {
        }

        public GetPositionListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] positionIds) 
                : base(soCredentials, timeZone)
        {
            // Keeps the caller's array by reference, so the array should not be reused for another
            // request before this one is sent.
            this.PositionIds = positionIds;
        }
    }

    // GetPositions
    [MessageContract(WrapperName="GetPositions", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetPositionsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Fetch-all shape for positions: no body member, only the inherited headers.
        /// </summary>
        public GetPositionsRequest()
        {
        }

        public GetPositionsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
                : base(soCredentials, timeZone)
        {
        }
    }

    // GetPriority
    [MessageContract(WrapperName="GetPriority", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetPriorityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Single id for GetPriority, written first in the wrapper by Order=0, with a default of 0.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int PriorityId;

        public GetPriorityRequest()
        {
        }

        public GetPriorityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
                : base(soCredentials, timeZone)
        {
        }

        public GetPriorityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int priorityId) 
                : base(soCredentials, timeZone)
        {
            this.PriorityId = priorityId;
        }
    }

    // GetPriorityList
    [MessageContract(WrapperName="GetPriorityList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetPriorityListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Id array for GetPriorityList. As with the other list requests, it is null until set and
        /// is never copied.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int[] PriorityIds;

        public GetPriorityListRequest()
        {
        }

        public GetPriorityListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
                : base(soCredentials, timeZone)
        {
        }

        public GetPriorityListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] priorityIds) 
                : base(soCredentials, timeZone)
        {
            this.PriorityIds = priorityIds;
        }
    }

    // GetPriorities
    [MessageContract(WrapperName="GetPriorities", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetPrioritiesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// GetPriorities has no body member. Both constructors differ only in whether the headers
        /// reach the base.
        /// </summary>
        public GetPrioritiesRequest()
        {
        }

        public GetPrioritiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
                : base(soCredentials, timeZone)
        {
        }
    }

    // GetProductCategory
    [MessageContract(WrapperName="GetProductCategory", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetProductCategoryRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Id for GetProductCategory. Product categories have only single-id and fetch-all requests
        /// in this file, with no id-array form.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int ProductCategoryId;

        public GetProductCategoryRequest()
        {
        }

        public GetProductCategoryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
                : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Headers go to the base first, then the category id is stored in the body field.
        /// </summary>
        public GetProductCategoryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int productCategoryId) 
                : base(soCredentials, timeZone)
        {
            this.ProductCategoryId = productCategoryId;
        }
    }

    // GetProductCategories
    [MessageContract(WrapperName="GetProductCategories", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetProductCategoriesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Fetch-all request for product categories, with no body member of its own.
        /// </summary>
        public GetProductCategoriesRequest()
        {
        }

        public GetProductCategoriesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
                : base(soCredentials, timeZone)
        {
        }
    }

    // GetProductFamily
    [MessageContract(WrapperName="GetProductFamily", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetProductFamilyRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Id for GetProductFamily at Order=0. It defaults to 0 like every other int id in this
        /// file.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int ProductFamilyId;

        public GetProductFamilyRequest()
        {
        }

        public GetProductFamilyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
                : base(soCredentials, timeZone)
        {
        }

        public GetProductFamilyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int productFamilyId) 
                : base(soCredentials, timeZone)
        {
            // Stores the family id after the base constructor has run with the credentials and
            // time zone.
            this.ProductFamilyId = productFamilyId;
        }
    }

    // GetProductFamilies
    [MessageContract(WrapperName="GetProductFamilies", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetProductFamiliesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Leaves the base without headers. The caller must supply them another way before the
        /// request is usable as an authenticated call.
        /// </summary>
        public GetProductFamiliesRequest()
        {
        }

        /// <summary>
        /// Only fetch-all constructor that passes headers. GetProductFamilies declares no body
        /// member, so nothing else needs setting.
        /// </summary>
        public GetProductFamiliesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
                : base(soCredentials, timeZone)
        {
        }
    }
    #endregion
}
