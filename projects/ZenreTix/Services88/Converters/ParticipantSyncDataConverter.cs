/*
 * Converts flat participant records between ZenreTix.CRM.Services.ParticipantSyncData and the
 * unqualified ParticipantSyncData type. Each record combines person, contact, phone and address
 * data. Of the 33 listed properties, 29 are copied directly. StreetAddress, PostalAddress and
 * PersonAddress each pass through AddressSyncDataConverter, and ParticipantStatus passes through
 * AppointmentStatusConverter. A CustomConverters hook then receives source and target, and the
 * array methods convert element by element while keeping nulls.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Services88.Converters;

namespace ZenreTix.Services88.Converters
{
    public static class ParticipantSyncDataConverter
    {
        public static ParticipantSyncData ToServices88(this ZenreTix.CRM.Services.ParticipantSyncData source)
        {
            if (source == null)
                return null;
            // PersonFullName, PersonFormalName and ContactFullName are taken as stored, not
            // rebuilt from the separate name parts. Country and PersonCountry are copied apart
            // from the converted address objects, and nothing here keeps them consistent with
            // those addresses. PersonMrmrs is assigned directly rather than through
            // MrMrsConverter, so it must have an assignable type on both sides; changing the type
            // on one side stops this line from compiling.
            var target = new ParticipantSyncData
            {
                PersonId = source.PersonId,
                PersonFirstName = source.PersonFirstName,
                PersonMiddleName = source.PersonMiddleName,
                PersonLastname = source.PersonLastname,
                PersonMrmrs = source.PersonMrmrs,
                PersonTitle = source.PersonTitle,
                PersonPosition = source.PersonPosition,
                PersonAcademicTitle = source.PersonAcademicTitle,
                PersonFormalName = source.PersonFormalName,
                PersonFullName = source.PersonFullName,
                ContactId = source.ContactId,
                ContactName = source.ContactName,
                ContactDepartment = source.ContactDepartment,
                ContactBusiness = source.ContactBusiness,
                ContactCountry = source.ContactCountry,
                ContactCategory = source.ContactCategory,
                ContactFullName = source.ContactFullName,
                EMail = source.EMail,
                PhonePrivate = source.PhonePrivate,
                PhoneFax = source.PhoneFax,
                PhoneMobile = source.PhoneMobile,
                PhoneDirect = source.PhoneDirect,
                PhoneContact = source.PhoneContact,
                Messenger = source.Messenger,
                Voip = source.Voip,
                ContactUrl = source.ContactUrl,
                Url = source.Url,
                StreetAddress = AddressSyncDataConverter.ToServices88(source.StreetAddress),
                PostalAddress = AddressSyncDataConverter.ToServices88(source.PostalAddress),
                Country = source.Country,
                PersonAddress = AddressSyncDataConverter.ToServices88(source.PersonAddress),
                PersonCountry = source.PersonCountry,
                ParticipantStatus = AppointmentStatusConverter.ToServices88(source.ParticipantStatus),
            };
			// The hook runs after all 33 properties are set, so it can add values the plain
			// mapping leaves out or override values it copied.
			CustomConverters.ToServices88(source, target);
			return target;
        }
        public static ZenreTix.CRM.Services.ParticipantSyncData FromServices88(this ParticipantSyncData source)
        {
            if (source == null)
                return null;
            // This is the reverse mapping of the same 33 properties. The address and status
            // converters are called through their FromServices88 methods, so a round trip passes
            // each address through both directions of AddressSyncDataConverter. Keep this list in
            // step with ToServices88, or a property added to only one list is dropped in the other
            // direction.
            var target = new ZenreTix.CRM.Services.ParticipantSyncData
            {
                PersonId = source.PersonId,
                PersonFirstName = source.PersonFirstName,
                PersonMiddleName = source.PersonMiddleName,
                PersonLastname = source.PersonLastname,
                PersonMrmrs = source.PersonMrmrs,
                PersonTitle = source.PersonTitle,
                PersonPosition = source.PersonPosition,
                PersonAcademicTitle = source.PersonAcademicTitle,
                PersonFormalName = source.PersonFormalName,
                PersonFullName = source.PersonFullName,
                ContactId = source.ContactId,
                ContactName = source.ContactName,
                ContactDepartment = source.ContactDepartment,
                ContactBusiness = source.ContactBusiness,
                ContactCountry = source.ContactCountry,
                ContactCategory = source.ContactCategory,
                ContactFullName = source.ContactFullName,
                EMail = source.EMail,
                PhonePrivate = source.PhonePrivate,
                PhoneFax = source.PhoneFax,
                PhoneMobile = source.PhoneMobile,
                PhoneDirect = source.PhoneDirect,
                PhoneContact = source.PhoneContact,
                Messenger = source.Messenger,
                Voip = source.Voip,
                ContactUrl = source.ContactUrl,
                Url = source.Url,
                StreetAddress = AddressSyncDataConverter.FromServices88(source.StreetAddress),
                PostalAddress = AddressSyncDataConverter.FromServices88(source.PostalAddress),
                Country = source.Country,
                PersonAddress = AddressSyncDataConverter.FromServices88(source.PersonAddress),
                PersonCountry = source.PersonCountry,
                ParticipantStatus = AppointmentStatusConverter.FromServices88(source.ParticipantStatus),
            };
			// The hook order is the same as in ToServices88.
			CustomConverters.FromServices88(source, target);
			return target;
        }
        public static ParticipantSyncData[] ToServices88(this ZenreTix.CRM.Services.ParticipantSyncData[] source)
        {
            if (source == null)
                return null;
            var target = new ParticipantSyncData[source.Length];
            // The output keeps length and order, and a null element becomes null through the
            // single-record null check.
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices88();
            }
            return target;
        }
        public static ZenreTix.CRM.Services.ParticipantSyncData[] FromServices88(this ParticipantSyncData[] source)
        {
            if (source == null)
                return null;
            var target = new ZenreTix.CRM.Services.ParticipantSyncData[source.Length];
            // This is the same walk in reverse. An empty array gives an empty array.
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices88();
            }
            return target;
		}
	}
}
