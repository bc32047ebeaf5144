/*
 * Defines the reply messages for a WCF list service, one class per operation, each deriving from
 * SoWcfResponse and handing a SoTimeZoneHeader to its base constructor. Every class except
 * DeleteProjectStatusResponse adds exactly one body field, named Response, which holds either a
 * single item or an array of the matching Services84 type. The MessageContract attribute makes WCF
 * wrap the body in an element named by WrapperName, so that name is what identifies the reply on
 * the wire. Each class has an empty constructor and one that sets the header and the payload
 * together.
 */
namespace ZenreTix.Services84.Wcf.WcfListService
{
    using System.ServiceModel;


    /// <summary>
    /// IsWrapped=true places the body part inside a GetPositionResponse element in the service
    /// namespace. Renaming WrapperName or WrapperNamespace changes the XML, which breaks clients
    /// that expect the current shape even though the CLR class looks the same.
    /// </summary>
    [MessageContract(WrapperName="GetPositionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetPositionResponse : SoWcfResponse {
        
        /// <summary>
        /// Order=0 fixes where this element sits inside the wrapper. With only one body member it
        /// has no visible effect, but any member added later is placed relative to it. The element
        /// namespace repeats the wrapper namespace, so the child is qualified the same way as its
        /// parent.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.Position Response;
        
        /// <summary>
        /// Response stays null after this constructor, so a reply built this way carries no
        /// Position until the field is assigned.
        /// </summary>
        public GetPositionResponse() {
        }
        
        /// <summary>
        /// The header goes to the SoWcfResponse base constructor before this body runs. What the
        /// base does with it is decided there, not here.
        /// </summary>
        public GetPositionResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.Position response) : 
                base(timeZone) {
            // The argument is stored as given, with no null check. Passing null leaves Response
            // null, the same result as the empty constructor.
            this.Response = response;
        }
    }
    
