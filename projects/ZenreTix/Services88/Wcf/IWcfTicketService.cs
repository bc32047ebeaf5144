/*
 * Declares the Ticket service contract that clients call to work with tickets, ticket messages and
 * attachments. Each operation takes one request object and returns one response object, both
 * defined under WcfTicketService. No operation is marked one-way, so every call, including the
 * notify and send operations, waits for a reply or a fault. Each of the three entity kinds has a
 * CreateDefault call that yields an entity with server-side defaults and a Save call that stores
 * it, plus Get calls for stored ones. Tickets and messages also have Delete and WithNotify
 * variants. Attachments are uploaded first to obtain an id, which AddAttachments then links to a
 * message.
 */
namespace ZenreTix.Services88.Wcf
{

    /// <summary>
    /// Name and Namespace set the contract name and XML namespace that appear in the service
    /// description and in the default SOAP actions. Changing either breaks clients built against
    /// the current contract. ConfigurationName is the value that the contract setting of an
    /// endpoint in the configuration file must match.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Ticket", Namespace="http://www.zenretix.example/ws/crm/NetServer/Services88", ConfigurationName="WcfTicketService")]
    [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Ticket")]
    public interface IWcfTicketService
    {
        
        /// <summary>
        /// An OperationContractAttribute with no arguments names the operation after the method, so
        /// the method name is part of the wire contract. Renaming it breaks existing clients, and
        /// two methods with the same name cannot both appear in this contract. The entity returned
        /// here is the one to fill in and pass to SaveAttachmentEntity.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Loading default values into a new AttachmentEntity.  NetServer calculates default valu" +
            "es (e.g. Country) on the entity, which is required when creating/storing a new i" +
            "nstance.")]
        ZenreTix.Services88.Wcf.WcfTicketService.CreateDefaultAttachmentEntityResponse CreateDefaultAttachmentEntity(ZenreTix.Services88.Wcf.WcfTicketService.CreateDefaultAttachmentEntityRequest request);

