// Generated File. Change not recomended

namespace ZenreTix.Services87.Converters
{
	public static class PersonSummaryConverter
	{
		public static PersonSummary ToServices87(this ZenreTix.CRM.Services.PersonSummary source)
		{
			if (source == null) return null;
			// Person and the five other members each go through the ToServices87 overload selected
			// by their declared type, so none of them is assigned directly from the source.
			return new ZenreTix.Services87.PersonSummary
			{
				Person     	   = source.Person.ToServices87(),
				Tickets     	   = source.Tickets.ToServices87(),
				Followups     	   = source.Followups.ToServices87(),
				Documents     	   = source.Documents.ToServices87(),
				Sales     	   = source.Sales.ToServices87(),
				Chats     	   = source.Chats.ToServices87(),
			};
		}

		public static ZenreTix.CRM.Services.PersonSummary FromServices87(this ZenreTix.Services87.PersonSummary source)
		{
			if (source == null) return null;
			// Mirrors the forward mapping, so a member added to either direction needs the same
			// line in the other for a round trip to keep it.
			return new ZenreTix.CRM.Services.PersonSummary
			{
				Person     	   = source.Person.FromServices87(),
				Tickets     	   = source.Tickets.FromServices87(),
				Followups     	   = source.Followups.FromServices87(),
				Documents     	   = source.Documents.FromServices87(),
				Sales     	   = source.Sales.FromServices87(),
				Chats     	   = source.Chats.FromServices87(),
			};
		}

		public static ZenreTix.Services87.PersonSummary[] ToServices87(this ZenreTix.CRM.Services.PersonSummary[] source)
		{
			if (source == null) return null;
			// The output has the source's length and slot i is the converted slot i. A null entry
			// becomes null because the single-item method returns null for it, and an empty input
			// yields an empty array.
			ZenreTix.Services87.PersonSummary[] array = new Services87.PersonSummary[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				array[i] = ToServices87(source[i]);
			}
			return array;
		}

		public static ZenreTix.CRM.Services.PersonSummary[] FromServices87(this ZenreTix.Services87.PersonSummary[] source)
		{
			if (source == null) return null;
			// Applies the same slot-for-slot rule in the FromServices87 direction.
			ZenreTix.CRM.Services.PersonSummary[] array = new CRM.Services.PersonSummary[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				array[i] = FromServices87(source[i]);
			}
			return array;
		}
	}
}
