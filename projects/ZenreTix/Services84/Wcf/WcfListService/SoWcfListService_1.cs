/*
 * Defines the typed WCF reply messages for task, ticket priority, web panel, external app and
 * document template operations. Each class is a wrapped message contract that derives from
 * SoWcfResponse and carries at most one body member named Response. Building a reply with the
 * two-argument constructor forwards the time zone object to the base class and stores the result
 * in Response. The two delete replies have no body member, so their wrapper element carries no
 * result value. Every class uses the same wrapper namespace, and the wrapper names set the XML
 * element names that clients match on.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfListService
{
    /// <summary>
    /// With IsWrapped set to true, the body members go inside one element named by WrapperName in
    /// WrapperNamespace. Renaming either value changes the XML on the wire, and clients built
    /// against the old names will no longer match the reply.
    /// </summary>
    [MessageContract(WrapperName = "GetDocumentTemplateTaskResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetDocumentTemplateTaskResponse : SoWcfResponse
    {        
        /// <summary>
        /// The element name comes from the field name, Response, because no Name is given. Order=0
        /// places it first in the wrapper, and as the only body member it is also the last.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.Task Response;
        
        /// <summary>
        /// Leaves Response at null, so whoever creates the object this way must assign the field
        /// afterwards.
        /// </summary>
        public GetDocumentTemplateTaskResponse()
        {
        }
        
        /// <summary>
        /// Passes the time zone to the SoWcfResponse constructor before Response is set, because
        /// base constructors run first. The task reference is stored as given, and a null task
        /// gives a reply whose Response is null.
        /// </summary>
        public GetDocumentTemplateTaskResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.Task response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// Same wrapper layout as the single-task reply, but the body member is an array of Task.
    /// </summary>
    [MessageContract(WrapperName = "GetTaskListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetTaskListResponse : SoWcfResponse
    {        
        /// <summary>
        /// The field holds the array reference the constructor receives, not a copy. Changes made
        /// to that array before the message is written appear in the reply.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.Task[] Response;
        
        public GetTaskListResponse()
        {
        }
        
        public GetTaskListResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.Task[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// Its shape matches GetTaskListResponse: a Task array under a different wrapper name. The
    /// wrapper name alone tells the two replies apart on the wire.
    /// </summary>
    [MessageContract(WrapperName = "GetTasksResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetTasksResponse : SoWcfResponse
    {        
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.Task[] Response;
        
        public GetTasksResponse()
        {
        }
        
        public GetTasksResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.Task[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// Another Task array reply. Its wrapper name differs from the single-template-task reply
    /// above, which returns one Task.
    /// </summary>
    [MessageContract(WrapperName = "GetDocumentTemplatesTasksResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetDocumentTemplatesTasksResponse : SoWcfResponse
    {        
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.Task[] Response;
        
        public GetDocumentTemplatesTasksResponse()
        {
        }
        
        public GetDocumentTemplatesTasksResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.Task[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// This is the only task reply whose body member is an array of TaskListItem rather than Task,
    /// so clients must read a different element type here.
    /// </summary>
    [MessageContract(WrapperName = "GetAllTasksResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetAllTasksResponse : SoWcfResponse
    {        
        /// <summary>
        /// Changing this element type to Task would change the serialized content, even though the
        /// wrapper name stays the same.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.TaskListItem[] Response;
        
        public GetAllTasksResponse()
        {
        }
        
        public GetAllTasksResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.TaskListItem[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Returns a single TicketPriority in the same namespace and wrapper layout as the other
    /// single-object replies.
    /// </summary>
    [MessageContract(WrapperName = "GetTicketPriorityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetTicketPriorityResponse : SoWcfResponse
    {        
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.TicketPriority Response;
        
        public GetTicketPriorityResponse()
        {
        }
        
        public GetTicketPriorityResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.TicketPriority response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// List variant for ticket priorities: the body member is a TicketPriority array.
    /// </summary>
    [MessageContract(WrapperName = "GetTicketPriorityListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetTicketPriorityListResponse : SoWcfResponse
    {        
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.TicketPriority[] Response;
        
        public GetTicketPriorityListResponse()
        {
        }
        
        public GetTicketPriorityListResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.TicketPriority[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// Same array type as GetTicketPriorityListResponse; only the wrapper name differs between the
    /// two.
    /// </summary>
    [MessageContract(WrapperName = "GetTicketPrioritiesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetTicketPrioritiesResponse : SoWcfResponse
    {        
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.TicketPriority[] Response;
        
        public GetTicketPrioritiesResponse()
        {
        }
        
        public GetTicketPrioritiesResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.TicketPriority[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Single WebPanelEntity reply. GetWebPanelByProgIdResponse further down uses the same body
    /// type.
    /// </summary>
    [MessageContract(WrapperName = "GetWebPanelEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetWebPanelEntityResponse : SoWcfResponse
    {        
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.WebPanelEntity Response;
        
        public GetWebPanelEntityResponse()
        {
        }
        
        public GetWebPanelEntityResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.WebPanelEntity response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// The only reply here besides GetDocumentTemplateUrlResponse whose body is a plain string.
    /// </summary>
    [MessageContract(WrapperName = "GenerateNavigationUrlResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GenerateNavigationUrlResponse : SoWcfResponse
    {        
        /// <summary>
        /// A null string is stored unchanged, because the constructor assigns whatever it is given.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string Response;
        
        public GenerateNavigationUrlResponse()
        {
        }
        
        public GenerateNavigationUrlResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, string response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// Array of WebPanelEntity. GetAppWebPanelsResponse has the same body type under another
    /// wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetWebPanelListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetWebPanelListResponse : SoWcfResponse
    {        
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.WebPanelEntity[] Response;
        
        public GetWebPanelListResponse()
        {
        }
        
        public GetWebPanelListResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.WebPanelEntity[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// Has no MessageBodyMember, so only the wrapper element is written for the body. Success is
    /// signalled by the reply itself, not by a returned value.
    /// </summary>
    [MessageContract(WrapperName = "DeleteWebPanelResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class DeleteWebPanelResponse : SoWcfResponse
    {        
        public DeleteWebPanelResponse()
        {
        }
        
        /// <summary>
        /// Only the time zone is forwarded, since there is no result to store.
        /// </summary>
        public DeleteWebPanelResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }
    /// <summary>
    /// Carries the same WebPanelEntity array shape as GetWebPanelListResponse.
    /// </summary>
    [MessageContract(WrapperName = "GetAppWebPanelsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetAppWebPanelsResponse : SoWcfResponse
    {        
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.WebPanelEntity[] Response;
        
        public GetAppWebPanelsResponse()
        {
        }
        
        public GetAppWebPanelsResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.WebPanelEntity[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// Like DeleteWebPanelResponse, it is a reply with an empty body wrapper and no Response field.
    /// </summary>
    [MessageContract(WrapperName = "DeleteAppWebPanelsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class DeleteAppWebPanelsResponse : SoWcfResponse
    {        
        public DeleteAppWebPanelsResponse()
        {
        }
        
        public DeleteAppWebPanelsResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }
    /// <summary>
    /// A single WebPanelEntity again, the same body type as GetWebPanelEntityResponse.
    /// </summary>
    [MessageContract(WrapperName = "GetWebPanelByProgIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetWebPanelByProgIdResponse : SoWcfResponse
    {        
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.WebPanelEntity Response;
        
        public GetWebPanelByProgIdResponse()
        {
        }
        
        public GetWebPanelByProgIdResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.WebPanelEntity response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// The only class here that carries an ExtAppEntity.
    /// </summary>
    [MessageContract(WrapperName = "GetExtAppEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetExtAppEntityResponse : SoWcfResponse
    {        
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.ExtAppEntity Response;
        
        public GetExtAppEntityResponse()
        {
        }
        
        public GetExtAppEntityResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.ExtAppEntity response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Returns one DocumentTemplateEntity. SetDocumentTemplateStreamResponse below has the same
    /// body type.
    /// </summary>
    [MessageContract(WrapperName = "GetDocumentTemplateEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetDocumentTemplateEntityResponse : SoWcfResponse
    {        
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.DocumentTemplateEntity Response;
        
        public GetDocumentTemplateEntityResponse()
        {
        }
        
        public GetDocumentTemplateEntityResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.DocumentTemplateEntity response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// Although its name refers to a stream, the reply body holds a DocumentTemplateEntity and no
    /// stream member.
    /// </summary>
    [MessageContract(WrapperName = "SetDocumentTemplateStreamResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SetDocumentTemplateStreamResponse : SoWcfResponse
    {        
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.DocumentTemplateEntity Response;
        
        public SetDocumentTemplateStreamResponse()
        {
        }
        
        public SetDocumentTemplateStreamResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.DocumentTemplateEntity response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// The body is an array of strings. Its constructor stores the array reference unchanged,
    /// whether it is null or empty.
    /// </summary>
    [MessageContract(WrapperName = "GetDocumentTemplateUsedInSalesStageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetDocumentTemplateUsedInSalesStageResponse : SoWcfResponse
    {        
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string[] Response;
        
        public GetDocumentTemplateUsedInSalesStageResponse()
        {
        }
        
        public GetDocumentTemplateUsedInSalesStageResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, string[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// Same string array shape as the sales stage reply; only the wrapper name differs.
    /// </summary>
    [MessageContract(WrapperName = "GetDocumentTemplateUsedInProjectStageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetDocumentTemplateUsedInProjectStageResponse : SoWcfResponse
    {        
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string[] Response;
        
        public GetDocumentTemplateUsedInProjectStageResponse()
        {
        }
        
        public GetDocumentTemplateUsedInProjectStageResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, string[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// Single string reply, with the same layout as GenerateNavigationUrlResponse.
    /// </summary>
    [MessageContract(WrapperName = "GetDocumentTemplateUrlResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetDocumentTemplateUrlResponse : SoWcfResponse
    {        
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string Response;
        
        public GetDocumentTemplateUrlResponse()
        {
        }
        
        public GetDocumentTemplateUrlResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, string response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
}
