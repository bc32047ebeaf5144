/*
 * Finds e-mail addresses for a search, first through persons and, if that finds nothing, through
 * contacts. GetMainQuery selects person e-mail rows, and SetSearchRestriction splits the search
 * into terms and applies them. OnRead builds items whose text depends on the searchContact flag
 * and on whether _personTable is still set. OnPostGetRootItems runs the contact fallback, which
 * sets searchContact and lets GetContactEmailQuery clear _personTable. SortItemsByScore then
 * removes repeated ids and caps the list.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Tooltips;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Collections.Generic;

namespace ZenreTix.CRM.Lists
{
  [MDOProviderPlugin(ProviderName)]
  public class EmailAddressProvider : ZenreTix.CRM.Lists.AnyTableListProviderBase
  {
    public const string ProviderName = "emailaddress";
    protected string _searchValue;
    protected string[] _searchTerms;

    private bool searchContact = false;

    protected ContactTableInfo _contactTable = TablesInfo.GetContactTableInfo();
    protected ZenreTix.CRM.Data.PersonTableInfo _personTable = TablesInfo.GetPersonTableInfo();
    protected ZenreTix.CRM.Data.EmailTableInfo _emailTable = TablesInfo.GetEmailTableInfo();

    protected override void Init()
    {
    }

    protected override ZenreTix.Data.SQL.Select GetMainQuery()
    {
      Select sql = S.NewSelect();
      sql.JoinRestriction.InnerJoin(_personTable.PersonId.Equal(_emailTable.PersonId));
      sql.RestrictionAnd(_emailTable.Type.Equal((int)EmailType.Email));
      // open-ended choice of fields that make up a list item (see OnRead() below for the fields that we use this time).
      sql.ReturnFields.Add(new FieldInfo[] {
        _personTable.PersonId, _personTable.ContactId, _personTable.Firstname, _personTable.MiddleName, _personTable.Lastname, _personTable.Nomailing,
        _emailTable.EmailId, _emailTable.EmailAddress, _emailTable.Type, _emailTable.Protocol, _emailTable.Rank, _emailTable.Description, _emailTable.PersonId });


      // The deleted test sits in the join condition of a left outer join. Persons whose contact is
      // deleted or missing are still returned, only without contact columns.
      sql.JoinRestriction.LeftOuterJoin(_personTable.ContactId.Equal(_contactTable.ContactId), _contactTable.Deleted.UnEqual(0x1));
      if (searchContact)
      {
        sql.ReturnFields.Add(new FieldInfo[] { _contactTable.ContactId, _contactTable.Name, _contactTable.Department });
        // In contact mode only e-mail rows with rank 1 are kept, and the contact name and
        // department are selected for matching and display.
        sql.RestrictionAnd(_emailTable.Rank.Equal(0x1));
      }

      return sql;
    }

    protected Select GetContactEmailQuery()
    {
      // A null _personTable is how OnRead recognises rows from this query, which carry no person
      // columns. GetMainQuery reads _personTable, so it must run before this method.
      _personTable = null;
      Select sql = S.NewSelect();
      sql.JoinRestriction.InnerJoin(_contactTable.ContactId.Equal(_emailTable.ContactId));
      sql.RestrictionAnd(_emailTable.Type.Equal((int)EmailType.Email));
      // open-ended choice of fields that make up a list item (see OnRead() below for the fields that we use this time).
      sql.ReturnFields.Add(new FieldInfo[] { _emailTable.EmailId, _emailTable.EmailAddress, _emailTable.Type, _emailTable.Protocol, _emailTable.Rank, _emailTable.Description, _emailTable.PersonId });
      sql.ReturnFields.Add(new FieldInfo[] { _contactTable.ContactId, _contactTable.Name, _contactTable.Department });


      sql.RestrictionAnd(_emailTable.Rank.Equal(0x1));
      sql.RestrictionAnd(_contactTable.Deleted.UnEqual(0x1));

      return sql;
    }

    protected override void SetSearchRestriction(ZenreTix.Data.SQL.Select sql, string searchValue)
    {
      List<string> terms = new List<string>();

      if (searchValue != null && searchValue.Trim() != string.Empty)
      {
        foreach (string term in searchValue.Split(new char[] { ' ', '%', ',' }))
        {
          if (!string.IsNullOrWhiteSpace(term))
            terms.Add(term);
        }

        foreach (string term in terms)
        {
          // Several terms, or a single term longer than four characters, match anywhere; a single
          // short term matches as a prefix. "ann" gives "ann%", "anders" gives "%anders%", and
          // "ann lee" gives "%ann%" and "%lee%".
          Parameter parm = terms.Count > 1 || term.Length > 4 ? S.Parameter("%" + term + "%") : S.Parameter(term + "%");
          Restriction r = null;
          // Terms are ANDed, and each must hit at least one field. In contact mode the fields are
          // contact name or department; otherwise they are address, first name or last name.
          if (this.searchContact)
          {
            r = _contactTable.Name.Like(parm).Or(_contactTable.Department.Like(parm));
          }
          else
          {
            r = _emailTable.EmailAddress.Like(parm).Or(_personTable.Firstname.Like(parm)).Or(_personTable.Lastname.Like(parm));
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

      // The raw value and the terms are kept for the contact fallback and for sorting. An empty
      // search leaves an empty term array rather than null.
      this._searchValue = searchValue;
      this._searchTerms = terms.ToArray();
    }

    protected void SetContactSearchRestriction(ZenreTix.Data.SQL.Select sql)
    {
      if (this._searchTerms != null)
      {
        foreach (string term in _searchTerms)
        {
          // Unlike SetSearchRestriction, a single term is a prefix match whatever its length.
          Parameter parm = _searchTerms.Length > 1 ? S.Parameter("%" + term + "%") : S.Parameter(term + "%");
          Restriction r = null;
          r = _contactTable.Name.Like(parm).Or(_contactTable.Department.Like(parm));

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

    protected override ISoListItem OnRead(SoDataReader reader, short lastRank)
    {
      int score;
      string contactName = this.searchContact == true ? reader.GetString(_contactTable.Name) : "";
      string contactDepartment = this.searchContact == true ? reader.GetString(_contactTable.Department) : "";

      // A null _personTable marks a row from GetContactEmailQuery. Person fields fall back to 0 or
      // empty strings, and the contact id comes from the contact table.
      int contactID = this._personTable == null ? reader.GetInt32(_contactTable.ContactId) : reader.GetInt32(_personTable.ContactId);
      int personID = this._personTable == null ? 0 : reader.GetInt32(_personTable.PersonId);
      string firstname = this._personTable == null ? "" : reader.GetString(_personTable.Firstname);
      string middle = this._personTable == null ? "" : reader.GetString(_personTable.MiddleName);
      string lastname = this._personTable == null ? "" : reader.GetString(_personTable.Lastname);
      short hideInMailMerge = this._personTable == null ? (short)0 : reader.GetInt16(_personTable.Nomailing);

      int emailId = reader.GetInt32(_emailTable.EmailId);
      string emailAddress = reader.GetString(_emailTable.EmailAddress);
      string emailDescription = reader.GetString(_emailTable.Description);
      string emailProtocol = reader.GetString(_emailTable.Protocol);

      string tooltip = personID == 0 ? TooltipProvider.MakeTooltipHint("contact_id", contactID) : TooltipProvider.MakeTooltipHint("person_id", personID);

      short rank = 1;

      // Only rows from the first person search get a search score as their rank; all other rows
      // keep rank 1.
      if (_searchTerms != null && this.searchContact == false && _personTable != null)
      {
        rank = SearchScoreHelper.ScoreContact(_searchTerms, (_personTable != null), contactName, contactDepartment, "", "", "", "", 0, 0, 0, System.DateTime.MinValue, System.DateTime.MinValue, 0, 0, firstname, lastname, middle, out score);
      }

      // Person search gives "Full Name <address> description". A contact-only row gives "Contact
      // <address>", and a person row in contact mode gives "Contact: Full Name <address>". Trim
      // removes spaces left by empty parts.
      contactName =
        this.searchContact == false ? string.Format("{0} <{1}> {2}", PersonNameFormatter.GetFullName(firstname, middle, lastname), emailAddress, emailDescription) :
        this._personTable == null ? string.Format("{0} <{1}>", ContactNameFormatter.GetFullName(contactName, contactDepartment), emailAddress) :
        string.Format("{0}: {1} <{2}>", ContactNameFormatter.GetFullName(contactName, contactDepartment), PersonNameFormatter.GetFullName(firstname, middle, lastname), emailAddress);

      contactName = contactName.Trim();

      string iconHint = personID > 0 ? "Person" : "Contact";
      // The score variable is reused to carry the person id, or the contact id for contact-only
      // rows, into the item.
      score = personID > 0 ? personID : contactID;
      string groupHint = emailAddress;
      string helperClass = hideInMailMerge > 0 ? "nomail" : "";
      string findFromTable = personID == 0 ? "Contact" : "Person";

      return new ZenreTix.CRM.Lists.SoListItem(emailId,
          contactName,
          tooltip,
          rank,
          false,
          iconHint,
          score,
          findFromTable,
          helperClass,
          groupHint,
          string.Empty);
    }

    protected override void OnPostGetRootItems(List<ISoListItem> items)
    {
      // When a search finds no person rows, the person query is rerun in contact mode. Then the
      // contacts' own e-mail rows are fetched, and both results go into the same list.
      if (items.Count == 0 && this._searchValue != null)
      {
        searchContact = true;
        // We did not find any persons - try to find contacts...
        var sql = GetMainQuery();
        SetSearchRestriction(sql, this._searchValue);
        ExecuteQuery(sql, items);

        var sqlContactMail = GetContactEmailQuery();
        SetContactSearchRestriction(sqlContactMail);
        ExecuteQuery(sqlContactMail, items);

      }

      SortItemsByScore(items);

    }

    protected void SortItemsByScore(List<ISoListItem> items)
    {
      // only keep most valuable emails
      HashSet<int> doneIds = new HashSet<int>();

      // This runs only when there are search terms. Items are ordered by rank (highest first) and
      // then by name. The first item with each id is renumbered 1, 2, 3 in that order; later items
      // with the same id get rank 0 and are removed.
      if (this._searchTerms != null && this._searchTerms.Length > 0)
      {

        items.Sort((x, y) => CompareNameScore(x, y));

        short nextRank = 1;
        foreach (var item in items)
        {
          if (!doneIds.Contains(item.Id))
          {
            item.Rank = nextRank++;
            item.Color = 0;
            doneIds.Add(item.Id);
          }
          else
          {
            item.Rank = 0;
          }
        }

        items.RemoveAll(x => x.Rank == 0);
      }

      // Past 100 items, anything ranked above 100 is dropped. After renumbering this keeps the
      // first 100; without renumbering it depends on the ranks OnRead set.
      if (items.Count > 100)
      {
        items.RemoveAll(x => x.Rank > 100);
      }
    }

    private int CompareNameScore(ISoListItem x, ISoListItem y)
    {
      // A higher rank sorts first. Equal ranks are ordered by name using the culture-sensitive
      // string.Compare.
      int xScore = x.Rank;
      int yScore = y.Rank;

      if (xScore == yScore)
      {
        return string.Compare(x.Name, y.Name);
      }

      if (xScore < yScore)
      {
        return 1;
      }

      return -1;
    }

    protected override ZenreTix.Data.SQL.TableInfo TableInfo
    {
      get { return _personTable; }
    }
  }
}
