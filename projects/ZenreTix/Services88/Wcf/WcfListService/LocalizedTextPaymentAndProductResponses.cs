/*
 * Defines the WCF reply messages for list-service operations. One type carries no payload. The
 * others each hold a single Response body member, either one item or an array of LocalizedText,
 * MrMrs, PaymentTerm, PaymentType, Position, Priority, ProductCategory or ProductFamily. Every
 * type derives from SoWcfResponse and has two constructors. The parameterless one sets no fields,
 * and the other passes a SoTimeZoneHeader to the base constructor before storing the payload.
 * Because IsWrapped is true, WCF writes the body members inside an element named by WrapperName in
 * the shared namespace, so those names and that namespace are the wire contract that clients read.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Serialization.Formatters;
using System.ServiceModel;
using System.ServiceModel.Description;

namespace ZenreTix.Services88.Wcf.WcfListService{
/// <summary>
/// Declares no MessageBodyMember, so the DeleteAllHeadingsFromListDefinitionResponse wrapper holds
/// nothing of its own; any content in this reply comes from what SoWcfResponse contributes.
/// </summary>
[MessageContract(WrapperName="DeleteAllHeadingsFromListDefinitionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
public class DeleteAllHeadingsFromListDefinitionResponse : SoWcfResponse {
    
    /// <summary>
    /// Runs the base parameterless constructor with no time-zone header; the type has no payload
    /// field to leave unset.
    /// </summary>
    public DeleteAllHeadingsFromListDefinitionResponse()  {
    }

    /// <summary>
    /// Only the time-zone header is forwarded, because this reply has no payload to store.
    /// </summary>
    public DeleteAllHeadingsFromListDefinitionResponse(SoTimeZoneHeader timeZone) : 
            base(timeZone) {
    }
}

/// <summary>
/// Holds one LocalizedText, while the four localized-text replies that follow hold arrays; the
/// wrapper name alone tells a client which shape to expect.
/// </summary>
[MessageContract(WrapperName="GetLocalizedTextResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
public class GetLocalizedTextResponse : SoWcfResponse {
    
    /// <summary>
    /// Order=0 fixes Response as the first body element; if another member is ever added it needs
    /// its own Order value so the element sequence on the wire stays fixed.
    /// </summary>
    [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    public ZenreTix.Services88.LocalizedText Response;
    
    /// <summary>
    /// Leaves Response null until a caller assigns the public field, and passes no header to the
    /// base.
    /// </summary>
    public GetLocalizedTextResponse()  {
    }

    /// <summary>
    /// The base(timeZone) call finishes before Response is assigned, so SoWcfResponse receives the
    /// header first; the LocalizedText reference is stored as given, with no copy and no null
    /// check.
    /// </summary>
    public GetLocalizedTextResponse(SoTimeZoneHeader timeZone, ZenreTix.Services88.LocalizedText response) : 
            base(timeZone) {
        this.Response = response;
    }
}

/// <summary>
/// Has the same payload type and layout as GetLocalizedTextResponse, and only the wrapper element
/// name differs, so renaming it would break clients that match on that element.
/// </summary>
[MessageContract(WrapperName="GetLocalizedTextByTypeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
public class GetLocalizedTextByTypeResponse : SoWcfResponse {
    
    [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    public ZenreTix.Services88.LocalizedText Response;
    
    public GetLocalizedTextByTypeResponse()  {
    }

    /// <summary>
    /// Stores the header through the base and then the single LocalizedText, in the same order as
    /// the sibling reply above.
    /// </summary>
    public GetLocalizedTextByTypeResponse(SoTimeZoneHeader timeZone, ZenreTix.Services88.LocalizedText response) : 
            base(timeZone) {
        this.Response = response;
    }
}

/// <summary>
/// The first array-valued reply in the file; Response serializes as a sequence of LocalizedText
/// items inside the GetLocalizedTextListResponse wrapper.
/// </summary>
[MessageContract(WrapperName="GetLocalizedTextListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
public class GetLocalizedTextListResponse : SoWcfResponse {
    
    [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    public ZenreTix.Services88.LocalizedText[] Response;
    
    public GetLocalizedTextListResponse()  {
    }

    /// <summary>
    /// Stores the array reference itself, so later changes the caller makes to its elements show up
    /// in this reply; null and empty arrays both pass through unchanged.
    /// </summary>
    public GetLocalizedTextListResponse(SoTimeZoneHeader timeZone, ZenreTix.Services88.LocalizedText[] response) : 
            base(timeZone) {
        this.Response = response;
    }
}

/// <summary>
/// Same array layout as GetLocalizedTextListResponse, under the wrapper name
/// GetLocalizedTextsResponse.
/// </summary>
[MessageContract(WrapperName="GetLocalizedTextsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
public class GetLocalizedTextsResponse : SoWcfResponse {
    
    [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    public ZenreTix.Services88.LocalizedText[] Response;
    
    public GetLocalizedTextsResponse()  {
    }

    public GetLocalizedTextsResponse(SoTimeZoneHeader timeZone, ZenreTix.Services88.LocalizedText[] response) : 
            base(timeZone) {
        this.Response = response;
    }
}

/// <summary>
/// Another LocalizedText array reply, distinguished on the wire only by the
/// GetLocalizedTextsByLanguageIdResponse wrapper.
/// </summary>
[MessageContract(WrapperName="GetLocalizedTextsByLanguageIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
public class GetLocalizedTextsByLanguageIdResponse : SoWcfResponse {
    
    [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    public ZenreTix.Services88.LocalizedText[] Response;
    
    public GetLocalizedTextsByLanguageIdResponse()  {
    }

    /// <summary>
    /// As with the other array replies, the reference is kept without copying or validation.
    /// </summary>
    public GetLocalizedTextsByLanguageIdResponse(SoTimeZoneHeader timeZone, ZenreTix.Services88.LocalizedText[] response) : 
            base(timeZone) {
        this.Response = response;
    }
}

/// <summary>
/// The last of the localized-text array replies; its layout matches the three above.
/// </summary>
[MessageContract(WrapperName="GetLocalizedTextsByTypeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
public class GetLocalizedTextsByTypeResponse : SoWcfResponse {
    
    [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    public ZenreTix.Services88.LocalizedText[] Response;
    
    public GetLocalizedTextsByTypeResponse()  {
    }

    public GetLocalizedTextsByTypeResponse(SoTimeZoneHeader timeZone, ZenreTix.Services88.LocalizedText[] response) : 
            base(timeZone) {
        this.Response = response;
    }
}

/// <summary>
/// Carries a single MrMrs item as its only body member.
/// </summary>
[MessageContract(WrapperName="GetMrMrsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
public class GetMrMrsResponse : SoWcfResponse {
    
    [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    public ZenreTix.Services88.MrMrs Response;
    
    public GetMrMrsResponse()  {
    }

    /// <summary>
    /// Sets the base header first, then keeps the MrMrs reference exactly as passed, null included.
    /// </summary>
    public GetMrMrsResponse(SoTimeZoneHeader timeZone, ZenreTix.Services88.MrMrs response) : 
            base(timeZone) {
        this.Response = response;
    }
}

/// <summary>
/// GetMrMrsListResponse and GetMrMrsesResponse both carry MrMrs arrays with the same member layout,
/// and only their wrapper names set them apart.
/// </summary>
[MessageContract(WrapperName="GetMrMrsListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
public class GetMrMrsListResponse : SoWcfResponse {
    
    [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    public ZenreTix.Services88.MrMrs[] Response;
    
    public GetMrMrsListResponse()  {
    }

    public GetMrMrsListResponse(SoTimeZoneHeader timeZone, ZenreTix.Services88.MrMrs[] response) : 
            base(timeZone) {
        this.Response = response;
    }
}

/// <summary>
/// Uses the plural wrapper name GetMrMrsesResponse for the same MrMrs array shape.
/// </summary>
[MessageContract(WrapperName="GetMrMrsesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
public class GetMrMrsesResponse : SoWcfResponse {
    
    [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    public ZenreTix.Services88.MrMrs[] Response;
    
    public GetMrMrsesResponse()  {
    }

    public GetMrMrsesResponse(SoTimeZoneHeader timeZone, ZenreTix.Services88.MrMrs[] response) : 
            base(timeZone) {
        this.Response = response;
    }
}

/// <summary>
/// Carries a single PaymentTerm, whose serialized form depends on how that type itself is declared.
/// </summary>
[MessageContract(WrapperName="GetPaymentTermResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
public class GetPaymentTermResponse : SoWcfResponse {
    
    [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    public ZenreTix.Services88.PaymentTerm Response;
    
    public GetPaymentTermResponse()  {
    }

    public GetPaymentTermResponse(SoTimeZoneHeader timeZone, ZenreTix.Services88.PaymentTerm response) : 
            base(timeZone) {
        this.Response = response;
    }
}

/// <summary>
/// The array form of the payment-term reply; an empty array and a null Response are both stored
/// unchanged.
/// </summary>
[MessageContract(WrapperName="GetPaymentTermsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
public class GetPaymentTermsResponse : SoWcfResponse {
    
    [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    public ZenreTix.Services88.PaymentTerm[] Response;
    
    public GetPaymentTermsResponse()  {
    }

    public GetPaymentTermsResponse(SoTimeZoneHeader timeZone, ZenreTix.Services88.PaymentTerm[] response) : 
            base(timeZone) {
        this.Response = response;
    }
}

/// <summary>
/// Carries a single PaymentType under the GetPaymentTypeResponse wrapper.
/// </summary>
[MessageContract(WrapperName="GetPaymentTypeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
public class GetPaymentTypeResponse : SoWcfResponse {
    
    [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    public ZenreTix.Services88.PaymentType Response;
    
    public GetPaymentTypeResponse()  {
    }

    public GetPaymentTypeResponse(SoTimeZoneHeader timeZone, ZenreTix.Services88.PaymentType response) : 
            base(timeZone) {
        this.Response = response;
    }
}

/// <summary>
/// The array counterpart of GetPaymentTypeResponse, with the same namespace and Order.
/// </summary>
[MessageContract(WrapperName="GetPaymentTypesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
public class GetPaymentTypesResponse : SoWcfResponse {
    
    [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    public ZenreTix.Services88.PaymentType[] Response;
    
    public GetPaymentTypesResponse()  {
    }

    public GetPaymentTypesResponse(SoTimeZoneHeader timeZone, ZenreTix.Services88.PaymentType[] response) : 
            base(timeZone) {
        this.Response = response;
    }
}

/// <summary>
/// Carries one Position as its only body member.
/// </summary>
[MessageContract(WrapperName="GetPositionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
public class GetPositionResponse : SoWcfResponse {
    
    [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    public ZenreTix.Services88.Position Response;
    
    public GetPositionResponse()  {
    }

    public GetPositionResponse(SoTimeZoneHeader timeZone, ZenreTix.Services88.Position response) : 
            base(timeZone) {
        this.Response = response;
    }
}

/// <summary>
/// GetPositionListResponse and GetPositionsResponse share the same Position array layout and differ
/// only in wrapper name.
/// </summary>
[MessageContract(WrapperName="GetPositionListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
public class GetPositionListResponse : SoWcfResponse {
    
    [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    public ZenreTix.Services88.Position[] Response;
    
    public GetPositionListResponse()  {
    }

    public GetPositionListResponse(SoTimeZoneHeader timeZone, ZenreTix.Services88.Position[] response) : 
            base(timeZone) {
        this.Response = response;
    }
}

/// <summary>
/// Plural-named Position array reply; its constructor follows the same header-then-payload order.
/// </summary>
[MessageContract(WrapperName="GetPositionsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
public class GetPositionsResponse : SoWcfResponse {
    
    [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    public ZenreTix.Services88.Position[] Response;
    
    public GetPositionsResponse()  {
    }

    public GetPositionsResponse(SoTimeZoneHeader timeZone, ZenreTix.Services88.Position[] response) : 
            base(timeZone) {
        this.Response = response;
    }
}

/// <summary>
/// Carries a single Priority as its only body member.
/// </summary>
[MessageContract(WrapperName="GetPriorityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
public class GetPriorityResponse : SoWcfResponse {
    
    [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    public ZenreTix.Services88.Priority Response;
    
    public GetPriorityResponse()  {
    }

    public GetPriorityResponse(SoTimeZoneHeader timeZone, ZenreTix.Services88.Priority response) : 
            base(timeZone) {
        this.Response = response;
    }
}

/// <summary>
/// One of two Priority array replies with the same layout, named GetPriorityListResponse on the
/// wire.
/// </summary>
[MessageContract(WrapperName="GetPriorityListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
public class GetPriorityListResponse : SoWcfResponse {
    
    [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    public ZenreTix.Services88.Priority[] Response;
    
    public GetPriorityListResponse()  {
    }

    public GetPriorityListResponse(SoTimeZoneHeader timeZone, ZenreTix.Services88.Priority[] response) : 
            base(timeZone) {
        this.Response = response;
    }
}

/// <summary>
/// The other Priority array reply, wrapped as GetPrioritiesResponse.
/// </summary>
[MessageContract(WrapperName="GetPrioritiesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
public class GetPrioritiesResponse : SoWcfResponse {
    
    [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    public ZenreTix.Services88.Priority[] Response;
    
    public GetPrioritiesResponse()  {
    }

    public GetPrioritiesResponse(SoTimeZoneHeader timeZone, ZenreTix.Services88.Priority[] response) : 
            base(timeZone) {
        this.Response = response;
    }
}

/// <summary>
/// Carries one ProductCategory under the GetProductCategoryResponse wrapper.
/// </summary>
[MessageContract(WrapperName="GetProductCategoryResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
public class GetProductCategoryResponse : SoWcfResponse {
    
    [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    public ZenreTix.Services88.ProductCategory Response;
    
    public GetProductCategoryResponse()  {
    }

    public GetProductCategoryResponse(SoTimeZoneHeader timeZone, ZenreTix.Services88.ProductCategory response) : 
            base(timeZone) {
        this.Response = response;
    }
}

/// <summary>
/// The array form of the product-category reply, using the same namespace string as every other
/// member here.
/// </summary>
[MessageContract(WrapperName="GetProductCategoriesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
public class GetProductCategoriesResponse : SoWcfResponse {
    
    [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    public ZenreTix.Services88.ProductCategory[] Response;
    
    public GetProductCategoriesResponse()  {
    }

    public GetProductCategoriesResponse(SoTimeZoneHeader timeZone, ZenreTix.Services88.ProductCategory[] response) : 
            base(timeZone) {
        this.Response = response;
    }
}

/// <summary>
/// Carries a single ProductFamily, following the same field, wrapper and constructor pattern as the
/// item replies above.
/// </summary>
[MessageContract(WrapperName="GetProductFamilyResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
public class GetProductFamilyResponse : SoWcfResponse {
    
    [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    public ZenreTix.Services88.ProductFamily Response;
    
    public GetProductFamilyResponse()  {
    }

    public GetProductFamilyResponse(SoTimeZoneHeader timeZone, ZenreTix.Services88.ProductFamily response) : 
            base(timeZone) {
        // Assigns the ProductFamily after the base constructor has received the header, storing
        // the reference without a copy or check.
        this.Response = response;
    }
}}
