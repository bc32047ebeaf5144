/*
 * Converts participant entries between the CRM model and Services86. Each entry holds associate,
 * person, contact and email identifiers plus a SendEmail flag and an InvitationStatus. Unlike the
 * other converters here, the single-object methods use an object initializer and make no
 * CustomConverters call, so only these six members are set from the source. InvitationStatus is
 * the only member converted through another overload. The array overloads map element by element.
 */
using ZenreTix;
using ZenreTix.Services86;
using ZenreTix.Services86.Converters;
using CRMService =  ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Converters
{
    public static class ParticipantInfoConverter
    {
        /// <summary>
        /// Returns null for null, otherwise a new object filled in one initializer expression.
        /// </summary>
        public static ZenreTix.Services86.ParticipantInfo ToServices86(this ZenreTix.CRM.Services.ParticipantInfo source)
        {
            if (source == null)
            {
                return null;
            }

            // No CustomConverters step follows, so nothing outside this initializer is set from
            // the source.
            return new ZenreTix.Services86.ParticipantInfo()
            {
                AssociateId = source.AssociateId,
                PersonId = source.PersonId,
                ContactId = source.ContactId,
                EmailId = source.EmailId,
                SendEmail = source.SendEmail,
                InvitationStatus = source.InvitationStatus.ToServices86(),
            };
        }

        /// <summary>
        /// Reverse mapping of the same six members, InvitationStatus again going through its own
        /// overload.
        /// </summary>
        public static ZenreTix.CRM.Services.ParticipantInfo FromServices86(this ZenreTix.Services86.ParticipantInfo source)
        {
            if (source == null)
            {
                return null;
            }

            return new ZenreTix.CRM.Services.ParticipantInfo()
            {
                AssociateId = source.AssociateId,
                PersonId = source.PersonId,
                ContactId = source.ContactId,
                EmailId = source.EmailId,
                SendEmail = source.SendEmail,
                InvitationStatus = source.InvitationStatus.FromServices86(),
            };
        }

        /// <summary>
        /// New array of equal length, each index converted in turn; a null array gives null and a
        /// null element gives null.
        /// </summary>
        public static ZenreTix.Services86.ParticipantInfo[] ToServices86(this ZenreTix.CRM.Services.ParticipantInfo[] source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new ZenreTix.Services86.ParticipantInfo[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices86();
            }

            return result;
        }

        /// <summary>
        /// Reverse array mapping with the same null behaviour.
        /// </summary>
        public static ZenreTix.CRM.Services.ParticipantInfo[] FromServices86(this ZenreTix.Services86.ParticipantInfo[] source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.ParticipantInfo[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices86();
            }

            return result;
        }
    }
}
