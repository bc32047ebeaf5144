using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Tooltips;
using ZenreTix.Threading;

namespace ZenreTix.CRM.Lists;

/// <summary>
/// Shared base for free-text lists. The normal query runs on the caller's thread; the fuzzy query
/// is built on a background task and only merged in when the normal result is small enough.
/// </summary>
internal abstract class FreetextSearchProviderBase : AnyTableListProviderBase
{
    // Common fields
    protected string _searchValue;   // Search string as typed
    /// <summary>
    /// Stays null when the search value is null, blank or splits into no terms; every scoring
    /// branch tests this null to choose search ranking over plain row order.
    /// </summary>
    protected string[] _searchTerms; // Non-empty search terms

    protected Select _fuzzySql;   // Fuzzy Search select
    protected TableInfo _mainTable;
    protected override TableInfo TableInfo => _mainTable;
    protected AsyncContext _fuzzyTask; //async task to execute fuzzy query

    protected abstract void SetNormalSearchRestriction(Select sql);
    protected abstract void SetFuzzySearchRestriction(Select sql);
    protected abstract void SortItemsByScore(List<ISoListItem> items);
    protected override void Init() { }

    internal static bool IsFreetextEnabled()
    {
        return SoPreference.GetPreference("Freetext", "Enabled", 0, PreferenceLevel.SystemWide, true) == "1";
    }

    protected PersonTableInfo AddPersonFieldsTo(Select sql)
    {
        var ti = TablesInfo.GetPersonTableInfo();
        sql.ReturnFields.Add(
            ti.PersonId,
            ti.ContactId,
            ti.Firstname,
            ti.MiddleName,
            ti.Lastname,
            ti.Department,
            ti.PersonNumber,
            ti.AssociateId,
            ti.Registered,
            ti.RegisteredAssociateId,
            ti.Updated,
            ti.UpdatedAssociateId);
        return ti;
    }

    protected ContactTableInfo AddContactFields(Select sql)
    {
        var ti = TablesInfo.GetContactTableInfo();
        sql.ReturnFields.Add(ti.ContactId);
        sql.ReturnFields.Add(
            ti.Name,
            ti.Department,
            ti.SoundEx,
            ti.Number1,
            ti.Number2,
            ti.OrgNr,
            ti.Xstop,
            ti.AssociateId,
            ti.Registered,
            ti.RegisteredAssociateId,
            ti.Updated,
            ti.UpdatedAssociateId
            );

        return ti;
    }


    protected ProjectTableInfo AddProjectFields(Select sql)
    {
        var ti = TablesInfo.GetProjectTableInfo();
        sql.ReturnFields.Add(ti.ProjectId);
        sql.ReturnFields.Add(
            ti.Name,
            ti.SoundEx,
            ti.ProjectNumber,
            ti.Done,
            ti.AssociateId,
            ti.Registered,
            ti.RegisteredAssociateId,
            ti.Updated,
            ti.UpdatedAssociateId);

        return ti;
    }


    protected SaleTableInfo AddSaleFields(Select sql)
    {
        var ti = TablesInfo.GetSaleTableInfo();
        sql.ReturnFields.Add(ti.SaleId, ti.ContactId);
        sql.ReturnFields.Add(
            ti.Heading,
            ti.Status,
            ti.Saledate,
            ti.Done,
            ti.Number1,
            ti.AssociateId,
            ti.Registered,
            ti.RegisteredAssociateId,
            ti.Updated,
            ti.UpdatedAssociateId);

        return ti;
    }

    /// <summary>
    /// Returns 1 when the terms are long enough, or start with a character above 'z', to make a
    /// broader fuzzy match worthwhile, else 0. Example: a single term "abcd" gives 1, "abc" gives
    /// 0. A single term must not be empty, and with two or more the second must not be empty
    /// either, or the indexing throws.
    /// </summary>
    protected int GetFuzzySearchOperator(string[] searchTerms)
    {
        if (searchTerms.Length > 1 && (searchTerms[0].Length > 2 && searchTerms[1].Length > 1 || searchTerms[0][0] > 'z' || searchTerms[1][0] > 'z')
            || searchTerms[0].Length > 3 || (searchTerms[0].Length > 2 && searchTerms[0][0] > 'z'))
            return 1;
        return 0;
    }

