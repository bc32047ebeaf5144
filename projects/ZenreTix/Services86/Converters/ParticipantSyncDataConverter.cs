/*
 * Converts participant sync records between the CRM service type and the Services86 contract type,
 * in both directions, for single objects and for arrays. A single conversion returns null for null
 * and creates an empty target. It assigns the person, contact and communication fields one
 * statement at a time. The three addresses and the participant status are handed to their own
 * converters, and a CustomConverters call on the Carrier-cast pair comes last. The array overloads
 * keep length and order by calling the single-object method for each slot.
 */
using ZenreTix;
using ZenreTix.Services86;
using ZenreTix.Services86.Converters;
using CRMService =  ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Converters
{
    /// <summary>
    /// Maps a participant's person and contact details for sync. The three addresses and the status
    /// go through their own converters, and everything else is copied as is.
    /// </summary>
    public static class ParticipantSyncDataConverter
    {
        public static ZenreTix.Services86.ParticipantSyncData ToServices86(this ZenreTix.CRM.Services.ParticipantSyncData source)
        {
            // Returning null here lets the array overloads pass null elements straight through
            // without a check of their own.
            if (source == null)
            {
                return null;
            }

            // The target starts from its parameterless constructor. Any property not assigned
            // below keeps whatever that constructor gives it.
            var result = new ZenreTix.Services86.ParticipantSyncData();
            // The person block: the ID and all name and title variants are copied unchanged, with
            // no trimming, formatting or checks.
            result.PersonId = source.PersonId;
            result.PersonFirstName = source.PersonFirstName;
            result.PersonMiddleName = source.PersonMiddleName;
            result.PersonLastname = source.PersonLastname;
            result.PersonMrmrs = source.PersonMrmrs;
            result.PersonTitle = source.PersonTitle;
            result.PersonPosition = source.PersonPosition;
            result.PersonAcademicTitle = source.PersonAcademicTitle;
            result.PersonFormalName = source.PersonFormalName;
            result.PersonFullName = source.PersonFullName;
            // The contact block follows the same rule. ContactCountry here is separate from the
            // Country and PersonCountry fields set further down.
            result.ContactId = source.ContactId;
            result.ContactName = source.ContactName;
            result.ContactDepartment = source.ContactDepartment;
            result.ContactBusiness = source.ContactBusiness;
            result.ContactCountry = source.ContactCountry;
            result.ContactCategory = source.ContactCategory;
            result.ContactFullName = source.ContactFullName;
            // The e-mail, phone, messenger, VoIP and URL values are copied as they are, and no
            // number or address formatting is applied.
            result.EMail = source.EMail;
            result.PhonePrivate = source.PhonePrivate;
            result.PhoneFax = source.PhoneFax;
            result.PhoneMobile = source.PhoneMobile;
            result.PhoneDirect = source.PhoneDirect;
            result.PhoneContact = source.PhoneContact;
            result.Messenger = source.Messenger;
            result.Voip = source.Voip;
            result.ContactUrl = source.ContactUrl;
            result.Url = source.Url;
            // Street, postal and person addresses are converted separately. Each returns null for
            // a null address.
            result.StreetAddress = source.StreetAddress.ToServices86();
            result.PostalAddress = source.PostalAddress.ToServices86();
            // Country and PersonCountry are copied directly and are not taken from the converted
            // address objects. An address and its country field can therefore disagree if the
            // source has them out of step.
            result.Country = source.Country;
            result.PersonAddress = source.PersonAddress.ToServices86();
            result.PersonCountry = source.PersonCountry;
            // ParticipantStatus is converted rather than copied because the contract declares its
            // own type for it.
            result.ParticipantStatus = source.ParticipantStatus.ToServices86();

            // The carrier hook is called after all fields are copied, so it sees the full
            // participant.
            CustomConverters.ToServices86((ZenreTix.CRM.Services.Carrier)source, (ZenreTix.Services86.Carrier)result);
            return result;
        }

        /// <summary>
        /// Reverse mapping. It has no date fields, so the only difference from ToServices86 is the
        /// direction of the nested conversions.
        /// </summary>
        public static ZenreTix.CRM.Services.ParticipantSyncData FromServices86(this ZenreTix.Services86.ParticipantSyncData source)
        {
            // A null source gives null, as in the forward direction.
            if (source == null)
            {
                return null;
            }

            // Built in the same order as ToServices86. The carrier hook again runs only after
            // every field below is set.
            var result = new ZenreTix.CRM.Services.ParticipantSyncData();
            result.PersonId = source.PersonId;
            result.PersonFirstName = source.PersonFirstName;
            result.PersonMiddleName = source.PersonMiddleName;
            result.PersonLastname = source.PersonLastname;
            result.PersonMrmrs = source.PersonMrmrs;
            result.PersonTitle = source.PersonTitle;
            result.PersonPosition = source.PersonPosition;
            result.PersonAcademicTitle = source.PersonAcademicTitle;
            result.PersonFormalName = source.PersonFormalName;
            result.PersonFullName = source.PersonFullName;
            result.ContactId = source.ContactId;
            result.ContactName = source.ContactName;
            result.ContactDepartment = source.ContactDepartment;
            result.ContactBusiness = source.ContactBusiness;
            result.ContactCountry = source.ContactCountry;
            result.ContactCategory = source.ContactCategory;
            result.ContactFullName = source.ContactFullName;
            result.EMail = source.EMail;
            result.PhonePrivate = source.PhonePrivate;
            result.PhoneFax = source.PhoneFax;
            result.PhoneMobile = source.PhoneMobile;
            result.PhoneDirect = source.PhoneDirect;
            result.PhoneContact = source.PhoneContact;
            result.Messenger = source.Messenger;
            result.Voip = source.Voip;
            result.ContactUrl = source.ContactUrl;
            result.Url = source.Url;
            // The addresses and the status go back through the reverse overloads of the converters
            // used in ToServices86.
            result.StreetAddress = source.StreetAddress.FromServices86();
            result.PostalAddress = source.PostalAddress.FromServices86();
            result.Country = source.Country;
            result.PersonAddress = source.PersonAddress.FromServices86();
            result.PersonCountry = source.PersonCountry;
            result.ParticipantStatus = source.ParticipantStatus.FromServices86();

            // Because the hook runs last, it can overwrite any field copied above in this
            // direction too.
            CustomConverters.FromServices86((ZenreTix.Services86.Carrier)source, (ZenreTix.CRM.Services.Carrier)result);
            return result;
        }

        /// <summary>
        /// Keeps length and order. A null array returns null, and null elements stay null.
        /// </summary>
        public static ZenreTix.Services86.ParticipantSyncData[] ToServices86(this ZenreTix.CRM.Services.ParticipantSyncData[] source)
        {
            if (source == null)
            {
                return null;
            }

            // The result has the same length as the source, and index i of the result comes from
            // index i of the source.
            var result = new ZenreTix.Services86.ParticipantSyncData[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                // Each element is converted on its own. A null element becomes null here and does
                // not stop the loop.
                result[i] = source[i].ToServices86();
            }

            return result;
        }

        /// <summary>
        /// Mirror of the array ToServices86.
        /// </summary>
        public static ZenreTix.CRM.Services.ParticipantSyncData[] FromServices86(this ZenreTix.Services86.ParticipantSyncData[] source)
        {
            if (source == null)
            {
                return null;
            }

            // Same sizing rule as the forward array overload: one slot for each source slot.
            var result = new ZenreTix.CRM.Services.ParticipantSyncData[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                // Null elements stay null at the same index through the single-object null check.
                result[i] = source[i].FromServices86();
            }

            return result;
        }
    }
}
