/*
 * Converts person records between the ZenreTix.CRM.Services model and the Services84 model, in
 * both directions, as extension methods. Each single-object method builds a fresh target in one
 * object initializer. Plain values are copied directly, and each nested object or element list is
 * handed to the matching converter class for its type. It then calls the two-argument
 * CustomConverters overload with source and result, so that call runs after every mapped property
 * is set. The array overloads reuse the single-object methods element by element, and a null input
 * yields null at every level.
 */
namespace ZenreTix.Services84.Converters;




using ZenreTix.CRM.Services;
using ZenreTix.Services84;



public static class PersonEntityConverter {
	/// <summary>
	/// Maps a CRM person to a new Services84 person. Names, ids, flags and strings are copied as
	/// they stand. Associates, contact, country, category, business, position and similar nested
	/// values go through their own converters, and the phone, email, URL and chat lists all go
	/// through EntityElementConverter. Among the directly copied values, only the five DateTime
	/// fields change: their Kind is reset.
	/// </summary>
	public static ZenreTix.Services84.PersonEntity ToServices84(this ZenreTix.CRM.Services.PersonEntity source) {
		// A null person maps to null, so callers and the array overload can pass absent entries
		// through without their own check.
		if (source == null) {
			return null;
		}

		// SpecifyKind keeps the ticks and changes only the Kind flag, so no time-zone shift
		// happens: an UpdatedDate of 09:00 marked Utc arrives as 09:00 marked Unspecified. The
		// same applies to CreatedDate, BirthDate, DbiLastModified and DbiLastSyncronized.
		// UserDefinedFields and ExtraFields use single-argument CustomConverters overloads,
		// separate from the two-argument call below.
		var result = new ZenreTix.Services84.PersonEntity() {
			PersonId = source.PersonId,
			Firstname = source.Firstname,
			MiddleName = source.MiddleName,
			Lastname = source.Lastname,
			Mrmrs = source.Mrmrs,
			Title = source.Title,
			UpdatedDate = System.DateTime.SpecifyKind(source.UpdatedDate, System.DateTimeKind.Unspecified),
			CreatedDate = System.DateTime.SpecifyKind(source.CreatedDate, System.DateTimeKind.Unspecified),
			BirthDate = System.DateTime.SpecifyKind(source.BirthDate, System.DateTimeKind.Unspecified),
			CreatedBy = AssociateConverter.ToServices84(source.CreatedBy),
			Emails = EntityElementConverter.ToServices84(source.Emails),
			Description = source.Description,
			IsAssociate = source.IsAssociate,
			PrivatePhones = EntityElementConverter.ToServices84(source.PrivatePhones),
			Faxes = EntityElementConverter.ToServices84(source.Faxes),
			MobilePhones = EntityElementConverter.ToServices84(source.MobilePhones),
			OfficePhones = EntityElementConverter.ToServices84(source.OfficePhones),
			OtherPhones = EntityElementConverter.ToServices84(source.OtherPhones),
			Position = PositionConverter.ToServices84(source.Position),
			UpdatedBy = AssociateConverter.ToServices84(source.UpdatedBy),
			Contact = ContactConverter.ToServices84(source.Contact),
			Country = CountryConverter.ToServices84(source.Country),
			Interests = SelectableMDOListItemConverter.ToServices84(source.Interests),
			PersonNumber = source.PersonNumber,
			FullName = source.FullName,
			NoMailing = source.NoMailing,
			UsePersonAddress = source.UsePersonAddress,
			Retired = source.Retired,
			Urls = EntityElementConverter.ToServices84(source.Urls),
			FormalName = source.FormalName,
			Address = AddressConverter.ToServices84(source.Address),
			Post3 = source.Post3,
			Post2 = source.Post2,
			Post1 = source.Post1,
			Kanalname = source.Kanalname,
			Kanafname = source.Kanafname,
			CorrespondingAssociate = AssociateConverter.ToServices84(source.CorrespondingAssociate),
			Category = CategoryConverter.ToServices84(source.Category),
			Business = BusinessConverter.ToServices84(source.Business),
			Associate = AssociateConverter.ToServices84(source.Associate),
			Salutation = source.Salutation,
			ActiveInterests = source.ActiveInterests,
			SupportAssociate = AssociateConverter.ToServices84(source.SupportAssociate),
			TicketPriority = TicketPriorityConverter.ToServices84(source.TicketPriority),
			CustomerLanguage = CustomerLanguageConverter.ToServices84(source.CustomerLanguage),
			DbiAgentId = source.DbiAgentId,
			DbiKey = source.DbiKey,
			DbiLastModified = System.DateTime.SpecifyKind(source.DbiLastModified, System.DateTimeKind.Unspecified),
			DbiLastSyncronized = System.DateTime.SpecifyKind(source.DbiLastSyncronized, System.DateTimeKind.Unspecified),
			SentInfo = source.SentInfo,
			ShowContactTickets = source.ShowContactTickets,
			UserInfo = UserInfoConverter.ToServices84(source.UserInfo),
			ChatEmails = EntityElementConverter.ToServices84(source.ChatEmails),
			InternetPhones = EntityElementConverter.ToServices84(source.InternetPhones),
			Source = source.Source,
			ActiveErpLinks = source.ActiveErpLinks,
			ShipmentTypes = SelectableMDOListItemConverter.ToServices84(source.ShipmentTypes),
			Consents = ConsentInfoConverter.ToServices84(source.Consents),
			UserDefinedFields = CustomConverters.ToServices84(source.UserDefinedFields),
			ExtraFields = CustomConverters.ToServices84(source.ExtraFields),
		};

		// Runs after the initializer, so the CustomConverters call sees a fully populated result,
		// and any value it assigns replaces the one mapped above.
		CustomConverters.ToServices84(source, result);

		return result;
	}

