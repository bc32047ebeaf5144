/*
 * Finds the owner records whose freetext index entries hold every search word and exposes them as
 * archive lists. CalculateMatches turns the input into index words with wildcards and takes its
 * operator and hit limit from the arguments or from preferences. It then runs one index query per
 * word, longest first; AddHit keeps a hit only if the same owner table and record were hit for the
 * previous word, so the surviving set is the intersection over all words. Contact and person
 * owners get combined handling through ContactId. FreetextResultProviderBase collects words in
 * SetRestriction and restricts its table to the matched ids in PostProcessQuery, which throws
 * without words; each subclass binds it to one table.
 */
namespace ZenreTix.CRM.ArchiveLists;

using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Lists;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.CE.ListProviders;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Util;

public static class FreetextMatchCalculator
{
    /// <summary>
    /// The numbers callers pass to and read from CalculateMatches: a search operator (2 = word
    /// start, 3 = exact word) or an owner table number, which keys the matches (5 = contact,
    /// 6 = person).
    /// </summary>
    public enum TokenType
    {
        Word = 2,
        PreciseValueSearch = 3,
        Contact = 5,
        ContactPerson = 6
    }

    /// <summary>
    /// The search operators of the freetext count: Like matches the words anywhere (1),
    /// FullText at a word start (2).
    /// </summary>
    public enum SearchType
    {
        Like = 1,
        FullText = 2
    }

