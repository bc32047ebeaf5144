/*
 * Defines the request message contracts for a WCF list service. Each class is a wrapped message
 * whose body is put inside an element named by its WrapperName, in one shared namespace. Every
 * class derives from SoWcfAuthenticatedRequest and hands the credentials and time-zone headers to
 * that base through a two-argument constructor. Classes that need input carry exactly one body
 * member: a single int id, an int array of ids, or an IncludeDeleted flag. For those classes a
 * third constructor sets the headers and that member in one call.
 */
namespace ZenreTix.Services88.Wcf.WcfListService
{
    using System.ServiceModel;
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllReasonStalled", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetAllReasonStalledRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// The parameterless constructor implicitly calls the base parameterless constructor and
        /// sets nothing itself. No body member exists here, so a request built this way differs
        /// from the two-argument form only in what the base class holds.
        /// </summary>
        public GetAllReasonStalledRequest()
        {
        }
        
        /// <summary>
        /// The credentials and time zone go straight to the base constructor. This class declares
        /// no body member, so the GetAllReasonStalled wrapper element holds no parameters of its
        /// own.
        /// </summary>
        public GetAllReasonStalledRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReasonStalledList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetReasonStalledListRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// The ids travel as the single body member inside the GetReasonStalledList wrapper.
        /// Order=0 fixes its position in the body. Nothing here rejects a null array, an empty
        /// array or repeated ids; any such value is sent as given.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int[] ReasonStalledIds;
        
        /// <summary>
        /// This constructor leaves ReasonStalledIds null, so the caller must assign the field
        /// before the request is sent if the list should contain ids.
        /// </summary>
        public GetReasonStalledListRequest()
        {
        }
        
