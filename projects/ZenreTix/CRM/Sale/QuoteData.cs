/*
 * Keeps one sale's quote in memory as a tree of rows: the quote row, its versions, each version's
 * alternatives, cached quote lines per alternative, and per-version attachment and address rows.
 * It writes that tree back in parent-before-child order. The constructor loads the quote row and
 * its version rows. Alternatives and attachments load lazily on first access through QuoteVersions
 * and VersionAttachmentRows, and most other members go through those getters. The create, copy and
 * clone methods build new versions, alternatives and lines, saving a row at once when a child
 * needs the parent's database id; Save persists the rest, cascading deletes and then setting the
 * active version id. The Populate and ApplyErpChanges methods copy info objects onto rows and
 * report dirtiness, while the quote-line methods keep line ranks contiguous and refresh the line
 * cache after each change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Util;
using ZenreTix.ErpSync;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Sale.Converter;
using ZenreTix.Import;
using ZenreTix.Threading;
using System.IO;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Entities.Providers;
using ZenreTix.CRM.Globalization;
using ZenreTix.Suitcase.Suitcases;

namespace ZenreTix.CRM.Sale
{
    /// <summary>
    /// Overrides IsDirty, IsDeleted and Save from NestedPersist so the whole quote tree can be
    /// handled as one persistable unit. The sale row is fixed at construction, while the quote row
    /// can be replaced through the QuoteRow setter or by CloneQuote.
    /// </summary>
    public class QuoteData : NestedPersist
    {
        private readonly SaleRow _saleRow;
        private QuoteRow _quoteRow;

        /// <summary>
        /// Maps each version row to its alternatives. Versions loaded by the constructor start with
        /// a null list, which the QuoteVersions getter fills on first access; versions added later
        /// get an empty list at once. Keys are row objects, so every lookup by id elsewhere scans
        /// the keys.
        /// </summary>
        private readonly Dictionary<QuoteVersionRow, List<QuoteAlternativeRow>> _versions = new Dictionary<QuoteVersionRow, List<QuoteAlternativeRow>>();
        /// <summary>
        /// Cache of quote lines keyed by alternative id. CacheQuoteLines stores only non-empty
        /// collections, while CreateQuoteLine can insert an empty one so that SaveQuoteLine can
        /// later index the entry.
        /// </summary>
        private readonly Dictionary<int, QuoteLineRows> _quoteLineRowsDictionary = new Dictionary<int, QuoteLineRows>();
        /// <summary>
        /// Set once the alternatives have been loaded and never reset, so alternatives are queried
        /// at most once per instance.
        /// </summary>
        private bool _versionsLoaded;

        public QuoteData(int saleId)
        {
            // The sale row is read by id and kept for the lifetime of the object; it is added as a
            // lookup to the quote, versions, alternatives and lines below.
            _saleRow = SaleRow.GetFromIdxSaleId(saleId);

            // GetQuoteRow searches by SaleId. The IsNew test below separates a stored quote from a
            // row that has not been saved yet, and only a stored quote has versions to load.
            _quoteRow = GetQuoteRow(saleId);
            _quoteRow.Sentries.AddLookup(_saleRow);
            
            if (!_quoteRow.IsNew)
            {
                foreach (QuoteVersionRow versionRow in GetQuoteVersionRows(_quoteRow.QuoteId))
                {
                    versionRow.Sentries.AddLookup(_saleRow);
                    versionRow.Sentries.AddLookup(_quoteRow);
                    // Alternatives are not read here; the null value marks the version as pending
                    // for the lazy load in QuoteVersions.
                    _versions.Add(versionRow, null);
                }

            }

            // SaleId is assigned with the sentry check suspended. The id-update handler is
            // attached so that when a new quote row first receives its id, the id is pushed to
            // every version (see _quoteRow_OnElementIdUpdate).
            _quoteRow.BeginIgnoreSentryCheck();
            _quoteRow.SaleId = saleId;
            _quoteRow.OnElementIdUpdate += _quoteRow_OnElementIdUpdate;
            _quoteRow.EndIgnoreSentryCheck();
        }

        public SaleRow SaleRow
        {
            get { return _saleRow; }
        }

        /// <summary>
        /// Assigning here replaces the row that Save, DeleteQuote and the Populate and Apply calls
        /// act on; CloneQuote uses the setter to install a cloned quote row.
        /// </summary>
        public QuoteRow QuoteRow
        {
            get { return _quoteRow; }
            set { _quoteRow = value; }
        }


        /// <summary>
        /// Enumerates every row held by this object in a fixed order: sale, quote, each version
        /// followed by its alternatives, then cached quote lines, attachments and addresses.
        /// Reading QuoteVersions and VersionAttachmentRows here triggers their lazy loads. Lines
        /// come only from the cache, so lines of alternatives that were never loaded or cached are
        /// not returned.
        /// </summary>
        public IEnumerable<TableRowBase> AllRowObjects
        {
            get
            {
                yield return _saleRow;
                yield return _quoteRow;

                foreach (KeyValuePair<QuoteVersionRow, List<QuoteAlternativeRow>> version in QuoteVersions)
                {
                    yield return version.Key;
                    foreach (QuoteAlternativeRow alternativeRow in version.Value)
                    {
                        yield return alternativeRow;    
                    }
                }

                foreach (var theValue in _quoteLineRowsDictionary)
                {
                    // ToArray copies each inner collection before yielding, so the caller's loop
                    // body can change those collections without breaking this enumeration.
                    foreach (QuoteLineRow lineRow in theValue.Value.ToArray())
                    {
                        yield return lineRow;
                    }
                }

                foreach (var theValue in VersionAttachmentRows)
                {
                    foreach (QuoteVersionAttachmentRow attachmentRow in theValue.Value.ToArray())
                    {
                        yield return attachmentRow;
                    }
                }

                foreach (var theValue in _versionAddressRows)
                {
                    foreach (AddressRow addressRow in theValue.Value.ToArray())
                    {
                        yield return addressRow;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the version the quote marks as active. With exactly one version, that version is
        /// returned without comparing ids, which covers a quote whose ActiveQuoteVersionId is still
        /// 0. With zero versions, or several without exactly one match, Single throws
        /// InvalidOperationException.
        /// </summary>
        public QuoteVersionRow ActiveQuoteVersionRow
        {
            get 
            {
                if (QuoteVersions.Keys.Count != 1)
                    return QuoteVersions.Keys.Single(i => i.QuoteVersionId == _quoteRow.ActiveQuoteVersionId);
                else
                    return QuoteVersions.Keys.First();
            }
        }

        /// <summary>
        /// Picks the version's likely alternative by the same rule: a lone alternative is returned
        /// directly, otherwise the one whose id equals LikelyQuoteAlternativeId. An empty list, or
        /// several alternatives with no matching id, makes Single throw. A version that is not a
        /// key throws KeyNotFoundException.
        /// </summary>
        public QuoteAlternativeRow GetLikelyAlternativeRow(QuoteVersionRow quoteVersionRow)
        {
            if (QuoteVersions[quoteVersionRow].Count != 1)
                return QuoteVersions[quoteVersionRow].Single(i => i.QuoteAlternativeId == quoteVersionRow.LikelyQuoteAlternativeId);
            else
                return QuoteVersions[quoteVersionRow].First();
        }

        /// <summary>
        /// Lazy accessor for the version-to-alternatives map. Most members read versions through
        /// this property rather than the field, so that alternatives are guaranteed loaded.
        /// </summary>
        public Dictionary<QuoteVersionRow, List<QuoteAlternativeRow>> QuoteVersions
        {
            get
            {
                if (!_versionsLoaded)
                {
                    // The flag is set before loading so the load runs only once. Versions added
                    // later through AddQuoteVersion already carry their own lists.
                    _versionsLoaded = true;
                    // Keys are copied with ToArray because the loop assigns dictionary values, and
                    // changing a Dictionary while enumerating its live key collection throws.
                    foreach (QuoteVersionRow quoteVersionRow in _versions.Keys.ToArray())
                    {
                        List<QuoteAlternativeRow> alternativeRows = GetQuoteAlternativeRows(quoteVersionRow.QuoteVersionId).Cast<QuoteAlternativeRow>().ToList();
                        alternativeRows.ForEach((a) =>
                                                    {
                                                        // Every loaded alternative gets lookups to its
                                                        // version, quote and sale, the same chain that Save
                                                        // adds before writing an alternative.
                                                        a.Sentries.AddLookup(quoteVersionRow);
                                                        a.Sentries.AddLookup(_quoteRow);
                                                        a.Sentries.AddLookup(_saleRow);
                                                    });
                        _versions[quoteVersionRow] = alternativeRows;
                    }
                }

                return _versions;
            }
        }

        private ISaleInfo _saleInfo;
        public ISaleInfo SaleInfo
        {
            // Created once from the sale's SaleId at first read and reused afterwards.
            get { return _saleInfo ?? (_saleInfo = new SaleInfoProvider(_saleRow.SaleId)); }
        }

        public IProjectInfo ProjectInfo
        {
            // Unlike the cached providers, a new ProjectInfoProvider is created on every read, and
            // null is returned when the sale's project id is not above 0.
            get { return _saleRow.ProjectId > 0 ? new ProjectInfoProvider(_saleRow.ProjectId) : null; }
        }

        private IContactInfo _contactInfo;
        public IContactInfo ContactInfo
        {
            // Created once from the sale's ContactId at first read and reused; changing ContactId
            // afterwards does not create a new provider.
            get { return _contactInfo ?? (_contactInfo = new ContactInfoProvider(_saleRow.ContactId)); }
        }

        private IPersonInfo _personInfo;
        public IPersonInfo PersonInfo
        {
            // Created once from the sale's PersonId at first read and reused, like ContactInfo.
            get { return _personInfo ?? (_personInfo = new PersonInfoProvider(_saleRow.PersonId)); }
        }

        public UserInfo UserInfo
        {
            // Not cached: each read builds the user info from the current principal.
            get { return UserInfoProvider.PopulateFromCurrentPrincipal(); }
        }

        /// <summary>
        /// Creates a new Quote Version with an alternative.
        /// </summary>
        /// <param name="firstAlternativeName"></param>
        /// <returns></returns>
        public QuoteVersionRow CreateQuoteVersion(string firstAlternativeName)
        {
            // AddQuoteVersion registers the new row in QuoteVersions first, so the count below
            // already includes it. With two existing versions, the new one gets Rank 3.
            QuoteVersionRow quoteVersionRow = AddQuoteVersion();
            quoteVersionRow.State = QuoteVersionState.Draft;
            quoteVersionRow.Rank = QuoteVersions.Keys.Count;

            // The next number for the version table comes from RefCounts. Number is set only when
            // a positive value comes back; otherwise the row keeps its default.
            int tableKey = RefCounts.GetNext(quoteVersionRow.QuoteVersionTableInfo.Number);
            if (tableKey > 0)
                quoteVersionRow.Number = tableKey.ToString();

            quoteVersionRow.ExpirationDate = DateTime.MinValue;
            quoteVersionRow.HasOwnDeliveryAddress = 0;
            quoteVersionRow.HasOwnInvoiceAddress = 0;
            // The first alternative is added to the new version's list while the version id is
            // still 0. The id is copied to it later by quoteVersionRow_OnElementIdUpdate or by
            // Save.
            CreateQuoteAlternative(quoteVersionRow, firstAlternativeName);

            //add lookup in version row is not done here  make sure this is done where this method is consumed
            quoteVersionRow.QuoteId = QuoteRow.QuoteId;

            return quoteVersionRow;
        }
       
        /// <summary>
        /// Copies a version into this quote in a fixed order. The cloned row is registered, its
        /// attachments are cloned when this object's map has an entry for the source, the whole
        /// tree is saved, and only then are alternatives and lines cloned.
        /// </summary>
        public QuoteVersionRow CreateQuoteVersionCopy(QuoteVersionRow existingQuoteVersionRow, List<QuoteAlternativeRow> existingQuoteAlternativeRows)
        {
            //This method create a new QuoteVersion with Alternatives from the QuoteAlternativeRows provided.
            
            QuoteVersionRow newQuoteVersionRow = CloneQuoteVersion(existingQuoteVersionRow);
            AddQuoteVersion(newQuoteVersionRow);
            if (this.VersionAttachmentRows.ContainsKey(existingQuoteVersionRow))
            {
                this.VersionAttachmentRows[newQuoteVersionRow] = this.VersionAttachmentRows[existingQuoteVersionRow].CloneQuoteVersionAttachmentRows();
            }

            Save(); //This is needed to assure that the version has been given a new id before we add it to the AddressRow.OwnerId. Otherwise the AddressRow.OwnerId will be 0 and they will not be copied.
            // The cloned alternatives read newQuoteVersionRow.QuoteVersionId and are saved
            // immediately, so they also rely on the Save above. A null list falls back to every
            // alternative of the source version.
            CloneQuoteAlternatives(existingQuoteVersionRow, newQuoteVersionRow, existingQuoteAlternativeRows ?? QuoteVersions[existingQuoteVersionRow]);
           
            return newQuoteVersionRow;
        }
       
        /// <summary>
        /// Builds an unsaved clone of a version with a new number, Draft state, and cleared
        /// workflow, approval, date and follow-up fields. It also copies the source's own delivery
        /// and invoice addresses. The clone is not added to QuoteVersions here;
        /// CreateQuoteVersionCopy does that afterwards.
        /// </summary>
        public QuoteVersionRow CloneQuoteVersion(QuoteVersionRow existingQuoteVersionRow)
        {
            //This method create a new QuoteVersion without alternatives.

            QuoteVersionRow newQuoteVersionRow = existingQuoteVersionRow.CloneQuoteVersionRow();

            // The number is fetched before any field is reset and applied further down only when
            // positive. Because the clone is not in QuoteVersions yet, its rank is count + 1: with
            // two versions present, the copy gets Rank 3.
            int tableKey = RefCounts.GetNext(newQuoteVersionRow.QuoteVersionTableInfo.Number);
            
            //Setting ArchivedState
            newQuoteVersionRow.ArchivedState = default(QuoteVersionState);

            //Setting State
            newQuoteVersionRow.State = QuoteVersionState.Draft;

            //Setting Status
            newQuoteVersionRow.Status = QuoteStatus.Ok;

            //Setting Reason
            newQuoteVersionRow.Reason = String.Empty;

            //Setting ApprovedText to empty
            newQuoteVersionRow.ApprovedText = String.Empty;

            //Setting SentDate
            newQuoteVersionRow.SentDate = DateTime.MinValue;

            //Setting LastRecalculated
            newQuoteVersionRow.LastRecalculated = DateTime.MinValue;

            //Setting Rank
            newQuoteVersionRow.Rank = QuoteVersions.Keys.Count + 1;

            //Setting QuoteVersion.Number as tableKey.
            if (tableKey > 0)
                newQuoteVersionRow.Number = tableKey.ToString();

            newQuoteVersionRow.SentDate = DateTime.MinValue;
            newQuoteVersionRow.ExpirationDate = DateTime.MinValue;

            // Copy the address sections
            if (!_versionAddressRows.ContainsKey(newQuoteVersionRow))
            {
                // The address collection is keyed by the new row object; Save later writes the
                // version id into each address's OwnerId.
                _versionAddressRows.Add(newQuoteVersionRow, AddressRows.CreateNew());
            }


            // A delivery address is cloned only when the source version has its own delivery
            // address and the quote is already stored. The source address is read from the
            // database by the source version id and the shipping type. Otherwise the clone's
            // delivery country is reset to 0.
            if (existingQuoteVersionRow.HasOwnDeliveryAddress == 1 && !QuoteRow.IsNew)
            {
                var clonedAddressRow = QuoteExtensions.CloneAddress(AddressRow.GetFromIdxOwnerIdAtypeIdx(existingQuoteVersionRow.QuoteVersionId, AddressType.QuoteShippingAddress));
                _versionAddressRows[newQuoteVersionRow].Add(clonedAddressRow);
            }
            else
            {
                newQuoteVersionRow.DeliveryCountryId = 0;
            }


            // Same rule for the invoice side, using the billing address type and InvoiceCountryId.
            if (existingQuoteVersionRow.HasOwnInvoiceAddress == 1 && !QuoteRow.IsNew)
            {
                var clonedAddressRow = QuoteExtensions.CloneAddress(AddressRow.GetFromIdxOwnerIdAtypeIdx(existingQuoteVersionRow.QuoteVersionId, AddressType.QuoteBillingAddress));
                _versionAddressRows[newQuoteVersionRow].Add(clonedAddressRow);
            }
            else
            {
                newQuoteVersionRow.InvoiceCountryId = 0;
            }


            newQuoteVersionRow.ApprovedBy = 0;
            newQuoteVersionRow.ApprovedRegisteredBy = 0;
            newQuoteVersionRow.ApprovedRegisteredDate = DateTime.MinValue;
            newQuoteVersionRow.ApprovedText = String.Empty;

            //Fields that must be zero, not NULL.
            newQuoteVersionRow.FollowupId = 0;
            // Cleared because the clone's alternatives get new ids; CloneQuoteAlternatives then
            // sets it to the id of the clone of the old likely alternative.
            newQuoteVersionRow.LikelyQuoteAlternativeId = 0;
            return newQuoteVersionRow;
        }

        /// <summary>
        /// This method will add cloned QuoteAlternativeRows and cloned quotelines to the given QuoteVersionRow.
        /// </summary>
        /// <param name="existingQuoteVersionRow"></param>
        /// <param name="newQuoteVersionRow"></param>
        /// <param name="existingQuoteAlternativeRows"></param>
        public void CloneQuoteAlternatives(QuoteVersionRow existingQuoteVersionRow, QuoteVersionRow newQuoteVersionRow, List<QuoteAlternativeRow> existingQuoteAlternativeRows)
        {
            // The source's likely id is remembered so the matching clone can be found among the
            // new alternative ids.
            int likelyAlternativeId = existingQuoteVersionRow.LikelyQuoteAlternativeId;
            int likelyAlternativeClonedId = 0;

            foreach (QuoteAlternativeRow existingAlternativeRow in existingQuoteAlternativeRows)
            {
                QuoteAlternativeRow alternativeRow = existingAlternativeRow.CloneQuoteAlternativeRow();

                int newAlternativeRank = QuoteVersions[newQuoteVersionRow].Count;

                alternativeRow.QuoteVersionId = newQuoteVersionRow.QuoteVersionId;
                // Each cloned alternative is saved at once so it has its own QuoteAlternativeId
                // before it is compared with the likely id and before lines are cloned onto it.
                alternativeRow.Save();
                
                if (existingAlternativeRow.QuoteAlternativeId == likelyAlternativeId)
                {
                    // If no source alternative matches, this stays 0 and the new version ends with
                    // LikelyQuoteAlternativeId 0.
                    likelyAlternativeClonedId = alternativeRow.QuoteAlternativeId;
                }
                
                QuoteVersions[newQuoteVersionRow].Add(alternativeRow);

                // CloneQuoteLineRows empties the whole line cache on every call. After the loop,
                // only the last source alternative's lines and the last clone's lines stay cached.
                // The call below re-stores each clone's lines, or removes the entry when none were
                // cloned.
                QuoteLineRows cloneLines = CloneQuoteLineRows(existingAlternativeRow, alternativeRow);
                CacheQuoteLines(alternativeRow.QuoteAlternativeId, cloneLines);
            }

            newQuoteVersionRow.LikelyQuoteAlternativeId = likelyAlternativeClonedId;
        }

        /// <summary>
        /// Searches every version's alternatives for the id and returns null when none matches.
        /// Reading QuoteVersions first loads all alternatives.
        /// </summary>
        public QuoteAlternativeRow GetAlternativeRow(int alternativeId)
        {
            return QuoteVersions.Keys.SelectMany(quoteVersion => QuoteVersions[quoteVersion]).FirstOrDefault(
                quoteAlternativeRow => quoteAlternativeRow.QuoteAlternativeId == alternativeId);
        }

        /// <summary>
        /// Returns the live list stored in QuoteVersions, so adding to or removing from it changes
        /// this object's state. An unknown version row yields null.
        /// </summary>
        public List<QuoteAlternativeRow> GetAlternativeRows(QuoteVersionRow quoteVersionRow)
        {
            //Kind of an invalid arguments-exception, but that is not really needed here
            if (!QuoteVersions.ContainsKey(quoteVersionRow))
                return null;

            return QuoteVersions[quoteVersionRow];
        }

        /// <summary>
        /// The Count test turns an unknown id into null. When several versions share the id, as
        /// several unsaved versions with id 0 do, Single throws InvalidOperationException.
        /// </summary>
        public List<QuoteAlternativeRow> GetAlternativeRows(int quoteVersionId)
        {
            //Kind of an invalid arguments-exception, but that is not really needed here
            if (QuoteVersions.Keys.Count(v => v.QuoteVersionId == quoteVersionId) <= 0)
                return null;

            QuoteVersionRow quoteVersionRow = QuoteVersions.Keys.Single(v => v.QuoteVersionId == quoteVersionId);

            return GetAlternativeRows(quoteVersionRow);
        }

        /// <summary>
        /// Same lookup returning the version row itself: null for an unknown id, an exception for
        /// an id held by more than one version.
        /// </summary>
        public QuoteVersionRow GetVersionRow(int quoteVersionId)
        {
            //Kind of an invalid arguments-exception, but that is not really needed here
            if (QuoteVersions.Keys.Count(v => v.QuoteVersionId == quoteVersionId) <= 0)
                return null;

            QuoteVersionRow quoteVersionRow = QuoteVersions.Keys.Single(v => v.QuoteVersionId == quoteVersionId);

            return quoteVersionRow;
        }

        /// <summary>
        /// Create a new QuoteAlternative
        /// </summary>
        /// <param name="quoteVersionId">QuoteVersionId for the version this alternative will be added to.</param>
        /// <param name="alternativeName">Name of the alternative to be created.</param>
        public QuoteAlternativeRow CreateQuoteAlternative(int quoteVersionId, string alternativeName)
        {
            // GetVersionRow returns null for an unknown id. That null reaches the dictionary
            // lookup in GetAlternativeRows, where Dictionary throws ArgumentNullException.
            return CreateQuoteAlternative(GetVersionRow(quoteVersionId), alternativeName);
        }
        
        /// <summary>
        /// Create a new QuoteAlternative
        /// </summary>
        /// <param name="quoteVersionRow">QuoteVersionId for the version this alternative will be added to.</param>
        /// <param name="alternativeName">Name of the alternative to be created.</param>
        public QuoteAlternativeRow CreateQuoteAlternative(QuoteVersionRow quoteVersionRow, string alternativeName)
        {
            List<QuoteAlternativeRow> quoteAlternativeRows = GetAlternativeRows(quoteVersionRow);

            // The new alternative is appended to the version's list and takes the version's
            // current id, which is 0 for an unsaved version. Name and Description are set, and
            // nothing is saved here.
            QuoteAlternativeRow quoteAlternativeRow = AddQuoteAlternative(quoteVersionRow);
            quoteAlternativeRow.Name = alternativeName;
            quoteAlternativeRow.Description = string.Empty;

            return quoteAlternativeRow;
        }


        /// <summary>
        /// Create new line
        /// </summary>
        /// <param name="quoteAlternativeId">QuoteAlternativeId to create a new line on.
        /// Must be an Id of an existing alternative.</param>
        public QuoteLineRow CreateQuoteLine(int quoteAlternativeId)
        {
            // Returns a new, unsaved line pointing at the alternative; the row is not put into the
            // cache here.
            QuoteLineRow quoteLineRow = QuoteLineRow.CreateNew();
            quoteLineRow.QuoteAlternativeId = quoteAlternativeId;

            // An empty cache entry is created when missing, so that later code indexing the entry
            // by alternative id finds a key. SaveQuoteLine adds the saved row to it.
            if (!_quoteLineRowsDictionary.ContainsKey(quoteAlternativeId))
            {
                _quoteLineRowsDictionary.Add(quoteAlternativeId, QuoteLineRows.CreateNew());
            }
            
            return quoteLineRow;
        }

        /// <summary>
        /// Gets all Quoteline for a given alternative
        /// </summary>
        /// <param name="quoteAlternativeId">Id og the alternative to retrive quotelines from</param>
        /// <returns>A QuoteLineRows that contains QuoteLine for the given alternative</returns>
        public QuoteLineRows GetQuoteLineRows(int quoteAlternativeId)
        {
            // Always reads the alternative's lines from the database rather than the cache, then
            // replaces the cached entry with the result. An alternative without lines ends up with
            // no cache entry.
            QuoteLineRows.CustomSearch cs = new QuoteLineRows.CustomSearch();
            cs.RestrictionAnd(cs.TableInfo.QuoteAlternativeId.Equal(S.Parameter(quoteAlternativeId)));
          
            QuoteLineRows quoteLineRows = QuoteLineRows.GetFromCustomSearch(cs);
            CacheQuoteLines(quoteAlternativeId, quoteLineRows);

            return quoteLineRows;
        }

        /// <summary>
        /// Delete a quote line
        /// </summary>
        /// <param name="quoteLineId">Id of the quoteLine to remove.</param>
        public void DeleteQuoteLineRow(int quoteLineId)
        {
            // The line is re-read from the database. An id that is not found, so the row comes
            // back new, makes the method do nothing.
            QuoteLineRow quoteLineRow = QuoteLineRow.GetFromIdxQuoteLineId(quoteLineId);
            if (!quoteLineRow.IsNew)
            {
                int alternativeId = quoteLineRow.QuoteAlternativeId;

                // The cached copy is found by QuoteLineId, not by instance, and removed from the
                // alternative's cached collection.
                if (_quoteLineRowsDictionary.ContainsKey(quoteLineRow.QuoteAlternativeId))
                {
                    QuoteLineRow removeQuoteLineRow = _quoteLineRowsDictionary[quoteLineRow.QuoteAlternativeId].Find(i => i.QuoteLineId == quoteLineId);
                    _quoteLineRowsDictionary[quoteLineRow.QuoteAlternativeId].Remove(removeQuoteLineRow);
                }

                // The line's alternative and version are taken from this object's map, so the line
                // must belong to an alternative held here. Otherwise GetAlternativeRow returns
                // null and the next line throws.
                QuoteAlternativeRow quoteAlternativeRow = GetAlternativeRow(alternativeId);
                var quoteVersionRow = GetVersionRow(quoteAlternativeRow.QuoteVersionId);
                quoteLineRow.Sentries.ClearRights();
                quoteLineRow.Sentries.AddLookup(quoteAlternativeRow);
                quoteLineRow.Sentries.AddLookup(quoteVersionRow);
                quoteLineRow.Sentries.AddLookup(QuoteRow);
                quoteLineRow.Sentries.AddLookup(SaleRow);
                quoteLineRow.Delete();

                // Lines at or above the deleted rank are renumbered from that rank. With ranks 1,
                // 2, 3, 4 and rank 2 deleted, the lines ranked 3 and 4 become 2 and 3. A stored
                // rank of 0 or less makes NormalizeQuoteLineRanks throw after the delete has
                // already run.
                NormalizeQuoteLineRanks(quoteLineRow.QuoteAlternativeId, quoteLineRow.Rank);

                //Set State of the versionRow
                SetVersionStateOnChange(GetVersionRow(quoteAlternativeRow.QuoteVersionId));   
            }
        }
         
        /// <summary>
        /// Any edit to a version that has been sent, followed up, sold or lost moves it back to
        /// Draft with status Ok and an empty reason. Versions in any other state are left as they
        /// are.
        /// </summary>
        internal void SetVersionStateOnChange(QuoteVersionRow versionRow)
        {
            if (versionRow.State == QuoteVersionState.Sent
                || versionRow.State == QuoteVersionState.Followup
                || versionRow.State == QuoteVersionState.Sold
                || versionRow.State == QuoteVersionState.Lost) //Set state to open when changeing those states that have been
            {
                versionRow.State = QuoteVersionState.Draft; //Set state to open
                versionRow.Status = QuoteStatus.Ok;  //and set status to none
                versionRow.Reason = string.Empty;
            }
        }

        /// <summary>
        /// Unlike the lookups that return null, a missing line is reported with
        /// SoIllegalOperationException.
        /// </summary>
        public QuoteLineRow GetQuoteLineRow(int quoteLineId)
        {
            QuoteLineRow quoteLineRow = QuoteLineRow.GetFromIdxQuoteLineId(quoteLineId);
            if (quoteLineRow.IsNew)
            {
                throw new SoIllegalOperationException(string.Format("QuoteLine with id {0} does not exist.", quoteLineId));
            }

            return quoteLineRow;
        }

        /// <summary>
        /// Copies an alternative and its lines into a version of this quote. The source alternative
        /// may sit in any version held here, since it is found by id across all of them.
        /// </summary>
        public QuoteAlternativeRow CopyQuoteAlternative(int quoteVersionId, int copyFromQuoteAlternativeId)
        {
            QuoteVersionRow quoteVersionRow = GetVersionRow(quoteVersionId); //Kind of an invalid arguments-exception, but that is not really needed here
            QuoteAlternativeRow copyFromQuoteAlternativeRow = GetAlternativeRow(copyFromQuoteAlternativeId);

            // The clone is unsaved; CloneQuoteLineRows saves it before writing lines that point at
            // its id.
            QuoteAlternativeRow copyToQuoteAlternativeRow = copyFromQuoteAlternativeRow.CloneQuoteAlternativeRow();
            copyToQuoteAlternativeRow.Sentries.AddLookup(QuoteRow);
            copyToQuoteAlternativeRow.Sentries.AddLookup(SaleRow);
            copyToQuoteAlternativeRow.Sentries.AddLookup(quoteVersionRow);

            //add new alternative
            AddQuoteAlternative(quoteVersionRow, copyToQuoteAlternativeRow);

            //get the new number of the alternative, and calculate the alternative name from this number
            List<QuoteAlternativeRow> alternativeRows = GetAlternativeRows(quoteVersionRow);
            // The name uses the alternative count after the copy was added. A version that had two
            // alternatives gets a copy named Alt 3.
            copyToQuoteAlternativeRow.Name = string.Format("Alt {0}", alternativeRows.Count, quoteVersionRow.ERPQuoteVersionKey);
            copyToQuoteAlternativeRow.Description = String.Empty;

            //Copy all lines and replace the id
            CloneQuoteLineRows(copyFromQuoteAlternativeRow, copyToQuoteAlternativeRow);

            return copyToQuoteAlternativeRow;
        }

        /// <summary>
        /// Creates an empty version for the current quote, registers it with an empty alternative
        /// list and subscribes the id-update handler. Reading QuoteVersions before Add makes sure
        /// the lazy load has run, so that load can never overwrite the new key's list.
        /// </summary>
        public QuoteVersionRow AddQuoteVersion()
        {
            QuoteVersionRow quoteVersionRow = QuoteVersionRow.CreateNew();
            quoteVersionRow.QuoteId = _quoteRow.QuoteId;

            QuoteVersions.Add(quoteVersionRow, new List<QuoteAlternativeRow>());
            quoteVersionRow.OnElementIdUpdate += quoteVersionRow_OnElementIdUpdate;

            return quoteVersionRow;
        }

        /// <summary>
        /// Registers an existing row, such as a clone, without touching its QuoteId. Adding a row
        /// that is already a key throws ArgumentException.
        /// </summary>
        public QuoteVersionRow AddQuoteVersion(QuoteVersionRow quoteVersionRow)
        {
            QuoteVersions.Add(quoteVersionRow, new List<QuoteAlternativeRow>());
            quoteVersionRow.OnElementIdUpdate += quoteVersionRow_OnElementIdUpdate;

            return quoteVersionRow;
        }

        /// <summary>
        /// Archives a version after a newer one was created: the current state is stored in
        /// ArchivedState and State becomes Archived. On an already archived version the earlier
        /// ArchivedState is kept, so a version archived from Sent still shows Sent after a second
        /// call. An undefined state value throws ArgumentOutOfRangeException.
        /// </summary>
        internal static void ChangeOriginalQuoteVersionAfterCreatedNewVersion(QuoteVersionRow quoteVersionRow)
        {
            if (!Enum.IsDefined(typeof(QuoteVersionState), quoteVersionRow.State))
                throw new ArgumentOutOfRangeException();

            //Save old state in archived state field.
            if (quoteVersionRow.State != QuoteVersionState.Archived)
                quoteVersionRow.ArchivedState = quoteVersionRow.State;

            //Mark old version as archived
            quoteVersionRow.State = QuoteVersionState.Archived;
        }


        /// <summary>
        /// Creates a fresh alternative row and hands it to the overload below.
        /// </summary>
        public QuoteAlternativeRow AddQuoteAlternative(QuoteVersionRow quoteVersionRow)
        {
            QuoteAlternativeRow quoteAlternativeRow = QuoteAlternativeRow.CreateNew();
            return AddQuoteAlternative(quoteVersionRow, quoteAlternativeRow);
        }

        /// <summary>
        /// Sets the alternative's version id from the version row, which is 0 until the version is
        /// stored, and appends it to that version's list. A version row not registered in
        /// QuoteVersions throws KeyNotFoundException.
        /// </summary>
        public QuoteAlternativeRow AddQuoteAlternative(QuoteVersionRow quoteVersionRow, QuoteAlternativeRow quoteAlternativeRow)
        {
            quoteAlternativeRow.QuoteVersionId = quoteVersionRow.QuoteVersionId;

            QuoteVersions[quoteVersionRow].Add(quoteAlternativeRow);
            return quoteAlternativeRow;
        }

        #region Clone

        /// <summary>
        /// Replaces this object's quote with a clone of another manager's quote. It keeps this
        /// sale's id and the source connection id but clears order key, comment, PO number,
        /// document and accepted alternative, then copies the source's active version into this
        /// quote. CreateQuoteVersionCopy saves the quote and the new version along the way.
        /// </summary>
        public void CloneQuote(QuoteManager copyFromQuoteManager)
        {
            QuoteRow = copyFromQuoteManager.QuoteRow.CloneQuoteRow();
            QuoteRow.SaleId = _saleRow.SaleId;
            QuoteRow.QuoteConnectionId = copyFromQuoteManager.QuoteRow.QuoteConnectionId;
            QuoteRow.ERPOrderKey = String.Empty;
            QuoteRow.OrderComment = String.Empty;
            QuoteRow.PoNumber = String.Empty;
            QuoteRow.DocumentId = 0;
            QuoteRow.AcceptedQuoteAlternativeId = 0;
            
            QuoteVersionRow copyFromVersionRow = copyFromQuoteManager.GetActiveQuoteVersionRow();
            List<QuoteAlternativeRow> copyFromAlternativeRows;
             
            // The sale type is read by this sale's SaleTypeId, so the rule follows the target
            // sale, not the source. The single alternative kept is the one whose id equals the
            // source active version's LikelyQuoteAlternativeId.
            if (((SaleTypeRow) new SaleTypeRow.IdxSaleTypeId(_saleRow.SaleTypeId)).AllowQuoteAlternatives == 0)
            { 
                int activeAlternativeId = copyFromQuoteManager.GetActiveQuoteVersionRow().LikelyQuoteAlternativeId;
                QuoteAlternativeRow alternativeRow = copyFromQuoteManager.GetQuoteAlternativeRow(activeAlternativeId);
                copyFromAlternativeRows = new List<QuoteAlternativeRow>(0);
                copyFromAlternativeRows.Add(alternativeRow);
            
                //If this sale type does not allow alternatives in the UI, we do not want to copy any extra alternatives,
                //even if some exist in the existing quote. 
            }  
            else
            {
                copyFromAlternativeRows = copyFromQuoteManager.GetQuoteAlternativeRows(copyFromVersionRow.QuoteVersionId);
            }

            QuoteVersionRow copyToVersionRow =
                CreateQuoteVersionCopy(copyFromVersionRow, copyFromAlternativeRows);

            // Attachments come from the source manager's map and overwrite any entry
            // CreateQuoteVersionCopy set for the new version. This runs after the save inside
            // CreateQuoteVersionCopy, so these attachment clones are written only by a later Save.
            if (copyFromQuoteManager.VersionAttachmentRows.ContainsKey(copyFromQuoteManager.GetActiveQuoteVersionRow()))
            {
                this.VersionAttachmentRows[copyToVersionRow] = copyFromQuoteManager.VersionAttachmentRows[copyFromQuoteManager.GetActiveQuoteVersionRow()].CloneQuoteVersionAttachmentRows();
            }
        }


        /// <summary>
        /// Copies every stored line of one alternative onto another, with their image and thumbnail
        /// blobs, and returns the copies. The target alternative is saved first when new, so the
        /// copied lines can carry its id.
        /// </summary>
        public QuoteLineRows CloneQuoteLineRows(QuoteAlternativeRow existingAlternativeRow, QuoteAlternativeRow newAlternativeRow)
        {
            // The whole line cache is emptied, not just the target's entry; GetQuoteLineRows below
            // then re-caches the source alternative's lines.
            ClearQuoteLineCache();
            QuoteLineRows clonedQuoteLineRows = QuoteLineRows.CreateNew();

            using (ThreadManager.BeginIgnoreSentry())
            {
                if (newAlternativeRow.IsNew)
                {
                    newAlternativeRow.Save();
                }

                QuoteLineRows existingQuoteLineRows = GetQuoteLineRows(existingAlternativeRow.QuoteAlternativeId);
                foreach (QuoteLineRow quoteLineRow in existingQuoteLineRows)
                {

                    QuoteLineRow cloneQuoteLineRow = quoteLineRow.CloneQuoteLineRow();
                    cloneQuoteLineRow.BeginIgnoreSentryCheck();
                    cloneQuoteLineRow.QuoteAlternativeId = newAlternativeRow.QuoteAlternativeId;

                    clonedQuoteLineRows.Add(cloneQuoteLineRow);

                    // Each clone is saved on its own because CloneBinaryObject needs its new
                    // QuoteLineId as the owner record of the copied blob links.
                    cloneQuoteLineRow.Save();
                    cloneQuoteLineRow.EndIgnoreSentryCheck();

                    //Clone the BinaryObject (Image) on the cloned QuoteLine
                    CloneBinaryObject(quoteLineRow, cloneQuoteLineRow, ZenreTix.Data.BlobLinkType.QuoteLineImage);
                    CloneBinaryObject(quoteLineRow, cloneQuoteLineRow, ZenreTix.Data.BlobLinkType.Thumbnail);
                }

                // Caching only when lines exist matches CacheQuoteLines, which drops empty
                // collections anyway.
                if (existingQuoteLineRows.Count > 0)
                {
                    CacheQuoteLines(newAlternativeRow.QuoteAlternativeId, clonedQuoteLineRows);    
                }
            }

            return clonedQuoteLineRows;
        }

        #endregion

        #region Save functions

        /// <summary>
        /// Creates or updates a line from an info object and saves it. It then returns the version
        /// to Draft where needed, renumbers ranks, rewrites the image and thumbnail and refreshes
        /// the cache. The info object receives the saved QuoteLineId and is returned.
        /// </summary>
        public QuoteLineInfo SaveQuoteLine(QuoteLineInfo quoteLine, string strImage)
        {
            // A QuoteLineId of 0 means a new line; any other id must exist or GetQuoteLineRow
            // throws.
            bool isNew = quoteLine.QuoteLineId == 0;
            QuoteLineRow quoteLineRow = isNew ? CreateQuoteLine(quoteLine.QuoteAlternativeId) : GetQuoteLineRow(quoteLine.QuoteLineId);

            quoteLineRow.Sentries.AddLookup(SaleRow);
            quoteLineRow.Sentries.AddLookup(QuoteRow);

            // The alternative must be one held by this object; an unknown id gives null here, and
            // the version lookup then throws.
            QuoteAlternativeRow quoteAlternativeRow = GetAlternativeRow(quoteLine.QuoteAlternativeId);
            QuoteVersionRow quoteVersionRow = GetVersionRow(quoteAlternativeRow.QuoteVersionId);

            quoteLineRow.Sentries.AddLookup(quoteAlternativeRow);
            quoteLineRow.Sentries.AddLookup(quoteVersionRow);
            quoteLineRow.BeginIgnoreSentryCheck();
            PopulateQuoteLineRow(quoteLineRow, quoteLine);
            quoteLineRow.Save();
            quoteLineRow.EndIgnoreSentryCheck();

            // The id is copied back before the image calls, which use quoteLine.QuoteLineId as the
            // blob owner record.
            quoteLine.QuoteLineId = quoteLineRow.QuoteLineId;
            quoteAlternativeRow = GetAlternativeRow(quoteLine.QuoteAlternativeId);
            SetVersionStateOnChange(GetVersionRow(quoteAlternativeRow.QuoteVersionId));
            // Renumbers from the saved line's rank, with ties broken by Registered and then
            // QuoteLineId ascending. A new line saved with rank 2 among ranks 1, 2, 3 lands after
            // the older rank-2 line if that line was registered earlier: the older line stays 2,
            // the new line becomes 3 and the old 3 becomes 4. This also replaces the alternative's
            // cache entry.
            NormalizeQuoteLineRanks(quoteLineRow.QuoteAlternativeId, quoteLineRow.Rank);

            //set image and thumbnail
            if (isNew && quoteLine.Thumbnail.IsNullOrEmpty())
                quoteLine.Thumbnail = ImageUtilities.GetThumbnail(strImage, 150, 150);

            // A thumbnail is derived from the image, with 150 and 150 as size arguments, only for
            // new lines that arrive without one. Both blob types are then rewritten, and an empty
            // value only deletes the existing blob.
            SetQuoteLineImage(quoteLine, ZenreTix.Data.BlobLinkType.Thumbnail, quoteLine.Thumbnail.HasContent() ? quoteLine.Thumbnail : string.Empty, "QuoteLineThumbnail");
            SetQuoteLineImage(quoteLine, ZenreTix.Data.BlobLinkType.QuoteLineImage, strImage.HasContent() ? strImage : string.Empty, "QuoteLineImage");

            // The entry exists because the normalization above just cached at least the saved
            // line, whose rank lies in the searched range. The saved row then replaces any cached
            // row with the same id.
            QuoteLineRows quoteLineRows = _quoteLineRowsDictionary[quoteLine.QuoteAlternativeId];
            INestedPersist removeRow = quoteLineRows.FirstOrDefault(row => (row as QuoteLineRow).QuoteLineId == quoteLine.QuoteLineId);
            if (removeRow != null) quoteLineRows.Remove(removeRow as QuoteLineRow);

            quoteLineRows.Add(quoteLineRow);

            return quoteLine;
        }

        /// <summary>
        /// Thin wrapper over DeleteQuoteLineRow.
        /// </summary>
        public void DeleteQuoteLine(int quoteLineId)
        {
            DeleteQuoteLineRow(quoteLineId);
        }

        /// <summary>
        /// Replaces an alternative's cached lines. An empty collection removes the entry instead of
        /// being stored, so a missing key means either not loaded or no lines.
        /// </summary>
        private void CacheQuoteLines(int quoteAlternativeId, QuoteLineRows quoteLineRows)
        {
            if (_quoteLineRowsDictionary.ContainsKey(quoteAlternativeId))
            {
                _quoteLineRowsDictionary.Remove(quoteAlternativeId);
            }
            if(quoteLineRows.Count > 0)
            {
                _quoteLineRowsDictionary.Add(quoteAlternativeId, quoteLineRows);
            }
        }

        /// <summary>
        /// Drops the cached lines of every alternative; the clone and ERP line-save paths call it
        /// so that later reads go back to the database.
        /// </summary>
        public void ClearQuoteLineCache()
        {
            _quoteLineRowsDictionary.Clear();
        }
        
        /// <summary>
        /// Renumbers an alternative's stored lines from firstRankToNormalize upward in rank order,
        /// saves them and caches the result. The cache entry then holds only lines at or above that
        /// rank, so lines below it leave the cache.
        /// </summary>
        private void NormalizeQuoteLineRanks(int quoteAlternativeId, int firstRankToNormalize)
        {
            // Ranks start at 1; a value of 0 or below is rejected before any query runs.
            if (firstRankToNormalize <= 0)
                throw new SoIllegalOperationException("firstRankToNormalize must be greater than 0");

            QuoteLineRows.CustomSearch cs = new QuoteLineRows.CustomSearch();
            cs.RestrictionAnd(cs.TableInfo.QuoteAlternativeId.Equal(S.Parameter(quoteAlternativeId)));
            cs.RestrictionAnd(cs.TableInfo.Rank.GreaterThanOrEqual(S.Parameter(firstRankToNormalize)));
            cs.OrderBy.Add(cs.TableInfo.Rank);
            cs.OrderBy.Add(cs.TableInfo.Registered, OrderBySortType.Ascending);
            cs.OrderBy.Add(cs.TableInfo.QuoteLineId, OrderBySortType.Ascending);
            QuoteLineRows quoteLineRows = QuoteLineRows.GetFromCustomSearch(cs);

            int rank = firstRankToNormalize;
            foreach (QuoteLineRow quoteLineRow in quoteLineRows)
            {
                quoteLineRow.Rank = rank;
                rank++;
            }

            // All renumbered lines are saved through the collection in one call.
            quoteLineRows.Save();

            CacheQuoteLines(quoteAlternativeId, quoteLineRows);
        }


        /// <summary>
        /// Delete QuoteAlternativeRow
        /// </summary>
        /// <param name="quoteAlternativeId">QuoteAlternativeId to remove.</param>
        public void DeleteQuoteAlternative(int quoteAlternativeId)
        {
            // Only marks the alternative; Save later removes its lines, their blob links and
            // blobs, and then the alternative itself. An id not held here gives null, and this
            // line throws NullReferenceException.
            GetAlternativeRow(quoteAlternativeId).IsMarkedForDelete = true;
        }

        /// <summary>
        /// Rename an alternative
        /// </summary>
        /// <param name="quoteAlternativeId">QuoteAlternative Id</param>
        /// <param name="newName">The new name the alternative should have</param>
        public void RenameQuoteAlternative(int quoteAlternativeId, string newName)
        {
            // The rename is written by the next Save, which saves dirty alternatives; an unknown
            // id throws as in DeleteQuoteAlternative.
            GetAlternativeRow(quoteAlternativeId).Name = newName;
        }

        /// <summary>
        /// Delete a Quote
        /// </summary>
        /// <param name="quoteId">QuoteId to The quote to remove.</param>
        public void DeleteQuote(int quoteId)
        {
            // Marks the quote held by this object for deletion, with its rights reset to the sale
            // lookup. Save then cascades the mark to every version and alternative.
            _quoteRow.Sentries.ClearRights();
            _quoteRow.Sentries.AddLookup(SaleRow);
            _quoteRow.IsMarkedForDelete = true;
        }


        //BinaryObject and BinaryObjectLink are special, need to clone the object, so it is not stored as two images, then change OwnerRecord on the cloned rows
        private void CloneBinaryObject(QuoteLineRow quoteLineRow, QuoteLineRow newQuoteLineRow, BlobLinkType linkType)
        {
            QuoteLineTableInfo quoteLineTableInfo = TablesInfo.GetQuoteLineTableInfo();
            BinaryObjectLinkTableInfo binaryObjectLinkTableInfo = TablesInfo.GetBinaryObjectLinkTableInfo();
            BinaryObjectTableInfo binaryObjectTableInfo = TablesInfo.GetBinaryObjectTableInfo();

            //Select BinaryObjects to clone
            Select selectLinks = S.NewSelect();
            selectLinks.ReturnFields.Add(binaryObjectLinkTableInfo.BinaryObjectLinkId);
            selectLinks.ReturnFields.Add(binaryObjectTableInfo.BinaryObjectId);

            selectLinks.JoinRestriction.LeftOuterJoin(quoteLineTableInfo.QuoteLineId.Equal(binaryObjectLinkTableInfo.OwnerRecord));
            selectLinks.JoinRestriction.LeftOuterJoin(binaryObjectLinkTableInfo.BinaryObjectId.Equal(binaryObjectTableInfo.BinaryObjectId));

            selectLinks.RestrictionAnd(quoteLineTableInfo.QuoteLineId.Equal(S.Parameter(quoteLineRow.QuoteLineId)));
            selectLinks.RestrictionAnd(binaryObjectLinkTableInfo.LinkType.Equal(S.Parameter(linkType)));

            Dictionary<int, int> binaryObjectLinksToClone = new Dictionary<int, int>();
            using (var myHelper = new QueryExecutionHelper(selectLinks))
            {
                while (myHelper.Reader.Read())
                {
                    // The outer joins can return NULL ids; these are read as 0, and the test below
                    // skips such rows.
                    int binaryObjectLinkId = myHelper.Reader.IsDBNull(binaryObjectLinkTableInfo.BinaryObjectLinkId) ? 0 : myHelper.Reader.GetInt32(binaryObjectLinkTableInfo.BinaryObjectLinkId);
                    int binaryObjectId = myHelper.Reader.IsDBNull(binaryObjectTableInfo.BinaryObjectId) ? 0 : myHelper.Reader.GetInt32(binaryObjectTableInfo.BinaryObjectId);
                    if ((binaryObjectLinkId > 0) && (binaryObjectId > 0))
                    {
                        binaryObjectLinksToClone.Add(binaryObjectLinkId, binaryObjectId);
                    }
                }
            }

            // The blob is saved before the link so the link can take the new BinaryObjectId.
            foreach (int binaryObjectLinkId in binaryObjectLinksToClone.Keys)
            {
                //Clone BinaryObjectRow 
                BinaryObjectRow newBinaryObjectRow = BinaryObjectRow.GetFromIdxBinaryObjectId(binaryObjectLinksToClone[binaryObjectLinkId]).CloneBinaryObjectRow();
                newBinaryObjectRow.Save();

                //Clone BinaryObjectLinkRow
                BinaryObjectLinkRow newBinaryObjectLinkRow = BinaryObjectLinkRow.GetFromIdxBinaryObjectLinkId(binaryObjectLinkId).CloneBinaryObjectLinkRow();
                newBinaryObjectLinkRow.BinaryObjectId = newBinaryObjectRow.BinaryObjectId;
                newBinaryObjectLinkRow.OwnerRecord = newQuoteLineRow.QuoteLineId;
                newBinaryObjectLinkRow.Save();
            }
        }

        /// <summary>
        /// Replaces one kind of image on a line. Every existing link of that type for the line is
        /// deleted together with its blobs. Then, unless the value is empty or the literal [b:] in
        /// any letter case, the encoded string is parsed into bytes, stored as a new blob and
        /// linked to the line.
        /// </summary>
        public void SetQuoteLineImage(QuoteLineInfo quoteLineInfo, BlobLinkType blobLinkType, string base64String, string conceptualType)
        {
            //Delete old image
            BinaryObjectLinkRows rows = BinaryObjectLinkRows.GetFromIdxOwnerTableOwnerRecordLinkTypeRank(
                (short)TablesInfo.GetQuoteLineTableInfo().Definition.TableNumber, quoteLineInfo.QuoteLineId, blobLinkType, 0);

            // Blob ids are collected before the links are deleted, since the links are where the
            // ids are read from.
            int[] binaryIds = rows.Select(row => (row as BinaryObjectLinkRow).BinaryObjectId).ToArray();
            if (binaryIds.Length > 0)
            {
                BinaryObjectRows.CustomSearch cs = new BinaryObjectRows.CustomSearch();
                cs.Restriction = cs.TableInfo.BinaryObjectId.In(binaryIds);
                var objs = BinaryObjectRows.GetFromCustomSearch(cs);
                objs.Delete();
            }
            rows.Delete();

            //New Image
            if (string.IsNullOrEmpty(base64String) || base64String.ToLowerInvariant() == "[b:]")
                return;

            BinaryObjectRow binaryObjectRow = BinaryObjectRow.CreateNew();
            // BlobSize and OriginalSize both take the parsed byte length, for example 2048 for a
            // 2048-byte image.
            byte[] buffer = CultureDataFormatter.ParseEncodedBinary(base64String);
            MemoryStream msImage = new MemoryStream(buffer);
            binaryObjectRow.BinaryData = msImage;
            binaryObjectRow.BlobSize = (uint)buffer.Length;
            binaryObjectRow.ConceptualType = conceptualType;
            binaryObjectRow.OriginalSize = (uint)buffer.Length;
            binaryObjectRow.Save();

            BinaryObjectLinkRow binaryLinkRow = BinaryObjectLinkRow.CreateNew();
            binaryLinkRow.BinaryObjectId = binaryObjectRow.BinaryObjectId;
            binaryLinkRow.LinkType = blobLinkType;
            binaryLinkRow.OwnerRecord = quoteLineInfo.QuoteLineId;
            // The owner table number is taken from the current data dictionary entry named
            // QuoteLine.
            binaryLinkRow.OwnerTable = (short)QuadaDor.GetCurrent().Dictionary["QuoteLine"].TableNumber;
            binaryLinkRow.Save();
        }
        #endregion

        /// <summary>
        /// Runs when the quote row's id changes. When GetPersistedFieldValue reports 0 for QuoteId,
        /// the quote had never been stored, so the new id is copied into every version row before
        /// they are saved.
        /// </summary>
        private void _quoteRow_OnElementIdUpdate(INestedPersist element)
        {
            if ((int)((QuoteRow)element).GetPersistedFieldValue(_quoteRow.QuoteTableInfo.QuoteId) == 0)
            {
                foreach(var quoteVersionRow in QuoteVersions.Keys)
                {
                    quoteVersionRow.QuoteId = ((QuoteRow)element).QuoteId;
                }
            }
        }

        /// <summary>
        /// Same propagation one level down: when a version gets its first id, each of its
        /// alternatives takes that id as QuoteVersionId. The version must be a key in
        /// QuoteVersions, which holds for rows registered through AddQuoteVersion.
        /// </summary>
        private void quoteVersionRow_OnElementIdUpdate(INestedPersist element)
        {
            QuoteVersionRow quoteVersionRow = (QuoteVersionRow)element;
            if ((int)quoteVersionRow.GetPersistedFieldValue(quoteVersionRow.QuoteVersionTableInfo.QuoteVersionId) == 0)
            {
                foreach (var quoteAlternativeRow in QuoteVersions[quoteVersionRow])
                {
                    quoteAlternativeRow.QuoteVersionId = quoteVersionRow.QuoteVersionId;
                }
            }
        }


        #region Helpers

        /// <summary>
        /// Versions come back in Registered order, which is the order the constructor inserts them
        /// into the map. The collection gets sale and quote lookups before its rows are enumerated.
        /// </summary>
        private IEnumerable<INestedPersist> GetQuoteVersionRows(int quoteId)
        {
            QuoteVersionRows.CustomSearch cs = new QuoteVersionRows.CustomSearch();
            cs.RestrictionAnd(cs.TableInfo.QuoteId.Equal(S.Parameter(quoteId)));
            cs.OrderBy.Add(cs.TableInfo.Registered);
            
            QuoteVersionRows rows = QuoteVersionRows.GetFromCustomSearch(cs);
            rows.Sentries.AddLookup(SaleRow);
            rows.Sentries.AddLookup(QuoteRow);

            return rows;
        }

        /// <summary>
        /// Used only by the VersionAttachmentRows lazy load.
        /// </summary>
        private QuoteVersionAttachmentRows GetQuoteVersionAttachmentRows(int quoteVersionId)
        {
            QuoteVersionAttachmentRows.CustomSearch cs = new QuoteVersionAttachmentRows.CustomSearch();
            cs.RestrictionAnd(cs.TableInfo.QuoteVersionId.Equal(S.Parameter(quoteVersionId)));
            
            return QuoteVersionAttachmentRows.GetFromCustomSearch(cs);
        }
        
        private IEnumerable<INestedPersist> GetQuoteAlternativeRows(int quoteVersionId)
        {
            QuoteAlternativeRows.CustomSearch cs = new QuoteAlternativeRows.CustomSearch();
            cs.RestrictionAnd(cs.TableInfo.QuoteVersionId.Equal(S.Parameter(quoteVersionId)));
            
            return QuoteAlternativeRows.GetFromCustomSearch(cs);
        }

        /// <summary>
        /// Searches the quote by sale; the constructor relies on IsNew of the result to tell
        /// whether a stored quote exists.
        /// </summary>
        private QuoteRow GetQuoteRow(int saleId)
        {
            QuoteRow.CustomSearch cs = new QuoteRow.CustomSearch();
            cs.RestrictionAnd(cs.TableInfo.SaleId.Equal(S.Parameter(saleId)));
            
            return QuoteRow.GetFromCustomSearch(cs);
        }

        #endregion  Helpers
        
        /// <summary>
        /// True when any version or any of its alternatives is dirty. The quote row, sale row, line
        /// cache, attachments and addresses are not examined here. Reading QuoteVersions triggers
        /// the alternative load.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                bool isDirty = false;
                foreach (QuoteVersionRow quoteVersionRow in QuoteVersions.Keys)
                {
                    if (quoteVersionRow.IsDirty)
                    {
                        isDirty = true;
                        break;
                   }
                    else if (QuoteVersions[quoteVersionRow].Any(quoteAlternative => quoteAlternative.IsDirty))
                    {
                        isDirty = true;
                    }
                }
                
                return isDirty;
            }
        }

        /// <summary>
        /// Delegates to the quote row alone.
        /// </summary>
        public override bool IsDeleted
        {
            get { return _quoteRow.IsDeleted; }
        }

        /// <summary>
        /// Attachment collections per version row, filled for the loaded versions on the first read
        /// of VersionAttachmentRows; clones add entries directly.
        /// </summary>
        private readonly Dictionary<QuoteVersionRow, QuoteVersionAttachmentRows> _versionAttachmentRows = new Dictionary<QuoteVersionRow, QuoteVersionAttachmentRows>();
        /// <summary>
        /// Own delivery and invoice addresses per version row. Entries are created by
        /// CloneQuoteVersion and SetOwnAddress; nothing loads them from the database.
        /// </summary>
        private readonly Dictionary<QuoteVersionRow, AddressRows> _versionAddressRows = new Dictionary<QuoteVersionRow, AddressRows>();
        private bool _versionAttachmentRowsLoaded;

        public Dictionary<QuoteVersionRow, QuoteVersionAttachmentRows> VersionAttachmentRows
        {
            get
            {
                // Loads once, from _versions rather than QuoteVersions, so alternatives are not
                // loaded by this. Versions present at the first read, including unsaved ones, each
                // get a query result; versions added later get entries only when assigned
                // explicitly.
                if (!_versionAttachmentRowsLoaded)
                {
                    _versionAttachmentRowsLoaded = true;
                    foreach (QuoteVersionRow quoteVersionRow in _versions.Keys)
                    {
                        _versionAttachmentRows.Add(quoteVersionRow, GetQuoteVersionAttachmentRows(quoteVersionRow.QuoteVersionId));
                    }
                }

                return _versionAttachmentRows;
            }
        }

        /// <summary>
        /// Writes the tree parent before child so each child can take its parent's id. The quote
        /// comes first; then for each version: the version, its alternatives and their deletes,
        /// attachments, addresses, a deleted version last, and the sale row. Finally
        /// ActiveQuoteVersionId is set and the quote is saved again if needed.
        /// </summary>
        public override void Save()
        {
            // A quote marked for deletion is not saved here; it is deleted at the end, after its
            // versions.
            if (!_quoteRow.IsMarkedForDelete)
            {
                //save quote
                if (_quoteRow.IsDirty)
                {
                    _quoteRow.Sentries.AddLookup(SaleRow);
                    _quoteRow.Save();
                } 
            }
            if (_quoteRow.IsMarkedForDelete)
            {
                // All is used for its side effect: the assignment yields true, so the predicate
                // holds for every key and all versions are marked.
                QuoteVersions.Keys.All(v => v.IsMarkedForDelete = true);
            }

            //save quote versions and alternatives
            foreach (QuoteVersionRow quoteVersionRow in QuoteVersions.Keys)
            {
                // QuoteId is written here because a version created before the quote had an id may
                // still hold 0.
                if (quoteVersionRow.IsDirty)
                {
                    quoteVersionRow.Sentries.AddLookup(QuoteRow);
                    quoteVersionRow.Sentries.AddLookup(SaleRow);
                    quoteVersionRow.QuoteId = _quoteRow.QuoteId;
                    quoteVersionRow.Save();
                }

                // A deleted version passes the mark to all its alternatives, which the loops below
                // then save and delete.
                if (quoteVersionRow.IsMarkedForDelete)
                {
                    QuoteVersions[quoteVersionRow].ForEach(a => a.IsMarkedForDelete = true);
                }

                foreach (QuoteAlternativeRow alternativeRow in 
                    QuoteVersions[quoteVersionRow].Where(quoteAlternative => quoteAlternative.IsDirty))
                {
                    alternativeRow.Sentries.AddLookup(quoteVersionRow);
                    alternativeRow.Sentries.AddLookup(SaleRow);
                    alternativeRow.Sentries.AddLookup(QuoteRow);
                    // Writing the version id here covers alternatives added while the version
                    // still had id 0.
                    alternativeRow.QuoteVersionId = quoteVersionRow.QuoteVersionId;
                    alternativeRow.Save();
                }

                foreach (QuoteAlternativeRow alternativeRow in 
                    QuoteVersions[quoteVersionRow].Where(quoteAlternative=> quoteAlternative.IsMarkedForDelete))
                {
                    // Lines of a deleted alternative are removed with direct batch deletes, not as
                    // rows. First their ids are read, then the blob links owned by those lines in
                    // the QuoteLine table, along with the blob ids those links point to.
                    int alternativeId = alternativeRow.QuoteAlternativeId;
                    
                    var killQuoteLines = 
                        S.NewSelect<QuoteLineTableInfo>(ql => ql.QuoteAlternativeId.Equal(alternativeId))
                        .Records(ql => ql.QuoteLineId)
                        .Select(ql => ql.Table.QuoteLineId[ql])
                        .ToList();

                    if (killQuoteLines.Count > 0)
                    {
                        short quoteLineTableNumber = Convert.ToInt16(QuadaDor.GetCurrent().Dictionary["QuoteLine"].TableNumber);
                        var killBinaryLinks =
                            S.NewSelect<BinaryObjectLinkTableInfo>(bol => bol.OwnerTable.Equal(quoteLineTableNumber)
                                .And(bol.OwnerRecord.In(killQuoteLines)))
                            .Records(bol => new[] { bol.BinaryObjectLinkId, bol.BinaryObjectId })
                            .Select(bol => new { BinaryLinkId = bol.Table.BinaryObjectLinkId[bol], BinaryId = bol.Table.BinaryObjectId[bol] })
                            .ToList();

                        // Three batches are built, with one delete per line, per link and per
                        // blob, and ThreadManager.Invoke runs their execution. The alternative row
                        // itself is deleted afterwards.
                        var qlKills = new BatchSave(killQuoteLines.Select(k => S.NewDelete<QuoteLineTableInfo>(k)).ToArray());
                        var binaryLinkKills = new BatchSave(killBinaryLinks.Select(b => S.NewDelete<BinaryObjectLinkTableInfo>(b.BinaryLinkId)).ToArray());
                        var binaryKills = new BatchSave(killBinaryLinks.Select(b => S.NewDelete<BinaryObjectTableInfo>(b.BinaryId)).ToArray());

                        ThreadManager.Invoke(() => QueryExecutionHelper.ExecuteNonQuery(qlKills),
                            () => QueryExecutionHelper.ExecuteNonQuery(binaryLinkKills),
                            () => QueryExecutionHelper.ExecuteNonQuery(binaryKills));
                    }
                    alternativeRow.Delete();
                }

                // Reading the property runs the attachment lazy load if nothing has read it yet.
                var versionAttachmentRows = VersionAttachmentRows;
                if (versionAttachmentRows.ContainsKey(quoteVersionRow))
                {
                    // Attachments of a deleted version are marked for deletion as a whole.
                    // Otherwise each takes the version id, which the save above may have just
                    // assigned.
                    if (quoteVersionRow.IsMarkedForDelete)
                    {
                        versionAttachmentRows[quoteVersionRow].IsMarkedForDelete = true;
                    }
                    else
                    {
                        foreach (QuoteVersionAttachmentRow row in versionAttachmentRows[quoteVersionRow])
                        {
                            row.QuoteVersionId = quoteVersionRow.QuoteVersionId;
                        }
                    }
                    // Saved only when something changed or a delete is pending.
                    if (versionAttachmentRows[quoteVersionRow].IsDirty || versionAttachmentRows[quoteVersionRow].IsMarkedForDelete)
                    {
                        versionAttachmentRows[quoteVersionRow].Save();
                    }
                }

                // Addresses follow the same pattern, with the version id written into OwnerId.
                if (_versionAddressRows.ContainsKey(quoteVersionRow))
                {
                    if (quoteVersionRow.IsMarkedForDelete)
                    {
                        _versionAddressRows[quoteVersionRow].IsMarkedForDelete = true;
                    }
                    else
                    {
                        foreach (AddressRow row in _versionAddressRows[quoteVersionRow])
                        {
                            row.OwnerId = quoteVersionRow.QuoteVersionId;
                        }
                    }
                    if (_versionAddressRows[quoteVersionRow].IsDirty || _versionAddressRows[quoteVersionRow].IsMarkedForDelete)
                    {
                        _versionAddressRows[quoteVersionRow].Save();
                    }
                }

                // The deleted version itself is saved only now, after its alternatives, lines,
                // attachments and addresses have been handled.
                if (quoteVersionRow.IsMarkedForDelete)
                {
                    quoteVersionRow.Save();
                }

                // Checked inside the version loop, so with no versions the sale row is not saved
                // by this method.
                if (_saleRow.IsDirty)
                {
                    _saleRow.Save();
                }
            }

            // The active version becomes the last key the map enumerates; with no versions at all,
            // Last throws InvalidOperationException.
            _quoteRow.ActiveQuoteVersionId = QuoteVersions.Keys.Last().QuoteVersionId;

            // The quote is saved again when marked for deletion or still dirty, which includes the
            // ActiveQuoteVersionId set just above. A quote already deleted and not marked is
            // skipped.
            if (((_quoteRow.IsMarkedForDelete) || (!_quoteRow.IsDeleted && _quoteRow.IsDirty)))
            {
                _quoteRow.Sentries.AddLookup(SaleRow);
                _quoteRow.Save();
            }
        }

        #region ERP and Serializer methods

        /// <summary>
        /// Sets every public instance string property that holds null to the empty string through
        /// reflection, so the Populate methods never copy null strings into rows. The info object
        /// passed in is modified.
        /// </summary>
        private void ChangeNullToEmptyString(object obj)
        {
            foreach (PropertyInfo propertyInfo in obj.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (propertyInfo.PropertyType == typeof(String) && propertyInfo.GetValue(obj, BindingFlags.Default, null, null, null) == null)
                {
                    propertyInfo.SetValue(obj, string.Empty, BindingFlags.Default, null, null, null);
                }
            }
        }

        /// <summary>
        /// Copies the ERP-facing quote fields from the info object onto the given row and returns
        /// that same row; the info's null strings are replaced first.
        /// </summary>
        public QuoteRow PopulateQuoteRow(QuoteRow quoteRow, QuoteInfo quoteInfo)
        {
            ChangeNullToEmptyString(quoteInfo);

            quoteRow.AcceptedQuoteAlternativeId = quoteInfo.AcceptedQuoteAlternativeId;
            quoteRow.ActiveQuoteVersionId = quoteInfo.ActiveQuoteVersionId;
            quoteRow.DocumentId = quoteInfo.DocumentId;
            quoteRow.ERPOrderKey = quoteInfo.ERPOrderKey;
            quoteRow.ERPQuoteKey = quoteInfo.ERPQuoteKey;
            quoteRow.QuoteConnectionId = quoteInfo.QuoteConnectionId;
            quoteRow.SaleId = quoteInfo.SaleId;
            quoteRow.PoNumber = quoteInfo.PoNumber;
            quoteRow.OrderComment = quoteInfo.OrderComment;
            quoteRow.PreferredEmailCulture = quoteInfo.PreferredCulture;

            return quoteRow;
        }

        public QuoteVersionRow PopulateQuoteVersionRow(QuoteVersionRow quoteVersionRow, QuoteVersionInfo quoteVersionInfo)
        {
            return PopulateQuoteVersionRow(quoteVersionRow, quoteVersionInfo, false);
        }

        /// <param name="quoteVersionRow"></param>
        /// <param name="quoteVersionInfo"></param>
        /// <param name="ignorNumberField">Don't copy the Number field. Useful tfor copying a quote version it's important that the Number is unique</param>
        /// <returns></returns>
        public QuoteVersionRow PopulateQuoteVersionRow(QuoteVersionRow quoteVersionRow, QuoteVersionInfo quoteVersionInfo, bool ignorNumberField)
        {
            // State, archived state and status are converted through short into their enums. With
            // ignorNumberField true, the row's current Number is left as it is.
            ChangeNullToEmptyString(quoteVersionInfo);

            quoteVersionRow.QuoteId = quoteVersionInfo.QuoteId;
            quoteVersionRow.State = (QuoteVersionState)(short)quoteVersionInfo.State;
            quoteVersionRow.ArchivedState = (QuoteVersionState)(short)quoteVersionInfo.ArchivedState;

            quoteVersionRow.Description = quoteVersionInfo.Description;
            quoteVersionRow.ExpirationDate = quoteVersionInfo.ExpirationDate;
            quoteVersionRow.ERPQuoteVersionKey = quoteVersionInfo.ERPQuoteVersionKey;
            quoteVersionRow.ERPDeliveryTermsKey = quoteVersionInfo.ERPDeliveryTermsKey;
            quoteVersionRow.ERPDeliveryTypeKey = quoteVersionInfo.ERPDeliveryTypeKey;
            quoteVersionRow.ERPPaymentTermsKey = quoteVersionInfo.ERPPaymentTermsKey;
            quoteVersionRow.ERPPaymentTypeKey = quoteVersionInfo.ERPPaymentTypeKey;
            quoteVersionRow.FollowupId = quoteVersionInfo.FollowupId;
            quoteVersionRow.DeliveryCountryId = quoteVersionInfo.DeliveryCountryId;
            quoteVersionRow.InvoiceCountryId = quoteVersionInfo.InvoiceCountryId;
            //integer to short conversion
            quoteVersionRow.HasOwnDeliveryAddress = Convert.ToInt16(quoteVersionInfo.HasOwnDeliveryAddress);
            quoteVersionRow.HasOwnInvoiceAddress = Convert.ToInt16(quoteVersionInfo.HasOwnInvoiceAddress);

            quoteVersionRow.LikelyQuoteAlternativeId = quoteVersionInfo.LikelyQuoteAlternativeId;

            if (!ignorNumberField)
                quoteVersionRow.Number = quoteVersionInfo.Number;

            quoteVersionRow.SentDate = quoteVersionInfo.SentDate;

            quoteVersionRow.ExtraField1 = quoteVersionInfo.ExtraField1;
            quoteVersionRow.ExtraField2 = quoteVersionInfo.ExtraField2;
            quoteVersionRow.ExtraField3 = quoteVersionInfo.ExtraField3;
            quoteVersionRow.ExtraField4 = quoteVersionInfo.ExtraField4;
            quoteVersionRow.ExtraField5 = quoteVersionInfo.ExtraField5;

            quoteVersionRow.LastRecalculated = quoteVersionInfo.LastRecalculated;
            quoteVersionRow.ApprovedBy = quoteVersionInfo.ApprovedBy;
            quoteVersionRow.ApprovedRegisteredBy = quoteVersionInfo.ApprovedRegisteredBy;
            quoteVersionRow.ApprovedRegisteredDate = quoteVersionInfo.ApprovedRegisteredDate;
            quoteVersionRow.ApprovedText = quoteVersionInfo.ApprovedText;

            quoteVersionRow.Status = (QuoteStatus) (short) quoteVersionInfo.Status;
            quoteVersionRow.Reason = quoteVersionInfo.Reason;
            quoteVersionRow.Rank = quoteVersionInfo.Rank;

            return quoteVersionRow;
        }

        /// <summary>
        /// QuoteVersionId is copied only for a new alternative, so this method cannot move an
        /// existing alternative to another version.
        /// </summary>
        public QuoteAlternativeRow PopulateQuoteAlternativeRow(QuoteAlternativeRow quoteAlternativeRow, QuoteAlternativeInfo quoteAlternative)
        {
            ChangeNullToEmptyString(quoteAlternative);

            if (quoteAlternativeRow.IsNew)
            {
                quoteAlternativeRow.QuoteVersionId = quoteAlternative.QuoteVersionId;
            }

            quoteAlternativeRow.Name = quoteAlternative.Name;
            quoteAlternativeRow.Description = quoteAlternative.Description;

            quoteAlternativeRow.DiscountAmount = quoteAlternative.DiscountAmount;
            quoteAlternativeRow.DiscountPercent = quoteAlternative.DiscountPercent;
            quoteAlternativeRow.ERPDiscountAmount = quoteAlternative.ERPDiscountAmount;
            quoteAlternativeRow.ERPDiscountPercent = quoteAlternative.ERPDiscountPercent;
            quoteAlternativeRow.ERPQuoteAlternativeKey = quoteAlternative.ERPQuoteAlternativeKey;
            quoteAlternativeRow.EarningAmount = quoteAlternative.EarningAmount;
            quoteAlternativeRow.EarningPercent = quoteAlternative.EarningPercent;

            quoteAlternativeRow.ExtraField1 = quoteAlternative.ExtraField1;
            quoteAlternativeRow.ExtraField2 = quoteAlternative.ExtraField2;
            quoteAlternativeRow.ExtraField3 = quoteAlternative.ExtraField3;
            quoteAlternativeRow.ExtraField4 = quoteAlternative.ExtraField4;
            quoteAlternativeRow.ExtraField5 = quoteAlternative.ExtraField5;

            quoteAlternativeRow.TotalPrice = quoteAlternative.TotalPrice;
            quoteAlternativeRow.VAT = quoteAlternative.VAT;
            quoteAlternativeRow.VATInfo = quoteAlternative.VATInfo;

            quoteAlternativeRow.UserValueOverride = (ValueOverride)(short)quoteAlternative.UserValueOverride;
            quoteAlternativeRow.Status = (QuoteStatus) (short) quoteAlternative.Status;
            quoteAlternativeRow.Reason = quoteAlternative.Reason;

            quoteAlternativeRow.VAT = quoteAlternative.VAT;
            quoteAlternativeRow.VATInfo = quoteAlternative.VATInfo;

            quoteAlternativeRow.ExtraField1 = quoteAlternative.ExtraField1;
            quoteAlternativeRow.ExtraField2 = quoteAlternative.ExtraField2;
            quoteAlternativeRow.ExtraField3 = quoteAlternative.ExtraField3;
            quoteAlternativeRow.ExtraField4 = quoteAlternative.ExtraField4;
            quoteAlternativeRow.ExtraField5 = quoteAlternative.ExtraField5;

            return quoteAlternativeRow;
        }

        /// <summary>
        /// Copies each field only when the row's sentries grant write access to it; a denied field
        /// keeps its current value without any error. Null strings in the info are replaced first,
        /// and ExtraInfo takes the info's RawExtraInfo.
        /// </summary>
        public QuoteLineRow PopulateQuoteLineRow(QuoteLineRow quoteLineRow, QuoteLineInfo quoteLine)
        {
            ChangeNullToEmptyString(quoteLine);

            var tableInfo = quoteLineRow.TableInfo as QuoteLineTableInfo;

            if (quoteLineRow.Sentries.CanFieldDoAll(tableInfo.QuoteAlternativeId, EFieldRight.Write))
                quoteLineRow.QuoteAlternativeId = quoteLine.QuoteAlternativeId;
            if (quoteLineRow.Sentries.CanFieldDoAll(tableInfo.Quantity, EFieldRight.Write))
                quoteLineRow.Quantity = quoteLine.Quantity;

            if (quoteLineRow.Sentries.CanFieldDoAll(tableInfo.ERPProductKey, EFieldRight.Write))
                quoteLineRow.ERPProductKey = quoteLine.ERPProductKey;
            if (quoteLineRow.Sentries.CanFieldDoAll(tableInfo.Code, EFieldRight.Write))
                quoteLineRow.Code = quoteLine.Code;
            if (quoteLineRow.Sentries.CanFieldDoAll(tableInfo.Description, EFieldRight.Write))
                quoteLineRow.Description = quoteLine.Description;
            if (quoteLineRow.Sentries.CanFieldDoAll(tableInfo.DiscountAmount, EFieldRight.Write))
                quoteLineRow.DiscountAmount = quoteLine.DiscountAmount;
            if (quoteLineRow.Sentries.CanFieldDoAll(tableInfo.DiscountPercent, EFieldRight.Write))
                quoteLineRow.DiscountPercent = quoteLine.DiscountPercent;
            if (quoteLineRow.Sentries.CanFieldDoAll(tableInfo.ERPDiscountAmount, EFieldRight.Write))
                quoteLineRow.ERPDiscountAmount = quoteLine.ERPDiscountAmount;
            if (quoteLineRow.Sentries.CanFieldDoAll(tableInfo.ERPDiscountPercent, EFieldRight.Write))
                quoteLineRow.ERPDiscountPercent = quoteLine.ERPDiscountPercent;
            if (quoteLineRow.Sentries.CanFieldDoAll(tableInfo.ERPProductKey, EFieldRight.Write))
                quoteLineRow.ERPProductKey = quoteLine.ERPProductKey;
            if (quoteLineRow.Sentries.CanFieldDoAll(tableInfo.ERPQuoteLineKey, EFieldRight.Write))
                quoteLineRow.ERPQuoteLineKey = quoteLine.ERPQuoteLineKey;
            // The subscription flag is converted with ToShort before it is stored.
            if (quoteLineRow.Sentries.CanFieldDoAll(tableInfo.IsSubscription, EFieldRight.Write))
                quoteLineRow.IsSubscription = quoteLine.IsSubscription.ToShort();
            if (quoteLineRow.Sentries.CanFieldDoAll(tableInfo.SubscriptionQuantity, EFieldRight.Write))
                quoteLineRow.SubscriptionQuantity = quoteLine.SubscriptionQuantity;
            if (quoteLineRow.Sentries.CanFieldDoAll(tableInfo.SubscriptionUnit, EFieldRight.Write))
                quoteLineRow.SubscriptionUnit = quoteLine.SubscriptionUnit;
            if (quoteLineRow.Sentries.CanFieldDoAll(tableInfo.SubscriptionStart, EFieldRight.Write))
                quoteLineRow.SubscriptionStart = quoteLine.SubscriptionStart;
            if (quoteLineRow.Sentries.CanFieldDoAll(tableInfo.ExtraField1, EFieldRight.Write))
                quoteLineRow.ExtraField1 = quoteLine.ExtraField1;
            if (quoteLineRow.Sentries.CanFieldDoAll(tableInfo.ExtraField2, EFieldRight.Write))
                quoteLineRow.ExtraField2 = quoteLine.ExtraField2;
            if (quoteLineRow.Sentries.CanFieldDoAll(tableInfo.ExtraField3, EFieldRight.Write))
                quoteLineRow.ExtraField3 = quoteLine.ExtraField3;
            if (quoteLineRow.Sentries.CanFieldDoAll(tableInfo.ExtraField4, EFieldRight.Write))
                quoteLineRow.ExtraField4 = quoteLine.ExtraField4;
            if (quoteLineRow.Sentries.CanFieldDoAll(tableInfo.ExtraField5, EFieldRight.Write))
                quoteLineRow.ExtraField5 = quoteLine.ExtraField5;
            if (quoteLineRow.Sentries.CanFieldDoAll(tableInfo.ExtraInfo, EFieldRight.Write))
                quoteLineRow.ExtraInfo = quoteLine.RawExtraInfo;
            if (quoteLineRow.Sentries.CanFieldDoAll(tableInfo.ItemNumber, EFieldRight.Write))
                quoteLineRow.ItemNumber = quoteLine.ItemNumber;

            if (quoteLineRow.Sentries.CanFieldDoAll(tableInfo.Name, EFieldRight.Write))
                quoteLineRow.Name = quoteLine.Name;
            if (quoteLineRow.Sentries.CanFieldDoAll(tableInfo.ProductCategoryKey, EFieldRight.Write))
                quoteLineRow.ProductCategoryKey = quoteLine.ProductCategoryKey;
            if (quoteLineRow.Sentries.CanFieldDoAll(tableInfo.ProductFamilyKey, EFieldRight.Write))
                quoteLineRow.ProductFamilyKey = quoteLine.ProductFamilyKey;
            if (quoteLineRow.Sentries.CanFieldDoAll(tableInfo.ProductTypeKey, EFieldRight.Write))
                quoteLineRow.ProductTypeKey = quoteLine.ProductTypeKey;
            if (quoteLineRow.Sentries.CanFieldDoAll(tableInfo.DeliveredQuantity, EFieldRight.Write))
                quoteLineRow.DeliveredQuantity = quoteLine.DeliveredQuantity;
            if (quoteLineRow.Sentries.CanFieldDoAll(tableInfo.Quantity, EFieldRight.Write))
                quoteLineRow.Quantity = quoteLine.Quantity;
            if (quoteLineRow.Sentries.CanFieldDoAll(tableInfo.QuoteAlternativeId, EFieldRight.Write))
                quoteLineRow.QuoteAlternativeId = quoteLine.QuoteAlternativeId;
            if (quoteLineRow.Sentries.CanFieldDoAll(tableInfo.Rank, EFieldRight.Write))
                quoteLineRow.Rank = quoteLine.Rank;
            if (quoteLineRow.Sentries.CanFieldDoAll(tableInfo.Reason, EFieldRight.Write))
                quoteLineRow.Reason = quoteLine.Reason;
            if (quoteLineRow.Sentries.CanFieldDoAll(tableInfo.Status, EFieldRight.Write))
                quoteLineRow.Status = (QuoteStatus) (short) quoteLine.Status;
            if (quoteLineRow.Sentries.CanFieldDoAll(tableInfo.Supplier, EFieldRight.Write))
                quoteLineRow.Supplier = quoteLine.Supplier;
            if (quoteLineRow.Sentries.CanFieldDoAll(tableInfo.SupplierCode, EFieldRight.Write))
                quoteLineRow.SupplierCode = quoteLine.SupplierCode;
            if (quoteLineRow.Sentries.CanFieldDoAll(tableInfo.EarningAmount, EFieldRight.Write))
                quoteLineRow.EarningAmount = quoteLine.EarningAmount;
            if (quoteLineRow.Sentries.CanFieldDoAll(tableInfo.EarningPercent, EFieldRight.Write))
                quoteLineRow.EarningPercent = quoteLine.EarningPercent;
            if (quoteLineRow.Sentries.CanFieldDoAll(tableInfo.TotalPrice, EFieldRight.Write))
                quoteLineRow.TotalPrice = quoteLine.TotalPrice;
            if (quoteLineRow.Sentries.CanFieldDoAll(tableInfo.QuantityUnit, EFieldRight.Write))
                quoteLineRow.QuantityUnit = quoteLine.QuantityUnit;
            if (quoteLineRow.Sentries.CanFieldDoAll(tableInfo.PriceUnit, EFieldRight.Write))
                quoteLineRow.PriceUnit = quoteLine.PriceUnit;
            if (quoteLineRow.Sentries.CanFieldDoAll(tableInfo.UnitCost, EFieldRight.Write))
                quoteLineRow.UnitCost = quoteLine.UnitCost;
            if (quoteLineRow.Sentries.CanFieldDoAll(tableInfo.UnitListPrice, EFieldRight.Write))
                quoteLineRow.UnitListPrice = quoteLine.UnitListPrice;
            if (quoteLineRow.Sentries.CanFieldDoAll(tableInfo.UnitMinimumPrice, EFieldRight.Write))
                quoteLineRow.UnitMinimumPrice = quoteLine.UnitMinimumPrice;
            if (quoteLineRow.Sentries.CanFieldDoAll(tableInfo.Url, EFieldRight.Write))
                quoteLineRow.Url = quoteLine.Url;
            if (quoteLineRow.Sentries.CanFieldDoAll(tableInfo.UserValueOverride, EFieldRight.Write))
                quoteLineRow.UserValueOverride = (ValueOverride) (short) quoteLine.UserValueOverride;
            if (quoteLineRow.Sentries.CanFieldDoAll(tableInfo.VAT, EFieldRight.Write))
                quoteLineRow.VAT = quoteLine.VAT;
            if (quoteLineRow.Sentries.CanFieldDoAll(tableInfo.VATInfo, EFieldRight.Write))
                quoteLineRow.VATInfo = quoteLine.VATInfo;
            if (quoteLineRow.Sentries.CanFieldDoAll(tableInfo.Rule, EFieldRight.Write))
                quoteLineRow.Rule = quoteLine.Rule;
            if (quoteLineRow.Sentries.CanFieldDoAll(tableInfo.Rights, EFieldRight.Write))
                quoteLineRow.Rights = quoteLine.Rights;

            return quoteLineRow;
        }

        /// <summary>
        /// This method applies erp changes on the quote and returns true if any of relevant data has been changed.
        /// </summary>
        /// <param name="quoteVersionContextInfo"></param>
        /// <returns></returns>
        public bool ApplyErpChangesToQuote(QuoteVersionContextInfo quoteVersionContextInfo)
        {
            return ApplyErpChangesToQuote(quoteVersionContextInfo.CRMQuote);
        }

        public bool ApplyErpChangesToQuote(QuoteInfo quoteInfo)
        {
            return ApplyErpChangesToQuote(quoteInfo, false);
        }

        /// <summary>
        /// With ignoreSentry true, the quote row's sentry check is suspended only around the copy,
        /// and the finally block ends it even when copying throws. The result is the row's IsDirty,
        /// so it is also true for changes made before this call.
        /// </summary>
        public bool ApplyErpChangesToQuote(QuoteInfo quoteInfo, bool ignoreSentry)
        {
            if (ignoreSentry)
            {
                QuoteRow.BeginIgnoreSentryCheck();
            }

            QuoteRow quoteRow;
            try
            {
                quoteRow = PopulateQuoteRow(QuoteRow, quoteInfo);
            }
            finally
            {
                if (ignoreSentry)
                {
                    QuoteRow.EndIgnoreSentryCheck();
                }
            }

            return quoteRow.IsDirty;
        }

        public bool ApplyErpChangesToQuoteVersion(QuoteVersionContextInfo quoteContextInfo)
        {
            return ApplyErpChangesToQuoteVersion(quoteContextInfo.CRMQuoteVersion);
        }

        public bool ApplyErpChangesToQuoteVersion(QuoteAlternativeContextInfo quoteAlternativeContextInfo)
        {
            return ApplyErpChangesToQuoteVersion(quoteAlternativeContextInfo.CRMQuoteVersion);
        }

        /// <summary>
        /// This method applies erp changes on the quote and returns true if any of relevant data has been changed
        /// </summary>
        public bool ApplyErpChangesToQuoteVersion(QuoteVersionInfo quoteVersionInfo)
        {
            return ApplyErpChangesToQuoteVersion(quoteVersionInfo, false);
        }

        public bool ApplyErpChangesToQuoteVersion(QuoteVersionInfo quoteVersionInfo, bool ignoreSentry)
        {
            QuoteVersionRow quoteVersionRow;

            // A version id of 0 means the active version; any other id must be held here, since
            // GetVersionRow returns null for an unknown one.
            if (quoteVersionInfo.QuoteVersionId == 0)
            {
                quoteVersionRow = this.ActiveQuoteVersionRow;
            }
            else
            {
                quoteVersionRow = this.GetVersionRow(quoteVersionInfo.QuoteVersionId);
            }

            if (ignoreSentry)
            {
                quoteVersionRow.BeginIgnoreSentryCheck();
            }
            try
            {
                quoteVersionRow = PopulateQuoteVersionRow(quoteVersionRow, quoteVersionInfo);
            }
            finally
            {
                if (ignoreSentry)
                {
                    quoteVersionRow.EndIgnoreSentryCheck();
                }
            }
            return quoteVersionRow.IsDirty;
        }

        /// <summary>
        /// This method applies erp changes on the quote alternative and returns true if any of relevant data has been changed.
        /// </summary>
        public bool ApplyErpChangesToQuoteAlternative(QuoteAlternativeContextInfo quoteContextInfo)
        {
            return ApplyErpChangesToQuoteAlternative(quoteContextInfo.CRMAlternativeWithLines.CRMAlternative);
        }

        public bool ApplyErpChangesToQuoteAlternative(QuoteAlternativeInfo quoteAlternativeInfo)
        {
            return ApplyErpChangesToQuoteAlternative(quoteAlternativeInfo, false);
        }

        /// <summary>
        /// Resolves the target like the version overload: version id 0 selects the active version,
        /// and alternative id 0 selects its likely alternative. An explicit alternative id must
        /// exist in that version's list, or Single throws.
        /// </summary>
        public bool ApplyErpChangesToQuoteAlternative(QuoteAlternativeInfo quoteAlternativeInfo, bool ignoreSentry)
        {
            QuoteVersionRow versionRow = quoteAlternativeInfo.QuoteVersionId == 0
                                             ? ActiveQuoteVersionRow
                                             : GetVersionRow(quoteAlternativeInfo.QuoteVersionId);
            
            QuoteAlternativeRow alternativeRow = quoteAlternativeInfo.QuoteAlternativeId == 0
                                                     ? GetLikelyAlternativeRow(versionRow)
                                                     : QuoteVersions[versionRow].Single(i => i.QuoteAlternativeId == quoteAlternativeInfo.QuoteAlternativeId);

            if (ignoreSentry)
            {
                alternativeRow.BeginIgnoreSentryCheck();
            }
            try
            {
                alternativeRow = PopulateQuoteAlternativeRow(alternativeRow, quoteAlternativeInfo);
            }
            finally
            {
                if (ignoreSentry)
                {
                    alternativeRow.EndIgnoreSentryCheck();
                }
            }
            return alternativeRow.IsDirty;
        }


        public QuoteAlternativeRecalculatedHelper DetectErpQuoteLineChanges(List<QuoteLineInfo> quoteLineInfosBefore, List<QuoteLineInfo> quoteLineInfosAfter)
        {
            // A null before-list is treated as empty, so no line is reported as deleted.
            if (quoteLineInfosBefore == null)
                quoteLineInfosBefore = new List<QuoteLineInfo>();

            QuoteAlternativeRecalculatedHelper quoteAlternativeRecalculatedHelper = new QuoteAlternativeRecalculatedHelper();
            
            using (ThreadManager.BeginIgnoreSentry())
            {
                //Find new or updated lines
                foreach (QuoteLineInfo quoteLine in quoteLineInfosAfter)
                {
                    if (quoteLine.QuoteLineId > 0)
                    {
                        // Stored lines are re-read and populated and kept only if that makes them
                        // dirty; GetQuoteLineRow throws for an id that does not exist.
                        QuoteLineRow quoteLineRow = GetQuoteLineRow(quoteLine.QuoteLineId);
                        quoteLineRow = PopulateQuoteLineRow(quoteLineRow, quoteLine);
                        if (quoteLineRow.IsDirty)
                        {
                            quoteAlternativeRecalculatedHelper.Changed.Add(quoteLineRow);
                        }
                    }
                    else
                    {
                        // The new row has no alternative yet; SaveErpQuoteLineChanges assigns it.
                        QuoteLineRow quoteLineRow = QuoteLineRow.CreateNew();
                        quoteAlternativeRecalculatedHelper.Added.Add(PopulateQuoteLineRow(quoteLineRow, quoteLine));
                    }
                }

                //Finde removed lines
                var quoteLinesAfter = quoteLineInfosAfter.Where(ql => ql.QuoteLineId > 0).ToList(); //Note also changed lines exists in this ienumerable, as only the existance is tested.
                // Before-lines are matched by id against the after-lines that have an id; each
                // unmatched one is re-read from the database and marked for deletion.
                foreach(var quoteLineRow in quoteLineInfosBefore.Where(ql => quoteLinesAfter.All(qla => qla.QuoteLineId != ql.QuoteLineId && ql.QuoteLineId > 0)).ToList().Select(quoteLineInfo => QuoteLineRow.GetFromIdxQuoteLineId(quoteLineInfo.QuoteLineId)))
                {
                    quoteLineRow.IsMarkedForDelete = true;
                    quoteAlternativeRecalculatedHelper.Deleted.Add(quoteLineRow);
                }
            }

            return quoteAlternativeRecalculatedHelper;
        }

        /// <summary>
        /// Saves the three groups from DetectErpQuoteLineChanges with sentry checks suspended. It
        /// clears the whole line cache before each group that has work, so later reads go back to
        /// the database. Added rows are assigned the given alternative id first.
        /// </summary>
        public void SaveErpQuoteLineChanges(int quoteAlternativeId, QuoteAlternativeRecalculatedHelper i_quoteAlternativeRecalculatedHelper)
        {
            using (ThreadManager.BeginIgnoreSentry())
            {
                if (i_quoteAlternativeRecalculatedHelper.Changed.IsDirty)
                {
                    ClearQuoteLineCache();
                    i_quoteAlternativeRecalculatedHelper.Changed.Save();	
                }
                if (i_quoteAlternativeRecalculatedHelper.Added.Count > 0)
                {
                    ClearQuoteLineCache();
                    i_quoteAlternativeRecalculatedHelper.Added.ForEach(row => row.QuoteAlternativeId = quoteAlternativeId);
                    i_quoteAlternativeRecalculatedHelper.Added.Save();	
                }
                if (i_quoteAlternativeRecalculatedHelper.Deleted.IsDirty)
                {
                    ClearQuoteLineCache();
                    i_quoteAlternativeRecalculatedHelper.Deleted.Save();	
                }
            }
        }

        /// <summary>
        /// Sets a version's own address from a ready row. An unknown version id returns without
        /// change, and a previous address of the same type is replaced. Billing and shipping types
        /// also set the matching country id and HasOwn flag to 1; other address types are stored
        /// without touching the version.
        /// </summary>
        public void SetOwnAddress(int quoteVersionId, AddressRow addressRow, int countryId)
        {
            var versionKeys = QuoteVersions.Keys.FirstOrDefault(v => v.QuoteVersionId == quoteVersionId);
            if (versionKeys == null)
                return;

            if (!_versionAddressRows.ContainsKey(versionKeys))
            {
                _versionAddressRows.Add(versionKeys, AddressRows.CreateNew());
            }
            else // remove any previous address row
            {
                var previousAddressRow = (AddressRow)_versionAddressRows[versionKeys].FirstOrDefault(a => ((AddressRow)a).AtypeIdx == addressRow.AtypeIdx);
                if (previousAddressRow != null)
                    _versionAddressRows[versionKeys].Remove(previousAddressRow);
            }

            if (addressRow.AtypeIdx == AddressType.QuoteBillingAddress)
            {
                versionKeys.InvoiceCountryId = countryId;
                versionKeys.HasOwnInvoiceAddress = 1;
            }
            else if (addressRow.AtypeIdx == AddressType.QuoteShippingAddress)
            {
                versionKeys.DeliveryCountryId = countryId;
                versionKeys.HasOwnDeliveryAddress = 1;
            }

            _versionAddressRows[versionKeys].Add(addressRow);
        }

        /// <summary>
        /// Variant that builds the row from an AddressInfo and the given type. It replaces an
        /// earlier address of that type and sets the country id when the country can be found, but
        /// leaves the HasOwn flags unchanged.
        /// </summary>
        public void SetOwnAddress(QuoteVersionRow quoteVersionRow, AddressInfo addressInfo, AddressType addressType)
        {
            AddressRow addressRow = null;

            if (!_versionAddressRows.ContainsKey(quoteVersionRow))
            {
                _versionAddressRows.Add(quoteVersionRow, AddressRows.CreateNew());
                addressRow = addressInfo.ToAddressRow();
            }
            else // remove any previous address row
            {

                addressRow = (AddressRow)_versionAddressRows[quoteVersionRow].FirstOrDefault(a => ((AddressRow)a).AtypeIdx == addressType);
                if (addressRow != null)
                    _versionAddressRows[quoteVersionRow].Remove(addressRow);
                addressRow = addressInfo.ToAddressRow();
            }

            addressRow.AtypeIdx = addressType;

            // The country is looked up by the info's Country value and then by its CountryCode,
            // both through the name lookup. When neither matches, the version's country ids stay
            // as they were.
            Country addressCountry = (CountryCache.GetCurrent().GetFromCountryName(addressInfo.Country) ?? CountryCache.GetCurrent().GetFromCountryName(addressInfo.CountryCode));

            if (addressCountry != null)
            {
                switch (addressType)
                {
                    case AddressType.QuoteBillingAddress:
                        quoteVersionRow.InvoiceCountryId = addressCountry.CountryId;
                        break;
                    case AddressType.QuoteShippingAddress:
                        quoteVersionRow.DeliveryCountryId = addressCountry.CountryId;
                        break;
                }
            }

            _versionAddressRows[quoteVersionRow].Add(addressRow);
        }

        /// <summary>
        /// Immediately saves every alternative of each version whose id equals the given row's id;
        /// for an unsaved row with id 0, that covers all versions still at id 0.
        /// </summary>
        public void SaveAlternatives(QuoteVersionRow versionRow)
        {
            foreach (var pair in QuoteVersions.Where(a => a.Key.QuoteVersionId == versionRow.QuoteVersionId))
                pair.Value.ForEach(i => i.Save());
        }

        /// <summary>
        /// Returns the version's own billing address when HasOwnInvoiceAddress is 1, otherwise the
        /// contact's postal address; an id not held here returns null.
        /// </summary>
        public AddressRow GetBillingAddress(int quoteVersionId)
        {
            var quoteVersionKey = QuoteVersions.Keys.FirstOrDefault(v => v.QuoteVersionId == quoteVersionId);
            if (quoteVersionKey == null)
                return null;

            if (quoteVersionKey.HasOwnInvoiceAddress != 1)
                return AddressRow.GetFromIdxOwnerIdAtypeIdx(SaleRow.ContactId, AddressType.ContactPostalAddress);
            else
                return AddressRow.GetFromIdxOwnerIdAtypeIdx(quoteVersionId, AddressType.QuoteBillingAddress);
        }

        /// <summary>
        /// Same rule for shipping: the version's own shipping address when HasOwnDeliveryAddress is
        /// 1, otherwise the contact's street address.
        /// </summary>
        public AddressRow GetShippingAddress(int quoteVersionId)
        {
            var quoteVersionKey = QuoteVersions.Keys.FirstOrDefault(v => v.QuoteVersionId == quoteVersionId);
            if (quoteVersionKey == null)
                return null;

            if (quoteVersionKey.HasOwnDeliveryAddress != 1)
                return AddressRow.GetFromIdxOwnerIdAtypeIdx(SaleRow.ContactId, AddressType.ContactStreetAddress);
            else
                return AddressRow.GetFromIdxOwnerIdAtypeIdx(quoteVersionId, AddressType.QuoteShippingAddress);
        }

        #endregion  ERP and Serializer methods


    }
}