    /// <summary>
    /// Each distinct raw term of five or more characters adds 1. Each distinct metaphone code adds
    /// 1, plus 1 each for reaching 3, 4 and 5 characters. Example: one term whose code has 4
    /// characters scores 3, so the result is false; a code of 5 characters scores 4, so it is true.
    /// </summary>
    protected bool ShouldSoundexSearch(string[] searchTerms)
    {
        int level = 0;
        var userNameTerms = searchTerms.Distinct().ToArray();
        foreach (var term in userNameTerms)
        {
            if (term.Length >= 5)
            {
                level++;
            }
        }

        var soundexTerms = searchTerms.Select((term) => Metaphone.GetMetaphone(term)).Distinct().ToArray();
        foreach (var term in soundexTerms)
        {
            if (term.Length >= 5)
            {
                level++;
            }

            if (term.Length >= 4)
            {
                level++;
            }

            if (term.Length >= 3)
            {
                level++;
            }

            level++;
        }


        return level > 3;
    }

    /// <summary>
    /// The larger of one thousandth of the cached occurrence count and 50000, so the bucket never
    /// drops below 50000. The terms argument plays no part.
    /// </summary>
    protected int GetBucketSize(string[] searchTerms)
    {
        return Math.Max(FreetextStatusCache.GetInstance().Occurrences / 1000, 50000); // Choose the highest
    }

    /// <summary>
    /// Called when there is a search term and prepared this to be efficient
    /// </summary>
    /// <param name="sql"></param>
    /// <param name="searchValue"></param>
    protected override void SetSearchRestriction(Select sql, string searchValue)
    {
        // _searchValue and _searchTerms are only assigned here when there are terms, so a blank
        // search leaves them null.
        _searchValue = null;
        _searchTerms = null;
        var searchTerms = new List<string>();
        if (searchValue != null && searchValue.Trim() != string.Empty)
        {
            // The trimmed value keeps inner wildcards. The terms below are split from the
            // untrimmed value on space, '%', '*' and tab, with empty pieces dropped.
            _searchValue = searchValue.Trim(' ', '%', '?');
            string[] terms = searchValue.Split(' ', '%', '*', '\t');
            foreach (string sterm in terms)
            {
                if (!string.IsNullOrWhiteSpace(sterm))
                {
                    searchTerms.Add(sterm);
                }
            }

            if (searchTerms.Count > 0)
            {
                _searchTerms = searchTerms.ToArray();
            }
        }

        if (_searchTerms != null)
        {
            // The length test uses the untrimmed value, so surrounding spaces count towards the
            // more-than-two-characters threshold.
            if (searchValue?.Length > 2 && RunFuzzy)
            {
                // The task clears _fuzzyTask itself when it finishes. OnPostGetRootItems relies on
                // that null to know the fuzzy select is ready.
                _fuzzyTask = ThreadManager.StartNew(() =>
                    {
                        _fuzzySql = GetMainQuery();
                        this.SetFuzzySearchRestriction(_fuzzySql);
                        _fuzzyTask = null;
                    }, "FuzzyFetch:" + _searchValue, false);
            }
        }

        if (_searchTerms != null)
        {
            this.SetNormalSearchRestriction(sql);
        }
    }

    protected override void OnPostGetRootItems(List<ISoListItem> items)
    {
        // Fuzzy results are only merged when the normal query returned no more than
        // LowerLimitToIncludeFuzzy rows, which by default means only when it returned none.
        if (_searchTerms != null && items.Count <= LowerLimitToIncludeFuzzy 
            && RunFuzzy)
        {
            if (_fuzzyTask != null)
            {
                // Waits at most two seconds. If the task has still not cleared _fuzzyTask, the
                // fuzzy rows are skipped for this call.
                _fuzzyTask?.TerminationEvent?.WaitOne(2000);
            }

            if (_fuzzyTask == null && _fuzzySql != null)
                this.ExecuteQuery(_fuzzySql, items);

        }
        // Items are sorted whether or not fuzzy rows were added.
        SortItemsByScore(items);
    }


    protected ContactTableInfo GetContactTableInfo(Select sql)
    {
        return sql.GetTableInfos().FirstOrDefault(t => t.TableName == "contact") as ContactTableInfo;
    }

    protected PersonTableInfo GetPersonTableInfo(Select sql)
    {
        return sql.GetTableInfos().FirstOrDefault(t => t.TableName == "person") as PersonTableInfo;
    }

    protected ProjectTableInfo GetProjectTableInfo(Select sql)
    {
        return sql.GetTableInfos().FirstOrDefault(t => t.TableName == "project") as ProjectTableInfo;
    }