        /// <summary>
        /// Whether this call creates or updates is decided by the id inside the request. An entity
        /// taken from CreateDefaultAttachmentEntity and saved with its id still empty is stored as
        /// a new attachment.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Updates the existing AttachmentEntity or creates a new AttachmentEntity if the id p" +
            "arameter is empty.")]
        ZenreTix.Services88.Wcf.WcfTicketService.SaveAttachmentEntityResponse SaveAttachmentEntity(ZenreTix.Services88.Wcf.WcfTicketService.SaveAttachmentEntityRequest request);

        /// <summary>
        /// The same create-then-save pairing as for attachments applies here. The defaulted entity
        /// returned here is meant to be passed on to SaveTicketEntity or
        /// SaveTicketEntityWithNotify.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Loading default values into a new TicketEntity.  NetServer calculates default value" +
            "s (e.g. Country) on the entity, which is required when creating/storing a new ins" +
            "tance.")]
        ZenreTix.Services88.Wcf.WcfTicketService.CreateDefaultTicketEntityResponse CreateDefaultTicketEntity(ZenreTix.Services88.Wcf.WcfTicketService.CreateDefaultTicketEntityRequest request);

        /// <summary>
        /// This save has no notification step. To alert user agents, use
        /// SaveTicketEntityWithNotify, or call NotifyNewTicket as a separate request afterwards.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Updates the existing TicketEntity or creates a new TicketEntity if the id paramete" +
            "r is empty.")]
        ZenreTix.Services88.Wcf.WcfTicketService.SaveTicketEntityResponse SaveTicketEntity(ZenreTix.Services88.Wcf.WcfTicketService.SaveTicketEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Loading default values into a new TicketMessageEntity.  NetServer calculates defau" +
            "lt values (e.g. Country) on the entity, which is required when creating/storing " +
            "a new instance.")]
        ZenreTix.Services88.Wcf.WcfTicketService.CreateDefaultTicketMessageEntityResponse CreateDefaultTicketMessageEntity(ZenreTix.Services88.Wcf.WcfTicketService.CreateDefaultTicketMessageEntityRequest request);

        /// <summary>
        /// This is the message counterpart of SaveTicketEntity. SaveTicketMessageEntityWithNotify
        /// adds the notification step, and AddAttachments links uploaded files to a message once it
        /// is stored.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Updates the existing TicketMessageEntity or creates a new TicketMessageEntity if t" +
            "he id parameter is empty.")]
        ZenreTix.Services88.Wcf.WcfTicketService.SaveTicketMessageEntityResponse SaveTicketMessageEntity(ZenreTix.Services88.Wcf.WcfTicketService.SaveTicketMessageEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Gets a AttachmentEntity object..")]
        ZenreTix.Services88.Wcf.WcfTicketService.GetAttachmentEntityResponse GetAttachmentEntity(ZenreTix.Services88.Wcf.WcfTicketService.GetAttachmentEntityRequest request);

        /// <summary>
        /// The id returned here is the key that AddAttachments, GetAttachmentEntity and
        /// GetAttachmentStream take. Upload comes first, and linking to a message is a separate
        /// later call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Upload an attachment and return the attachment id")]
        ZenreTix.Services88.Wcf.WcfTicketService.UploadAttachmentResponse UploadAttachment(ZenreTix.Services88.Wcf.WcfTicketService.UploadAttachmentRequest request);

        /// <summary>
        /// File content is read through its own request-reply operation rather than through
        /// GetAttachmentEntity or GetAttachmentInfo.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Get the content of an attachment")]
        ZenreTix.Services88.Wcf.WcfTicketService.GetAttachmentStreamResponse GetAttachmentStream(ZenreTix.Services88.Wcf.WcfTicketService.GetAttachmentStreamRequest request);

        /// <summary>
        /// Tickets have two read paths with different response types. GetTicket and GetTickets form
        /// one path. GetTicketEntity forms the other and pairs with the entity Save and Delete
        /// operations.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Gets a Ticket object..")]
        ZenreTix.Services88.Wcf.WcfTicketService.GetTicketResponse GetTicket(ZenreTix.Services88.Wcf.WcfTicketService.GetTicketRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Get multiple tickets")]
        ZenreTix.Services88.Wcf.WcfTicketService.GetTicketsResponse GetTickets(ZenreTix.Services88.Wcf.WcfTicketService.GetTicketsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Gets a TicketEntity object..")]
        ZenreTix.Services88.Wcf.WcfTicketService.GetTicketEntityResponse GetTicketEntity(ZenreTix.Services88.Wcf.WcfTicketService.GetTicketEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Delete a ticket")]
        ZenreTix.Services88.Wcf.WcfTicketService.DeleteTicketEntityResponse DeleteTicketEntity(ZenreTix.Services88.Wcf.WcfTicketService.DeleteTicketEntityRequest request);

        /// <summary>
        /// Notifying is a separate call from saving. A client that stores a ticket with
        /// SaveTicketEntity and then fails before this call leaves the ticket stored but with no
        /// notice sent.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Notify user agents about the creation of a new ticket")]
        ZenreTix.Services88.Wcf.WcfTicketService.NotifyNewTicketResponse NotifyNewTicket(ZenreTix.Services88.Wcf.WcfTicketService.NotifyNewTicketRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Notify user agents about the creation of a new message on a ticket")]
        ZenreTix.Services88.Wcf.WcfTicketService.NotifyNewTicketMessageResponse NotifyNewTicketMessage(ZenreTix.Services88.Wcf.WcfTicketService.NotifyNewTicketMessageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Get attachment infos for all attachments connected to messages in specified ticket" +
            "")]
        ZenreTix.Services88.Wcf.WcfTicketService.GetTicketAttachmentsResponse GetTicketAttachments(ZenreTix.Services88.Wcf.WcfTicketService.GetTicketAttachmentsRequest request);

        /// <summary>
        /// The call still returns a normal reply when the caller is not the owner and nothing
        /// changes. A successful response therefore does not prove that the flag was set.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Set the ReadByOwner status for a ticket. It will only have an effect if the calling" +
            " user is the same as the owner of the ticket")]
        ZenreTix.Services88.Wcf.WcfTicketService.SetTicketReadByOwnerResponse SetTicketReadByOwner(ZenreTix.Services88.Wcf.WcfTicketService.SetTicketReadByOwnerRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Saves a ticket and performs any user notifications")]
        ZenreTix.Services88.Wcf.WcfTicketService.SaveTicketEntityWithNotifyResponse SaveTicketEntityWithNotify(ZenreTix.Services88.Wcf.WcfTicketService.SaveTicketEntityWithNotifyRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("When a user view/read a ticket, a number of action should be performed: set read st" +
            "atus, escalation handling, remove notifications, etc. Which actions will be perfo" +
            "rmed depends on owner, caller and configuration")]
        ZenreTix.Services88.Wcf.WcfTicketService.ProcessTicketWhenReadResponse ProcessTicketWhenRead(ZenreTix.Services88.Wcf.WcfTicketService.ProcessTicketWhenReadRequest request);

        /// <summary>
        /// As with tickets, messages have two read shapes. The Entity form is the one that matches
        /// the message save and delete operations.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Gets a TicketMessage object..")]
        ZenreTix.Services88.Wcf.WcfTicketService.GetTicketMessageResponse GetTicketMessage(ZenreTix.Services88.Wcf.WcfTicketService.GetTicketMessageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Gets a TicketMessageEntity object..")]
        ZenreTix.Services88.Wcf.WcfTicketService.GetTicketMessageEntityResponse GetTicketMessageEntity(ZenreTix.Services88.Wcf.WcfTicketService.GetTicketMessageEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Delete a ticket message")]
        ZenreTix.Services88.Wcf.WcfTicketService.DeleteTicketMessageEntityResponse DeleteTicketMessageEntity(ZenreTix.Services88.Wcf.WcfTicketService.DeleteTicketMessageEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Remove harmful HTML tags and attributes from an email")]
        ZenreTix.Services88.Wcf.WcfTicketService.SanitizeMailContentResponse SanitizeMailContent(ZenreTix.Services88.Wcf.WcfTicketService.SanitizeMailContentRequest request);

        /// <summary>
        /// Both sanitize operations carry the same description text. Their separate request and
        /// response types, not the text, are what tell them apart.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Remove harmful HTML tags and attributes from an email")]
        ZenreTix.Services88.Wcf.WcfTicketService.SanitizeMailContentsResponse SanitizeMailContents(ZenreTix.Services88.Wcf.WcfTicketService.SanitizeMailContentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Create a plain text version of the html, suitable for email")]
        ZenreTix.Services88.Wcf.WcfTicketService.Html2TextResponse Html2Text(ZenreTix.Services88.Wcf.WcfTicketService.Html2TextRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Get a list with meta data for all attached attachments")]
        ZenreTix.Services88.Wcf.WcfTicketService.GetAttachmentInfoResponse GetAttachmentInfo(ZenreTix.Services88.Wcf.WcfTicketService.GetAttachmentInfoRequest request);

        /// <summary>
        /// Only attachments that already exist can be linked, so their ids must come from earlier
        /// UploadAttachment calls. One request may connect several of them to the same message.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Connect existing attachments with this TicketMessage. Can connect multiple attachme" +
            "nts")]
        ZenreTix.Services88.Wcf.WcfTicketService.AddAttachmentsResponse AddAttachments(ZenreTix.Services88.Wcf.WcfTicketService.AddAttachmentsRequest request);

        /// <summary>
        /// Email and SMS sending are separate operations with separate message types. Each one
        /// blocks until the server replies.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Send a message to recipients by email")]
        ZenreTix.Services88.Wcf.WcfTicketService.SendTicketMessageResponse SendTicketMessage(ZenreTix.Services88.Wcf.WcfTicketService.SendTicketMessageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Send a message to recipients by sms")]
        ZenreTix.Services88.Wcf.WcfTicketService.SendTicketMessageSmsResponse SendTicketMessageSms(ZenreTix.Services88.Wcf.WcfTicketService.SendTicketMessageSmsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Set the important flag on or off for a ticket message")]
        ZenreTix.Services88.Wcf.WcfTicketService.SetTicketMessageImportantResponse SetTicketMessageImportant(ZenreTix.Services88.Wcf.WcfTicketService.SetTicketMessageImportantRequest request);

        /// <summary>
        /// This is the message counterpart of SaveTicketEntityWithNotify. It stores the message and
        /// notifies in one round trip, instead of SaveTicketMessageEntity followed by
        /// NotifyNewTicketMessage.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Saves a ticket message and performs any user notifications")]
        ZenreTix.Services88.Wcf.WcfTicketService.SaveTicketMessageEntityWithNotifyResponse SaveTicketMessageEntityWithNotify(ZenreTix.Services88.Wcf.WcfTicketService.SaveTicketMessageEntityWithNotifyRequest request);
    }
}
