/*
 * Converts e-mail address records between the CRM services and Services87 types in both
 * directions. It copies the address plus the contact, person and associate identifiers and names,
 * then gives both objects to CustomConverters. The array methods map each element through the
 * single-item method; the e-mail entity converter uses them for its address fields.
 */
namespace ZenreTix.Services87.Converters
{
	public static class EMailAddressConverter
	{
		public static EMailAddress ToServices87(this ZenreTix.CRM.Services.EMailAddress source)
		{
			if(source == null)
				return null;

			// DuplicatePersonIds is assigned directly, not through a converter. Both models must
			// therefore declare it with types the other side's value can be assigned to.
			var destination = new EMailAddress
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
			// This is called after all nine properties are copied, so it works on a complete
			// destination.
			CustomConverters.ToServices87(source, destination);

			return destination;
		}

		public static ZenreTix.CRM.Services.EMailAddress FromServices87(this EMailAddress source)
		{
			if(source == null)
				return null;

			var destination = new ZenreTix.CRM.Services.EMailAddress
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
			CustomConverters.FromServices87(source, destination);

			return destination;
		}

		/// <summary>
		/// A null array gives null. Otherwise each address is converted at the same index, and a
		/// null entry stays null.
		/// </summary>
		public static EMailAddress[] ToServices87(this ZenreTix.CRM.Services.EMailAddress[] source)
		{
			if(source == null)
				return null;

			var destination = new EMailAddress[source.Length];
			for(var i = 0;i < source.Length;i++)
				destination[i] = ToServices87(source[i]);

			return destination;
		}

		public static ZenreTix.CRM.Services.EMailAddress[] FromServices87(this EMailAddress[] source)
		{
			if(source == null)
				return null;

			var destination = new ZenreTix.CRM.Services.EMailAddress[source.Length];
			for(var i = 0;i < source.Length;i++)
				destination[i] = FromServices87(source[i]);

			return destination;
		}
	}
}
