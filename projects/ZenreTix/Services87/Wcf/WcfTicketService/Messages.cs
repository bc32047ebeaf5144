/*
 * Defines request message contracts for ticket operations: getting or deleting a ticket message
 * entity, sanitizing one mail content string or an array of them, and getting a ticket or a ticket
 * message by numeric id. All are wrapped WCF messages in the shared Services87 namespace, each
 * with exactly one body element at Order 0. Every constructor that takes headers hands the
 * credentials and time zone to SoWcfAuthenticatedRequest before setting the body field.
 */
using System.Xml.Serialization;
using System.ServiceModel;
using ZenreTix;

namespace ZenreTix.Services87.Wcf.WcfTicketService
{
    [MessageContract(
    WrapperName="GetTicketMessageEntity",
	WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87",
	IsWrapped=true)]
	public partial class GetTicketMessageEntityRequest : SoWcfAuthenticatedRequest
	{
        /// <summary>
        /// Addresses the message entity by TicketMessageEntityId. That element name differs from
        /// TicketMessageId, which GetTicketMessageRequest uses further down.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.Int32 TicketMessageEntityId;
		public GetTicketMessageEntityRequest()
		{
		}
		public GetTicketMessageEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		public GetTicketMessageEntityRequest(                        
                        SoCredentialsHeader soCredentials,
                        SoTimeZoneHeader timeZone,
                        System.Int32 ticketMessageEntityId) : 
				base(soCredentials, timeZone)
		{
			this.TicketMessageEntityId = ticketMessageEntityId;
		}
	}
    [System.ServiceModel.MessageContract(
    WrapperName="DeleteTicketMessageEntity",
	WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87",
	IsWrapped=true)]
	public partial class DeleteTicketMessageEntityRequest : SoWcfAuthenticatedRequest
	{
        /// <summary>
        /// Same body layout as GetTicketMessageEntityRequest; only the wrapper name,
        /// DeleteTicketMessageEntity, differs.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.Int32 TicketMessageEntityId;
		public DeleteTicketMessageEntityRequest()
		{
		}
		public DeleteTicketMessageEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		public DeleteTicketMessageEntityRequest(                        
                        SoCredentialsHeader soCredentials,
                        SoTimeZoneHeader timeZone,
                        System.Int32 ticketMessageEntityId) : 
				base(soCredentials, timeZone)
		{
			this.TicketMessageEntityId = ticketMessageEntityId;
		}
	}
    [System.ServiceModel.MessageContract(
    WrapperName="SanitizeMailContent",
	WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87",
	IsWrapped=true)]
	public partial class SanitizeMailContentRequest : SoWcfAuthenticatedRequest
	{
        /// <summary>
        /// A single string body element. SanitizeMailContentsRequest is the batch form that takes
        /// an array.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.String Content;
		public SanitizeMailContentRequest()
		{
		}
		public SanitizeMailContentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		/// <summary>
		/// The content string is stored unchanged; null or empty text passes through, since nothing
		/// is checked here.
		/// </summary>
		public SanitizeMailContentRequest(                        
                        SoCredentialsHeader soCredentials,
                        SoTimeZoneHeader timeZone,
                        System.String content) : 
				base(soCredentials, timeZone)
		{
			this.Content = content;
		}
	}
    [System.ServiceModel.MessageContract(
    WrapperName="SanitizeMailContents",
	WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87",
	IsWrapped=true)]
	public partial class SanitizeMailContentsRequest : SoWcfAuthenticatedRequest
	{
        /// <summary>
        /// The array is the only body element. The constructor does no checking, so a null array
        /// and an empty array are both accepted.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.String[] Contents;
		public SanitizeMailContentsRequest()
		{
		}
		public SanitizeMailContentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		/// <summary>
		/// Stores the caller's array reference, so changes the caller makes to its elements before
		/// the request is sent appear in the message.
		/// </summary>
		public SanitizeMailContentsRequest(                        
                        SoCredentialsHeader soCredentials,
                        SoTimeZoneHeader timeZone,
                        System.String[] contents) : 
				base(soCredentials, timeZone)
		{
			this.Contents = contents;
		}
	}
    [System.ServiceModel.MessageContract(
    WrapperName="GetTicket",
	WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87",
	IsWrapped=true)]
	public partial class GetTicketRequest : SoWcfAuthenticatedRequest
	{
        /// <summary>
        /// Holds just the ticket id. With the parameterless constructor, it stays 0 until assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.Int32 TicketId;
		public GetTicketRequest()
		{
		}
		public GetTicketRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		public GetTicketRequest(                        
                        SoCredentialsHeader soCredentials,
                        SoTimeZoneHeader timeZone,
                        System.Int32 ticketId) : 
				base(soCredentials, timeZone)
		{
			this.TicketId = ticketId;
		}
	}
    [System.ServiceModel.MessageContract(
    WrapperName="GetTicketMessage",
	WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87",
	IsWrapped=true)]
	public partial class GetTicketMessageRequest : SoWcfAuthenticatedRequest
	{
        /// <summary>
        /// Differs from GetTicketMessageEntityRequest only in its wrapper name, GetTicketMessage,
        /// and its element name, TicketMessageId.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.Int32 TicketMessageId;
		public GetTicketMessageRequest()
		{
		}
		public GetTicketMessageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		/// <summary>
		/// Headers go to the base constructor first, and then the message id is stored.
		/// </summary>
		public GetTicketMessageRequest(                        
                        SoCredentialsHeader soCredentials,
                        SoTimeZoneHeader timeZone,
                        System.Int32 ticketMessageId) : 
				base(soCredentials, timeZone)
		{
			this.TicketMessageId = ticketMessageId;
		}
	}
}