	/// <summary>
	/// Maps a Services84 person back to a new CRM person, using the same field list and the
	/// FromServices84 side of each converter. Timestamps are copied unchanged here. A CRM person
	/// sent through ToServices84 and back therefore keeps its clock values, but every timestamp
	/// comes back marked Unspecified.
	/// </summary>
	public static ZenreTix.CRM.Services.PersonEntity FromServices84(this ZenreTix.Services84.PersonEntity source) {
		if (source == null) {
			return null;
		}

		var result = new ZenreTix.CRM.Services.PersonEntity() {
			PersonId = source.PersonId,
			Firstname = source.Firstname,
			MiddleName = source.MiddleName,
			Lastname = source.Lastname,
			Mrmrs = source.Mrmrs,
			Title = source.Title,
			UpdatedDate = source.UpdatedDate,
			CreatedDate = source.CreatedDate,
			BirthDate = source.BirthDate,
			CreatedBy = AssociateConverter.FromServices84(source.CreatedBy),
			Emails = EntityElementConverter.FromServices84(source.Emails),
			Description = source.Description,
			IsAssociate = source.IsAssociate,
			PrivatePhones = EntityElementConverter.FromServices84(source.PrivatePhones),
			Faxes = EntityElementConverter.FromServices84(source.Faxes),
			MobilePhones = EntityElementConverter.FromServices84(source.MobilePhones),
			OfficePhones = EntityElementConverter.FromServices84(source.OfficePhones),
			OtherPhones = EntityElementConverter.FromServices84(source.OtherPhones),
			Position = PositionConverter.FromServices84(source.Position),
			UpdatedBy = AssociateConverter.FromServices84(source.UpdatedBy),
			Contact = ContactConverter.FromServices84(source.Contact),
			Country = CountryConverter.FromServices84(source.Country),
			Interests = SelectableMDOListItemConverter.FromServices84(source.Interests),
			PersonNumber = source.PersonNumber,
			FullName = source.FullName,
			NoMailing = source.NoMailing,
			UsePersonAddress = source.UsePersonAddress,
			Retired = source.Retired,
			Urls = EntityElementConverter.FromServices84(source.Urls),
			FormalName = source.FormalName,
			Address = AddressConverter.FromServices84(source.Address),
			Post3 = source.Post3,
			Post2 = source.Post2,
			Post1 = source.Post1,
			Kanalname = source.Kanalname,
			Kanafname = source.Kanafname,
			CorrespondingAssociate = AssociateConverter.FromServices84(source.CorrespondingAssociate),
			Category = CategoryConverter.FromServices84(source.Category),
			Business = BusinessConverter.FromServices84(source.Business),
			Associate = AssociateConverter.FromServices84(source.Associate),
			Salutation = source.Salutation,
			ActiveInterests = source.ActiveInterests,
			SupportAssociate = AssociateConverter.FromServices84(source.SupportAssociate),
			TicketPriority = TicketPriorityConverter.FromServices84(source.TicketPriority),
			CustomerLanguage = CustomerLanguageConverter.FromServices84(source.CustomerLanguage),
			DbiAgentId = source.DbiAgentId,
			DbiKey = source.DbiKey,
			DbiLastModified = source.DbiLastModified,
			DbiLastSyncronized = source.DbiLastSyncronized,
			SentInfo = source.SentInfo,
			ShowContactTickets = source.ShowContactTickets,
			UserInfo = UserInfoConverter.FromServices84(source.UserInfo),
			ChatEmails = EntityElementConverter.FromServices84(source.ChatEmails),
			InternetPhones = EntityElementConverter.FromServices84(source.InternetPhones),
			Source = source.Source,
			ActiveErpLinks = source.ActiveErpLinks,
			ShipmentTypes = SelectableMDOListItemConverter.FromServices84(source.ShipmentTypes),
			Consents = ConsentInfoConverter.FromServices84(source.Consents),
			UserDefinedFields = CustomConverters.FromServices84(source.UserDefinedFields),
			ExtraFields = CustomConverters.FromServices84(source.ExtraFields),
		};

		// Same post-mapping call as in the forward direction, here with the Services84 source and
		// the new CRM result.
		CustomConverters.FromServices84(source, result);

		return result;
	}

	/// <summary>
	/// Converts a whole array by calling the single-person overload for each slot. Length and order
	/// are kept, and a null element stays null in the same position. An empty array gives a new
	/// empty array, and a null array gives null.
	/// </summary>
	public static ZenreTix.Services84.PersonEntity[] ToServices84(this ZenreTix.CRM.Services.PersonEntity[] source) {
		if (source == null) {
			return null;
		}

		// A separate target array is needed because the two person types differ; the loop only
		// reads from source.
		var result = new ZenreTix.Services84.PersonEntity[source.Length];
		for (int i = 0; i < source.Length; i++) {
			result[i] = ToServices84(source[i]);
		}
		return result;
	}

	/// <summary>
	/// Reverse of the array overload above: each element goes through FromServices84, with the same
	/// null and length handling.
	/// </summary>
	public static ZenreTix.CRM.Services.PersonEntity[] FromServices84(this ZenreTix.Services84.PersonEntity[] source) {
		if (source == null) {
			return null;
		}

		var result = new ZenreTix.CRM.Services.PersonEntity[source.Length];
		for (int i = 0; i < source.Length; i++) {
			result[i] = FromServices84(source[i]);
		}
		return result;
	}
}