    /// <summary>
    /// Takes a array of words and returns the owner records where each word is found in the freetext index
    /// </summary>
    /// <param name="searchOp">1=start wildcard, 2=both wildcards, 3=exact match</param>
    public static Dictionary<int, List<int>> CalculateMatches(string[] wordList, string[] owners, int? searchOp = null, int? hitLim = null, bool soundex = false)
    {
        FreeTextIndexTableInfo ti = TablesInfo.GetFreeTextIndexTableInfo();
        FreeTextWordsTableInfo fi = TablesInfo.GetFreeTextWordsTableInfo();
        // Each input string is split by the indexer's word logic and duplicates across all strings
        // are dropped, so lookupWords may hold more or fewer entries than wordList.
        var lookupWords = wordList
                .SelectMany(w => ZenreTix.Data.Private.FreetextIndexerLogic.GetWordsFromString(w, false))
                .Distinct()
                .ToList();

        if (soundex)
        {
            // With soundex every word becomes its Metaphone key, and keys under 5 characters lose
            // trailing 'A's: a key "ABA" becomes "AB", while a 5-character key is kept whole.
            lookupWords = lookupWords
                .Select(w => CRM.Globalization.Metaphone.GetMetaphone(w))
                .Select(w => w.Length < 5 ? w.TrimEnd('A') : w)
                .ToList();
        }

        // An explicit searchOp wins; otherwise the preference read depends on whether one or
        // several words remain, with 2 as default.
        int defaultSearchOp = searchOp ??
            SoPreference.GetInt("Freetext", lookupWords.Count == 1 ? "SingleWordFTOperator" : "MultiWordFTOperator", 2);
        int defaultHitLim = SoPreference.GetInt("Freetext", lookupWords.Count == 1 ? "SingleWordFTHitLimit" : "MultiWordFTHitLimit", 100000);
        int hitLimitOverride = SoPreference.GetInt("Freetext", "HitLimitOverride", 0);

        // Any operator outside 1 to 3, explicit or from preferences, falls back to 2.
        if (defaultSearchOp < 1 || defaultSearchOp > 3)
        {
            defaultSearchOp = 2;
        }

        // Order of the hit limit: an explicit hitLim replaces the preference, a positive
        // HitLimitOverride replaces both, then the value is clamped to 100..500000; hitLim 50
        // gives 100, an override of 600000 gives 500000.
        defaultHitLim = hitLim ?? defaultHitLim;
        if (hitLimitOverride > 0) defaultHitLim = hitLimitOverride;
        if (defaultHitLim < 100) defaultHitLim = 100;
        if (defaultHitLim > 500000) defaultHitLim = 500000;

        // True only for one looked-up word of a single character with a wildcard operator; it
        // switches the query below to restricting on the table where the word was found.
        bool isOneWordOneLetter = lookupWords.Count == 1 && lookupWords[0].Length == 1 && defaultSearchOp != 3;
        // Wildcards are added per word: operator 1 gives "%abc%", 2 gives "abc%", 3 leaves "abc".
        for (int i = 0; i < lookupWords.Count; i++)
        {
            int currentSearchOp = defaultSearchOp;
            string word = lookupWords[i];
            bool isMatch = wordList.Contains(word);
            // When splitting produced more words than input strings, a one-letter word that is not
            // itself an input string gets no wildcard, so "x" must match as a whole instead of as
            // "x%".
            if (wordList.Length < lookupWords.Count && word.Length == 1 && !isMatch)
                currentSearchOp = 3;
            lookupWords[i] = (currentSearchOp == 1 ? "%" : "") + word + (currentSearchOp != 3 ? "%" : "");
        }

        // try processing longest words first
        lookupWords = lookupWords.OrderBy(s => -s.Length).ToList();

        SoLogger.LogDebug("ZenreTix.CRM.ArchiveLists.FreetextMatchCalculator", "freetext search '{wordList}' like '{searchWords}' hitLimit={hitLimit}", string.Join(", ", wordList), string.Join("', '", lookupWords), defaultHitLim);

        // With no owners given, every root item of the FreetextSearchEntity list is used, its
        // ExtraInfo read as a table name.
        if (owners.IsNullOrEmpty())
        {
            owners = SoListProviderFactory.Create("FreetextSearchEntity").RootItems.ToArray().ConvertArray(item => item.ExtraInfo).ToArray();
        }

        // After the loop below, owner holds the table number of the last listed owner; the
        // single-owner query branch uses it.
        int owner = 0;

        // remove duplicate owners during calculation or response serialization will fail.
        // Dictionary instead of 'List' because Dictionary is found faster with 'ContainsKey'-function 
        Dictionary<int, object> ownerTableNumbers = new Dictionary<int, object>(owners.Length);
        // A repeated owner table number is stored only once.
        foreach (string tableName in owners)
        {
            owner = QuadaDor.GetCurrent().Dictionary[tableName].TableNumber;
            ownerTableNumbers[owner] = null;
        }

        bool isCombinedContactNote = false;
        bool isCombinedPersonNote = false;
        // Combined modes apply only when the distinct owners are exactly tables 5 and 6: with
        // "contact" listed first, person hits also count for their contact; otherwise contact and
        // person hits are gathered under the pseudo table -6.
        if (ownerTableNumbers.Count == 2)
        {
            if (ownerTableNumbers.ContainsKey(5) && ownerTableNumbers.ContainsKey(6))
            {
                if (owners.First().ToLowerInvariant() == "contact")
                    isCombinedContactNote = true;
                else
                    isCombinedPersonNote = true;
            }
        }

        var notePersons = new Dictionary<int, int>();

        // Dictionary<OwnerTable.OwnerRecord.Table>
        Dictionary<int, Dictionary<int, short>> hitsPreviousRounds = new Dictionary<int, Dictionary<int, short>>(1);
        Dictionary<int, Dictionary<int, short>> hitsCurrentRound = new Dictionary<int, Dictionary<int, short>>(10);
        // Maps a contact id to the person ids hit for the previous word; a contact with no entry
        // lets any person through.
        var personToNote = new Dictionary<int, HashSet<int>>();

        // Go through the words one by one and only return those rows that appear for all the words written
        foreach (string currentWord in lookupWords)
        {
            var sql = S.NewSelect("FreetextMatchCalculator"); sql.ForceRecompile = true;
            sql.ReturnFields.Add(ti.OwnerrecordId, ti.OwnertableId, ti.TableId);

            // Soundex searches compare against the SoundEx column, others against Word; the value
            // is upper-cased either way.
            var like = soundex ? fi.SoundEx : fi.Word;
            Restriction freeTextWordRestriction;
            // The Like or Equal choice follows the overall operator, so a word forced exact above
            // still uses Like, only without a wildcard.
            if (defaultSearchOp != 3)
                freeTextWordRestriction = like.Like(S.Parameter(currentWord.ToUpperInvariant()));
            else
                freeTextWordRestriction = like.Equal(S.Parameter(currentWord.ToUpperInvariant()));

            var freeTextIndexRestriction = freeTextWordRestriction;
            // For one single-letter word the match table itself must be an owner table; ContactId
            // is fetched in combined modes because the reading loop reads it.
            if (isOneWordOneLetter)
            {
                freeTextIndexRestriction = freeTextIndexRestriction
                    .And(ti.TableId.In(
                        ownerTableNumbers.Select(ownerTable => (short)ownerTable.Key)
                    ));
                if (isCombinedContactNote || isCombinedPersonNote)
                    sql.ReturnFields.Add(ti.ContactId);
            }
            else if (ownerTableNumbers.Count == 1)
            {
                // Lengths count wildcards: with an explicit operator 2, "ab" becomes "ab%" (3
                // characters) and is restricted on the table where it was found, while "abc%" is
                // restricted on the owner table.
                if (searchOp != null && lookupWords.Count == 1 && currentWord.Length <= 3) // explicit 3-letter search
                    freeTextIndexRestriction = freeTextIndexRestriction.And(ti.TableId.Equal(S.Parameter(owner)));
                else
                    freeTextIndexRestriction = freeTextIndexRestriction.And(ti.OwnertableId.Equal(S.Parameter(owner)));
            }
            else if (ownerTableNumbers.Count == 2 && ownerTableNumbers.ContainsKey(5) && ownerTableNumbers.ContainsKey(6))
            {
                // Short explicit single words must also be found in table 5 or 6; every word must
                // belong to a contact or person owner, and ContactId is read for the combined
                // handling.
                if (searchOp != null && lookupWords.Count == 1 && currentWord.Length <= 3)
                {
                    freeTextIndexRestriction = freeTextIndexRestriction.And(ti.TableId.In(new short[] { 5, 6 }));
                }

                freeTextIndexRestriction = freeTextIndexRestriction.And(ti.OwnertableId.In(new short[] { 5, 6 }));
                sql.ReturnFields.Add(ti.ContactId);
            }
            else if (hitsPreviousRounds.Count > 0 && ownerTableNumbers.Count > 2)
            {
                // With more than two owners, later words are only looked up for owner tables that
                // still have hits.
                freeTextIndexRestriction = freeTextIndexRestriction.And(
                    ti.OwnertableId.In(hitsPreviousRounds.Keys.Select(ownerTableId => (short)ownerTableId))
                );
            }

            // by limiting on owner record, we make the query faster.
            if (currentWord.Length <= 3 && hitsPreviousRounds.Count > 0)
            {
                // Counts previous hits over all tables; under 2000, their record ids restrict the
                // query.
                var par = 0; foreach (var kvp in hitsPreviousRounds) par += kvp.Value.Count;
                if (par < 2000)
                {
                    HashSet<int> uniqueHits = new HashSet<int>();
                    // The union mixes record ids of different owner tables, so it only narrows the
                    // query; AddHit still checks table and record together.
                    foreach (var kvp in hitsPreviousRounds) uniqueHits.UnionWith(kvp.Value.Keys);
                    freeTextIndexRestriction = freeTextIndexRestriction.And(ti.OwnerrecordId.In(uniqueHits));
                }
            }

            Equal joinCompare = ti.FreetextwordsId.Equal(fi.FreetextwordsId);

            // join up the freetext index table to get the word out
            sql.JoinRestriction.InnerJoin(joinCompare, freeTextIndexRestriction);

            // Row cap per query: with limit 100000, two words, operator 2 and "abc%" (4
            // characters) it is 100000*2*2 = 400000, doubled for operator 2 to 800000 and doubled
            // for length under 5 to 1600000.
            int hitLimit = defaultHitLim * 2 * lookupWords.Count;
            if (defaultSearchOp == 1) hitLimit *= 5; // heavy overhead with left-hand wildcards
            if (defaultSearchOp == 2) hitLimit *= 2; // small overhead with both wildcards
            if (currentWord.Length < 5) hitLimit *= 2; // short search, more hits
            if (currentWord.Length < 4) hitLimit *= 2; // short search, more hits

            var hitsCurrentWord = new Dictionary<int, HashSet<int>>();
            using (QueryExecutionHelper queryHelper = new QueryExecutionHelper(sql))
            {
                // Read runs first, so at most hitLimit - 1 rows are handled; rows past the cap are
                // ignored without notice, leaving that word's hits incomplete.
                while (queryHelper.Reader.Read() && --hitLimit > 0)
                {
                    short currentMatchTable = queryHelper.Reader.GetInt16(ti.TableId);
                    short currentOwnerTable = queryHelper.Reader.GetInt16(ti.OwnertableId);
                    int currentOwnerRecord = queryHelper.Reader.GetInt32(ti.OwnerrecordId);

                    // normal case; an entry we're interested in
                    bool isInterestedInThisEntry = ownerTableNumbers.ContainsKey(currentOwnerTable);

                    // A hit on a requested owner table is recorded as is, in the combined modes
                    // too.
                    if (isInterestedInThisEntry)
                    {
                        AddHit(hitsCurrentRound, hitsPreviousRounds, currentOwnerTable, currentOwnerRecord, currentMatchTable);
                    }

                    // case contact/person search; an entry of type person but we're interested in the contact it belongs to
                    if (isCombinedContactNote && currentOwnerTable == 6)
                    {
                        int noteOwnerRecord = currentOwnerRecord;
                        currentOwnerTable = 5;
                        currentOwnerRecord = queryHelper.Reader.GetInt32(ti.ContactId);

                        if (!hitsCurrentWord.TryGetValue(currentOwnerRecord, out var personGroup))
                        {
                            personGroup = new HashSet<int>();
                            hitsCurrentWord[currentOwnerRecord] = personGroup;
                        }
                        personGroup.Add(noteOwnerRecord);

                        bool isPersonToNoteMapped = (personToNote.TryGetValue(currentOwnerRecord, out var relevantNotesForPerson))
                            ? relevantNotesForPerson.Contains(noteOwnerRecord)
                            : true;

                        if (isPersonToNoteMapped)
                            AddHit(hitsCurrentRound, hitsPreviousRounds, currentOwnerTable, currentOwnerRecord, currentMatchTable);
                    }

                    // hm, something that may display a lot of contacts and persons in case of misconfigured FT index is extension
                    if (isCombinedPersonNote)
                    {
                        if (currentOwnerTable == 5 || currentOwnerTable == 6)
                        {
                            int contactRecord = queryHelper.Reader.GetInt32(ti.ContactId);
                            bool isPersonMapped = true;

                            // special case for persons; children of a contact?
                            if (currentOwnerTable == 6)
                            {
                                if (!hitsCurrentWord.TryGetValue(contactRecord, out var personGroup))
                                {
                                    personGroup = new HashSet<int>();
                                    hitsCurrentWord[contactRecord] = personGroup;
                                }

                                // A person counts only if it was hit for the previous word under
                                // the same contact, or that contact had no persons then.
                                isPersonMapped = (personToNote.TryGetValue(contactRecord, out var relevantNotesForPerson))
                                    ? relevantNotesForPerson.Contains(currentOwnerRecord)
                                    : true;

                                if (isPersonMapped)
                                {
                                    personGroup.Add(currentOwnerRecord);
                                    notePersons[contactRecord] = currentOwnerRecord;
                                }
                            }
                            else // legal entities and person notes
                            {
                                // join up all notes of persons onto the contact note
                                hitsCurrentWord.TryGetValue(contactRecord, out var currentContactHits);

                                // A contact entry carries the previous word's persons for that
                                // contact into this word's set, so they stay remembered for the
                                // next round.
                                bool personHasHits = personToNote.TryGetValue(contactRecord, out var relevantNotesForPerson);
                                if (personHasHits)
                                {
                                    if (currentContactHits == null)
                                        currentContactHits = relevantNotesForPerson;
                                    else
                                        currentContactHits.UnionWith(relevantNotesForPerson);

                                    // store back modified state
                                    hitsCurrentWord[contactRecord] = currentContactHits;
                                }

                                isPersonMapped = true;
                            }

                            // register the hit on the contact, marked as a combined contact/person hit
                            if (isPersonMapped)
                            {
                                // -6 keeps combined hits apart from plain table 5 and 6 hits; it
                                // is turned into person hits after the loop.
                                currentOwnerTable = -6;
                                currentOwnerRecord = contactRecord;
                                AddHit(hitsCurrentRound, hitsPreviousRounds, currentOwnerTable, currentOwnerRecord, currentMatchTable);
                            }
                        }
                    }
                }
            }

            // Since AddHit accepts only records hit in the previous round, after the last word
            // these are the records matching every word; an empty round stops the loop and leaves
            // the result empty.
            hitsPreviousRounds = hitsCurrentRound;

            // early exit if there are no relevant hits
            if (hitsPreviousRounds.Count == 0)
                break;

            // next round...
            hitsCurrentRound = new Dictionary<int, Dictionary<int, short>>(10);
            // This word's contact-to-person sets become the filter for the next word.
            personToNote = hitsCurrentWord;
            hitsCurrentWord = new Dictionary<int, HashSet<int>>();
        }

        Dictionary<int, List<int>> returnelement = new Dictionary<int, List<int>>(hitsPreviousRounds.Count);

        // handling of notes with both contact and persons
        if (hitsPreviousRounds.TryGetValue(-6, out var contactHits))
        {
            // -6 is removed so it is never returned; each contact hit contributes the persons
            // remembered for it from the last word, stored under table 6 with the value 5.
            hitsPreviousRounds.Remove(-6);
            hitsPreviousRounds.TryGetValue(6, out var currentHits);
            currentHits = currentHits ?? new Dictionary<int, short>();
            foreach (var contactId in contactHits.Keys)
            {
                if (personToNote.TryGetValue(contactId, out var personIds))
                {
                    foreach (var personId in personIds)
                    {
                        currentHits[personId] = 5;
                    }
                }
            }
            // add back
            if (currentHits.Count > 0)
                hitsPreviousRounds[6] = currentHits;
        }

        // create extra 'MatchingIDList' information for features like 'ScoreDistinct' & 'ScoreGrouped'
        foreach (KeyValuePair<int, Dictionary<int, short>> kvpMatchDictionary in hitsPreviousRounds)
        {
            // For soundex with more than 7 records in a table, only records whose word was found
            // in that same table are kept: of 10 person hits, the 3 found in table 6 remain, and a
            // table with none is left out.
            if (soundex && kvpMatchDictionary.Value.Count > 7)
            {
                List<KeyValuePair<int, short>> matchedOwnerIdsInCorrectTable = kvpMatchDictionary.Value.Where(kv => kvpMatchDictionary.Key == kv.Value).ToList();
                if (matchedOwnerIdsInCorrectTable.Count > 0)
                    returnelement.Add(kvpMatchDictionary.Key, new List<int>(matchedOwnerIdsInCorrectTable.Select(k => k.Key)));
            }
            else
                returnelement.Add(kvpMatchDictionary.Key, new List<int>(kvpMatchDictionary.Value.Keys));
        }

        // Return Dictionary
        return returnelement;
    }

