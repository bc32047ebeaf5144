/*
 * Converts sale stakeholder rows between the CRM and Services84 forms; each row combines a role,
 * the person's name parts, and contact, email and phone details. All nineteen properties are
 * copied one to one without any nested converter. CustomConverters then sees both objects as
 * Carrier, and the array methods apply the single conversion to each element.
 */
using ZenreTix.Services84;


namespace ZenreTix.Services84.Converters
{
	public static class SaleStakeholderConverter
	{
		public static ZenreTix.Services84.SaleStakeholder ToServices84(this ZenreTix.CRM.Services.SaleStakeholder source)
		{
			if (source == null)
			{
				return null;
			}

			// Ids, names, email and phone are assigned as they are. There is no check that EmailId
			// matches EmailAddress or that PhoneId matches Phone.
			var destination = new ZenreTix.Services84.SaleStakeholder
			{
				StakeholderRoleName = source.StakeholderRoleName,
				Comment = source.Comment,
				StakeholderRoleId = source.StakeholderRoleId,
				CountryId = source.CountryId,
				PersonId = source.PersonId,
				EmailDescription = source.EmailDescription,
				EmailId = source.EmailId,
				EmailAddress = source.EmailAddress,
				PhoneId = source.PhoneId,
				ContactName = source.ContactName,
				ContactId = source.ContactId,
				SaleId = source.SaleId,
				Mrmrs = source.Mrmrs,
				Firstname = source.Firstname,
				MiddleName = source.MiddleName,
				Lastname = source.Lastname,
				SaleStakeholderId = source.SaleStakeholderId,
				Rank = source.Rank,
				Phone = source.Phone
			};

			CustomConverters.ToServices84((ZenreTix.CRM.Services.Carrier)source, (ZenreTix.Services84.Carrier)destination);
			return destination;
		}

		public static ZenreTix.CRM.Services.SaleStakeholder FromServices84(this ZenreTix.Services84.SaleStakeholder source)
		{
			if (source == null)
			{
				return null;
			}

			// Mirrors ToServices84 property for property, so a new field must be added to both
			// initializers.
			var destination = new ZenreTix.CRM.Services.SaleStakeholder
			{
				StakeholderRoleName = source.StakeholderRoleName,
				Comment = source.Comment,
				StakeholderRoleId = source.StakeholderRoleId,
				CountryId = source.CountryId,
				PersonId = source.PersonId,
				EmailDescription = source.EmailDescription,
				EmailId = source.EmailId,
				EmailAddress = source.EmailAddress,
				PhoneId = source.PhoneId,
				ContactName = source.ContactName,
				ContactId = source.ContactId,
				SaleId = source.SaleId,
				Mrmrs = source.Mrmrs,
				Firstname = source.Firstname,
				MiddleName = source.MiddleName,
				Lastname = source.Lastname,
				SaleStakeholderId = source.SaleStakeholderId,
				Rank = source.Rank,
				Phone = source.Phone
			};

			CustomConverters.FromServices84((ZenreTix.Services84.Carrier)source, (ZenreTix.CRM.Services.Carrier)destination);
			return destination;
		}

		/// <summary>
		/// SaleEntityConverter uses this method to convert a sale's SaleStakeholders. A null array
		/// gives null, and each element is mapped at its own index.
		/// </summary>
		public static SaleStakeholder[] ToServices84(this ZenreTix.CRM.Services.SaleStakeholder[] source)
		{
			if (source == null)
			{
				return null;
			}

			var destination = new SaleStakeholder[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				destination[i] = source[i].ToServices84();
			}

			return destination;
		}

		public static ZenreTix.CRM.Services.SaleStakeholder[] FromServices84(this SaleStakeholder[] source)
		{
			if (source == null)
			{
				return null;
			}

			var destination = new ZenreTix.CRM.Services.SaleStakeholder[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				destination[i] = source[i].FromServices84();
			}

			return destination;
		}
	}
}
