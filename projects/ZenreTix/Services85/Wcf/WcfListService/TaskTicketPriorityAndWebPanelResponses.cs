/*
 * Defines the SOAP response messages for the source, task, ticket-priority, web-panel,
 * external-app and document-template operations of the Services85 WCF list service. Every class
 * derives from SoWcfResponse and pairs a parameterless constructor with one that hands a
 * SoTimeZoneHeader to the base class. All but the two delete responses carry their result in a
 * single body field named Response. Each class is wrapped in an element named after its
 * WrapperName, in the same namespace as its body member, so clients match replies by those names.
 */
using System.Diagnostics.CodeAnalysis;
using System.Web;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.Security.Authentication;

namespace ZenreTix.Services85.Wcf.WcfListService
{
    /// <summary>
    /// Because IsWrapped is true, the body becomes a GetSourceListResponse element in the given
    /// namespace, and the Response field sits inside it as a child element. Changing WrapperName or
    /// WrapperNamespace changes the XML that existing clients parse.
    /// </summary>
    [MessageContract(WrapperName = "GetSourceListResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetSourceListResponse : SoWcfResponse
    {
        /// <summary>
        /// The XML element name comes from the field name, so renaming this field renames the
        /// element on the wire. Order 0 matters only if a second body member is ever added beside
        /// it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 0)] public Source[] Response;
        /// <summary>
        /// Leaves Response null and runs SoWcfResponse's parameterless constructor, so the object
        /// has no time zone and no payload until they are set.
        /// </summary>
        public GetSourceListResponse() { }
        /// <summary>
        /// The time zone goes to the base constructor before the array is stored. The array is kept
        /// by reference as given, and a null or empty array is accepted without checks.
        /// </summary>
        public GetSourceListResponse(SoTimeZoneHeader timeZone, Source[] response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// Carries the same Source[] payload as GetSourceListResponse. Only the wrapper name differs,
    /// and that keeps the two operations' replies distinct on the wire, so the classes can't be
    /// merged without breaking one of them.
    /// </summary>
    [MessageContract(WrapperName = "GetSourcesResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetSourcesResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 0)] public Source[] Response;
        public GetSourcesResponse() { }
        public GetSourcesResponse(SoTimeZoneHeader timeZone, Source[] response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// Carries one Task rather than an array, and a null Response is passed through unchanged.
    /// </summary>
    [MessageContract(WrapperName = "GetTaskResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetTaskResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 0)] public Task Response;
        public GetTaskResponse() { }
        public GetTaskResponse(SoTimeZoneHeader timeZone, Task response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// Uses the same Task payload as GetTaskResponse under its own wrapper name, so a client can
    /// tell the two replies apart only by that outer element.
    /// </summary>
    [MessageContract(WrapperName = "GetDocumentTemplateTaskResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetDocumentTemplateTaskResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 0)] public Task Response;
        public GetDocumentTemplateTaskResponse() { }
        public GetDocumentTemplateTaskResponse(SoTimeZoneHeader timeZone, Task response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// GetTaskListResponse, GetTasksResponse and GetDocumentTemplatesTasksResponse all carry
    /// Task[]. Each needs its own class because each wrapper name is fixed by its attribute.
    /// </summary>
    [MessageContract(WrapperName = "GetTaskListResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetTaskListResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 0)] public Task[] Response;
        public GetTaskListResponse() { }
        public GetTaskListResponse(SoTimeZoneHeader timeZone, Task[] response) : base(timeZone) { Response = response; }
    }

    [MessageContract(WrapperName = "GetTasksResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetTasksResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 0)] public Task[] Response;
        public GetTasksResponse() { }
        public GetTasksResponse(SoTimeZoneHeader timeZone, Task[] response) : base(timeZone) { Response = response; }
    }

    [MessageContract(WrapperName = "GetDocumentTemplatesTasksResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetDocumentTemplatesTasksResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 0)] public Task[] Response;
        public GetDocumentTemplatesTasksResponse() { }
        public GetDocumentTemplatesTasksResponse(SoTimeZoneHeader timeZone, Task[] response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// Unlike the other task list replies, this one carries TaskListItem elements rather than Task,
    /// so its body schema differs from theirs.
    /// </summary>
    [MessageContract(WrapperName = "GetAllTasksResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetAllTasksResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 0)] public TaskListItem[] Response;
        public GetAllTasksResponse() { }
        public GetAllTasksResponse(SoTimeZoneHeader timeZone, TaskListItem[] response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// Carries a single TicketPriority. The two priority responses that follow carry arrays of the
    /// same type under different wrapper names.
    /// </summary>
    [MessageContract(WrapperName = "GetTicketPriorityResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetTicketPriorityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 0)] public TicketPriority Response;
        public GetTicketPriorityResponse() { }
        public GetTicketPriorityResponse(SoTimeZoneHeader timeZone, TicketPriority response) : base(timeZone) { Response = response; }
    }

    [MessageContract(WrapperName = "GetTicketPriorityListResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetTicketPriorityListResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 0)] public TicketPriority[] Response;
        public GetTicketPriorityListResponse() { }
        public GetTicketPriorityListResponse(SoTimeZoneHeader timeZone, TicketPriority[] response) : base(timeZone) { Response = response; }
    }

    [MessageContract(WrapperName = "GetTicketPrioritiesResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetTicketPrioritiesResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 0)] public TicketPriority[] Response;
        public GetTicketPrioritiesResponse() { }
        public GetTicketPrioritiesResponse(SoTimeZoneHeader timeZone, TicketPriority[] response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// Carries one WebPanelEntity. GetWebPanelByProgIdResponse has the same shape under a different
    /// wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetWebPanelEntityResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetWebPanelEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 0)] public WebPanelEntity Response;
        public GetWebPanelEntityResponse() { }
        public GetWebPanelEntityResponse(SoTimeZoneHeader timeZone, WebPanelEntity response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// The payload is a plain string. A null string and an empty string are both stored as given,
    /// and the serializer may render them differently.
    /// </summary>
    [MessageContract(WrapperName = "GenerateNavigationUrlResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GenerateNavigationUrlResponse : SoWcfResponse
    {
        /// <summary>
        /// The only body member here is a string, so the wrapper holds a single text element named
        /// Response.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 0)] public string Response;
        public GenerateNavigationUrlResponse() { }
        public GenerateNavigationUrlResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone) { Response = response; }
    }

    [MessageContract(WrapperName = "GetWebPanelListResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetWebPanelListResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 0)] public WebPanelEntity[] Response;
        public GetWebPanelListResponse() { }
        public GetWebPanelListResponse(SoTimeZoneHeader timeZone, WebPanelEntity[] response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// Declares no body member, so the wrapper element carries no payload of its own. Only what the
    /// base class contributes, such as the time zone passed to the second constructor, goes with
    /// it.
    /// </summary>
    [MessageContract(WrapperName = "DeleteWebPanelResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class DeleteWebPanelResponse : SoWcfResponse
    {
        public DeleteWebPanelResponse() { }
        /// <summary>
        /// Takes only the time zone, because a delete reply returns no data.
        /// </summary>
        public DeleteWebPanelResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
    }

    /// <summary>
    /// Carries a WebPanelEntity array, like GetWebPanelListResponse but under its own wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetAppWebPanelsResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetAppWebPanelsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 0)] public WebPanelEntity[] Response;
        public GetAppWebPanelsResponse() { }
        public GetAppWebPanelsResponse(SoTimeZoneHeader timeZone, WebPanelEntity[] response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// Like DeleteWebPanelResponse, this reply has no body member and only passes the time zone to
    /// the base class.
    /// </summary>
    [MessageContract(WrapperName = "DeleteAppWebPanelsResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class DeleteAppWebPanelsResponse : SoWcfResponse
    {
        public DeleteAppWebPanelsResponse() { }
        public DeleteAppWebPanelsResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
    }

    [MessageContract(WrapperName = "GetWebPanelByProgIdResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetWebPanelByProgIdResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 0)] public WebPanelEntity Response;
        public GetWebPanelByProgIdResponse() { }
        public GetWebPanelByProgIdResponse(SoTimeZoneHeader timeZone, WebPanelEntity response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// Carries one ExtAppEntity. It is the only class here that uses this payload type.
    /// </summary>
    [MessageContract(WrapperName = "GetExtAppEntityResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetExtAppEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 0)] public ExtAppEntity Response;
        public GetExtAppEntityResponse() { }
        public GetExtAppEntityResponse(SoTimeZoneHeader timeZone, ExtAppEntity response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// Carries one DocumentTemplateEntity, as SetDocumentTemplateStreamResponse does under a
    /// different wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetDocumentTemplateEntityResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetDocumentTemplateEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 0)] public DocumentTemplateEntity Response;
        public GetDocumentTemplateEntityResponse() { }
        public GetDocumentTemplateEntityResponse(SoTimeZoneHeader timeZone, DocumentTemplateEntity response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// Although it answers a set operation, this reply returns a DocumentTemplateEntity in Response
    /// rather than leaving the body empty as the delete replies do.
    /// </summary>
    [MessageContract(WrapperName = "SetDocumentTemplateStreamResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SetDocumentTemplateStreamResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 0)] public DocumentTemplateEntity Response;
        public SetDocumentTemplateStreamResponse() { }
        public SetDocumentTemplateStreamResponse(SoTimeZoneHeader timeZone, DocumentTemplateEntity response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// The payload is a string array stored by reference, and a null or empty array passes through
    /// unchecked.
    /// </summary>
    [MessageContract(WrapperName = "GetDocumentTemplateUsedInSalesStageResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetDocumentTemplateUsedInSalesStageResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 0)] public string[] Response;
        public GetDocumentTemplateUsedInSalesStageResponse() { }
        public GetDocumentTemplateUsedInSalesStageResponse(SoTimeZoneHeader timeZone, string[] response) : base(timeZone) { Response = response; }
    }
}
