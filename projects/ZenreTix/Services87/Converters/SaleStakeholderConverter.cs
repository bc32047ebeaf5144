/*
 * Copies sale stakeholder records between the CRM.Services and Services87 models, in both
 * directions and for single objects or arrays. Both single-object methods assign the same nineteen
 * properties with no transformation, then pass the pair to CustomConverters. The array methods
 * delegate element by element to them.
 */
#pragma warning disable 660, 661
namespace ZenreTix.Services87.Converters
{

	public static    class SaleStakeholderConverter
	{
		public static ZenreTix.Services87.SaleStakeholder ToServices87(this ZenreTix.CRM.Services.SaleStakeholder source)
		{
			// Reference comparison through object, so an overloaded == on the type does not decide
			// the null case.
			if ((object)source == null)
				{ return null; }

			// The two initializers must list the same properties. One added to a model but not to
			// this initializer is left at its default in the result, with no error raised.
			var r = new ZenreTix.Services87.SaleStakeholder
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
				Phone = source.Phone,
			};

			// Runs last, after every property has been copied, so any value it writes into r wins.
			ZenreTix.Services87.Converters.CustomConverters.ToServices87(source, r);

			return r;
		}

		public static ZenreTix.CRM.Services.SaleStakeholder FromServices87(this ZenreTix.Services87.SaleStakeholder source)
		{
			if ((object)source == null)
				{ return null; }

			var r = new ZenreTix.CRM.Services.SaleStakeholder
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
				Phone = source.Phone,
			};

			ZenreTix.Services87.Converters.CustomConverters.FromServices87(source, r);

			return r;
		}

		/// <summary>
		/// Preserves length and order, maps a null element to null and a null array to null.
		/// </summary>
		public static ZenreTix.Services87.SaleStakeholder[] ToServices87(this ZenreTix.CRM.Services.SaleStakeholder[] source)
		{
			if (source == null) { return null; }

			var r = new ZenreTix.Services87.SaleStakeholder[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				r[i] = source[i].ToServices87();
			}

			return r;
		}

		/// <summary>
		/// Reverse of the array method above, with identical null and empty handling.
		/// </summary>
		public static ZenreTix.CRM.Services.SaleStakeholder[] FromServices87(this ZenreTix.Services87.SaleStakeholder[] source)
		{
			if (source == null) { return null; }

			var r = new ZenreTix.CRM.Services.SaleStakeholder[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				r[i] = source[i].FromServices87();
			}

			return r;
		}
	}
}