    /// <summary>
    /// For the first word (empty previous round) every hit is added; later words add a record only
    /// if the same owner table and record were hit for the previous word. The first match table
    /// seen for a record is the one kept.
    /// </summary>
    private static void AddHit(Dictionary<int, Dictionary<int, short>> listCurr, Dictionary<int, Dictionary<int, short>> listPrev, short ownerTable, int ownerRecord, short table)
    {
        Dictionary<int, short> prev = null;
        if (listPrev.Count == 0 || (listPrev.TryGetValue(ownerTable, out prev) && prev.TryGetValue(ownerRecord, out var _)))
        {
            if (!listCurr.TryGetValue(ownerTable, out var curr))
            {
                curr = new Dictionary<int, short>(50);
                listCurr.Add(ownerTable, curr);
            }

            if (!curr.ContainsKey(ownerRecord))
            {
                curr.Add(ownerRecord, table);
            }
        }
    }

    /// <summary>
    /// Turns the match lists into a count of ids per owner table.
    /// </summary>
    public static Dictionary<int, int> GroupMatches(Dictionary<int, List<int>> matches)
    {
        Dictionary<int, int> returnelement = new Dictionary<int, int>(matches.Count);
        foreach (KeyValuePair<int, List<int>> kvp in matches)
        {
            returnelement.Add(kvp.Key, kvp.Value.Count);
        }

        return returnelement;
    }

