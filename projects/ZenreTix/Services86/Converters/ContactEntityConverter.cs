/*
 * Converts full contact entities between the ZenreTix.CRM.Services and Services86 models by
 * walking the whole object graph. Element lists, interests, associates, business, category,
 * country, persons, support person, ticket priority, language and address each go to their own
 * converter. User-defined and extra fields go through CustomConverters overloads. Four timestamps
 * are re-tagged as Kind Unspecified toward Services86 and passed through unchanged on the way
 * back. After the graph is built, the per-object CustomConverters hook runs on the filled result,
 * and the array overloads repeat this element by element.
 */
using System;
namespace ZenreTix.Services86.Converters
{
	public static class ContactEntityConverter
	{
		public static ContactEntity ToServices86(this ZenreTix.CRM.Services.ContactEntity source)
		{
			if (source is null)
				return null;
			// UpdatedDate, CreatedDate, DbiLastSyncronized and DbiLastModified each pass through
			// SpecifyKind, which keeps the ticks and only sets Kind, so a Local 08:30 arrives as
			// 08:30 Unspecified. UpdatedBy, CreatedBy, Associate and SupportAssociate all use
			// AssociateConverter, and Persons and SupportPerson both use PersonConverter. A change
			// to either converter therefore affects several members at once.
			var result = new ContactEntity()
			{
				ContactId = source.ContactId,
				Name = source.Name,
				Department = source.Department,
				OrgNr = source.OrgNr,
				Number1 = source.Number1,
				Number2 = source.Number2,
				UpdatedDate = DateTime.SpecifyKind(source.UpdatedDate, DateTimeKind.Unspecified),
				CreatedDate = DateTime.SpecifyKind(source.CreatedDate, DateTimeKind.Unspecified),
				Emails = EntityElementConverter.ToServices86(source.Emails),
				Interests = SelectableMDOListItemConverter.ToServices86(source.Interests),
				Urls = EntityElementConverter.ToServices86(source.Urls),
				Phones = EntityElementConverter.ToServices86(source.Phones),
				Faxes = EntityElementConverter.ToServices86(source.Faxes),
				Description = source.Description,
				UpdatedBy = AssociateConverter.ToServices86(source.UpdatedBy),
				CreatedBy = AssociateConverter.ToServices86(source.CreatedBy),
				Associate = AssociateConverter.ToServices86(source.Associate),
				Business = BusinessConverter.ToServices86(source.Business),
				Category = CategoryConverter.ToServices86(source.Category),
				Country = CountryConverter.ToServices86(source.Country),
				Persons = PersonConverter.ToServices86(source.Persons),
				NoMailing = source.NoMailing,
				Kananame = source.Kananame,
				Xstop = source.Xstop,
				ActiveInterests = source.ActiveInterests,
				GroupId = source.GroupId,
				ActiveStatusMonitorId = source.ActiveStatusMonitorId,
				SupportAssociate = AssociateConverter.ToServices86(source.SupportAssociate),
				TicketPriority = TicketPriorityConverter.ToServices86(source.TicketPriority),
				CustomerLanguage = CustomerLanguageConverter.ToServices86(source.CustomerLanguage),
				Deleted = source.Deleted,
				DbiAgentId = source.DbiAgentId,
				DbiLastSyncronized = DateTime.SpecifyKind(source.DbiLastSyncronized, DateTimeKind.Unspecified),
				DbiKey = source.DbiKey,
				DbiLastModified = DateTime.SpecifyKind(source.DbiLastModified, DateTimeKind.Unspecified),
				SupportPerson = PersonConverter.ToServices86(source.SupportPerson),
				Address = AddressConverter.ToServices86(source.Address),
				Source = source.Source,
				ActiveErpLinks = source.ActiveErpLinks,
				UserDefinedFields = CustomConverters.ToServices86(source.UserDefinedFields),
				ExtraFields = CustomConverters.ToServices86(source.ExtraFields)
			};
			// The hook runs after every nested conversion, so it can rely on the nested members of
			// result already being in Services86 form.
			CustomConverters.ToServices86(source, result);
			return result;
		}
		public static ZenreTix.CRM.Services.ContactEntity FromServices86(this ContactEntity source)
		{
			if (source is null)
				return null;
			// This mirrors ToServices86 member for member, but the four dates are assigned as they
			// are, so after a round trip their Kind stays Unspecified.
			var result = new ZenreTix.CRM.Services.ContactEntity()
			{
				ContactId = source.ContactId,
				Name = source.Name,
				Department = source.Department,
				OrgNr = source.OrgNr,
				Number1 = source.Number1,
				Number2 = source.Number2,
				UpdatedDate = source.UpdatedDate,
				CreatedDate = source.CreatedDate,
				Emails = EntityElementConverter.FromServices86(source.Emails),
				Interests = SelectableMDOListItemConverter.FromServices86(source.Interests),
				Urls = EntityElementConverter.FromServices86(source.Urls),
				Phones = EntityElementConverter.FromServices86(source.Phones),
				Faxes = EntityElementConverter.FromServices86(source.Faxes),
				Description = source.Description,
				UpdatedBy = AssociateConverter.FromServices86(source.UpdatedBy),
				CreatedBy = AssociateConverter.FromServices86(source.CreatedBy),
				Associate = AssociateConverter.FromServices86(source.Associate),
				Business = BusinessConverter.FromServices86(source.Business),
				Category = CategoryConverter.FromServices86(source.Category),
				Country = CountryConverter.FromServices86(source.Country),
				Persons = PersonConverter.FromServices86(source.Persons),
				NoMailing = source.NoMailing,
				Kananame = source.Kananame,
				Xstop = source.Xstop,
				ActiveInterests = source.ActiveInterests,
				GroupId = source.GroupId,
				ActiveStatusMonitorId = source.ActiveStatusMonitorId,
				SupportAssociate = AssociateConverter.FromServices86(source.SupportAssociate),
				TicketPriority = TicketPriorityConverter.FromServices86(source.TicketPriority),
				CustomerLanguage = CustomerLanguageConverter.FromServices86(source.CustomerLanguage),
				Deleted = source.Deleted,
				DbiAgentId = source.DbiAgentId,
				DbiLastSyncronized = source.DbiLastSyncronized,
				DbiKey = source.DbiKey,
				DbiLastModified = source.DbiLastModified,
				SupportPerson = PersonConverter.FromServices86(source.SupportPerson),
				Address = AddressConverter.FromServices86(source.Address),
				Source = source.Source,
				ActiveErpLinks = source.ActiveErpLinks,
				UserDefinedFields = CustomConverters.FromServices86(source.UserDefinedFields),
				ExtraFields = CustomConverters.FromServices86(source.ExtraFields)
			};
			CustomConverters.FromServices86(source, result);
			return result;
		}
		public static ContactEntity[] ToServices86(this ZenreTix.CRM.Services.ContactEntity[] source)
		{
			if (source is null)
				return null;
			// The array is allocated at the input's length so indices line up, and an empty input
			// gives an empty array.
			var results = new ContactEntity[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				results[i] = ToServices86(source[i]);
			}
			return results;
		}
		public static ZenreTix.CRM.Services.ContactEntity[] FromServices86(this ContactEntity[] source)
		{
			if (source is null)
				return null;
			// Each element goes through the single-object overload, so a null slot stays null and
			// every non-null element gets its own hook call.
			var results = new ZenreTix.CRM.Services.ContactEntity[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				results[i] = FromServices86(source[i]);
			}
			return results;
		}
	}
}
