/*
 * Copies contact-or-person email lookup records between the ZenreTix.Services87 and
 * ZenreTix.CRM.Services shapes in both directions, as extension methods on the single type and on
 * arrays of it. Each single-object method returns null for null input. Otherwise it builds a new
 * target, copies the eight scalar fields by name, then passes source and target to a
 * CustomConverters overload. The array methods call the single-object method once per element.
 */
namespace ZenreTix.Services87.Converters
{
	public static class ContactOrPersonFromEmailConverter
	{
		public static ZenreTix.CRM.Services.ContactOrPersonFromEmail FromServices87(this ZenreTix.Services87.ContactOrPersonFromEmail source)
		{
			if (source == null)
				return null;

			ZenreTix.CRM.Services.ContactOrPersonFromEmail target = new ZenreTix.CRM.Services.ContactOrPersonFromEmail();
			target.PersonId = source.PersonId;
			target.FullName = source.FullName;
			target.EmailAddress = source.EmailAddress;
			target.ContactId = source.ContactId;
			target.ContactName = source.ContactName;
			target.ContactDepartment = source.ContactDepartment;
			target.ContactCategory = source.ContactCategory;
			target.SortName = source.SortName;
			// Runs after every field is set, so the CustomConverters overload sees the filled
			// target, and anything it writes replaces the copied value.
			CustomConverters.FromServices87(source, target);

			return target;
		}

		public static ZenreTix.Services87.ContactOrPersonFromEmail ToServices87(this ZenreTix.CRM.Services.ContactOrPersonFromEmail source)
		{
			if (source == null)
				return null;

			ZenreTix.Services87.ContactOrPersonFromEmail target = new ZenreTix.Services87.ContactOrPersonFromEmail();
			target.PersonId = source.PersonId;
			target.FullName = source.FullName;
			target.EmailAddress = source.EmailAddress;
			target.ContactId = source.ContactId;
			target.ContactName = source.ContactName;
			target.ContactDepartment = source.ContactDepartment;
			target.ContactCategory = source.ContactCategory;
			target.SortName = source.SortName;
			CustomConverters.ToServices87(source, target);

			return target;
		}

		public static ZenreTix.CRM.Services.ContactOrPersonFromEmail[] FromServices87(this ZenreTix.Services87.ContactOrPersonFromEmail[] source)
		{
			if (source == null)
				return null;

			// The result has the same length and order as the input. An empty array yields an
			// empty array, and a null element becomes null through the single-object null check.
			ZenreTix.CRM.Services.ContactOrPersonFromEmail[] targets = new ZenreTix.CRM.Services.ContactOrPersonFromEmail[source.Length];
			for (int i = 0; i < source.Length; i++)
				targets[i] = FromServices87(source[i]);

			return targets;
		}

		public static ZenreTix.Services87.ContactOrPersonFromEmail[] ToServices87(this ZenreTix.CRM.Services.ContactOrPersonFromEmail[] source)
		{
			if (source == null)
				return null;

			ZenreTix.Services87.ContactOrPersonFromEmail[] targets = new ZenreTix.Services87.ContactOrPersonFromEmail[source.Length];
			for (int i = 0; i < source.Length; i++)
				targets[i] = ToServices87(source[i]);

			return targets;
		}
	}
}