    /// <summary>
    /// Seven table numbers get fixed resource tags; any other is looked up in the dictionary, so a
    /// table named "foo" gives "[FOO]".
    /// </summary>
    public static string TableNumberToLocalizedName(int tableNumber)
    {
        switch (tableNumber)
        {
            case 5: return "[SR_SINGULAR_COMPANY]";

            case 6: return "[SR_SINGULAR_CONTACT]";

            case 9: return "[SR_SINGULAR_ACTIVITY]";

            case 10: return "[SR_SINGULAR_DOCUMENT]";

            case 11: return "[SR_SINGULAR_PROJECT]";

            case 13: return "[SR_SINGULAR_SALE]";

            case 23: return "[SR_SINGULAR_SELECTION]";

            default: return "[" + QuadaDor.GetCurrent().Dictionary[tableNumber].Name.ToUpperInvariant() + "]";
        }
    }
}

//=================================//

public abstract class FreetextResultProviderBase<RootExtender, OwnerTableInfo> : TypedQueryProviderBase<ArchiveRow, RootExtender>
    where RootExtender : IArchiveExtender, new()
    where OwnerTableInfo : TableInfo
{
    /// <summary>
    /// Words from every SetRestriction call are appended and never cleared.
    /// </summary>
    private List<string> _searchWords;
    /// <summary>
    /// True when the first search word starts with '%' or '*', which selects operator 1 in
    /// PostProcessQuery.
    /// </summary>
    private bool _containsSearch;
    private OwnerTableInfo _ownerTableInfo;

    /// <summary>
    /// Restrictions on this column name supply the search words.
    /// </summary>
    protected ArchiveColumnInfo _colWords = new ArchiveColumnInfo("searchwords", "[SR_FT_SEARCHWORD]", "[SR_FT_SEARCHWORD_TOOLTIP]", "string", false, false, "10%", "string");

    /// <summary>
    /// The row type takes the owner table's name and its caption from TableNumberToLocalizedName.
    /// </summary>
    public FreetextResultProviderBase()
        : base(new ArchiveRowTypeInfo(TablesInfo.GetTableInfo(typeof(OwnerTableInfo)).TableName, FreetextMatchCalculator.TableNumberToLocalizedName(TablesInfo.GetTableInfo(typeof(OwnerTableInfo)).Definition.TableNumber), false))
    {
        _ownerTableInfo = (OwnerTableInfo)TablesInfo.GetTableInfo(typeof(OwnerTableInfo));
    }

    public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
    {
        bool returnelement = base.SetRestriction(restrictions);

        // Returns true whenever a searchwords restriction is present, even if the base call
        // returned false.
        ArchiveRestrictionInfo? searchRestriction = ArchiveRestrictionInfo.ExtractRestriction(_colWords.Name, restrictions);
        if (searchRestriction != null)
        {
            if (_searchWords == null) _searchWords = new List<string>(searchRestriction.Values.Length);
            _searchWords.AddRange(searchRestriction.Values);

            // Appending a space keeps index 0 valid: with no words or an empty first word c
            // becomes ' ', so _containsSearch stays false.
            char c = (_searchWords.FirstOrDefault() + " ")[0];
            _containsSearch = c == '%' || c == '*';
            returnelement = true;
        }

        return returnelement;
    }

    public override void PostProcessQuery()
    {
        // PostProcessQuery depends on SetRestriction having supplied words; without them it
        // throws.
        if (_searchWords.IsNullOrEmpty())
        {
            throw new SoIllegalOperationException("You need to specify at least one search word for counting freetext matches");
        }

        // The matched ids are applied to the first field of the primary table.
        FieldInfo field = this.PrimaryTable.All[0];

        int searchOp = _containsSearch ? 1 : 2;

        // Only this provider's table is passed, so the calculator runs its single-owner query and
        // the result is keyed by that table number.
        var matches = FreetextMatchCalculator.CalculateMatches(_searchWords.ToArray(), new string[] { this._ownerTableInfo.TableName }, searchOp);

        List<int> matchingIDList = null;
        // With no matches the query gets field = -1 instead of an empty In list.
        if (!matches.TryGetValue(_ownerTableInfo.Definition.TableNumber, out matchingIDList) || matchingIDList.Count == 0)
        {
            Query.Query.RestrictionAnd(field.Equal(S.Parameter(-1)));
        }
        else
        {
            // At most 2000 ids are used: of 2500 matches the first 2000 in list order stay.
            int maxIndex = Math.Min(matchingIDList.Count, 2000);
            if (matchingIDList.Count > maxIndex)
                matchingIDList.RemoveRange(maxIndex, matchingIDList.Count - maxIndex);

            Query.Query.RestrictionAnd(field.In(Argument.ToArgumentArray(matchingIDList.ToArray())));
        }

        this.InhibitTwoPhaseQuery = true;
    }

    protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
    {
        // For row type "sale" and key 42 the hint is "nav=sale&sale_id=42".
        string navigationUrl = "nav=" + row.RowType + "&" + row.RowType + "_id=" + row.RowKey.ToString();
        row.AddLinkHint(navigationUrl);
    }

    public override List<ArchiveRowTypeInfo> GetAvailableEntities()
    {
        return base.GetAvailableEntities();
    }
}

