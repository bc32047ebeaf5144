/*
 * Holds six serializable carriers. CustomerCenterConfig stores one configuration text with its
 * type, language id and registration and update stamps. The summary items for activities, chats,
 * sales and tickets are grouped by PersonSummary around one Person. Every property is a
 * DataMember, so all of them travel in data-contract serialization; only CustomerCenterConfig
 * derives from Carrier. Each type prints itself through ToString(prefix), one "Name = value \n"
 * line per property, and PersonSummary nests its children's output by calling their ToString with
 * a longer prefix.
 */
using System;
using System.Text;
using System.Runtime.Serialization;
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.Plugins;
using ZenreTix.Data;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// This class is an CustomerCenterConfig
    /// carrier of information
    /// </summary>
	[Serializable]
	[DataContract(Namespace = "http://ws.vendor.example/ws/crm/NetServer/10.0.0.0")]
	public class CustomerCenterConfig: Carrier
	{

		#region constructor

		public CustomerCenterConfig() { }

		#endregion
		#region properties

		/// <summary>CustConfigId</summary>
		[ DataMember ]
        public virtual System.Int32 CustConfigId { get; set; }

		/// <summary>Type</summary>
		[ DataMember ]
        public virtual ZenreTix.Data.ConfigType Type { get; set; }

		/// <summary>Config</summary>
		[ DataMember ]
        public virtual System.String Config { get; set; }

		/// <summary>CustLangId</summary>
		[ DataMember ]
        public virtual System.Int32 CustLangId { get; set; }

		/// <summary>Registered</summary>
		[ DataMember ]
        public virtual System.DateTime Registered { get; set; }

		/// <summary>RegisteredAssociateId</summary>
		[ DataMember ]
        public virtual System.Int32 RegisteredAssociateId { get; set; }

		/// <summary>Updated</summary>
		[ DataMember ]
        public virtual System.DateTime Updated { get; set; }

		/// <summary>UpdatedAssociateId</summary>
		[ DataMember ]
        public virtual System.Int32 UpdatedAssociateId { get; set; }
		#endregion
        #region ToString

		public override string ToString()
		{
			return ToString("");
		}

		/// <summary>
		/// Only Config is null-checked, because every other property is an int, an enum or a
		/// DateTime and is printed directly. Type prints as its ConfigType member name through enum
		/// ToString, and a value with no named member prints as its number.
		/// </summary>
		public string ToString(string prefix)
		{
			System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();

			strBuilder.Append(prefix + "CustConfigId = "+ CustConfigId.ToString() +" \n");
			strBuilder.Append(prefix + "Type = "+ Type.ToString() +" \n");
			if ( Config != null )
			{
				strBuilder.Append(prefix + "Config = "+ Config.ToString() +" \n");
			}
			else
			{
				strBuilder.Append(prefix + "Config = null \n"); 
			}
			strBuilder.Append(prefix + "CustLangId = "+ CustLangId.ToString() +" \n");
			strBuilder.Append(prefix + "Registered = "+ Registered.ToString() +" \n");
			strBuilder.Append(prefix + "RegisteredAssociateId = "+ RegisteredAssociateId.ToString() +" \n");
			strBuilder.Append(prefix + "Updated = "+ Updated.ToString() +" \n");
			strBuilder.Append(prefix + "UpdatedAssociateId = "+ UpdatedAssociateId.ToString() +" \n");
			return strBuilder.ToString();
		}

		#endregion

	}


	/// <summary>
    /// This class is an ActivitySummaryItem of information
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://ws.vendor.example/ws/crm/NetServer/10.0.0.0")]
	public class ActivitySummaryItem
	{

		#region constructor

		public ActivitySummaryItem() { }

		#endregion
		#region properties

		/// <summary>AppointmentId</summary>
		[ DataMember ]
		public virtual System.Int32 AppointmentId { get; set; }

		/// <summary>DocumentId</summary>
		[ DataMember ]
		public virtual System.Int32 DocumentId { get; set; }

		/// <summary>Date</summary>
		[ DataMember ]
		public virtual System.DateTime Date { get; set; }

		/// <summary>Description</summary>
		[ DataMember ]
		public virtual System.String Description { get; set; }

		/// <summary>Completed</summary>
		[ DataMember ]
		public virtual ZenreTix.Data.ActivityStatus Completed { get; set; }

		/// <summary>Registered</summary>
		[ DataMember ]
		public virtual System.DateTime Registered { get; set; }
		#endregion
        #region ToString

		public override string ToString()
		{
			return ToString("");
		}

		/// <summary>
		/// Description is the only field that can be null. The two ids, the enum and both DateTimes
		/// always produce a value line, and an unset DateTime prints as DateTime.MinValue in
		/// current-culture format.
		/// </summary>
		public string ToString(string prefix)
		{
			System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();

			strBuilder.Append(prefix + "AppointmentId = "+ AppointmentId.ToString() +" \n");
			strBuilder.Append(prefix + "DocumentId = "+ DocumentId.ToString() +" \n");
			strBuilder.Append(prefix + "Date = "+ Date.ToString() +" \n");
			if ( Description != null )
			{
				strBuilder.Append(prefix + "Description = "+ Description.ToString() +" \n");
			}
			else
			{
				strBuilder.Append(prefix + "Description = null \n"); 
			}
			strBuilder.Append(prefix + "Completed = "+ Completed.ToString() +" \n");
			strBuilder.Append(prefix + "Registered = "+ Registered.ToString() +" \n");
			return strBuilder.ToString();
		}

		#endregion

	}

    /// <summary>
    /// This class is an ChatSummaryItem of information
    /// </summary>
	[Serializable]
	[DataContract(Namespace = "http://ws.vendor.example/ws/crm/NetServer/10.0.0.0")]
	public class ChatSummaryItem
	{

		#region constructor

		public ChatSummaryItem() { }

		#endregion
		#region properties

		/// <summary>ChatSessionId</summary>
		[ DataMember ]
		public virtual System.Int32 ChatSessionId { get; set; }

		/// <summary>Name</summary>
		[ DataMember ]
		public virtual System.String Name { get; set; }

		/// <summary>CompanyName</summary>
		[ DataMember ]
		public virtual System.String CompanyName { get; set; }

		/// <summary>FirstMessage</summary>
		[ DataMember ]
		public virtual System.String FirstMessage { get; set; }

		/// <summary>LastMessage</summary>
		[ DataMember ]
		public virtual System.String LastMessage { get; set; }

		/// <summary>WhenRequested</summary>
		[ DataMember ]
		public virtual System.DateTime WhenRequested { get; set; }

		/// <summary>WhenEnded</summary>
		[ DataMember ]
		public virtual System.DateTime WhenEnded { get; set; }
		#endregion
        #region ToString

		public override string ToString()
		{
			return ToString("");
		}

		public string ToString(string prefix)
		{
			System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();

			strBuilder.Append(prefix + "ChatSessionId = "+ ChatSessionId.ToString() +" \n");
			if ( Name != null )
			{
				strBuilder.Append(prefix + "Name = "+ Name.ToString() +" \n");
			}
			else
			{
				strBuilder.Append(prefix + "Name = null \n"); 
			}
			if ( CompanyName != null )
			{
				strBuilder.Append(prefix + "CompanyName = "+ CompanyName.ToString() +" \n");
			}
			else
			{
				strBuilder.Append(prefix + "CompanyName = null \n"); 
			}
			if ( FirstMessage != null )
			{
				strBuilder.Append(prefix + "FirstMessage = "+ FirstMessage.ToString() +" \n");
			}
			else
			{
				strBuilder.Append(prefix + "FirstMessage = null \n"); 
			}
			if ( LastMessage != null )
			{
				strBuilder.Append(prefix + "LastMessage = "+ LastMessage.ToString() +" \n");
			}
			else
			{
				strBuilder.Append(prefix + "LastMessage = null \n"); 
			}
			strBuilder.Append(prefix + "WhenRequested = "+ WhenRequested.ToString() +" \n");
			strBuilder.Append(prefix + "WhenEnded = "+ WhenEnded.ToString() +" \n");
			return strBuilder.ToString();
		}

		#endregion

	}

    /// <summary>
    /// This class is an PersonSummary
    /// carrier of information
    /// </summary>
	[Serializable]
	[DataContract(Namespace = "http://ws.vendor.example/ws/crm/NetServer/10.0.0.0")]
	public class PersonSummary
	{
		#region properties

		/// <summary>Person</summary>
		[ DataMember ]
		public virtual Person Person { get; set; }

		/// <summary>Tickets</summary>
		[ DataMember ]
		public virtual TicketSummaryItem[] Tickets { get; set; } = new TicketSummaryItem[0];

		/// <summary>Followups</summary>
		[ DataMember ]
		public virtual ActivitySummaryItem[] Followups { get; set; } = new ActivitySummaryItem[0];

		/// <summary>Documents</summary>
		[ DataMember ]
		public virtual ActivitySummaryItem[] Documents { get; set; } = new ActivitySummaryItem[0];

		/// <summary>Sales</summary>
		[ DataMember ]
		public virtual SaleSummaryItem[] Sales { get; set; } = new SaleSummaryItem[0];

		/// <summary>Chats</summary>
		[ DataMember ]
		public virtual ChatSummaryItem[] Chats { get; set; } = new ChatSummaryItem[0];
		#endregion

		public override string ToString()
		{
			return ToString("");
		}

		/// <summary>
		/// Writes the Person block first, then Tickets, Followups, Documents, Sales and Chats. Each
		/// list gets a header with its length, then one indexed sub-header and the element's own
		/// ToString per item. For example, with prefix "" and two tickets the output is "Tickets
		/// (Length = 2): \n", then "  Tickets[0]: \n", then ticket 0's lines each starting with "
		/// \t", then "  Tickets[1]: \n" and ticket 1's lines.
		/// </summary>
		public string ToString(string prefix)
		{
			System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();

			// Casting to object gives a pure reference null check, so no == overload on Person is
			// involved. Person's own lines are indented by one extra tab.
			if ( (object)Person != null )
			{
				strBuilder.Append(prefix + "Person: \n");
				strBuilder.Append(Person.ToString(prefix + "\t"));
			}
			else
			{
				strBuilder.Append(prefix + "Person = null \n"); 
			}
			if ( Tickets != null )
			{
				strBuilder.Append(prefix + "Tickets (Length = " + Tickets.Length.ToString() +"): \n");
				// The index line gets two extra spaces of indent and the element's fields get two
				// spaces plus a tab, so items sit visibly under their index line. Each element's
				// ToString(string) is called directly, so a null element in any of these arrays
				// throws NullReferenceException here.
				for ( int i = 0; i < Tickets.Length; i++ )
				{
					strBuilder.Append(prefix + "  Tickets[" + i.ToString() + "]: \n");
					strBuilder.Append(Tickets[i].ToString(prefix + "  \t"));
				}
			}
			else
			{
				strBuilder.Append(prefix + "Tickets = null\n");
			}
			if ( Followups != null )
			{
				strBuilder.Append(prefix + "Followups (Length = " + Followups.Length.ToString() +"): \n");
				for ( int i = 0; i < Followups.Length; i++ )
				{
					strBuilder.Append(prefix + "  Followups[" + i.ToString() + "]: \n");
					strBuilder.Append(Followups[i].ToString(prefix + "  \t"));
				}
			}
			else
			{
				strBuilder.Append(prefix + "Followups = null\n");
			}
			if ( Documents != null )
			{
				strBuilder.Append(prefix + "Documents (Length = " + Documents.Length.ToString() +"): \n");
				for ( int i = 0; i < Documents.Length; i++ )
				{
					strBuilder.Append(prefix + "  Documents[" + i.ToString() + "]: \n");
					strBuilder.Append(Documents[i].ToString(prefix + "  \t"));
				}
			}
			else
			{
				strBuilder.Append(prefix + "Documents = null\n");
			}
			if ( Sales != null )
			{
				strBuilder.Append(prefix + "Sales (Length = " + Sales.Length.ToString() +"): \n");
				for ( int i = 0; i < Sales.Length; i++ )
				{
					strBuilder.Append(prefix + "  Sales[" + i.ToString() + "]: \n");
					strBuilder.Append(Sales[i].ToString(prefix + "  \t"));
				}
			}
			else
			{
				strBuilder.Append(prefix + "Sales = null\n");
			}
			if ( Chats != null )
			{
				strBuilder.Append(prefix + "Chats (Length = " + Chats.Length.ToString() +"): \n");
				for ( int i = 0; i < Chats.Length; i++ )
				{
					strBuilder.Append(prefix + "  Chats[" + i.ToString() + "]: \n");
					strBuilder.Append(Chats[i].ToString(prefix + "  \t"));
				}
			}
			else
			{
				strBuilder.Append(prefix + "Chats = null\n");
			}
			return strBuilder.ToString();
		}

	}

    /// <summary>
    /// This class is an SaleSummaryItem of information
    /// </summary>
	[Serializable]
	[DataContract(Namespace = "http://ws.vendor.example/ws/crm/NetServer/10.0.0.0")]
	public class SaleSummaryItem
	{

		#region constructor

		public SaleSummaryItem() { }

		#endregion
		#region properties

		/// <summary>SaleId</summary>
		[ DataMember ]
		public virtual System.Int32 SaleId { get; set; }

		/// <summary>SaleDate</summary>
		[ DataMember ]
		public virtual System.DateTime SaleDate { get; set; }

		/// <summary>Probability</summary>
		[ DataMember ]
		public virtual System.Int16 Probability { get; set; }

		/// <summary>Heading</summary>
		[ DataMember ]
		public virtual System.String Heading { get; set; }

		/// <summary>Amount</summary>
		[ DataMember ]
		public virtual System.Double Amount { get; set; }

		/// <summary>Currency</summary>
		[ DataMember ]
		public virtual System.String Currency { get; set; }

		/// <summary>AmountInBaseCurrency</summary>
		[ DataMember ]
		public virtual System.Double AmountInBaseCurrency { get; set; }

		/// <summary>Status</summary>
		[ DataMember ]
		public virtual ZenreTix.Data.SaleStatus Status { get; set; }

		/// <summary>Completed</summary>
		[ DataMember ]
		public virtual ZenreTix.Data.ActivityStatus Completed { get; set; }

		/// <summary>Registered</summary>
		[ DataMember ]
		public virtual System.DateTime Registered { get; set; }
		#endregion
        #region ToString

		public override string ToString()
		{
			return ToString("");
		}

		/// <summary>
		/// Probability (Int16) prints as a plain integer, and the two Double amounts use
		/// current-culture formatting: 1234.5 prints as "1234.5" where the decimal separator is a
		/// point and "1234,5" where it is a comma. Status and Completed print as enum member names.
		/// </summary>
		public string ToString(string prefix)
		{
			System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();

			strBuilder.Append(prefix + "SaleId = "+ SaleId.ToString() +" \n");
			strBuilder.Append(prefix + "SaleDate = "+ SaleDate.ToString() +" \n");
			strBuilder.Append(prefix + "Probability = "+ Probability.ToString() +" \n");
			if ( Heading != null )
			{
				strBuilder.Append(prefix + "Heading = "+ Heading.ToString() +" \n");
			}
			else
			{
				strBuilder.Append(prefix + "Heading = null \n"); 
			}
			strBuilder.Append(prefix + "Amount = "+ Amount.ToString() +" \n");
			if ( Currency != null )
			{
				strBuilder.Append(prefix + "Currency = "+ Currency.ToString() +" \n");
			}
			else
			{
				strBuilder.Append(prefix + "Currency = null \n"); 
			}
			strBuilder.Append(prefix + "AmountInBaseCurrency = "+ AmountInBaseCurrency.ToString() +" \n");
			strBuilder.Append(prefix + "Status = "+ Status.ToString() +" \n");
			strBuilder.Append(prefix + "Completed = "+ Completed.ToString() +" \n");
			strBuilder.Append(prefix + "Registered = "+ Registered.ToString() +" \n");
			return strBuilder.ToString();
		}

		#endregion

	}

    /// <summary>
    /// This class is an TicketSummaryItem of information
    /// </summary>
	[Serializable]
	[DataContract(Namespace = "http://ws.vendor.example/ws/crm/NetServer/10.0.0.0")]
	public class TicketSummaryItem
	{

		#region constructor

		public TicketSummaryItem() { }

		#endregion
		#region properties

		/// <summary>TicketId</summary>
		[ DataMember ]
		public virtual System.Int32 TicketId { get; set; }

		/// <summary>TicketStatus</summary>
		[ DataMember ]
		public virtual System.Int32 TicketStatus { get; set; }

		/// <summary>Title</summary>
		[ DataMember ]
		public virtual System.String Title { get; set; }

		/// <summary>Registered</summary>
		[ DataMember ]
		public virtual System.DateTime Registered { get; set; }
		#endregion
        #region ToString

		public override string ToString()
		{
			return ToString("");
		}

		/// <summary>
		/// Title is the only reference field and so the only one that is null-checked.
		/// </summary>
		public string ToString(string prefix)
		{
			System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();

			strBuilder.Append(prefix + "TicketId = "+ TicketId.ToString() +" \n");
			strBuilder.Append(prefix + "TicketStatus = "+ TicketStatus.ToString() +" \n");
			if ( Title != null )
			{
				strBuilder.Append(prefix + "Title = "+ Title.ToString() +" \n");
			}
			else
			{
				strBuilder.Append(prefix + "Title = null \n"); 
			}
			strBuilder.Append(prefix + "Registered = "+ Registered.ToString() +" \n");
			return strBuilder.ToString();
		}

        #endregion

    }


}
