using System;

namespace ZenreTix.Services88.Converters
{
	/// <summary>
	/// Converter for person summaries based on different versions of the interface.
	/// </summary>
	public static class PersonSummaryConverter
	{
		/// <summary>
		/// Converts the source assembler entity to a data contract.
		/// </summary>
		/// <param name="source">The source.</param>
		public static PersonSummary ToServices88(this ZenreTix.CRM.Services.PersonSummary source)
		{
			// The cast to object forces a reference comparison, so an overloaded equality operator
			// on the entity type cannot change how null is detected.
			if ((object)source == null)
			{
				// A null entity maps to a null contract rather than an empty one, so callers can
				// tell absence from an empty summary.
				return null;
			}

			// Every member is built by its own converter, so each nested item or list keeps that
			// converter's null handling: a null list stays null.
			return new PersonSummary
			{
				Person = PersonConverter.ToServices88(source.Person),
				Tickets = TicketSummaryItemConverter.ToServices88(source.Tickets),
				Followups = ActivitySummaryItemConverter.ToServices88(source.Followups),
				Documents = ActivitySummaryItemConverter.ToServices88(source.Documents),
				Sales = SaleSummaryItemConverter.ToServices88(source.Sales),
				Chats = ChatSummaryItemConverter.ToServices88(source.Chats)
			};
		}

		/// <summary>
		/// Converts the source data contract to the assembler entities.
		/// </summary>
		/// <param name="source">The source.</param>
		public static ZenreTix.CRM.Services.PersonSummary FromServices88(this PersonSummary source)
		{
			// Reference comparison for the same reason as in the outbound direction.
			if ((object)source == null)
			{
				return null;
			}

			// Mirror of the outbound mapping; a member added to one direction must be added to the
			// other, or it is lost on a round trip.
			return new ZenreTix.CRM.Services.PersonSummary
			{
				Person = PersonConverter.FromServices88(source.Person),
				Tickets = TicketSummaryItemConverter.FromServices88(source.Tickets),
				Followups = ActivitySummaryItemConverter.FromServices88(source.Followups),
				Documents = ActivitySummaryItemConverter.FromServices88(source.Documents),
				Sales = SaleSummaryItemConverter.FromServices88(source.Sales),
				Chats = ChatSummaryItemConverter.FromServices88(source.Chats)
			};
		}

		/// <summary>
		/// Converts the source assembler entity to a data contract.
		/// </summary>
		/// <param name="source">The source.</param>
		public static PersonSummary[] ToServices88(this ZenreTix.CRM.Services.PersonSummary[] source)
		{
			// A null array yields null, while an empty array yields a new empty array of length
			// zero.
			if (source == null)
			{
				return null;
			}

			// The target has the same length and order as the source, so index i in the result
			// always corresponds to index i in the input.
			var target = new PersonSummary[source.Length];
			for (var i=0; i<source.Length; i++)
			{
				// A null element becomes a null element through the single-item overload rather
				// than being skipped.
				target[i] = source[i].ToServices88();
			}

			return target;
		}

		/// <summary>
		/// Converts the source data contract to the assembler entities.
		/// </summary>
		/// <param name="source">The source.</param>
		public static ZenreTix.CRM.Services.PersonSummary[] FromServices88(this PersonSummary[] source)
		{
			if (source == null)
			{
				return null;
			}

			var target = new ZenreTix.CRM.Services.PersonSummary[source.Length];
			for (var i=0; i<source.Length; i++)
			{
				target[i] = source[i].FromServices88();
			}

			return target;
		}
	}
}