    protected SaleTableInfo GetSaleTableInfo(Select sql)
    {
        return sql.GetTableInfos().FirstOrDefault(t => t.TableName == "sale") as SaleTableInfo;
    }

    protected SelectionTableInfo GetSelectionTableInfo(Select sql)
    {
        return sql.GetTableInfos().FirstOrDefault(t => t.TableName == "selection") as SelectionTableInfo;
    }

    /// <summary>
    /// Finds the first result column whose owning table matches the name, ignoring case. Returns
    /// null when no column comes from that table.
    /// </summary>
    protected TableInfo GetTableInfo(SoDataReader reader, string tablename)
    {
        for (int i = 0; i < reader.FieldCount; i++)
        {
            var fi = reader.GetFieldInfo(i);
            if (fi?.Parent?.TableName?.Equals(tablename, StringComparison.InvariantCultureIgnoreCase) == true)
                return fi.Parent;
        }

        return null;
    }

    /// <summary>
    /// Treated as absent unless the first-name column was actually selected, so a join that only
    /// brings in person keys does not count as a person row.
    /// </summary>
    protected PersonTableInfo GetPersonTable(SoDataReader reader)
    {
        var ti = this.GetTableInfo(reader, "person") as PersonTableInfo;
        if (ti != null && reader.GetIndexOfField(ti.Firstname) < 0)
            ti = null;
        return ti;
    }

    /// <summary>
    /// Likewise treated as absent unless the contact name column was selected.
    /// </summary>
    protected ContactTableInfo GetContactTable(SoDataReader reader)
    {
        var ti = this.GetTableInfo(reader, "contact") as ContactTableInfo;
        if (ti != null && reader.GetIndexOfField(ti.Name) < 0)
            ti = null;
        return ti;
    }

    /// <summary>
    /// Read a contact, assumed to have a readable contactinfo
    /// </summary>
    protected ISoListItem OnReadContact(SoDataReader reader, short lastRank)
    {
        var cinfo = this.GetContactTable(reader);
        // A contact is dropped from the list if the user cannot read its id, name or department.
        // cinfo must not be null here, or these checks throw.
        if (!reader.Sentries.CanFieldDo(cinfo.ContactId, EFieldRight.Read)
            || !reader.Sentries.CanFieldDo(cinfo.Name, EFieldRight.Read)
            || !reader.Sentries.CanFieldDo(cinfo.Department, EFieldRight.Read))
        {
            return null;
        }

        string tooltip = null;
        int id = reader.GetInt32(cinfo.ContactId);
        string name = reader.GetString(cinfo.Name);
        string department = reader.GetString(cinfo.Department);
        string soundex = reader.GetString(cinfo.SoundEx);
        string factor1 = cinfo?.Number1[reader] ?? "";
        string factor2 = cinfo?.Number2[reader] ?? "";
        string orgnr = cinfo?.OrgNr[reader] ?? "";
        int associd = reader.GetInt32(cinfo.AssociateId);
        int regAssocId = reader.GetInt32(cinfo.RegisteredAssociateId);
        int updAssocId = reader.GetInt32(cinfo.UpdatedAssociateId);
        int stopFlag = reader.GetInt16(cinfo.Xstop);
        DateTime reg = reader.GetDateTime(cinfo.Registered);
        DateTime upd = reader.GetDateTime(cinfo.Updated);
        string rightsImgHint = null;
        bool hasChildren = false;
        var rank = 0;
        short precRank = 0;
        if (this._searchTerms != null)
        {
            precRank = SearchScoreHelper.ScoreContact(_searchTerms, name, department, soundex,
                            factor1, factor2, orgnr, associd, regAssocId, updAssocId, reg, upd, 0, 0, out rank);
        }
        else
        {
            // Without search terms, ranking follows row order. The incremented lastRank is a local
            // copy and does not carry back to the caller.
            precRank = lastRank = (short)(lastRank + 1);
            rank = precRank;
        }

        var informativeName
            = ContactNameFormatter.GetFullName(name, department);
        string mainText = informativeName;

        rightsImgHint = "Contact";
        var itemId = id;
        tooltip = TooltipProvider.MakeTooltipHint("contact_id", itemId);

        var sId = itemId.ToString();

        var xstop = stopFlag == 0 ? "" : "stop";

        return new SoListItem(itemId, mainText, tooltip, precRank, hasChildren, rightsImgHint, rank, "contact", xstop, sId);
    }

