/*
 * Builds the wrapped SOAP replies for the ticket service. Each class sets a fixed wrapper element
 * name and holds at most one body member named Response, which is an attachment, ticket, ticket
 * message, ticket array, attachment array or raw bytes. Each class has two constructors. The one
 * that takes a time zone header hands it to the SoWcfResponse base and then stores the payload.
 * The parameterless one leaves Response at null. Replies with no payload still go out as an empty
 * wrapper element.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfTicketService
{
  /// <summary>
  /// IsWrapped puts the body members inside one element named by WrapperName, so on the wire the
  /// reply is that single element with Response as its child.
  /// </summary>
  [MessageContract(WrapperName = "CreateDefaultAttachmentEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class CreateDefaultAttachmentEntityResponse : SoWcfResponse
  {
    /// <summary>
    /// IsNullable makes the XmlSerializer write a null Response as an element marked xsi:nil
    /// instead of leaving it out. This keeps the Response element present even when no default
    /// entity is returned.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0), XmlElement(IsNullable = true)]
    public AttachmentEntity Response;

    /// <summary>
    /// The parameterless constructor leaves Response null and does not use the base constructor
    /// that takes a time zone, so both must be set afterwards if needed.
    /// </summary>
    public CreateDefaultAttachmentEntityResponse()
    {
    }

    /// <summary>
    /// The time zone header goes to the base constructor first, and then the entity is stored as
    /// the body member.
    /// </summary>
    public CreateDefaultAttachmentEntityResponse(SoTimeZoneHeader timeZone, AttachmentEntity response)
      : base(timeZone)
    {
      Response = response;
    }
  }

  [MessageContract(WrapperName = "SaveAttachmentEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class SaveAttachmentEntityResponse : SoWcfResponse
  {
    /// <summary>
    /// Unlike the create-default reply above, this member has no IsNullable setting, so a null
    /// Response is left out of the body instead of being sent as a nil element.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public AttachmentEntity Response;

    public SaveAttachmentEntityResponse()
    {
    }

    public SaveAttachmentEntityResponse(SoTimeZoneHeader timeZone, AttachmentEntity response)
      : base(timeZone)
    {
      Response = response;
    }
  }

  [MessageContract(WrapperName = "CreateDefaultTicketEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class CreateDefaultTicketEntityResponse : SoWcfResponse
  {
    /// <summary>
    /// Same nil handling as the attachment create-default reply: a null TicketEntity still produces
    /// a Response element marked nil.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0), XmlElement(IsNullable = true)]
    public TicketEntity Response;

    public CreateDefaultTicketEntityResponse()
    {
    }

    public CreateDefaultTicketEntityResponse(SoTimeZoneHeader timeZone, TicketEntity response)
      : base(timeZone)
    {
      Response = response;
    }
  }

  [MessageContract(WrapperName = "SaveTicketEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class SaveTicketEntityResponse : SoWcfResponse
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public TicketEntity Response;

    public SaveTicketEntityResponse()
    {
    }

    public SaveTicketEntityResponse(SoTimeZoneHeader timeZone, TicketEntity response)
      : base(timeZone)
    {
      Response = response;
    }
  }

  [MessageContract(WrapperName = "CreateDefaultTicketMessageEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class CreateDefaultTicketMessageEntityResponse : SoWcfResponse
  {
    /// <summary>
    /// The third create-default reply with IsNullable, so a null ticket message is sent as a nil
    /// Response element.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0), XmlElement(IsNullable = true)]
    public TicketMessageEntity Response;

    public CreateDefaultTicketMessageEntityResponse()
    {
    }

    public CreateDefaultTicketMessageEntityResponse(SoTimeZoneHeader timeZone, TicketMessageEntity response)
      : base(timeZone)
    {
      Response = response;
    }
  }

  [MessageContract(WrapperName = "SaveTicketMessageEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class SaveTicketMessageEntityResponse : SoWcfResponse
  {
    /// <summary>
    /// No IsNullable here either, so a null saved message simply omits Response from the wrapper.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public TicketMessageEntity Response;

    public SaveTicketMessageEntityResponse()
    {
    }

    public SaveTicketMessageEntityResponse(SoTimeZoneHeader timeZone, TicketMessageEntity response)
      : base(timeZone)
    {
      Response = response;
    }
  }

  [MessageContract(WrapperName = "GetAttachmentEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class GetAttachmentEntityResponse : SoWcfResponse
  {
    /// <summary>
    /// Order 0 makes the fetched attachment the first child of the wrapper, matching the layout of
    /// the other replies.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public AttachmentEntity Response;

    public GetAttachmentEntityResponse()
    {
    }

    public GetAttachmentEntityResponse(SoTimeZoneHeader timeZone, AttachmentEntity response)
      : base(timeZone)
    {
      Response = response;
    }
  }

  /// <summary>
  /// There is no body member, so the body holds only the empty wrapper element. The time zone
  /// header still reaches the base.
  /// </summary>
  [MessageContract(WrapperName = "UploadAttachmentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class UploadAttachmentResponse : SoWcfResponse
  {
    public UploadAttachmentResponse()
    {
    }

    public UploadAttachmentResponse(SoTimeZoneHeader timeZone)
      : base(timeZone)
    {
    }
  }

  [MessageContract(WrapperName = "GetAttachmentStreamResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class GetAttachmentStreamResponse : SoWcfResponse
  {
    /// <summary>
    /// The byte array is sent as base64 text inside a single Response element, so the whole content
    /// sits in memory on both sides rather than being streamed.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public byte[] Response;

    public GetAttachmentStreamResponse()
    {
    }

    public GetAttachmentStreamResponse(SoTimeZoneHeader timeZone, byte[] response)
      : base(timeZone)
    {
      Response = response;
    }
  }

  [MessageContract(WrapperName = "GetTicketResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class GetTicketResponse : SoWcfResponse
  {
    /// <summary>
    /// This reply carries a Ticket, which is a different type from the TicketEntity used by the
    /// entity replies in this file.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public Ticket Response;

    public GetTicketResponse()
    {
    }

    public GetTicketResponse(SoTimeZoneHeader timeZone, Ticket response)
      : base(timeZone)
    {
      Response = response;
    }
  }

  [MessageContract(WrapperName = "GetTicketsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class GetTicketsResponse : SoWcfResponse
  {
    /// <summary>
    /// Each Ticket in the array becomes a child element of Response.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public Ticket[] Response;

    public GetTicketsResponse()
    {
    }

    public GetTicketsResponse(SoTimeZoneHeader timeZone, Ticket[] response)
      : base(timeZone)
    {
      Response = response;
    }
  }

  [MessageContract(WrapperName = "GetTicketEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class GetTicketEntityResponse : SoWcfResponse
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public TicketEntity Response;

    public GetTicketEntityResponse()
    {
    }

    public GetTicketEntityResponse(SoTimeZoneHeader timeZone, TicketEntity response)
      : base(timeZone)
    {
      Response = response;
    }
  }

  /// <summary>
  /// Like the upload reply, this has no payload, so the body is an empty wrapper element.
  /// </summary>
  [MessageContract(WrapperName = "DeleteTicketEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class DeleteTicketEntityResponse : SoWcfResponse
  {
    public DeleteTicketEntityResponse()
    {
    }

    public DeleteTicketEntityResponse(SoTimeZoneHeader timeZone)
      : base(timeZone)
    {
    }
  }

  /// <summary>
  /// There is no body member, so the reply confirms the call only through its wrapper element and
  /// the header passed to the base.
  /// </summary>
  [MessageContract(WrapperName = "NotifyNewTicketResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class NotifyNewTicketResponse : SoWcfResponse
  {
    public NotifyNewTicketResponse()
    {
    }

    public NotifyNewTicketResponse(SoTimeZoneHeader timeZone)
      : base(timeZone)
    {
    }
  }

  /// <summary>
  /// This follows the same empty-reply pattern as NotifyNewTicketResponse, with its own wrapper
  /// name.
  /// </summary>
  [MessageContract(WrapperName = "NotifyNewTicketMessageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class NotifyNewTicketMessageResponse : SoWcfResponse
  {
    public NotifyNewTicketMessageResponse()
    {
    }

    public NotifyNewTicketMessageResponse(SoTimeZoneHeader timeZone)
      : base(timeZone)
    {
    }
  }

  [MessageContract(WrapperName = "GetTicketAttachmentsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class GetTicketAttachmentsResponse : SoWcfResponse
  {
    /// <summary>
    /// Each attachment in the array becomes a child element of Response.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public AttachmentEntity[] Response;

    public GetTicketAttachmentsResponse()
    {
    }

    public GetTicketAttachmentsResponse(SoTimeZoneHeader timeZone, AttachmentEntity[] response)
      : base(timeZone)
    {
      Response = response;
    }
  }

  [MessageContract(WrapperName = "SetTicketReadByOwnerResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class SetTicketReadByOwnerResponse : SoWcfResponse
  {
    /// <summary>
    /// This reply returns a full TicketEntity rather than an empty reply.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public TicketEntity Response;

    public SetTicketReadByOwnerResponse()
    {
    }

    public SetTicketReadByOwnerResponse(SoTimeZoneHeader timeZone, TicketEntity response)
      : base(timeZone)
    {
      Response = response;
    }
  }

  [MessageContract(WrapperName = "SaveTicketEntityWithNotifyResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class SaveTicketEntityWithNotifyResponse : SoWcfResponse
  {
    /// <summary>
    /// Returns the saved TicketEntity, with the same member layout and nil handling as
    /// SaveTicketEntityResponse. Only the wrapper name differs.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public TicketEntity Response;

    public SaveTicketEntityWithNotifyResponse()
    {
    }

    public SaveTicketEntityWithNotifyResponse(SoTimeZoneHeader timeZone, TicketEntity response)
      : base(timeZone)
    {
      Response = response;
    }
  }
}
