/*
 * Converts full person entities between ZenreTix.CRM.Services.PersonEntity and the unqualified
 * PersonEntity type, including the nested objects they carry. Scalar fields are copied directly.
 * Related objects are each handed to their own converter: associates, contact, country, category,
 * business, position and address, along with the email, phone and url element lists. The three
 * field collections go through CustomConverters. The ToServices88 direction also relabels five
 * DateTime values as DateTimeKind.Unspecified, while FromServices88 copies them unchanged.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Services88.Converters;

namespace ZenreTix.Services88.Converters
{
    /// <summary>
    /// Each method is an extension method, so callers can write entity.ToServices88() or
    /// array.FromServices88() on either type.
    /// </summary>
    public static class PersonEntityConverter
    {
        /// <summary>
        /// Builds the whole target in one object initializer. Nine element lists go through
        /// EntityElementConverter, Interests and ShipmentTypes through
        /// SelectableMDOListItemConverter, Consents through ConsentInfoConverter and UserInfo
        /// through UserInfoConverter. The five associate properties each make a separate
        /// AssociateConverter call, so two properties holding the same source object are passed to
        /// it twice. ActiveInterests is copied as a plain value and not derived from the converted
        /// Interests list.
        /// </summary>
        public static PersonEntity ToServices88(this ZenreTix.CRM.Services.PersonEntity source)
        {
            if (source == null)
                return null;
            // DateTime.SpecifyKind keeps the ticks and only resets Kind. A value of 09:00 with
            // Kind Utc comes out as 09:00 Unspecified, not shifted to local time, and any later
            // conversion or serializer that looks at Kind treats it as a plain clock time with no
            // offset. The same applies to CreatedDate, BirthDate, DbiLastModified and
            // DbiLastSyncronized. Because SpecifyKind takes a DateTime, these five source
            // properties must be non-nullable DateTime.
            var target = new PersonEntity
            {
                PersonId = source.PersonId,
                Firstname = source.Firstname,
                MiddleName = source.MiddleName,
                Lastname = source.Lastname,
                Mrmrs = source.Mrmrs,
                Title = source.Title,
                UpdatedDate = System.DateTime.SpecifyKind(source.UpdatedDate, System.DateTimeKind.Unspecified),
                CreatedDate = System.DateTime.SpecifyKind(source.CreatedDate, System.DateTimeKind.Unspecified),
                BirthDate = System.DateTime.SpecifyKind(source.BirthDate, System.DateTimeKind.Unspecified),
                CreatedBy = AssociateConverter.ToServices88(source.CreatedBy),
                Emails = EntityElementConverter.ToServices88(source.Emails),
                Description = source.Description,
                IsAssociate = source.IsAssociate,
                PrivatePhones = EntityElementConverter.ToServices88(source.PrivatePhones),
                Faxes = EntityElementConverter.ToServices88(source.Faxes),
                MobilePhones = EntityElementConverter.ToServices88(source.MobilePhones),
                OfficePhones = EntityElementConverter.ToServices88(source.OfficePhones),
                OtherPhones = EntityElementConverter.ToServices88(source.OtherPhones),
                Position = PositionConverter.ToServices88(source.Position),
                UpdatedBy = AssociateConverter.ToServices88(source.UpdatedBy),
                Contact = ContactConverter.ToServices88(source.Contact),
                Country = CountryConverter.ToServices88(source.Country),
                Interests = SelectableMDOListItemConverter.ToServices88(source.Interests),
                PersonNumber = source.PersonNumber,
                FullName = source.FullName,
                NoMailing = source.NoMailing,
                UsePersonAddress = source.UsePersonAddress,
                Retired = source.Retired,
                Urls = EntityElementConverter.ToServices88(source.Urls),
                FormalName = source.FormalName,
                Address = AddressConverter.ToServices88(source.Address),
                Post3 = source.Post3,
                Post2 = source.Post2,
                Post1 = source.Post1,
                Kanalname = source.Kanalname,
                Kanafname = source.Kanafname,
                CorrespondingAssociate = AssociateConverter.ToServices88(source.CorrespondingAssociate),
                Category = CategoryConverter.ToServices88(source.Category),
                Business = BusinessConverter.ToServices88(source.Business),
                Associate = AssociateConverter.ToServices88(source.Associate),
                Salutation = source.Salutation,
                ActiveInterests = source.ActiveInterests,
                SupportAssociate = AssociateConverter.ToServices88(source.SupportAssociate),
                TicketPriority = TicketPriorityConverter.ToServices88(source.TicketPriority),
                CustomerLanguage = CustomerLanguageConverter.ToServices88(source.CustomerLanguage),
                DbiAgentId = source.DbiAgentId,
                DbiKey = source.DbiKey,
                DbiLastModified = System.DateTime.SpecifyKind(source.DbiLastModified, System.DateTimeKind.Unspecified),
                DbiLastSyncronized = System.DateTime.SpecifyKind(source.DbiLastSyncronized, System.DateTimeKind.Unspecified),
                SentInfo = source.SentInfo,
                ShowContactTickets = source.ShowContactTickets,
                UserInfo = UserInfoConverter.ToServices88(source.UserInfo),
                ChatEmails = EntityElementConverter.ToServices88(source.ChatEmails),
                InternetPhones = EntityElementConverter.ToServices88(source.InternetPhones),
                Source = source.Source,
                ActiveErpLinks = source.ActiveErpLinks,
                ShipmentTypes = SelectableMDOListItemConverter.ToServices88(source.ShipmentTypes),
                Consents = ConsentInfoConverter.ToServices88(source.Consents),
                BounceEmails = source.BounceEmails,
                ActiveStatusMonitorId = source.ActiveStatusMonitorId,
                UserDefinedFields = CustomConverters.ToServices88(source.UserDefinedFields),
                ExtraFields = CustomConverters.ToServices88(source.ExtraFields),
                CustomFields = CustomConverters.ToServices88(source.CustomFields),
            };
			// The hook runs after every property is set, including the three field collections and
			// all nested objects, so it can adjust the finished target.
			CustomConverters.ToServices88(source, target);
			return target;
        }
        public static ZenreTix.CRM.Services.PersonEntity FromServices88(this PersonEntity source)
        {
            if (source == null)
                return null;
            // Dates are assigned without SpecifyKind here, so they keep whatever Kind the incoming
            // object holds. After a round trip, a Utc source value of 09:00 comes back as 09:00
            // with Kind Unspecified. Every nested converter is called through its FromServices88
            // counterpart, and the property list matches ToServices88; a property added to only
            // one list is dropped in the other direction.
            var target = new ZenreTix.CRM.Services.PersonEntity
            {
                PersonId = source.PersonId,
                Firstname = source.Firstname,
                MiddleName = source.MiddleName,
                Lastname = source.Lastname,
                Mrmrs = source.Mrmrs,
                Title = source.Title,
                UpdatedDate = source.UpdatedDate,
                CreatedDate = source.CreatedDate,
                BirthDate = source.BirthDate,
                CreatedBy = AssociateConverter.FromServices88(source.CreatedBy),
                Emails = EntityElementConverter.FromServices88(source.Emails),
                Description = source.Description,
                IsAssociate = source.IsAssociate,
                PrivatePhones = EntityElementConverter.FromServices88(source.PrivatePhones),
                Faxes = EntityElementConverter.FromServices88(source.Faxes),
                MobilePhones = EntityElementConverter.FromServices88(source.MobilePhones),
                OfficePhones = EntityElementConverter.FromServices88(source.OfficePhones),
                OtherPhones = EntityElementConverter.FromServices88(source.OtherPhones),
                Position = PositionConverter.FromServices88(source.Position),
                UpdatedBy = AssociateConverter.FromServices88(source.UpdatedBy),
                Contact = ContactConverter.FromServices88(source.Contact),
                Country = CountryConverter.FromServices88(source.Country),
                Interests = SelectableMDOListItemConverter.FromServices88(source.Interests),
                PersonNumber = source.PersonNumber,
                FullName = source.FullName,
                NoMailing = source.NoMailing,
                UsePersonAddress = source.UsePersonAddress,
                Retired = source.Retired,
                Urls = EntityElementConverter.FromServices88(source.Urls),
                FormalName = source.FormalName,
                Address = AddressConverter.FromServices88(source.Address),
                Post3 = source.Post3,
                Post2 = source.Post2,
                Post1 = source.Post1,
                Kanalname = source.Kanalname,
                Kanafname = source.Kanafname,
                CorrespondingAssociate = AssociateConverter.FromServices88(source.CorrespondingAssociate),
                Category = CategoryConverter.FromServices88(source.Category),
                Business = BusinessConverter.FromServices88(source.Business),
                Associate = AssociateConverter.FromServices88(source.Associate),
                Salutation = source.Salutation,
                ActiveInterests = source.ActiveInterests,
                SupportAssociate = AssociateConverter.FromServices88(source.SupportAssociate),
                TicketPriority = TicketPriorityConverter.FromServices88(source.TicketPriority),
                CustomerLanguage = CustomerLanguageConverter.FromServices88(source.CustomerLanguage),
                DbiAgentId = source.DbiAgentId,
                DbiKey = source.DbiKey,
                DbiLastModified = source.DbiLastModified,
                DbiLastSyncronized = source.DbiLastSyncronized,
                SentInfo = source.SentInfo,
                ShowContactTickets = source.ShowContactTickets,
                UserInfo = UserInfoConverter.FromServices88(source.UserInfo),
                ChatEmails = EntityElementConverter.FromServices88(source.ChatEmails),
                InternetPhones = EntityElementConverter.FromServices88(source.InternetPhones),
                Source = source.Source,
                ActiveErpLinks = source.ActiveErpLinks,
                ShipmentTypes = SelectableMDOListItemConverter.FromServices88(source.ShipmentTypes),
                Consents = ConsentInfoConverter.FromServices88(source.Consents),
                BounceEmails = source.BounceEmails,
                ActiveStatusMonitorId = source.ActiveStatusMonitorId,
                UserDefinedFields = CustomConverters.FromServices88(source.UserDefinedFields),
                ExtraFields = CustomConverters.FromServices88(source.ExtraFields),
                CustomFields = CustomConverters.FromServices88(source.CustomFields),
            };
			// The hook order is the same as in ToServices88, with the direction reversed.
			CustomConverters.FromServices88(source, target);
			return target;
        }
        public static PersonEntity[] ToServices88(this ZenreTix.CRM.Services.PersonEntity[] source)
        {
            if (source == null)
                return null;
            var target = new PersonEntity[source.Length];
            // The output keeps length and order, and a null element becomes null through the
            // single-entity null check.
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices88();
            }
            return target;
        }
        public static ZenreTix.CRM.Services.PersonEntity[] FromServices88(this PersonEntity[] source)
        {
            if (source == null)
                return null;
            var target = new ZenreTix.CRM.Services.PersonEntity[source.Length];
            // This is the same walk in reverse. An empty array yields an empty array, not null.
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices88();
            }
            return target;
		}
	}
}
