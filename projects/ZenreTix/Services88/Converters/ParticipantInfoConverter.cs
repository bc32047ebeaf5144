/*
 * Converts participant entries between ZenreTix.CRM.Services.ParticipantInfo and the unqualified
 * ParticipantInfo type. Five identifier and flag fields are copied directly, and InvitationStatus
 * is mapped through InvitationStatusConverter. No CustomConverters hook is called, so the target
 * carries only these six values. The array methods convert each element through the single-entry
 * method.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Services88.Converters;

namespace ZenreTix.Services88.Converters
{
    public static class ParticipantInfoConverter
    {
		public static ParticipantInfo ToServices88(this ZenreTix.CRM.Services.ParticipantInfo source)
		{
			if (source == null)
				return null;
			// AssociateId, PersonId, ContactId and EmailId are copied as given. The method does
			// not check that any of them is set or that they agree with each other.
			var target = new ParticipantInfo
			{
				AssociateId = source.AssociateId,
				PersonId = source.PersonId,
				ContactId = source.ContactId,
				EmailId = source.EmailId,
				SendEmail = source.SendEmail,
				InvitationStatus = InvitationStatusConverter.ToServices88(source.InvitationStatus),
			};
            return target;
        }
        public static ZenreTix.CRM.Services.ParticipantInfo FromServices88(this ParticipantInfo source)
        {
            if (source == null)
                return null;
            // This mirrors ToServices88, with InvitationStatus mapped back through
            // InvitationStatusConverter.FromServices88.
            var target = new ZenreTix.CRM.Services.ParticipantInfo
            {
                AssociateId = source.AssociateId,
                PersonId = source.PersonId,
                ContactId = source.ContactId,
                EmailId = source.EmailId,
                SendEmail = source.SendEmail,
                InvitationStatus = InvitationStatusConverter.FromServices88(source.InvitationStatus),
            };
            return target;
        }
        public static ParticipantInfo[] ToServices88(this ZenreTix.CRM.Services.ParticipantInfo[] source)
        {
            if (source == null)
                return null;
            var target = new ParticipantInfo[source.Length];
            // A null element yields a null entry, and an empty array yields an empty array.
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices88();
            }
            return target;
        }
        public static ZenreTix.CRM.Services.ParticipantInfo[] FromServices88(this ParticipantInfo[] source)
        {
            if (source == null)
                return null;
            var target = new ZenreTix.CRM.Services.ParticipantInfo[source.Length];
            // This is the same element-by-element walk in reverse.
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices88();
            }
            return target;
		}
	}
}
