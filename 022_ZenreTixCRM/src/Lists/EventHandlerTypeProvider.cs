using System.Collections.Generic;
using ZenreTix.Data;

namespace ZenreTix.CRM.Lists
{
	/// <summary>
	/// DMO: EventHandlerType provider. The DMO returns all available EventHandlerTypes in the ZenreTix.Data.EventHandlerType enum.
	/// </summary>
	/// <example>EventHandlerType provider
	/// <code>MDO5("list", "EventHandlerType");</code>
	/// </example>
	[MDOProviderPlugin(ProviderName)]
	public class EventHandlerTypeProvider : LiteralsOnlyBase
	{
		public const string ProviderName = "EventHandlerType";
		/// <summary>
		/// Display names for handler types; any enum value missing here falls back to its enum name
		/// in AddItems.
		/// </summary>
		internal static Dictionary<int, string> _nameLookup = new Dictionary<int, string> {
			{(int)EventHandlerType.CreateTicket, "New request"},
			{(int)EventHandlerType.CreateTicketFromWeb, "New request from the customer care center"},
			{(int)EventHandlerType.CreateTicketFromEmail, "New request from e-mail"},
			{(int)EventHandlerType.CreateTicketFromWebBeforeSave, "New request from the customer care center, before saving"},
			{(int)EventHandlerType.CloseTicket, "Request closed"},
			{(int)EventHandlerType.PostponeTicket, "Request postponed"},
			{(int)EventHandlerType.DeleteTicket, "Request deleted"},
			{(int)EventHandlerType.ActivateTicket, "Request activated (from postponed)"},
			{(int)EventHandlerType.ReopenTicket, "Request re-opened"},
			{(int)EventHandlerType.ReopenTicketFromWeb, "Request re-opened from the customer care center"},
			{(int)EventHandlerType.ReopenTicketFromEmail, "Request re-opened from email"},
			{(int)EventHandlerType.ActivateTicketFromEmail, "Request activated"},
			{(int)EventHandlerType.ChangeTicketPriority, "Request changed priority"},
			{(int)EventHandlerType.ChangeTicketCategory, "Request changed category"},
			{(int)EventHandlerType.ChangeTicketOwner, "Request changed owner"},
			{(int)EventHandlerType.ChangeTicketPrimaryPerson, "Request changed primary contact"},
			{(int)EventHandlerType.ChangeTicketStatus, "Request changed status"},
			{(int)EventHandlerType.ChangeTicketAccessLevel, "Request changed access level"},
			{(int)EventHandlerType.CreateTicketMessage, "New message on request"},
			{(int)EventHandlerType.CreateTicketMessageInternal, "New internal message on request"},
			{(int)EventHandlerType.CreateTicketMessageExternal, "New external message on request"},
			{(int)EventHandlerType.RenderExtraContentInWap, "Extra content in device mode interface"},
			{(int)EventHandlerType.ScheduledTaskFailed, "Scheduled task failed"},
			{(int)EventHandlerType.DBITaskFailed, "DBI task failed"},
			{(int)EventHandlerType.CustomerChangedSubscriptions, "Customer changed subscriptions."},
			{(int)EventHandlerType.ChatSessionActive, "New chat session"},
			{(int)EventHandlerType.ChatSessionChangedStatus, "Chat session changed status"},
			{(int)EventHandlerType.CreateChatMessageBeforeSave, "Before saving chat message"},
			{(int)EventHandlerType.CreateChatMessage, "After saving chat message" },
			{(int)EventHandlerType.AppointmentBeforeSave, "Before saving appointment"},
			{(int)EventHandlerType.ContactTypeBeforeSave, "Before saving stakeholder"},
			{(int)EventHandlerType.ElementQuoteBeforeSave, "Before saving quote"},
			{(int)EventHandlerType.DocumentBeforeSave, "Before saving document"},
			{(int)EventHandlerType.EnterpriseBeforeSave, "Before saving company"},
			{(int)EventHandlerType.PersonBeforeSave, "Before saving contact"},
			{(int)EventHandlerType.RelationRegardingBeforeSave, "Before saving relation"},
			{(int)EventHandlerType.SaleBeforeSave, "Before saving sale"},
			{(int)EventHandlerType.SalesProcessBeforeSave, "Before saving project"},
			{(int)EventHandlerType.SelectionBeforeSave, "Before saving selection"},
			{(int)EventHandlerType.SalesProcessMemberBeforeSave, "Before saving project member"},
			{(int)EventHandlerType.SelectionMemberBeforeSave, "Before saving selection member"},
			{(int)EventHandlerType.AppointmentAfterSave, "After saving appointment" },
			{(int)EventHandlerType.ContactTypeAfterSave, "After saving stakeholder"},
			{(int)EventHandlerType.ElementQuoteAfterSave, "After saving quote"},
			{(int)EventHandlerType.DocumentAfterSave, "After saving document"},
			{(int)EventHandlerType.EnterpriseAfterSave, "After saving company"},
			{(int)EventHandlerType.PersonAfterSave, "After saving contact"},
			{(int)EventHandlerType.RelationRegardingAfterSave, "After saving relation"},
			{(int)EventHandlerType.SaleAfterSave, "After saving sale"},
			{(int)EventHandlerType.SalesProcessAfterSave, "After saving project"},
			{(int)EventHandlerType.SelectionAfterSave, "After saving selection"},
			{(int)EventHandlerType.SalesProcessMemberAfterSave, "After saving project member"},
			{(int)EventHandlerType.SelectionMemberAfterSave, "After saving selection member"},
		};

		protected override void AddItems()
		{
			// Ranks start at 1 and follow the order returned by Enum.GetValues.
			short rank = 1;
			var enumType = typeof(EventHandlerType);
			// Casting each value to int assumes the enum's underlying type converts to int; the
			// cast throws otherwise.
			foreach (int enumValue in System.Enum.GetValues(enumType))
			{
				string t = System.Enum.GetName(enumType, enumValue);
				string image = "";
				// These checks run in order and a later match overwrites an earlier one, so
				// "CreateChatMessage..." stays "chat" but a name containing both "Ticket" and
				// "Sale" ends up "sale".
				if (t.Contains("Ticket"))
					image = "ticket";
				if (t.Contains("Chat"))
					image = "chat";
				if (t.Contains("Service"))
					image = "cs";
				if (t.Contains("Sale"))
					image = "sale";
				// These four use EndsWith, so they only apply when the name ends with the word;
				// "PersonBeforeSave" gets no person image.
				if (t.EndsWith("Document"))
					image = "document";
				if (t.EndsWith("Person"))
					image = "person";
				if (t.EndsWith("Contact"))
					image = "contact";
				if (t.EndsWith("Appointment"))
					image = "appoint";

				string displayName;
				if (!_nameLookup.TryGetValue(enumValue, out displayName))
				{
					displayName = t;
				}

				// The enum name is kept in the extra info so callers can identify the type
				// independent of the display text.
				RawRootItems.Add(new SoListItem(enumValue, displayName, string.Empty, rank++, false, ProviderName, 0, image, string.Empty, t, ""));
			}
		}
	}
}
