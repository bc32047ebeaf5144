/*
 * Builds the sale search list: GetMainQuery produces the base select of sale columns joined to
 * contact, and to project or person when those fields are set, filtered by preference and
 * AdditionalInfo flags. SetSearchRestriction splits the search text into terms and restricts on
 * the sale heading. OnPostGetRootItems then runs further passes over contact, project and person
 * names, appending to the same list. OnRead turns each row into an item with a display name, score
 * and icon hint, and SortItemsByScore orders, ranks and de-duplicates the result. The project and
 * person fields must be set before GetMainQuery and stay set while the query is read.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
namespace ZenreTix.CRM.Lists;

/// <summary>
/// Custom list for listing sales, allowing certain filters to be applied
/// </summary>
[MDOProviderPlugin("sale_new")]
[MDOAdditionalInfoSeparator(";")]
[MDOAdditionalInfo(StakeholderOnly, "Only Sales with stakeholders", "1")]
[MDOAdditionalInfo(HasQuoteOnly, "Only Sales with quotes", "1")]
[MDOAdditionalInfo(HasCurrency, "Only Sales with currency id = value", "234")]
public class SaleListProvider : AnyTableListProviderBase
{
	/// <summary>
	/// Table descriptors are created once per instance; the project and person ones stay null
	/// except during the passes that join those tables.
	/// </summary>
	SaleTableInfo _saleTable = TablesInfo.GetSaleTableInfo();
	ContactTableInfo _contactTable = TablesInfo.GetContactTableInfo();
	/// <summary>
	/// When non-null, GetMainQuery joins and selects project columns and OnRead reads the project
	/// name, so the two must agree for the same query.
	/// </summary>
	ProjectTableInfo _projectTable;
	PersonTableInfo _personTable;
	/// <summary>
	/// Null until SetSearchRestriction runs, then an array that is empty for a blank search; OnRead
	/// and the sort and person passes treat null and empty differently.
	/// </summary>
	string[] _searchTerms;
	/// <summary>
	/// Search text with surrounding spaces, '%' and '?' trimmed, used by the whole-value passes;
	/// stays null when no non-blank search was given.
	/// </summary>
	string _searchValue;
	bool _hasWildcard;

	public const string StakeholderOnly = "stakeholderOnly";
	public const string HasQuoteOnly = "hasQuoteOnly";
	public const string HasCurrency = "hasCurrency";
	public const string ProviderName = "sale_new";

	protected override void Init()
	{
		// Normalises AdditionalInfo to empty so later Split calls never see null.
		this.AdditionalInfo = this.AdditionalInfo ?? "";
		_hasWildcard = false;
		_searchValue = null;
	}

	/// <summary>
	/// Parses AdditionalInfo of the form "key;key=value" into a dictionary; e.g.
	/// "stakeholderOnly;hasCurrency=234" gives {stakeholderOnly: null, hasCurrency: "234"}.
	/// </summary>
	private Dictionary<string, string> AdditionalInfoToDictionary()
	{
		var ret = new Dictionary<string, string>();

		// split it on ;
		this.AdditionalInfo = this.AdditionalInfo ?? "";
		var items = this.AdditionalInfo.Split(';');

		foreach (var item in items)
		{
			var parts = item.Split('=');
			// An item such as "a=b=c" splits into three parts and is ignored; a repeated key keeps
			// its last value.
			if (parts.Length == 2)
				ret[parts[0]] = parts[1];
			else if (parts.Length == 1)
				ret[parts[0]] = null;
		}

		return ret;
	}

	protected override Select GetMainQuery()
	{
		Select sql = S.NewSelect();

		sql.ReturnFields.Add(_saleTable.SaleId,
			 _saleTable.Heading,
			 _saleTable.Number1,
			 _saleTable.Saledate,
			 _saleTable.Status,
			 _saleTable.Done,
			 _saleTable.AssociateId,
			 _saleTable.Registered,
			 _saleTable.RegisteredAssociateId,
			 _saleTable.Updated,
			 _saleTable.UpdatedAssociateId,
			 _contactTable.Name,
			 _contactTable.Department);

		if (_projectTable != null)
			sql.ReturnFields.Add(_projectTable.Name);

		if (_personTable != null)
			sql.ReturnFields.Add(_personTable.Firstname, _personTable.Lastname);

		// Left outer join keeps sales that have no contact, whose contact columns then read as
		// empty.
		sql.JoinRestriction.LeftOuterJoin(_saleTable.ContactId.Equal(_contactTable.ContactId));

		if (_projectTable != null)
		{
			// Inner joins here drop sales without a project or person, and the id greater than 0
			// test also excludes id 0.
			sql.JoinRestriction.InnerJoin(_saleTable.ProjectId.Equal(_projectTable.ProjectId));
			sql.RestrictionAnd(_saleTable.ProjectId.GreaterThan(0));
		}
		if (_personTable != null)
		{
			sql.JoinRestriction.InnerJoin(_saleTable.PersonId.Equal(_personTable.PersonId));
			sql.RestrictionAnd(_saleTable.PersonId.GreaterThan(0));
		}

		// Check if completed sales should be skipped
		if (SoPreference.GetBool("Sale", "SkipCompletedSales", false) == true)
		{
			// With the SkipCompletedSales preference on, sales marked done are excluded.
			sql.RestrictionAnd(_saleTable.Done.UnEqual(S.Parameter(SaleDone.Done)));
		}

		var d = AdditionalInfoToDictionary();
		if (d.ContainsKey(StakeholderOnly))
		{
			SaleTypeTableInfo saleType = TablesInfo.GetSaleTypeTableInfo();
			sql.JoinRestriction.InnerJoin(_saleTable.SaleTypeId.Equal(saleType.SaleTypeId));
			sql.RestrictionAnd(saleType.HasStakeholders.Equal(S.Parameter(1)));
		}
		if (d.ContainsKey(HasQuoteOnly))
		{
			QuoteTableInfo quote = TablesInfo.GetQuoteTableInfo();
			// Inner join to quotes keeps only sales with a quote, and a sale with several quotes
			// yields one row per quote.
			sql.JoinRestriction.InnerJoin(_saleTable.SaleId.Equal(quote.SaleId));
		}

		if (d.ContainsKey(HasCurrency))
		{
			// A missing or non-numeric value leaves currencyId at 0, so the filter then matches
			// currency id 0.
			int.TryParse(d[HasCurrency], out int currencyId);
			sql.RestrictionAnd(_saleTable.CurrencyId.Equal(S.Parameter(currencyId)));
		}

		return sql;
	}

	protected override void SetSearchRestriction(Select sql, string searchValue)
	{
		List<string> searchTerms = new();

		// Wildcard detection is done on the raw text before trimming, and it decides whether the
		// heading pass matches terms one by one.
		_hasWildcard = SearchScoreHelper.HasWildcard(searchValue);

		if (searchValue != null && searchValue.Trim() != string.Empty)
		{
			// E.g. "big deal%" gives _searchValue "big deal" and terms ["big", "deal"]; '?' is
			// trimmed from the ends but not used as a separator.
			_searchValue = searchValue.Trim(' ', '%', '?');
			string[] st = searchValue.Split(' ', '%', '\t');
			foreach (string item in st)
			{
				if (!string.IsNullOrWhiteSpace(item))
				{
					searchTerms.Add(item);
				}
			}
		}

		_searchTerms = searchTerms.ToArray();

		SetSaleSearchRestriction(sql, _hasWildcard);
	}

	/// <summary>
	/// Short lone terms match as prefixes, others anywhere: with no wildcard and at most one term,
	/// "abc" gives "abc%", while "abcd" or any multi-term search gives "%abcd%".
	/// </summary>
	Parameter GetWildCard(string term)
	{
		term = term ?? "";
		return (!_hasWildcard && _searchTerms.Length <= 1 && term.Length <= 3) ? S.Parameter(term + "%") : S.Parameter("%" + term + "%");
	}

	protected void SetSaleSearchRestriction(Select sql, bool individualTerms)
	{
		if (_searchTerms != null)
		{
			// Clearing these makes OnRead skip project and person columns for the query being
			// restricted.
			_projectTable = null;
			_personTable = null;
			if (individualTerms)
			{
				// Each term adds its own AND, so every term must appear in the heading.
				foreach (string item in _searchTerms)
				{
					Parameter wildCard = GetWildCard(item);
					Like l = _saleTable.Heading.Like(wildCard);
					sql.RestrictionAnd(l);
				}
			}
			else if (_searchValue != null)
			{
				// Spaces become '%' and a trailing '%' is added: "big deal" gives "big%deal%",
				// matching both words in order from the heading's start.
				Parameter parameterValue = S.Parameter(_searchValue.Replace(' ', '%') + "%");
				Like l = _saleTable.Heading.Like(parameterValue);
				sql.RestrictionAnd(l);
			}
		}
	}

	protected void SetContactSearchRestriction(Select sql, bool individualTerms)
	{
		if (_searchTerms != null)
		{
			_projectTable = null;
			_personTable = null;
			if (individualTerms)
			{
				foreach (string item in _searchTerms)
				{
					Parameter wildCard = GetWildCard(item);
					Restriction r = _contactTable.Name.Like(wildCard);
					// With several terms, each one may match either contact name or heading; e.g.
					// "acme widget" needs each of "acme" and "widget" in the contact name or
					// heading.
					if (_searchTerms.Length > 1)
					{
						Like l3 = _saleTable.Heading.Like(wildCard);
						r = r.Or(l3);
					}
					sql.RestrictionAnd(r);
				}
				return;
			}

			Parameter parameterValue = S.Parameter(_searchValue.Replace(' ', '%') + "%");
			{
				Like l = _contactTable.Name.Like(parameterValue);
				sql.RestrictionAnd(l);
			}
		}
	}

	protected void SetPersonSearchRestriction(Select sql)
	{
		if (_searchTerms != null)
		{
			foreach (string item in _searchTerms)
			{
				Parameter wildCard = GetWildCard(item);
				// Each term must match first or last name (or the heading when there are several
				// terms); the restrictions are ANDed into any existing restriction by hand.
				Restriction r = _personTable.Firstname.Like(wildCard).Or(_personTable.Lastname.Like(wildCard));
				if (_searchTerms.Length > 1)
				{
					Like l3 = _saleTable.Heading.Like(wildCard);
					r = r.Or(l3);
				}
				if (sql.Restriction != null)
				{
					sql.Restriction = sql.Restriction.And(r);
				}
				else
				{
					sql.Restriction = r;
				}
			}
		}
	}

	/// <summary>
	/// Unlike the sale and contact variants, the person and project tables are not cleared here,
	/// because the caller sets _projectTable before building the query and OnRead must read the
	/// project name.
	/// </summary>
	protected void SetProjectSearchRestriction(Select sql, bool individualTerms)
	{
		if (_searchTerms != null)
		{
			if (individualTerms)
			{
				foreach (string item in _searchTerms)
				{
					Parameter wildCard = GetWildCard(item);
					Restriction r = _projectTable.Name.Like(wildCard);

					if (_searchTerms.Length > 1)
					{
						Like l3 = _saleTable.Heading.Like(wildCard);
						r = r.Or(l3);
					}
					if (sql.Restriction != null)
					{
						sql.Restriction = sql.Restriction.And(r);
					}
					else
					{
						sql.Restriction = r;
					}
				}
				return;
			}

			Parameter parameterValue = S.Parameter(_searchValue.Replace(' ', '%') + "%");
			{
				Like l = _projectTable.Name.Like(parameterValue);
				sql.RestrictionAnd(l);
			}
		}
	}

	protected override ISoListItem OnRead(SoDataReader reader, short lastRank)
	{
		// Rows whose sale id or heading the user may not read return null and so produce no item.
		if (reader.Sentries.CanFieldDo(_saleTable.SaleId, EFieldRight.Read) == false ||
			 reader.Sentries.CanFieldDo(_saleTable.Heading, EFieldRight.Read) == false)
		{
			return null;
		}

		int id = reader.GetInt32(_saleTable.SaleId);
		string heading = reader.GetString(_saleTable.Heading);
		string number = reader.GetString(_saleTable.Number1);
		string contactName = reader.GetString(_contactTable.Name);
		string department = reader.GetString(_contactTable.Department);
		string projectName = _projectTable == null ? "" : reader.GetString(_projectTable.Name);
		string firstName = _personTable == null ? "" : reader.GetString(_personTable.Firstname);
		string lastName = _personTable == null ? "" : reader.GetString(_personTable.Lastname);

		var done = reader.GetInt16(_saleTable.Done);
		var status = reader.GetEnum<SaleStatus>(_saleTable.Status);
		var saledate = reader.GetDateTime(_saleTable.Saledate);
		var associateId = reader.GetInt32(_saleTable.AssociateId);
		var registered = reader.GetDateTime(_saleTable.Registered);
		var updated = reader.GetDateTime(_saleTable.Updated);

		short score = 0;
		int color = 0;
		bool ContactNameOrProject = false;
		if (_searchTerms != null)
		{
			// With a search, the helper scores the row on the terms and also sets color and
			// whether the contact, rather than the project, should be shown.
			score = SearchScoreHelper.ScoreSale(_searchTerms, heading, number, associateId, 0,
					0, registered, updated,
					firstName, lastName, contactName, department, projectName,
					out color, out ContactNameOrProject);
		}
		else
		{
			// Without a search, rank follows read order: lastRank 5 gives color 6 and score 7.
			color = ++lastRank;
			score = ++lastRank;
		}
		// Display heading falls back from heading to sale number to the locally formatted sale
		// date.
		if (string.IsNullOrWhiteSpace(heading))
		{
			heading = number;
		}


		if (string.IsNullOrWhiteSpace(heading))
		{
			heading = CultureDataFormatter.LocalFormatDate(saledate);
		}

		// The contact part is the contact name with department, or the project name, with the
		// person's full name appended after ": " when a person was read.
		string contact = ContactNameOrProject ? ContactNameFormatter.GetFullName(contactName, department) : projectName;
		if (!firstName.IsNullOrEmpty() || !lastName.IsNullOrEmpty())
		{
			if (!contact.IsNullOrEmpty())
				contact += ": ";

			contact += PersonNameFormatter.GetFullName(firstName, "", lastName);
		}
		string name = string.Format("{0} ({1})", heading, contact);

		string extraInfo = "{sale_id=" + id.ToString() + "}";
		// A done sale gets "deleted_item" regardless of status; otherwise Lost, Sold and Stalled
		// each have a hint and other statuses get none.
		string iconHint = (done == (short)SaleDone.Done) ? "deleted_item" : "";

		if (iconHint == "" && status == SaleStatus.Lost)
			iconHint = "lost";

		if (iconHint == "" && status == SaleStatus.Sold)
			iconHint = "sold";

		if (iconHint == "" && status == SaleStatus.Stalled)
			iconHint = "stalled";

		SoListItem item = new(id, name, extraInfo, score, false, "Sale", color, string.Empty, iconHint, heading);

		return item;
	}

	/// <summary>
	/// Fallback passes run in order and stop early: whole-value contact, then project and then
	/// heading-term searches run while there are few hits. Term searches run when nothing is found
	/// or the value has a wildcard. A person search tops up under 12 items when there are search terms.
	/// </summary>
	protected override void OnPostGetRootItems(List<ISoListItem> items)
	{
		if (_searchValue != null)
		{
			if (!_hasWildcard)
			{
				if (items.Count < 12)
				{
					// Each pass sets the joined tables before GetMainQuery, since the query's
					// joins and OnRead's columns both depend on them; results are appended to the
					// same list.
					_personTable = null;
					_projectTable = null;
					Select resultQuery = GetMainQuery();
					SetContactSearchRestriction(resultQuery, false);
					this.ExecuteQuery(resultQuery, items);
				}
				if (items.Count < 1)
				{
					_personTable = null;
					_projectTable = TablesInfo.GetProjectTableInfo();
					Select resultQuery = GetMainQuery();
					SetProjectSearchRestriction(resultQuery, false);
					this.ExecuteQuery(resultQuery, items);
				}
				if (items.Count < 1)
				{
					_personTable = null;
					_projectTable = null;
					Select resultQuery = GetMainQuery();
					SetSaleSearchRestriction(resultQuery, true);
					this.ExecuteQuery(resultQuery, items);
				}
			}
			if (items.Count < 1 || _hasWildcard)
			{
				_personTable = null;
				_projectTable = null;
				Select resultQuery = GetMainQuery();
				SetContactSearchRestriction(resultQuery, true);
				this.ExecuteQuery(resultQuery, items);
			}
			if (items.Count < 1 || _hasWildcard)
			{
				_personTable = null;
				_projectTable = TablesInfo.GetProjectTableInfo();
				Select resultQuery = GetMainQuery();
				SetProjectSearchRestriction(resultQuery, true);
				this.ExecuteQuery(resultQuery, items);
			}
		}
		// The person pass needs at least one term, so it runs even without a whole search value
		// but not for an empty search.
		if (items.Count < 12 && _searchTerms != null && _searchTerms.Length > 0)
		{
			_projectTable = null;
			_personTable = TablesInfo.GetPersonTableInfo();
			Select resultQuery = GetMainQuery();
			SetPersonSearchRestriction(resultQuery);
			this.ExecuteQuery(resultQuery, items);
		}

		SortItemsByScore(items);
	}

	protected void SortItemsByScore(List<ISoListItem> items)
	{
		HashSet<int> processedSales = new();

		if (_searchTerms != null && _searchTerms.Length > 0)
		{
			// Name-score sorting (Color, then Rank) is used only when some item has a positive
			// Color and there is no wildcard; otherwise Rank then name decides.
			if (items.Count(x => x.Color > 0) > 0 && !_hasWildcard)
			{
				items.Sort((x, y) => CompareSalesNameScore(x, y));
			}
			else
			{
				items.Sort((x, y) => CompareSalesGeneralScore(x, y));
			}

			short lastRank = 1;

			// After sorting, the first item for each sale id gets the next rank from 1 and later
			// duplicates get rank 0, which removes them next.
			foreach (ISoListItem item in items)
			{
				if (!processedSales.Contains(item.Id))
				{
					item.Rank = lastRank++;
					item.Color = 0;
					processedSales.Add(item.Id);
				}
				else
				{
					item.Rank = 0;
				}
			}

			items.RemoveAll(x => x.Rank == 0);
		}

		// Caps the list at 500 by dropping items ranked above 500.
		if (items.Count > 500)
		{
			items.RemoveAll(x => x.Rank > 500);
		}
	}

	/// <summary>
	/// Sorts descending: a larger Color comes first, and equal Colors fall back to the general
	/// comparison.
	/// </summary>
	private int CompareSalesNameScore(ISoListItem x, ISoListItem y)
	{
		int scoreX = x.Color;
		int scoreY = y.Color;

		if (scoreX == scoreY)
		{
			return CompareSalesGeneralScore(x, y);
		}

		if (scoreX < scoreY)
		{
			return 1;
		}
		return -1;
	}

	/// <summary>
	/// Larger Rank comes first; equal ranks are ordered by name with string.Compare.
	/// </summary>
	private int CompareSalesGeneralScore(ISoListItem x, ISoListItem y)
	{
		int scoreX = x.Rank;
		int scoreY = y.Rank;

		if (scoreX == scoreY)
		{
			return string.Compare(x.Name, y.Name);
		}

		if (scoreX < scoreY)
		{
			return 1;
		}
		return -1;
	}

	protected override TableInfo TableInfo
	{
		get { return _saleTable; }
	}
	protected override SoDataReader ExecuteReader(SoCommand cmd)
	{
		// Without search terms the reader is opened with arguments 500 and 0; with terms the plain
		// overload is used.
		if (_searchTerms == null || _searchTerms.Length == 0)
		{
			return cmd.ExecuteReader(500, 0);
		}

		return cmd.ExecuteReader();
	}
}
