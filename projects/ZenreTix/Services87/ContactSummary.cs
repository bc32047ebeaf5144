using System;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ZenreTix.Services87
{
	/// <summary>
	/// Summary information about a Contact
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
	public class ContactSummary
	{
		/// <summary>
		/// default constructor used for deserialization
		/// </summary>
		public ContactSummary()
		{
		}

		/// <summary>
		/// Contact
		/// </summary>
		[DataMember(Order = 0)]
		public  Contact Contact { get; set; }

		/// <summary>
		/// Service tickets
		/// </summary>
		[DataMember(Order = 1)]
		public  TicketSummaryItem[] Tickets { get; set; }

		/// <summary>
		/// Followup phonecalls and meetings
		/// </summary>
		[DataMember(Order = 2)]
		public  ActivitySummaryItem[] Followups { get; set; }

		/// <summary>
		/// Document information
		/// </summary>
		[DataMember(Order = 3)]
		public  ActivitySummaryItem[] Documents { get; set; }

		/// <summary>
		/// Sales
		/// </summary>
		[DataMember(Order = 4)]
		public  SaleSummaryItem[] Sales { get; set; }

		/// <summary>
		/// Chats
		/// </summary>
		[DataMember(Order = 5)]
		public  ChatSummaryItem[] Chats { get; set; }
	} // end class ContactSummary
} // end namespace ZenreTix.Services87