//================================//

/// <summary>
/// All contact results
/// </summary>
[ArchiveProvider(FreetextContactResultProvider.ProviderName, 0x3fffffff)]
public class FreetextContactResultProvider : FreetextResultProviderBase<ContactContactExtender, ContactTableInfo>
{
    public const string ProviderName = "FreetextContact";
}

/// <summary>
/// All person results (extended with associated contact)
/// </summary>
[ArchiveProvider(FreetextPersonResultProvider.ProviderName, 0x3fffffff)]
public class FreetextPersonResultProvider : FreetextResultProviderBase<PersonPersonExtender, PersonTableInfo>
{
    public const string ProviderName = "FreetextPerson";

    public override void PostProcessQuery()
    {
        base.PostProcessQuery();

        var personTable = RootExtenders[0].TableToExtend as PersonTableInfo;

        var contactDef = QuadaDor.GetCurrent().Dictionary["contact"];
        var _ = RootQuery.Query.JoinRestriction.Where(j => j is InnerJoin && ((FieldInfo)j.Compare.Left).Parent == personTable && ((FieldInfo)j.Compare.Right).Parent.Definition == contactDef).Select(j => ((FieldInfo)j.Compare.Right).Parent).FirstOrDefault();
    }
}

/// <summary>
/// All appointment results
/// </summary>
[ArchiveProvider(FreetextAppointmentResultProvider.ProviderName, 0x3fffffff)]
public class FreetextAppointmentResultProvider : FreetextResultProviderBase<AppointmentAppointmentExtender, AppointmentTableInfo>
{
    public const string ProviderName = "FreetextAppointment";