    protected ISoListItem OnReadPerson(SoDataReader reader, short lastRank)
    {
        var cinfo = this.GetContactTable(reader);
        var pinfo = this.GetPersonTable(reader);
        // Field-rights checks apply only when person columns are present; a row with only contact
        // data is not filtered here.
        if (pinfo != null)
        {
            if (!reader.Sentries.CanFieldDo(pinfo.Firstname, EFieldRight.Read)
                || !reader.Sentries.CanFieldDo(pinfo.MiddleName, EFieldRight.Read)
                || !reader.Sentries.CanFieldDo(pinfo.Lastname, EFieldRight.Read))
            {
                return null;
            }
        }

        var id = cinfo?.ContactId[reader] ?? 0;
        var name = cinfo?.Name[reader];
        var department = cinfo?.Department[reader];
        var soundex = cinfo?.SoundEx[reader];
        var assocId = cinfo?.AssociateId[reader];
        var stopFlag = cinfo?.Xstop[reader];
        // Falls back to the person's contact id when there is no contact column or its value is 0.
        // An id of 0 marks a person without a company.
        id = (id == 0)? (pinfo?.ContactId[reader] ?? 0) : id;
        var pAssocId = pinfo?.AssociateId[reader] ?? 0;
        var pRegAssocId = pinfo?.RegisteredAssociateId[reader] ?? 0;
        var pUpdAssocId = pinfo?.UpdatedAssociateId[reader] ?? 0;
        var reg = pinfo?.Registered[reader] ?? DateTime.MinValue;
        var upd = pinfo?.Updated[reader] ?? DateTime.MinValue;
        var firstname = pinfo?.Firstname[reader];
        var middlename = pinfo?.MiddleName[reader];
        var lastName = pinfo?.Lastname[reader];
        var personNumber = pinfo?.PersonNumber[reader];
        var itemId = pinfo?.PersonId[reader] ?? 0;
        string tooltip = null;
        string rightsImgHint = null;

        var percentScore = 0;
        if (_searchTerms != null)
        {
            // The returned rank is discarded; only the percentage score is kept.
            SearchScoreHelper.ScorePerson(_searchTerms, true,
                name, department, soundex, "", "", personNumber,
                    pAssocId, pRegAssocId, pUpdAssocId, reg, upd, 0, 0, firstname, lastName, middlename, "",
                    true, out percentScore);
        }
        else
        {
            percentScore = 1;
        }

        string rightsTypeValue;
        string informativeName
            = ContactNameFormatter.GetFullName(name, department);

        rightsTypeValue = "Person";

        tooltip = TooltipProvider.MakeTooltipHint("person_id", itemId);

        rightsImgHint = "";

        // Shows "First Middle Last (Company Department)", or the person name alone when there is
        // no company text.
        informativeName = string.IsNullOrWhiteSpace(informativeName) ? PersonNameFormatter.GetFullName(firstname, middlename, lastName)
            : string.Format("{0} ({1})", PersonNameFormatter.GetFullName(firstname, middlename, lastName), informativeName);
        var mainText = informativeName;

        bool hasChildren2 = false;
        string cellImgHint = id > 0 ? "Personwithcontact" : "Personwithoutcontact";

        var sId = id.ToString();

        return new SoListItem(itemId, mainText, tooltip, lastRank = (short)(lastRank + 1),
                          hasChildren2, rightsTypeValue, percentScore, cellImgHint, rightsImgHint, sId);
    }

