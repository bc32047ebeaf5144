/*
 * Converts participant contact details between the CRM.Services ParticipantSyncData type and this
 * namespace's ParticipantSyncData type, one object or an array at a time, in both directions.
 * There are no DateTime fields here, so nothing is normalised by Kind. Names, ids, phone numbers,
 * e-mail and URLs are copied directly. StreetAddress, PostalAddress, PersonAddress and
 * ParticipantStatus each go through their own extension converters. After the copy,
 * CustomConverters receives source and target, and the array methods simply apply the
 * single-object method to each element.
 */
namespace ZenreTix.Services85.Converters
{
    /// <summary>
    /// Converter for ParticipantSyncData versions
    /// </summary>
    public static class ParticipantSyncDataConverter
    {
        /// <summary>
        /// Converts version ParticipantSyncData to version ParticipantSyncData85
        /// </summary>
        /// <param name="source">Object to convert</param>
        /// <returns>Converted object</returns>
        public static ParticipantSyncData ToServices85(this ZenreTix.CRM.Services.ParticipantSyncData source)
        {
            // A null participant returns null, and the array converters depend on this to keep
            // null elements as null.
            if (source == null)
            {
                return null;
            }
            // Every plain property keeps its exact name on both sides, including PersonLastname,
            // PersonMrmrs and EMail, so a rename on either type has to be matched here. Country
            // and PersonCountry are copied directly, while the three address members are
            // converted.
            ParticipantSyncData retval = new ParticipantSyncData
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
                StreetAddress = source.StreetAddress.ToServices85(),
                PostalAddress = source.PostalAddress.ToServices85(),
                Country = source.Country,
                PersonAddress = source.PersonAddress.ToServices85(),
                PersonCountry = source.PersonCountry,
                ParticipantStatus = source.ParticipantStatus.ToServices85()
            };
            // This is called last, so the hook works on a target whose properties are all set, and
            // what it writes wins over the copied values.
            CustomConverters.ToServices85(source, retval);
            return retval;
        }
        
        /// <summary>
        /// Converts version ParticipantSyncData85 to version ParticipantSyncData
        /// </summary>
        /// <param name="source">Object to convert</param>
        /// <returns>Converted object</returns>
        public static ZenreTix.CRM.Services.ParticipantSyncData FromServices85(this ParticipantSyncData source)
        {
            // Reverse mapping. It uses the same property list, with the addresses and
            // ParticipantStatus converted back through FromServices85.
            if (source == null)
            {
                return null;
            }
            // The plain properties are assigned directly, in the same order as the forward method,
            // which makes the two lists easy to compare when one changes.
            ZenreTix.CRM.Services.ParticipantSyncData retval = new ZenreTix.CRM.Services.ParticipantSyncData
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
                StreetAddress = source.StreetAddress.FromServices85(),
                PostalAddress = source.PostalAddress.FromServices85(),
                Country = source.Country,
                PersonAddress = source.PersonAddress.FromServices85(),
                PersonCountry = source.PersonCountry,
                ParticipantStatus = source.ParticipantStatus.FromServices85()
            };
            // This is the post-copy hook for the reverse direction, and it receives the Services85
            // participant as its source.
            CustomConverters.FromServices85(source, retval);
            return retval;
        }

        /// <summary>
        /// Converts version ParticipantSyncData to version ParticipantSyncData85
        /// </summary>
        /// <param name="source">Object array to convert</param>
        /// <returns>Converted object array</returns>
        public static ParticipantSyncData[] ToServices85(this ZenreTix.CRM.Services.ParticipantSyncData[] source)   
        {
            // Null in gives null out, and an empty array gives an empty array.
            if (source == null)
            {
                return null;
            }
            // The result is sized to the input, so its length and order match it.
            ParticipantSyncData[] retval = new ParticipantSyncData[source.Length];
            // Each element is converted at its own index, and a null element comes out as null
            // because the single-object method returns null for it.
            for (int i = 0; i < source.Length; i++)
            {
                retval[i] = source[i].ToServices85();
            }
            return retval;
        }
        
        /// <summary>
        /// Converts version ParticipantSyncData85 to version ParticipantSyncData
        /// </summary>
        /// <param name="source">Object array to convert</param>
        /// <returns>Converted object array</returns>
        public static ZenreTix.CRM.Services.ParticipantSyncData[] FromServices85(this ParticipantSyncData[] source)
        {
            // Mirror of the array method above, for the opposite direction.
            if (source == null)
            {
                return null;
            }
            // Same sizing rule, so output index i always holds the converted source element i.
            ZenreTix.CRM.Services.ParticipantSyncData[] retval = new ZenreTix.CRM.Services.ParticipantSyncData[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                retval[i] = source[i].FromServices85();
            }
            return retval;
        }
    }
}
