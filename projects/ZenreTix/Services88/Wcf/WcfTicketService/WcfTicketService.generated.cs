/*
 * Declares the reply message shapes for the ticket service operations, each a WCF message contract
 * wrapped in one element named after the reply, within the namespace used by the script service
 * replies. Each type takes a time zone header, which its constructor passes to the SoWcfResponse
 * base. Replies that return data add exactly one body member named Response, holding an entity, a
 * string, or an array. The rest, such as the delete, add-attachment, send, and set-important
 * replies, have no body member. None of the body members sets IsNullable, so the XML serializer
 * drops a null Response from the wrapper rather than marking it nil.
 */
using System.ServiceModel;
using System.Web.Services;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfTicketService
{
    /// <summary>
    /// The reply carries the whole TicketEntity as its Response, so a caller receives the ticket's
    /// state in the same message as the reply.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ProcessTicketWhenReadResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class ProcessTicketWhenReadResponse : SoWcfResponse
    {
        /// <summary>
        /// Order=0 places this member first inside the wrapper. It is also the only member the
        /// contract declares.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public TicketEntity Response;
        
        public ProcessTicketWhenReadResponse()
        {
        }
        
        public ProcessTicketWhenReadResponse(SoTimeZoneHeader timeZone, TicketEntity response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Returns a TicketMessage. GetTicketMessageEntityResponse below returns a TicketMessageEntity,
    /// so the two replies serialize different types under the same Response element name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTicketMessageResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetTicketMessageResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public TicketMessage Response;
        
        public GetTicketMessageResponse()
        {
        }
        
        public GetTicketMessageResponse(SoTimeZoneHeader timeZone, TicketMessage response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Wrapped as GetTicketMessageEntityResponse. Its Response element is distinct from the
    /// GetTicketMessageResponse one only through the wrapper name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTicketMessageEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetTicketMessageEntityResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public TicketMessageEntity Response;
        
        public GetTicketMessageEntityResponse()
        {
        }
        
        public GetTicketMessageEntityResponse(SoTimeZoneHeader timeZone, TicketMessageEntity response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Has no body member, so the wrapper element is empty apart from anything the base adds.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteTicketMessageEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class DeleteTicketMessageEntityResponse : SoWcfResponse
    {
        
        public DeleteTicketMessageEntityResponse()
        {
        }
        
        public DeleteTicketMessageEntityResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }
    
    /// <summary>
    /// The body is a single string. A null string is left out of the wrapper instead of being sent
    /// as an empty element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SanitizeMailContentResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SanitizeMailContentResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string Response;
        
        public SanitizeMailContentResponse()
        {
        }
        
        public SanitizeMailContentResponse(SoTimeZoneHeader timeZone, string response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SanitizeMailContentsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SanitizeMailContentsResponse : SoWcfResponse
    {
        /// <summary>
        /// An array body member. A null array and an empty array are different values here, and the
        /// constructor stores whichever one it is given as is.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string[] Response;
        
        public SanitizeMailContentsResponse()
        {
        }
        
        public SanitizeMailContentsResponse(SoTimeZoneHeader timeZone, string[] response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Carries one string in the same form as SanitizeMailContentResponse, under its own wrapper
    /// name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="Html2TextResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class Html2TextResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string Response;
        
        public Html2TextResponse()
        {
        }
        
        public Html2TextResponse(SoTimeZoneHeader timeZone, string response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAttachmentInfoResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetAttachmentInfoResponse : SoWcfResponse
    {
        /// <summary>
        /// Holds an array of AttachmentEntity. The stored value is whatever array reference the
        /// constructor was given.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public AttachmentEntity[] Response;
        
        public GetAttachmentInfoResponse()
        {
        }
        
        public GetAttachmentInfoResponse(SoTimeZoneHeader timeZone, AttachmentEntity[] response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Has no body member, so only the base data travels back.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddAttachmentsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class AddAttachmentsResponse : SoWcfResponse
    {
        
        public AddAttachmentsResponse()
        {
        }
        
        public AddAttachmentsResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }
    
    /// <summary>
    /// Same empty-body form as AddAttachmentsResponse.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendTicketMessageResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SendTicketMessageResponse : SoWcfResponse
    {
        
        public SendTicketMessageResponse()
        {
        }
        
        public SendTicketMessageResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }
    
    /// <summary>
    /// Same empty-body form, under the SendTicketMessageSmsResponse wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendTicketMessageSmsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SendTicketMessageSmsResponse : SoWcfResponse
    {
        
        public SendTicketMessageSmsResponse()
        {
        }
        
        public SendTicketMessageSmsResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }
    
    /// <summary>
    /// Same empty-body form, under the SetTicketMessageImportantResponse wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetTicketMessageImportantResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SetTicketMessageImportantResponse : SoWcfResponse
    {
        
        public SetTicketMessageImportantResponse()
        {
        }
        
        public SetTicketMessageImportantResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }
    
    /// <summary>
    /// Returns the saved TicketMessageEntity in Response, using the same member type as
    /// GetTicketMessageEntityResponse.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveTicketMessageEntityWithNotifyResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SaveTicketMessageEntityWithNotifyResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public TicketMessageEntity Response;
        
        /// <summary>
        /// Leaves Response null, which is what gets serialized if it is never set.
        /// </summary>
        public SaveTicketMessageEntityWithNotifyResponse()
        {
        }
        
        /// <summary>
        /// Hands timeZone to the base before storing response, so both are set when construction
        /// ends.
        /// </summary>
        public SaveTicketMessageEntityWithNotifyResponse(SoTimeZoneHeader timeZone, TicketMessageEntity response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
}
