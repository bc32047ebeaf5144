using System;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ZenreTix.Services87
{
	/// <summary>
	/// Part of Chat Summary
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
	public class ChatSummaryItem
	{
		/// <summary>
		/// default constructor
		/// </summary>
		public ChatSummaryItem()
		{
		}

		/// <summary>
		/// ID of chat session
		/// </summary>
		[DataMember(Order = 0)]
		public  System.Int32 ChatSessionId { get; set; }

		/// <summary>
		/// Name of person who has the session
		/// </summary>
		[DataMember(Order = 1)]
		public  System.String Name { get; set; }

		/// <summary>
		/// Name of customer company
		/// </summary>
		[DataMember(Order = 2)]
		public  System.String CompanyName { get; set; }

		/// <summary>
		/// First message
		/// </summary>
		[DataMember(Order = 3)]
		public  System.String FirstMessage { get; set; }

		/// <summary>
		/// Last message
		/// </summary>
		[DataMember(Order = 4)]
		public  System.String LastMessage { get; set; }

		/// <summary>
		/// When chat is requested
		/// </summary>
		[DataMember(Order = 5)]
		public  System.DateTime WhenRequested { get; set; }

		/// <summary>
		/// When chat ended
		/// </summary>
		[DataMember(Order = 6)]
		public  System.DateTime WhenEnded { get; set; }
	} // end class ChatSummaryItem
} // end namespace ZenreTix.Services87
