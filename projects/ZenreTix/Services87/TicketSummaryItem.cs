using System;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ZenreTix.Services87
{
	/// <summary>
	/// Part of Ticket Summary
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
	public class TicketSummaryItem
	{
		/// <summary>
		/// default constructor
		/// </summary>
		public TicketSummaryItem()
		{
		}

		/// <summary>
		/// Ticket Id
		/// </summary>
		[DataMember(Order = 0)]
		public  System.Int32 TicketId { get; set; }

		/// <summary>
		/// Ticket Status
		/// </summary>
		[DataMember(Order = 1)]
		public  System.Int32 TicketStatus { get; set; }

		/// <summary>
		/// Ticket title
		/// </summary>
		[DataMember(Order = 2)]
		public  System.String Title { get; set; }

		/// <summary>
		/// Time of Creation
		/// </summary>
		[DataMember(Order = 3)]
		public  System.DateTime Registered { get; set; }
	} // end class TicketSummaryItem
} // end namespace ZenreTix.Services87
