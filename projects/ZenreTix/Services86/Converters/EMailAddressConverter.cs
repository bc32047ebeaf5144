/*
 * Converts EMailAddress values between the CRM services type and the Services86 type, singly or as
 * arrays. Every property, including the contact, person and associate ids and names, is copied by
 * plain assignment with no nested converter. After that, CustomConverters gets source and result.
 * The array forms allocate a target of the same length and convert element by element.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Converters
{
	public static class EMailAddressConverter
	{
		

		public static EMailAddress ToServices86(this ZenreTix.CRM.Services.EMailAddress source)
		{
			if (source == null)
			{
				return null;
			}

			// DuplicatePersonIds is assigned directly, with none of the per-element conversion
			// that the array overloads in this class use.
			var result = new EMailAddress
			{
				ContactId = source.ContactId,
				ContactName = source.ContactName,
				PersonId = source.PersonId,
				PersonName = source.PersonName,
				AssociateId = source.AssociateId,
				Address = source.Address,
				EmailId = source.EmailId,
				DuplicatePersonIds = source.DuplicatePersonIds,
				Name = source.Name
			};
			
			CustomConverters.ToServices86(source, result);
			return result;
		}

		public static ZenreTix.CRM.Services.EMailAddress FromServices86(this EMailAddress source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.CRM.Services.EMailAddress
			{
				ContactId = source.ContactId,
				ContactName = source.ContactName,
				PersonId = source.PersonId,
				PersonName = source.PersonName,
				AssociateId = source.AssociateId,
				Address = source.Address,
				EmailId = source.EmailId,
				DuplicatePersonIds = source.DuplicatePersonIds,
				Name = source.Name
			};
			
			CustomConverters.FromServices86(source, result);
			return result;
		}

		public static EMailAddress[] ToServices86(this ZenreTix.CRM.Services.EMailAddress[] source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new EMailAddress[source.Length];
			
			for (int i = 0; i < source.Length; i++)
			{
				// An empty input array yields a new empty array, not the input instance.
				result[i] = source[i].ToServices86();
			}
			
			return result;
		}

		public static ZenreTix.CRM.Services.EMailAddress[] FromServices86(this EMailAddress[] source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.CRM.Services.EMailAddress[source.Length];
			
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices86();
			}
			
			return result;
		}
	}
}
