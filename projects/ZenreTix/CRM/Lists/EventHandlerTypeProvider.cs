/*
 * Lists every value of the EventHandlerType enum as a list item. AddItems walks the enum values
 * and picks an icon name from words in each value's name. It takes a readable label from
 * _nameLookup, falling back to the enum name, and numbers the items with increasing ranks. Values
 * missing from _nameLookup still appear, under their raw enum name.
 */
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
		/// Maps integer enum values to readable labels. Entries are optional, so a new enum member
		/// without one is still listed under its enum name. The labels are literal English text,
		/// not resource keys.
		/// </summary>
		internal static Dictionary<int, string> _nameLookup = new Dictionary<int, string> {
			{(int)EventHandlerType.NewTicket, "New request"},
			{(int)EventHandlerType.NewTicketFromCustomerCenter, "New request from the customer care center"},
			{(int)EventHandlerType.NewTicketFromEmail, "New request from e-mail"},
			{(int)EventHandlerType.NewTicketFromCustomerCenterBeforeSave, "New request from the customer care center, before saving"},
			{(int)EventHandlerType.TicketClosed, "Request closed"},
			{(int)EventHandlerType.TicketPostponed, "Request postponed"},
			{(int)EventHandlerType.TicketDeleted, "Request deleted"},
			{(int)EventHandlerType.TicketActivated, "Request activated (from postponed)"},
			{(int)EventHandlerType.TicketReopened, "Request re-opened"},
			{(int)EventHandlerType.TicketReopenedFromCustomerCenter, "Request re-opened from the customer care center"},
			{(int)EventHandlerType.TicketReopenedFromEmail, "Request re-opened from email"},
			// EventHandlerType has no separate activated-from-e-mail handler; TicketActivated above covers activation.
			// {(int)EventHandlerType.ActivateTicketFromEmail, "Request activated"},
			{(int)EventHandlerType.TicketChangedPriority, "Request changed priority"},
			{(int)EventHandlerType.TicketChangedCategory, "Request changed category"},
			{(int)EventHandlerType.TicketChangedOwnedBy, "Request changed owner"},
			{(int)EventHandlerType.TicketChangedPrimaryCustomer, "Request changed primary contact"},
			{(int)EventHandlerType.TicketChangedTicketStatus, "Request changed status"},
			{(int)EventHandlerType.TicketChangedSlevel, "Request changed access level"},
			{(int)EventHandlerType.TicketMessageAdded, "New message on request"},
			{(int)EventHandlerType.TicketInternalMessageAdded, "New internal message on request"},
			{(int)EventHandlerType.TicketExternalMessageAdded, "New external message on request"},
			{(int)EventHandlerType.CompactModeInjection, "Extra content in device mode interface"},
			{(int)EventHandlerType.ScheduledTaskFailed, "Scheduled task failed"},
			{(int)EventHandlerType.DbiTaskFailed, "DBI task failed"},
			{(int)EventHandlerType.CustomerSetSubscriptions, "Customer changed subscriptions."},
			{(int)EventHandlerType.ChatNewSession, "New chat session"},
			{(int)EventHandlerType.ChatSessionChangedStatus, "Chat session changed status"},
			{(int)EventHandlerType.ChatBeforeSaveNewMessage, "Before saving chat message"},
			{(int)EventHandlerType.ChatAfterSaveNewMessage, "After saving chat message" },
			{(int)EventHandlerType.SalesBeforeSaveAppointment, "Before saving appointment"},
			{(int)EventHandlerType.SalesBeforeSaveStakeholder, "Before saving stakeholder"},
			{(int)EventHandlerType.SalesBeforeSaveQuote, "Before saving quote"},
			{(int)EventHandlerType.SalesBeforeSaveDocument, "Before saving document"},
			{(int)EventHandlerType.SalesBeforeSaveContact, "Before saving company"},
			{(int)EventHandlerType.SalesBeforeSavePerson, "Before saving contact"},
			{(int)EventHandlerType.SalesBeforeSaveRelation, "Before saving relation"},
			{(int)EventHandlerType.SalesBeforeSaveSale, "Before saving sale"},
			{(int)EventHandlerType.SalesBeforeSaveProject, "Before saving project"},
			{(int)EventHandlerType.SalesBeforeSaveSelection, "Before saving selection"},
			{(int)EventHandlerType.SalesBeforeSaveProjectMember, "Before saving project member"},
			{(int)EventHandlerType.SalesBeforeSaveSelectionMember, "Before saving selection member"},
			{(int)EventHandlerType.SalesAfterSaveAppointment, "After saving appointment" },
			{(int)EventHandlerType.SalesAfterSaveStakeholder, "After saving stakeholder"},
			{(int)EventHandlerType.SalesAfterSaveQuote, "After saving quote"},
			{(int)EventHandlerType.SalesAfterSaveDocument, "After saving document"},
			{(int)EventHandlerType.SalesAfterSaveContact, "After saving company"},
			{(int)EventHandlerType.SalesAfterSavePerson, "After saving contact"},
			{(int)EventHandlerType.SalesAfterSaveRelation, "After saving relation"},
			{(int)EventHandlerType.SalesAfterSaveSale, "After saving sale"},
			{(int)EventHandlerType.SalesAfterSaveProject, "After saving project"},
			{(int)EventHandlerType.SalesAfterSaveSelection, "After saving selection"},
			{(int)EventHandlerType.SalesAfterSaveProjectMember, "After saving project member"},
			{(int)EventHandlerType.SalesAfterSaveSelectionMember, "After saving selection member"},
		};

		protected override void AddItems()
		{
			// Ranks start at 1 and follow the order Enum.GetValues returns, which sorts by the
			// values' binary magnitude rather than by declaration order.
			short rank = 1;
			var enumType = typeof(EventHandlerType);
			// The foreach unboxes each enum value to int, which relies on the enum's underlying
			// type being int.
			foreach (int enumValue in System.Enum.GetValues(enumType))
			{
				string t = System.Enum.GetName(enumType, enumValue);
				// Later tests overwrite earlier ones, so the last matching rule decides the icon.
				// For SalesBeforeSaveContact, Sale sets sale and then the Contact suffix replaces
				// it with contact. For TicketClosed only ticket matches, and a name that matches
				// no rule keeps an empty icon.
				string image = "";
				if (t.Contains("Ticket"))
					image = "ticket";
				if (t.Contains("Chat"))
					image = "chat";
				if (t.Contains("Service"))
					image = "cs";
				if (t.Contains("Sale"))
					image = "sale";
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

				// The enum value becomes the item id, and the enum name t is passed along with the
				// label, so both the number and the symbolic name travel with the item. rank++
				// hands out 1, 2, 3 and so on.
				RawRootItems.Add(new SoListItem(enumValue, displayName, string.Empty, rank++, false, ProviderName, 0, image, string.Empty, t, ""));
			}
		}
	}
}
