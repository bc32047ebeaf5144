/*
 * Lists the e-mail addresses of one person, or of one company, named by the itemId and extraId
 * values in AdditionalInfo. Only rows of the Email type are kept, and an optional prefix filter
 * applies to the address. Person addresses are ordered before company addresses, then by rank.
 * OnRead labels each row "person" or "contact" depending on whether its PersonId is positive.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;

namespace ZenreTix.CRM.Lists
{
	[MDOProviderPlugin("personemailaddress")]
	[MDOAdditionalInfoSeparator("&")]
	[MDOAdditionalInfo("itemId", "Person id", 23)]
	[MDOAdditionalInfo("extraId", "Company id", 23)]
	public class PersonEmailAddressProvider : AnyTableListProviderBase
	{
		public const string ProviderName = "personemailaddress";

		protected EmailTableInfo _emailTableInfo = TablesInfo.GetEmailTableInfo();

		public PersonEmailAddressProvider()
		{


		}

		protected override void Init()
		{

		}

		protected override Select GetMainQuery()
		{
			Select sql = S.NewSelect();
			sql.ReturnFields.Add(_emailTableInfo.EmailId,
				_emailTableInfo.EmailAddress, _emailTableInfo.Type, _emailTableInfo.Rank, _emailTableInfo.Description, _emailTableInfo.PersonId);

			return sql;
		}


		protected override void SetSearchRestriction(Select sql, string searchValue)
		{
			sql.RestrictionAnd(_emailTableInfo.Type.Equal(S.Parameter(EmailType.Email)));

			if (searchValue != null && searchValue.Trim() != string.Empty)
			{
				sql.RestrictionAnd(_emailTableInfo.EmailAddress.Like(S.Parameter(searchValue + "%")));
			}

			// A null AdditionalInfo gives -1, and a missing key gives 0. Zero is mapped to -1
			// below, so an absent id matches no row instead of every row whose PersonId or
			// ContactId is 0.
			int itemId = AdditionalInfo != null ? CollectionOps.GetNamedIntValue(AdditionalInfo, "itemId", 0) : -1;
			int extraId = AdditionalInfo != null ? CollectionOps.GetNamedIntValue(AdditionalInfo, "extraId", 0) : -1;

			if (itemId == 0)
				itemId = -1;

			if (extraId == 0)
				extraId = -1;

			// Rows belonging to either the person or the company are returned.
			sql.RestrictionAnd(_emailTableInfo.PersonId.Equal(itemId).Or(_emailTableInfo.ContactId.Equal(S.Parameter(extraId))));

			// With PersonId descending, a person's addresses (for example PersonId 12) come before
			// company addresses (PersonId 0). Within each group, addresses are ordered by rank.
			sql.OrderBy.Add(_emailTableInfo.PersonId, OrderBySortType.Descending);
			sql.OrderBy.Add(_emailTableInfo.Rank, OrderBySortType.Ascending);
		}

		protected override ISoListItem OnRead(SoDataReader reader, short lastRank)
		{
			string resultStartTime = string.Empty;
			string resultName = reader.GetString(_emailTableInfo.EmailAddress);
			int resultId = reader.GetInt32(_emailTableInfo.EmailId);
			string resultHint = "";
			string resultDescription = reader.GetString(_emailTableInfo.Description);
			string resultType;

			// A PersonId of 0 or below marks the address as belonging to the company.
			bool personOrContact = reader.GetInt32(_emailTableInfo.PersonId) > 0;
			if (personOrContact)
				resultType = "person";
			else
				resultType = "contact";

			return new SoListItem(resultId, resultName, resultHint, (short)(lastRank + 1),
												    false, resultDescription, 0, resultStartTime, "", resultType, "");
		}


		protected override TableInfo TableInfo
		{
			get { return _emailTableInfo; }
		}
	}
}