    public override void PostProcessQuery()
    {
        base.PostProcessQuery();
        // After the base restriction, ContactId is added so it is returned with each appointment
        // row.
        RootQuery.Query.ReturnFields.Add(((AppointmentTableInfo)BaseExtender.TableToExtend).ContactId);
    }

    /// <summary>
    /// Appointment rows are kept only when the field rights allow reading their ContactId.
    /// </summary>
    protected override bool AcceptRow(SoDataReader reader)
    {
        return reader.Sentries.CanFieldDo(((AppointmentTableInfo)BaseExtender.TableToExtend).ContactId, EFieldRight.Read);
    }
}

/// <summary>
/// All document results
/// </summary>
[ArchiveProvider(FreetextDocumentResultProvider.ProviderName, 0x3fffffff)]
public class FreetextDocumentResultProvider : FreetextResultProviderBase<DocumentDocumentExtender, DocumentTableInfo>
{
    public const string ProviderName = "FreetextDocument";
}

/// <summary>
/// All sale results
/// </summary>
[ArchiveProvider(FreetextSaleResultProvider.ProviderName, 0x3fffffff)]
public class FreetextSaleResultProvider : FreetextResultProviderBase<SaleSaleExtender, SaleTableInfo>
{
    public const string ProviderName = "FreetextSale";
}

/// <summary>
/// All project results
/// </summary>
[ArchiveProvider(FreetextProjectResultProvider.ProviderName, 0x3fffffff)]
public class FreetextProjectResultProvider : FreetextResultProviderBase<ProjectProjectExtender, ProjectTableInfo>
{
    public const string ProviderName = "FreetextProject";
}

/// <summary>
/// All selection results
/// </summary>
[ArchiveProvider(FreetextSelectionResultProvider.ProviderName, 0x3fffffff)]
public class FreetextSelectionResultProvider : FreetextResultProviderBase<SelectionSelectionExtender, SelectionTableInfo>
{
    public const string ProviderName = "FreetextSelection";
}
