/*
 * Copies a ContactOrPersonFromEmail between the ZenreTix.CRM.Services type and the Services86 type
 * of the same name, in both directions, for single objects and for arrays. The single-object
 * methods build a new target with an object initializer that copies the seven properties
 * one-for-one. They then pass source and result to CustomConverters for any further mapping. The
 * array methods allocate an array of the same length and convert each element through the
 * single-object extension, so a null element stays null.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Converters
{
	public static class ContactOrPersonFromEmailConverter
	{
		

		public static ContactOrPersonFromEmail ToServices86(this ZenreTix.CRM.Services.ContactOrPersonFromEmail source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ContactOrPersonFromEmail
			{
				PersonId = source.PersonId,
				FullName = source.FullName,
				EmailAddress = source.EmailAddress,
				ContactId = source.ContactId,
				ContactName = source.ContactName,
				ContactDepartment = source.ContactDepartment,
				SortName = source.SortName
			};
			
			// Runs after the initializer, so CustomConverters sees a fully filled result, and any
			// property it sets overrides the copied value.
			CustomConverters.ToServices86(source, result);
			return result;
		}

		public static ZenreTix.CRM.Services.ContactOrPersonFromEmail FromServices86(this ContactOrPersonFromEmail source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.CRM.Services.ContactOrPersonFromEmail
			{
				PersonId = source.PersonId,
				FullName = source.FullName,
				EmailAddress = source.EmailAddress,
				ContactId = source.ContactId,
				ContactName = source.ContactName,
				ContactDepartment = source.ContactDepartment,
				SortName = source.SortName
			};
			
			CustomConverters.FromServices86(source, result);
			return result;
		}

		public static ContactOrPersonFromEmail[] ToServices86(this ZenreTix.CRM.Services.ContactOrPersonFromEmail[] source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ContactOrPersonFromEmail[source.Length];
			
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices86();
			}
			
			return result;
		}

		public static ZenreTix.CRM.Services.ContactOrPersonFromEmail[] FromServices86(this ContactOrPersonFromEmail[] source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.CRM.Services.ContactOrPersonFromEmail[source.Length];
			
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices86();
			}
			
			return result;
		}
	}
}