    /// <summary>
    /// The only difference from GetPositionsResponse below is the wrapper name. Both classes carry
    /// an identical Position[] payload, so the wrapper element alone tells the two replies apart in
    /// the XML.
    /// </summary>
    [MessageContract(WrapperName="GetPositionListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetPositionListResponse : SoWcfResponse {
        
        /// <summary>
        /// Holds the whole result as one array. An empty array and null are different values here,
        /// and nothing in this class turns one into the other.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.Position[] Response;
        
        public GetPositionListResponse() {
        }
        
        /// <summary>
        /// Uses the same parameter order as every other constructor in this file: header first,
        /// payload second.
        /// </summary>
        public GetPositionListResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.Position[] response) : 
                base(timeZone) {
            // Only the array reference is stored, not a copy. Changes the caller makes to the
            // array after construction are visible through this response.
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Keep this wrapper name distinct from GetPositionListResponse. With identical fields, a
    /// shared name would leave no way to distinguish the two replies.
    /// </summary>
    [MessageContract(WrapperName="GetPositionsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetPositionsResponse : SoWcfResponse {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.Position[] Response;
        
        public GetPositionsResponse() {
        }
        
        public GetPositionsResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.Position[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Follows the same single-item pattern as GetPositionResponse, but carries a Priority under
    /// its own wrapper name.
    /// </summary>
    [MessageContract(WrapperName="GetPriorityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetPriorityResponse : SoWcfResponse {
        
        /// <summary>
        /// This field holds one Priority, not an array. Several priorities travel in one of the two
        /// array-bearing replies that follow.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.Priority Response;
        
        /// <summary>
        /// This constructor never passes a header, so the implicit call goes to SoWcfResponse's
        /// parameterless constructor.
        /// </summary>
        public GetPriorityResponse() {
        }
        
        public GetPriorityResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.Priority response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// This class and GetPrioritiesResponse share the same Priority[] body and differ only in
    /// wrapper name, mirroring the position pair above.
    /// </summary>
    [MessageContract(WrapperName="GetPriorityListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetPriorityListResponse : SoWcfResponse {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.Priority[] Response;
        
        public GetPriorityListResponse() {
        }
        
        public GetPriorityListResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.Priority[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Its field type and name match GetPriorityListResponse exactly, so changing this WrapperName
    /// to match that one would make the two replies indistinguishable.
    /// </summary>
    [MessageContract(WrapperName="GetPrioritiesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetPrioritiesResponse : SoWcfResponse {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.Priority[] Response;
        
        public GetPrioritiesResponse() {
        }
        
        public GetPrioritiesResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.Priority[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// This is the single ProductCategory reply. Unlike the position and priority groups, product
    /// categories have only one array reply, the class that follows.
    /// </summary>
    [MessageContract(WrapperName="GetProductCategoryResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetProductCategoryResponse : SoWcfResponse {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.ProductCategory Response;
        
        public GetProductCategoryResponse() {
        }
        
        public GetProductCategoryResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.ProductCategory response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// This is the only array reply for ProductCategory. Its Response may hold any number of items,
    /// including none.
    /// </summary>
    [MessageContract(WrapperName="GetProductCategoriesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetProductCategoriesResponse : SoWcfResponse {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.ProductCategory[] Response;
        
        public GetProductCategoriesResponse() {
        }
        
        public GetProductCategoriesResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.ProductCategory[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// ProductFamily uses the same single-plus-array pairing as ProductCategory: this class and
    /// GetProductFamiliesResponse below.
    /// </summary>
    [MessageContract(WrapperName="GetProductFamilyResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetProductFamilyResponse : SoWcfResponse {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.ProductFamily Response;
        
        public GetProductFamilyResponse() {
        }
        
        public GetProductFamilyResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.ProductFamily response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [MessageContract(WrapperName="GetProductFamiliesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetProductFamiliesResponse : SoWcfResponse {
        
        /// <summary>
        /// A null array here and an empty one are both possible, and they are kept distinct, as in
        /// the other array replies.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.ProductFamily[] Response;
        
        public GetProductFamiliesResponse() {
        }
        
        public GetProductFamiliesResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.ProductFamily[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// ProductType also has one single reply and one array reply, this class and
    /// GetProductTypesResponse.
    /// </summary>
    [MessageContract(WrapperName="GetProductTypeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetProductTypeResponse : SoWcfResponse {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.ProductType Response;
        
        public GetProductTypeResponse() {
        }
        
        public GetProductTypeResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.ProductType response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [MessageContract(WrapperName="GetProductTypesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetProductTypesResponse : SoWcfResponse {
        
        /// <summary>
        /// As in every array reply here, the element namespace must stay equal to the wrapper
        /// namespace for the body to match the existing contract.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.ProductType[] Response;
        
        public GetProductTypesResponse() {
        }
        
        public GetProductTypesResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.ProductType[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// This is the single-item reply for ProjectStatus. The same type also appears in a delete
    /// reply and two array replies below.
    /// </summary>
    [MessageContract(WrapperName="GetProjectStatusResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetProjectStatusResponse : SoWcfResponse {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.ProjectStatus Response;
        
        public GetProjectStatusResponse() {
        }
        
        public GetProjectStatusResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.ProjectStatus response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// This class adds no MessageBodyMember, so the wrapper element is sent with nothing of its own
    /// inside it. Anything the reply carries beyond its name comes from SoWcfResponse.
    /// </summary>
    [MessageContract(WrapperName="DeleteProjectStatusResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class DeleteProjectStatusResponse : SoWcfResponse {
        
        /// <summary>
        /// There is nothing to initialise, since the class declares no fields.
        /// </summary>
        public DeleteProjectStatusResponse() {
        }
        
        /// <summary>
        /// Takes only the header, because there is no payload to set.
        /// </summary>
        public DeleteProjectStatusResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    
    /// <summary>
    /// This is a ProjectStatus array reply. GetProjectStatusesResponse below has the same Response
    /// type, so only the wrapper name separates the two.
    /// </summary>
    [MessageContract(WrapperName="GetProjectStatusListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetProjectStatusListResponse : SoWcfResponse {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.ProjectStatus[] Response;
        
        public GetProjectStatusListResponse() {
        }
        
        public GetProjectStatusListResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.ProjectStatus[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// This is the second ProjectStatus array reply, identical in shape to
    /// GetProjectStatusListResponse apart from the wrapper name.
    /// </summary>
    [MessageContract(WrapperName="GetProjectStatusesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetProjectStatusesResponse : SoWcfResponse {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.ProjectStatus[] Response;
        
        public GetProjectStatusesResponse() {
        }
        
        public GetProjectStatusesResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.ProjectStatus[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// ProjectType is the one group here with four replies: a single item, an entity form, and two
    /// array replies.
    /// </summary>
    [MessageContract(WrapperName="GetProjectTypeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetProjectTypeResponse : SoWcfResponse {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.ProjectType Response;
        
        public GetProjectTypeResponse() {
        }
        
        public GetProjectTypeResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.ProjectType response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Carries a ProjectTypeEntity rather than a ProjectType, making it the one reply in the
    /// project type group whose body type differs.
    /// </summary>
    [MessageContract(WrapperName="GetProjectTypeEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetProjectTypeEntityResponse : SoWcfResponse {
        
        /// <summary>
        /// This field holds a single object. No array reply of ProjectTypeEntity is declared among
        /// these classes.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.ProjectTypeEntity Response;
        
        public GetProjectTypeEntityResponse() {
        }
        
        public GetProjectTypeEntityResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.ProjectTypeEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// The array reply for ProjectType is paired with GetProjectTypesResponse. They share a field
    /// type and differ only in wrapper name.
    /// </summary>
    [MessageContract(WrapperName="GetProjectTypeListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetProjectTypeListResponse : SoWcfResponse {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.ProjectType[] Response;
        
        public GetProjectTypeListResponse() {
        }
        
        public GetProjectTypeListResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.ProjectType[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Wrapper name GetProjectTypesResponse is the only thing distinguishing this reply from
    /// GetProjectTypeListResponse.
    /// </summary>
    [MessageContract(WrapperName="GetProjectTypesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetProjectTypesResponse : SoWcfResponse {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.ProjectType[] Response;
        
        public GetProjectTypesResponse() {
        }
        
        public GetProjectTypesResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.ProjectType[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// The single Rating reply follows the same shape as the other single-item classes, with one
    /// Response field and two constructors.
    /// </summary>
    [MessageContract(WrapperName="GetRatingResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetRatingResponse : SoWcfResponse {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.Rating Response;
        
        public GetRatingResponse() {
        }
        
        public GetRatingResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.Rating response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Rating, like Position and Priority, has two array replies with the same Response type.
    /// </summary>
    [MessageContract(WrapperName="GetRatingListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetRatingListResponse : SoWcfResponse {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.Rating[] Response;
        
        public GetRatingListResponse() {
        }
        
        public GetRatingListResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.Rating[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Same Rating[] body as GetRatingListResponse. Callers and clients tell the two apart only by
    /// the GetRatingsResponse wrapper.
    /// </summary>
    [MessageContract(WrapperName="GetRatingsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetRatingsResponse : SoWcfResponse {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.Rating[] Response;
        
        public GetRatingsResponse() {
        }
        
        /// <summary>
        /// The header is passed to the base first, then the array is stored. A null array is
        /// accepted and kept as null.
        /// </summary>
        public GetRatingsResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.Rating[] response) : 
                base(timeZone) {
            // Stores the array reference without copying, consistent with every other array
            // constructor in this file.
            this.Response = response;
        }
    }
}
