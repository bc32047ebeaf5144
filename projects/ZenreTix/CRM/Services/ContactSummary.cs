/*
 * Bundles one Contact with arrays of ticket, follow-up, document, sale and chat summary items as a
 * data contract, and renders the whole tree as indented text. The constructor starts every array
 * empty. ToString(prefix) walks the contact and then each array in a fixed order, giving every
 * nested object a deeper prefix so that its lines indent under its heading. Unlike most classes
 * here, it does not derive from Carrier.
 */
using System;
using System.Text;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    [DataContractAttribute (Namespace = "http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable()]
    public partial class ContactSummary
	{
		#region Constructor
		/// <summary>
		/// Empty arrays rather than null let a freshly built summary print Length = 0 and be looped
		/// over without checks. DataContractSerializer does not run this constructor, so
		/// deserialized instances may still carry null arrays, and ToString checks for those.
		/// </summary>
		public ContactSummary()
		{
			Tickets = new TicketSummaryItem[0];
			Followups = new ActivitySummaryItem[0];
			Documents = new ActivitySummaryItem[0];
			Sales = new SaleSummaryItem[0];
			Chats = new ChatSummaryItem[0];
		}
		#endregion

		#region Public properties
#pragma warning disable
		[DataMember()]
		public virtual Contact Contact { get; set; }

		[DataMember()]
		public virtual TicketSummaryItem[] Tickets { get; set; }

		[DataMember()]
		public virtual ActivitySummaryItem[] Followups { get; set; }

		[DataMember()]
		public virtual ActivitySummaryItem[] Documents { get; set; }

		[DataMember()]
		public virtual SaleSummaryItem[] Sales { get; set; }

		[DataMember()]
		public virtual ChatSummaryItem[] Chats { get; set; }

#pragma warning restore
		#endregion

		#region ToString
		/// <summary>
		/// Returns a string representation of the current object
		/// </summary>
		public override string ToString()
		{
			return ToString ("");
		}

		/// <summary>
		/// Returns a string representation of the current object, using the prefix string in front of each line of text
		/// </summary>
		public string ToString (string prefix)
		{
			StringBuilder sb = new StringBuilder ();

			if (Contact != null) {
				// The nested contact gets the prefix plus a tab, so with an empty prefix its lines
				// start with one tab under the Contact heading.
				sb.Append (prefix + "Contact: \n");
				sb.Append (Contact.ToString (prefix + "\t"));

			} else {
				sb.Append (prefix + "Contact = null \n");
			}

			// Each array prints a header with its length. For each element it then prints an index
			// line indented by two spaces, followed by the element's own text indented by two
			// spaces and a tab. Only the array is null-checked, so every element must be non-null.
			if (Tickets != null) {
				sb.Append (prefix + "Tickets (Length = " + Tickets.Length.ToString () + "): \n");
				for (int i = 0; i < Tickets.Length; i++) {
					sb.Append (prefix + "  Tickets[" + i.ToString () + "]: \n");
					sb.Append (Tickets [i].ToString (prefix + "  \t"));
				}
			} else {
				sb.Append (prefix + "Tickets = null\n");
			}
			if (Followups != null) {
				sb.Append (prefix + "Followups (Length = " + Followups.Length.ToString () + "): \n");
				for (int i = 0; i < Followups.Length; i++) {
					sb.Append (prefix + "  Followups[" + i.ToString () + "]: \n");
					sb.Append (Followups [i].ToString (prefix + "  \t"));
				}
			} else {
				sb.Append (prefix + "Followups = null\n");
			}
			if (Documents != null) {
				sb.Append (prefix + "Documents (Length = " + Documents.Length.ToString () + "): \n");
				for (int i = 0; i < Documents.Length; i++) {
					sb.Append (prefix + "  Documents[" + i.ToString () + "]: \n");
					sb.Append (Documents [i].ToString (prefix + "  \t"));
				}
			} else {
				sb.Append (prefix + "Documents = null\n");
			}
			if (Sales != null) {
				sb.Append (prefix + "Sales (Length = " + Sales.Length.ToString () + "): \n");
				for (int i = 0; i < Sales.Length; i++) {
					sb.Append (prefix + "  Sales[" + i.ToString () + "]: \n");
					sb.Append (Sales [i].ToString (prefix + "  \t"));
				}
			} else {
				sb.Append (prefix + "Sales = null\n");
			}
			if (Chats != null) {
				sb.Append (prefix + "Chats (Length = " + Chats.Length.ToString () + "): \n");
				for (int i = 0; i < Chats.Length; i++) {
					sb.Append (prefix + "  Chats[" + i.ToString () + "]: \n");
					sb.Append (Chats [i].ToString (prefix + "  \t"));
				}
			} else {
				sb.Append (prefix + "Chats = null\n");
			}
			return sb.ToString ();
		}

		#endregion
	}
}