    protected ISoListItem OnReadContactPerson(SoDataReader reader, short lastRank)
    {
        var cinfo = this.GetContactTable(reader);
        var pinfo = this.GetPersonTable(reader);
        if (pinfo != null)
        {
            if (!reader.Sentries.CanFieldDo(pinfo.Firstname, EFieldRight.Read)
                || !reader.Sentries.CanFieldDo(pinfo.MiddleName, EFieldRight.Read)
                || !reader.Sentries.CanFieldDo(pinfo.Lastname, EFieldRight.Read))
            {
                return null;
            }
        }

        if (cinfo != null)
        {
            if (!reader.Sentries.CanFieldDo(cinfo.Name, EFieldRight.Read)
                || !reader.Sentries.CanFieldDo(cinfo.Department, EFieldRight.Read))
            {
                return null;
            }
        }
        
        var id = cinfo?.ContactId[reader] ?? 0;
        var name = cinfo?.Name[reader] ?? "";
        var department = cinfo?.Department[reader] ?? "";
        var soundex = cinfo?.SoundEx[reader] ?? "";
        var factor1 = cinfo?.Number1[reader] ?? "";
        var factor2 = cinfo?.Number2[reader] ?? "";
        var orgnr = cinfo?.OrgNr[reader] ?? "";
        var assocId = cinfo?.AssociateId[reader] ?? 0;
        var regAssocId = cinfo?.RegisteredAssociateId[reader] ?? 0;
        var updAssocId = cinfo?.UpdatedAssociateId[reader] ?? 0;
        var stopFlag = cinfo?.Xstop[reader];
        var reg = cinfo?.Registered[reader] ?? DateTime.MinValue;
        var upd = cinfo?.Updated[reader] ?? DateTime.MinValue;
        // Unlike OnReadPerson, a missing person contact id leaves id unchanged rather than 0,
        // which here gives the same result.
        id = (id == 0) ? (pinfo?.ContactId[reader] ?? id) : id;
        var pAssocId = pinfo?.AssociateId[reader] ?? 0;
        var pReg = pinfo?.Registered[reader] ?? DateTime.MinValue;
        var pUpd = pinfo?.Updated[reader] ?? DateTime.MinValue;
        var firstname = pinfo?.Firstname[reader] ?? "";
        var middlename = pinfo?.MiddleName[reader] ?? "";
        var lastName = pinfo?.Lastname[reader] ?? "";
        var itemId = pinfo?.PersonId[reader] ?? 0;
        string tooltip = null;
        string rightsImgHint = null;

        var precRank = (short)0;
        var percentScore = 0;
        if (_searchTerms != null)
        {
            if (itemId > 0)
            {
                // Rows with a person id are scored with the person's names and the person's owner
                // and dates; other rows are scored as plain contacts.
                precRank = SearchScoreHelper.ScoreContact(_searchTerms, 
                    true,
                    name, 
                    department, 
                    soundex, 
                    factor1, 
                    factor2, 
                    orgnr, 
                    assocId, 
                    regAssocId, 
                    pAssocId, 
                    pReg, pUpd,
                    0, 
                    0,
                    firstname, lastName, middlename, 
                    out percentScore);
            }
            else
            {
                precRank = SearchScoreHelper.ScoreContact(_searchTerms, name, department, soundex,
                    factor1, factor2, orgnr, assocId, regAssocId, updAssocId, reg, upd, 
                    0, 
                    0, out percentScore);
            }

            // The percentage reported is overwritten with the rank score, so both slots carry the
            // same value.
            percentScore = precRank;
        }
        else
        {
            percentScore = 1;
        }

        string rightsTypeValue;
        string informativeName
            = ContactNameFormatter.GetFullName(name, department);

        rightsTypeValue = itemId > 0 ? "Person" : "Contact";

        tooltip = itemId > 0 ? TooltipProvider.MakeTooltipHint("person_id", itemId) : TooltipProvider.MakeTooltipHint("contact_id", id);

        rightsImgHint = "";

        informativeName = itemId > 0 ? $"{informativeName} ({PersonNameFormatter.GetFullName(firstname, middlename, lastName)})" : informativeName;
        // Removes the empty brackets left when the person name formats to an empty string.
        informativeName = informativeName.Replace(" ()", "");
        var mainText = informativeName;

        bool hasChildren2 = false;
        string cellImgHint = itemId > 0 ? "person" : "contact";
        if (id > 0 && itemId > 0)
        {
            cellImgHint = "Personwithcontact";
        }

        if (itemId > 0 && id == 0)
        {
            cellImgHint = "Personwithoutcontact";
        }

        var sId = id.ToString();

        // The item id is the person id for person rows and the contact id otherwise. The string
        // key is always the contact id.
        return new SoListItem(itemId > 0 ? itemId : id, mainText, tooltip, lastRank = (short)(lastRank + 1),
                          hasChildren2, rightsTypeValue, percentScore, cellImgHint, rightsImgHint, sId);
    }

    protected virtual bool RunFuzzy => SoPreference.GetBool("NavSearch", "Fuzzy", false);

    protected virtual int LowerLimitToIncludeFuzzy => 0;
    protected override SoDataReader ExecuteReader(SoCommand cmd)
    {
        if (_searchTerms == null || _searchTerms.Length == 0)
        {
            // Browsing without terms is capped by the 500 argument; a search runs without that
            // cap.
            return cmd.ExecuteReader(500, 0);
        }
        else
            return cmd.ExecuteReader();
    }
}
