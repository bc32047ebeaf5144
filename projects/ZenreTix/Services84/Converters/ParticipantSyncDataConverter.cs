/*
 * Converts per-participant synchronisation data between the CRM.Services and Services84 models,
 * either singly or in arrays. Most members are person, company, phone and web values assigned
 * straight across. The three address members are delegated to AddressSyncDataConverter, and
 * ParticipantStatus is delegated to AppointmentStatusConverter. Each single-object method then
 * calls CustomConverters on the Carrier types, so that step sees a fully filled result.
 */
namespace ZenreTix.Services84.Converters
{
    public static class ParticipantSyncDataConverter
    {
        /// <summary>
        /// Used by AppointmentSyncDataConverter for its Participants member, so changes here also
        /// affect the appointment sync data.
        /// </summary>
        public static ZenreTix.Services84.ParticipantSyncData ToServices84(this ZenreTix.CRM.Services.ParticipantSyncData source)
        {
            // A null source returns null, which keeps null participants as nulls in the arrays.
            if (source == null) return null;
            // StreetAddress, PostalAddress and PersonAddress each go through
            // AddressSyncDataConverter. ParticipantStatus goes through AppointmentStatusConverter.
            // Every other member, including Country and PersonCountry, is assigned directly with
            // no conversion.
            var result = new ZenreTix.Services84.ParticipantSyncData { PersonId = source.PersonId, PersonFirstName = source.PersonFirstName, PersonMiddleName = source.PersonMiddleName, PersonLastname = source.PersonLastname, PersonMrmrs = source.PersonMrmrs, PersonTitle = source.PersonTitle, PersonPosition = source.PersonPosition, PersonAcademicTitle = source.PersonAcademicTitle, PersonFormalName = source.PersonFormalName, PersonFullName = source.PersonFullName, ContactId = source.ContactId, ContactName = source.ContactName, ContactDepartment = source.ContactDepartment, ContactBusiness = source.ContactBusiness, ContactCountry = source.ContactCountry, ContactCategory = source.ContactCategory, ContactFullName = source.ContactFullName, EMail = source.EMail, PhonePrivate = source.PhonePrivate, PhoneFax = source.PhoneFax, PhoneMobile = source.PhoneMobile, PhoneDirect = source.PhoneDirect, PhoneContact = source.PhoneContact, Messenger = source.Messenger, Voip = source.Voip, ContactUrl = source.ContactUrl, Url = source.Url, StreetAddress = ZenreTix.Services84.Converters.AddressSyncDataConverter.ToServices84(source.StreetAddress), PostalAddress = ZenreTix.Services84.Converters.AddressSyncDataConverter.ToServices84(source.PostalAddress), Country = source.Country, PersonAddress = ZenreTix.Services84.Converters.AddressSyncDataConverter.ToServices84(source.PersonAddress), PersonCountry = source.PersonCountry, ParticipantStatus = ZenreTix.Services84.Converters.AppointmentStatusConverter.ToServices84(source.ParticipantStatus) };
            // Runs after the initializer, so anything it writes into result overrides the values
            // above.
            ZenreTix.Services84.Converters.CustomConverters.ToServices84((ZenreTix.CRM.Services.Carrier)source, (ZenreTix.Services84.Carrier)result);
            return result;
        }
        public static ZenreTix.CRM.Services.ParticipantSyncData FromServices84(this ZenreTix.Services84.ParticipantSyncData source)
        {
            if (source == null) return null;
            // Mirrors ToServices84 member for member, using the FromServices84 form of the address
            // and status converters.
            var result = new ZenreTix.CRM.Services.ParticipantSyncData { PersonId = source.PersonId, PersonFirstName = source.PersonFirstName, PersonMiddleName = source.PersonMiddleName, PersonLastname = source.PersonLastname, PersonMrmrs = source.PersonMrmrs, PersonTitle = source.PersonTitle, PersonPosition = source.PersonPosition, PersonAcademicTitle = source.PersonAcademicTitle, PersonFormalName = source.PersonFormalName, PersonFullName = source.PersonFullName, ContactId = source.ContactId, ContactName = source.ContactName, ContactDepartment = source.ContactDepartment, ContactBusiness = source.ContactBusiness, ContactCountry = source.ContactCountry, ContactCategory = source.ContactCategory, ContactFullName = source.ContactFullName, EMail = source.EMail, PhonePrivate = source.PhonePrivate, PhoneFax = source.PhoneFax, PhoneMobile = source.PhoneMobile, PhoneDirect = source.PhoneDirect, PhoneContact = source.PhoneContact, Messenger = source.Messenger, Voip = source.Voip, ContactUrl = source.ContactUrl, Url = source.Url, StreetAddress = ZenreTix.Services84.Converters.AddressSyncDataConverter.FromServices84(source.StreetAddress), PostalAddress = ZenreTix.Services84.Converters.AddressSyncDataConverter.FromServices84(source.PostalAddress), Country = source.Country, PersonAddress = ZenreTix.Services84.Converters.AddressSyncDataConverter.FromServices84(source.PersonAddress), PersonCountry = source.PersonCountry, ParticipantStatus = ZenreTix.Services84.Converters.AppointmentStatusConverter.FromServices84(source.ParticipantStatus) };
            // The Carrier step runs last here as well.
            ZenreTix.Services84.Converters.CustomConverters.FromServices84((ZenreTix.Services84.Carrier)source, (ZenreTix.CRM.Services.Carrier)result);
            return result;
        }
        /// <summary>
        /// Converts by index into a new array of equal length. For example, an array of two
        /// participants gives two converted participants in the same order.
        /// </summary>
        public static ZenreTix.Services84.ParticipantSyncData[] ToServices84(this ZenreTix.CRM.Services.ParticipantSyncData[] source)
        {
            if (source == null) return null;
            var result = new ZenreTix.Services84.ParticipantSyncData[source.Length];
            // A null element gives a null slot, because the extension call reaches the null check.
            for (var i = 0; i < source.Length; i++)
                result[i] = source[i].ToServices84();
            return result;
        }
        /// <summary>
        /// This is the reverse loop, following the same length, order and null rules.
        /// </summary>
        public static ZenreTix.CRM.Services.ParticipantSyncData[] FromServices84(this ZenreTix.Services84.ParticipantSyncData[] source)
        {
            if (source == null) return null;
            var result = new ZenreTix.CRM.Services.ParticipantSyncData[source.Length];
            for (var i = 0; i < source.Length; i++)
                result[i] = source[i].FromServices84();
            return result;
        }
    }
}
