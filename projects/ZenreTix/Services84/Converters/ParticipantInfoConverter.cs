/*
 * Converts participant entries between the CRM.Services and Services84 models, either singly or in
 * arrays. Ids, email fields and the send flag are copied directly, and InvitationStatus goes
 * through InvitationStatusConverter. These single-object methods return the new object straight
 * from the initializer, with no CustomConverters call.
 */
namespace ZenreTix.Services84.Converters
{
    public static class ParticipantInfoConverter
    {
        public static ZenreTix.Services84.ParticipantInfo ToServices84(this ZenreTix.CRM.Services.ParticipantInfo source)
        {
            // A null source returns null, so a null element in an array stays null.
            if (source == null) return null;
            // The object is returned as soon as it is built. Nothing runs on it afterwards.
            return new ZenreTix.Services84.ParticipantInfo { AssociateId = source.AssociateId, PersonId = source.PersonId, ContactId = source.ContactId, EmailId = source.EmailId, SendEmail = source.SendEmail, InvitationStatus = ZenreTix.Services84.Converters.InvitationStatusConverter.ToServices84(source.InvitationStatus) };
        }
        public static ZenreTix.CRM.Services.ParticipantInfo FromServices84(this ZenreTix.Services84.ParticipantInfo source)
        {
            if (source == null) return null;
            // Same members in reverse. InvitationStatus again goes through its converter.
            return new ZenreTix.CRM.Services.ParticipantInfo { AssociateId = source.AssociateId, PersonId = source.PersonId, ContactId = source.ContactId, EmailId = source.EmailId, SendEmail = source.SendEmail, InvitationStatus = ZenreTix.Services84.Converters.InvitationStatusConverter.FromServices84(source.InvitationStatus) };
        }
        /// <summary>
        /// Converts by index into a new array of the same length, so an empty input gives an empty
        /// output.
        /// </summary>
        public static ZenreTix.Services84.ParticipantInfo[] ToServices84(this ZenreTix.CRM.Services.ParticipantInfo[] source)
        {
            if (source == null) return null;
            var result = new ZenreTix.Services84.ParticipantInfo[source.Length];
            // A null element gives a null slot, because the extension call reaches the null check.
            for (var i = 0; i < source.Length; i++)
                result[i] = source[i].ToServices84();
            return result;
        }
        /// <summary>
        /// This is the reverse loop, following the same length, order and null rules.
        /// </summary>
        public static ZenreTix.CRM.Services.ParticipantInfo[] FromServices84(this ZenreTix.Services84.ParticipantInfo[] source)
        {
            if (source == null) return null;
            var result = new ZenreTix.CRM.Services.ParticipantInfo[source.Length];
            for (var i = 0; i < source.Length; i++)
                result[i] = source[i].FromServices84();
            return result;
        }
    }
}