        /// <summary>
        /// This constructor sets only the headers through the base class. ReasonStalledIds stays
        /// null until it is assigned, as with the parameterless constructor.
        /// </summary>
        public GetReasonStalledListRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetReasonStalledListRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, int[] reasonStalledIds) : 
                base(soCredentials, timeZone)
        {
            // The array reference is stored, not copied, so the field and the caller share one
            // array. For example, passing new[] { 3, 7 } and then setting element 0 to 9 before
            // sending sends 9 and 7.
            this.ReasonStalledIds = reasonStalledIds;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRelationDefinitionEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetRelationDefinitionEntityRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// A single int id is the only parameter of GetRelationDefinitionEntity. Because int cannot
        /// be null, a request built without the three-argument constructor sends 0 unless the field
        /// is assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int RelationDefinitionEntityId;
        
        /// <summary>
        /// The parameterless constructor leaves RelationDefinitionEntityId at 0 and the headers to
        /// whatever the base parameterless constructor sets.
        /// </summary>
        public GetRelationDefinitionEntityRequest()
        {
        }
        
        public GetRelationDefinitionEntityRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// The headers go to the base constructor first, and the id is assigned after that in the
        /// body. Any int is accepted, including zero and negative values; this class does not check
        /// the range.
        /// </summary>
        public GetRelationDefinitionEntityRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, int relationDefinitionEntityId) : 
                base(soCredentials, timeZone)
        {
            this.RelationDefinitionEntityId = relationDefinitionEntityId;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetResourceEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetResourceEntityRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// This int is the only body member of the GetResourceEntity wrapper. With Order=0 it is
        /// the first and only child element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int ResourceEntityId;
        
        public GetResourceEntityRequest()
        {
        }
        
        /// <summary>
        /// Using this constructor leaves ResourceEntityId at its default of 0, and that value is
        /// serialized as an ordinary id.
        /// </summary>
        public GetResourceEntityRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetResourceEntityRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, int resourceEntityId) : 
                base(soCredentials, timeZone)
        {
            // The resource id is copied into the public field. Since the field is public and not
            // readonly, it can still be changed up to the moment the message is serialized.
            this.ResourceEntityId = resourceEntityId;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSaleStageEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetSaleStageEntityRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// SaleStageEntityId follows the same single-id pattern as the other entity requests: one
        /// int body member at Order=0 within the GetSaleStageEntity wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int SaleStageEntityId;
        
        public GetSaleStageEntityRequest()
        {
        }
        
        public GetSaleStageEntityRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetSaleStageEntityRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, int saleStageEntityId) : 
                base(soCredentials, timeZone)
        {
            // The id is set after the base constructor has received the credentials and time zone,
            // so the headers and the body are filled by separate steps.
            this.SaleStageEntityId = saleStageEntityId;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSaleType", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetSaleTypeRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// SaleTypeId is distinct from SaleTypeEntityId in the next class. The two requests use
        /// different wrapper names, GetSaleType and GetSaleTypeEntity, so each maps to its own
        /// operation element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int SaleTypeId;
        
        public GetSaleTypeRequest()
        {
        }
        
        public GetSaleTypeRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// For example, new GetSaleTypeRequest(creds, tz, 5) produces a GetSaleType body whose
        /// SaleTypeId element holds 5.
        /// </summary>
        public GetSaleTypeRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, int saleTypeId) : 
                base(soCredentials, timeZone)
        {
            this.SaleTypeId = saleTypeId;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSaleTypeEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetSaleTypeEntityRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// This int is the only parameter inside the GetSaleTypeEntity wrapper. If it is left
        /// unset, the body carries 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int SaleTypeEntityId;
        
        public GetSaleTypeEntityRequest()
        {
        }
        
        public GetSaleTypeEntityRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetSaleTypeEntityRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, int saleTypeEntityId) : 
                base(soCredentials, timeZone)
        {
            // The value passed in is stored as is; no lookup or validation happens in this class.
            this.SaleTypeEntityId = saleTypeEntityId;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSaleTypeList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetSaleTypeListRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// A list request takes many ids in one message. A null array, an empty array and an array
        /// with repeats are all passed through unchanged by this class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int[] SaleTypeIds;
        
        public GetSaleTypeListRequest()
        {
        }
        
        /// <summary>
        /// Here SaleTypeIds stays null, so unless the caller assigns it, the array member is
        /// serialized in whatever form the serializer uses for a null array.
        /// </summary>
        public GetSaleTypeListRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetSaleTypeListRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, int[] saleTypeIds) : 
                base(soCredentials, timeZone)
        {
            // The same array instance is kept, so the caller should not modify it while the
            // request may still be serialized.
            this.SaleTypeIds = saleTypeIds;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllSaleType", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetAllSaleTypeRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// GetAllSaleType has no body member. Its constructors differ only in whether the headers
        /// are passed to the base class.
        /// </summary>
        public GetAllSaleTypeRequest()
        {
        }
        
        public GetAllSaleTypeRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllSaleTypeEntities", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetAllSaleTypeEntitiesRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// The only input of GetAllSaleTypeEntities is this flag. Its default is false, so any
        /// constructor other than the three-argument one sends false unless the field is set
        /// afterwards.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public bool IncludeDeleted;
        
        public GetAllSaleTypeEntitiesRequest()
        {
        }
        
        /// <summary>
        /// This constructor leaves IncludeDeleted false, which has the same effect on the message
        /// as passing false to the three-argument constructor.
        /// </summary>
        public GetAllSaleTypeEntitiesRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetAllSaleTypeEntitiesRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, bool includeDeleted) : 
                base(soCredentials, timeZone)
        {
            // For example, passing true yields a GetAllSaleTypeEntities body whose IncludeDeleted
            // element is true.
            this.IncludeDeleted = includeDeleted;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSelectionCategory", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetSelectionCategoryRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// SelectionCategoryId is the single int parameter of the GetSelectionCategory wrapper and
        /// defaults to 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int SelectionCategoryId;
        
        public GetSelectionCategoryRequest()
        {
        }
        
        public GetSelectionCategoryRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetSelectionCategoryRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, int selectionCategoryId) : 
                base(soCredentials, timeZone)
        {
            // The id is set after the base constructor runs. No range check is made, so any int,
            // including 0, is sent.
            this.SelectionCategoryId = selectionCategoryId;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllSelectionCategory", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetAllSelectionCategoryRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// GetAllSelectionCategory carries no body member, so the parameterless and two-argument
        /// constructors are its only ways of being filled.
        /// </summary>
        public GetAllSelectionCategoryRequest()
        {
        }
        
        public GetAllSelectionCategoryRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSelectionCategoryList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetSelectionCategoryListRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// One body member carries the category ids, at Order=0 in the GetSelectionCategoryList
        /// wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int[] SelectionCategoryIds;
        
        public GetSelectionCategoryListRequest()
        {
        }
        
        public GetSelectionCategoryListRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetSelectionCategoryListRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, int[] selectionCategoryIds) : 
                base(soCredentials, timeZone)
        {
            // The caller's array reference is stored directly. Passing new[] { 1, 1 } keeps both
            // entries, because no deduplication happens here.
            this.SelectionCategoryIds = selectionCategoryIds;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSource", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetSourceRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// SourceId is the only parameter of GetSource and defaults to 0 when not set through the
        /// three-argument constructor.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int SourceId;
        
        public GetSourceRequest()
        {
        }
        
        public GetSourceRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetSourceRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, int sourceId) : 
                base(soCredentials, timeZone)
        {
            this.SourceId = sourceId;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSourceList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetSourceListRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// SourceIds holds the ids for the GetSourceList operation. The array may be null or empty;
        /// this class does not distinguish those cases.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int[] SourceIds;
        
        public GetSourceListRequest()
        {
        }
        
        public GetSourceListRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetSourceListRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, int[] sourceIds) : 
                base(soCredentials, timeZone)
        {
            // The array is shared with the caller rather than copied.
            this.SourceIds = sourceIds;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSources", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetSourcesRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// GetSources carries no parameters, unlike GetSourceList, which takes an id array, and
        /// GetSource, which takes one id.
        /// </summary>
        public GetSourcesRequest()
        {
        }
        
        public GetSourcesRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTask", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetTaskRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// TaskId is the single int body member of GetTask. Because it is a value type it is never
        /// null and defaults to 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int TaskId;
        
        public GetTaskRequest()
        {
        }
        
        public GetTaskRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetTaskRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, int taskId) : 
                base(soCredentials, timeZone)
        {
            this.TaskId = taskId;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentTemplateTask", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetDocumentTemplateTaskRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// The field is named DocumentTemplateId although the wrapper is GetDocumentTemplateTask.
        /// The element written to the message follows the field name, within the shared namespace.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int DocumentTemplateId;
        
        public GetDocumentTemplateTaskRequest()
        {
        }
        
        public GetDocumentTemplateTaskRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetDocumentTemplateTaskRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, int documentTemplateId) : 
                base(soCredentials, timeZone)
        {
            // The template id is stored unchanged after the headers have been handed to the base
            // constructor.
            this.DocumentTemplateId = documentTemplateId;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTaskList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetTaskListRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// TaskIds carries the ids for GetTaskList, at Order=0, with no checks on nulls, duplicates
        /// or length.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int[] TaskIds;
        
        public GetTaskListRequest()
        {
        }
        
        public GetTaskListRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetTaskListRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, int[] taskIds) : 
                base(soCredentials, timeZone)
        {
            // The same array instance passed by the caller is kept in the field.
            this.TaskIds = taskIds;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTasks", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetTasksRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// GetTasks has no body member, so its message content comes only from what the base
        /// request supplies.
        /// </summary>
        public GetTasksRequest()
        {
        }
        
        public GetTasksRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentTemplatesTasks", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetDocumentTemplatesTasksRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// GetDocumentTemplatesTasks likewise defines no parameters of its own.
        /// </summary>
        public GetDocumentTemplatesTasksRequest()
        {
        }
        
        public GetDocumentTemplatesTasksRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllTasks", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetAllTasksRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// IncludeDeleted is the only body member of GetAllTasks and is false unless it is set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public bool IncludeDeleted;
        
        public GetAllTasksRequest()
        {
        }
        
        public GetAllTasksRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetAllTasksRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, bool includeDeleted) : 
                base(soCredentials, timeZone)
        {
            // For example, new GetAllTasksRequest(creds, tz, true) sends a GetAllTasks body with
            // IncludeDeleted set to true. The two-argument constructor would send false.
            this.IncludeDeleted = includeDeleted;
        }
    }
}
