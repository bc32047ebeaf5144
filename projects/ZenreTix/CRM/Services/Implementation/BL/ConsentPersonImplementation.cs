/*
 * Reads, saves and deletes consent records for persons. PopulateFromHDB turns the purpose, source
 * and legal base ids into objects through their own implementations, so each conversion makes
 * three further lookups. Save goes the other way: it reads the ids back out of those nested
 * objects, so none of them may be null. CreateDefault converts a freshly created row that has not
 * been saved.
 */
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services.Implementation.BL;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Services.Implementation.BL
{
	public static class ConsentPersonImplementation
	{
		public static ConsentPerson GetFromId(int consentPersonId)
		{
			return PopulateFromHDB(ConsentPersonRow.GetFromIdxConsentPersonId(consentPersonId));
		}

		public static ConsentPerson PopulateFromHDB(ConsentPersonRow row)
		{
			if (row == null)
				return null;

			return new ConsentPerson
			{
				ConsentPersonId = row.ConsentPersonId,
				PersonId = row.PersonId,
				ConsentPurpose = ConsentPurposeImplementation.GetConsentPurpose(row.ConsentPurposeId),
				ConsentSource = ConsentSourceImplementation.GetConsentSource(row.ConsentSourceId),
				LegalBase = LegalBaseImplementation.GetLegalBase(row.LegalBaseId),
				Comment = row.Comment
			};
		}

		public static ConsentPerson Save(ConsentPerson person)
		{
			// The row is found by the id the caller passes in, and every field except that id is
			// overwritten from the object.
			var row = ConsentPersonRow.GetFromIdxConsentPersonId(person.ConsentPersonId);

			row.ConsentPurposeId = person.ConsentPurpose.ConsentPurposeId;
			row.ConsentSourceId = person.ConsentSource.ConsentSourceId;
			row.LegalBaseId = person.LegalBase.LegalBaseId;
			row.PersonId = person.PersonId;
			row.Comment = person.Comment;
			row.Save();
			// The id of the saved row is copied back, so the returned object carries the id the
			// row was stored under.
			person.ConsentPersonId = row.ConsentPersonId;

			return person;
		}

		public static void Delete(int id)
		{
			// The row is looked up by id first, and then deleted.
			ConsentPersonRow.GetFromIdxConsentPersonId(id).Delete();
		}

		public static ConsentPerson CreateDefault()
		{
			return PopulateFromHDB(ConsentPersonRow.CreateNew());
		}
	}
}
