using System;
using System.Linq;
using ZenreTix.Services87;

namespace ZenreTix.Services87.Converters
{
	/// <summary>
	/// Converts from and to ZenreTix.Services87.ParticipantInfo
	/// </summary>
	public static class ParticipantInfoConverter
	{
		/// <summary>
		/// Convert from ZenreTix.CRM.Services.ParticipantInfo to ZenreTix.Services87.ParticipantInfo
		/// </summary>
		/// <param name="source">The instance to convert.</param>
		/// <returns>The converted instance.</returns>
		static public ZenreTix.Services87.ParticipantInfo ToServices87(this ZenreTix.CRM.Services.ParticipantInfo source)
		{
			// A null record maps to null, never to an empty participant.
			if (source == null) { return null; }

			// There is no custom hook here, so only the fields listed are carried across; a field
			// added to either type is dropped until it is listed.
			var result = new ZenreTix.Services87.ParticipantInfo
			{
				AssociateId = source.AssociateId,
				PersonId = source.PersonId,
				ContactId = source.ContactId,
				EmailId = source.EmailId,
				SendEmail = source.SendEmail,
				InvitationStatus = (source.InvitationStatus.ToServices87())
				};
			// The invitation status is converted separately; every other field is copied as is.
			return result;
		}

		/// <summary>
		/// Convert from ZenreTix.Services87.ParticipantInfo to ZenreTix.CRM.Services.ParticipantInfo
		/// </summary>
		/// <param name="source">The instance to convert.</param>
		/// <returns>The converted instance.</returns>
		static public ZenreTix.CRM.Services.ParticipantInfo FromServices87(this ZenreTix.Services87.ParticipantInfo source)
		{
			// A null record from the contract stays null.
			if (source == null) { return null; }

			var result = new ZenreTix.CRM.Services.ParticipantInfo
			{
				AssociateId = source.AssociateId,
				PersonId = source.PersonId,
				ContactId = source.ContactId,
				EmailId = source.EmailId,
				SendEmail = source.SendEmail,
				InvitationStatus = (source.InvitationStatus.FromServices87())
				};
			return result;
		}

		/// <summary>
		/// Convert from ZenreTix.CRM.Services.ParticipantInfo[] to ZenreTix.Services87.ParticipantInfo[]
		/// </summary>
		/// <param name="source">The instance to convert.</param>
		/// <returns>The converted instance.</returns>
		static public ZenreTix.Services87.ParticipantInfo[] ToServices87(this ZenreTix.CRM.Services.ParticipantInfo[] source)
		{
			// Null stays null, and an empty array gives an empty array.
			if (source == null) { return null; }
			// Output length and order follow the source exactly, with null elements kept at their
			// positions.
			ZenreTix.Services87.ParticipantInfo[] result = new ZenreTix.Services87.ParticipantInfo[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices87();
			}
			return result;
		}

		/// <summary>
		/// Convert from ZenreTix.Services87.ParticipantInfo[] to ZenreTix.CRM.Services.ParticipantInfo[]
		/// </summary>
		/// <param name="source">The instance to convert.</param>
		/// <returns>The converted instance.</returns>
		static public ZenreTix.CRM.Services.ParticipantInfo[] FromServices87(this ZenreTix.Services87.ParticipantInfo[] source)
		{
			if (source == null) { return null; }
			ZenreTix.CRM.Services.ParticipantInfo[] result = new ZenreTix.CRM.Services.ParticipantInfo[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices87();
			}
			return result;
		}
	}
}
