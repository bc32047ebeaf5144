// Generated File. Change not recomended

namespace ZenreTix.Services87.Converters
{
	public static class ContactSummaryConverter
	{
		public static ContactSummary ToServices87(this ZenreTix.CRM.Services.ContactSummary source)
		{
			if (source == null) return null;
			// Each of the six members goes through the ToServices87 overload chosen by its
			// declared type, so every member is converted rather than assigned directly from the
			// source.
			return new ZenreTix.Services87.ContactSummary
			{
				Contact     	   = source.Contact.ToServices87(),
				Tickets     	   = source.Tickets.ToServices87(),
				Followups     	   = source.Followups.ToServices87(),
				Documents     	   = source.Documents.ToServices87(),
				Sales     	   = source.Sales.ToServices87(),
				Chats     	   = source.Chats.ToServices87(),
			};
		}

		public static ZenreTix.CRM.Services.ContactSummary FromServices87(this ZenreTix.Services87.ContactSummary source)
		{
			if (source == null) return null;
			// Mirrors the forward mapping member for member, so a member added to one direction
			// needs the matching line here for a round trip to keep it.
			return new ZenreTix.CRM.Services.ContactSummary
			{
				Contact     	   = source.Contact.FromServices87(),
				Tickets     	   = source.Tickets.FromServices87(),
				Followups     	   = source.Followups.FromServices87(),
				Documents     	   = source.Documents.FromServices87(),
				Sales     	   = source.Sales.FromServices87(),
				Chats     	   = source.Chats.FromServices87(),
			};
		}

		public static ZenreTix.Services87.ContactSummary[] ToServices87(this ZenreTix.CRM.Services.ContactSummary[] source)
		{
			if (source == null) return null;
			// The result has the input's length and slot i holds the conversion of slot i. A null
			// entry yields null there because the single-item method returns null for it, and an
			// empty array gives an empty array.
			ZenreTix.Services87.ContactSummary[] array = new Services87.ContactSummary[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				array[i] = ToServices87(source[i]);
			}
			return array;
		}

		public static ZenreTix.CRM.Services.ContactSummary[] FromServices87(this ZenreTix.Services87.ContactSummary[] source)
		{
			if (source == null) return null;
			// Applies the same per-slot rule as the forward array method, using FromServices87.
			ZenreTix.CRM.Services.ContactSummary[] array = new CRM.Services.ContactSummary[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				array[i] = FromServices87(source[i]);
			}
			return array;
		}
	}
}
