using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.ArchiveLists.Archive;
using ZenreTix.Collections;
using DynamicQueryStorage = ZenreTix.CRM.ArchiveLists.RestrictionStorageFactory;
using ZenreTix.Data.DataCopy;
using ZenreTix.Data.Dialect;
using ZenreTix.CRM;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.ZenreTixCRM;
using ZenreTix.Localization;
using ZenreTix.CRM.Clientlog;
using ZenreTix.CRM.Entities;
using ZenreTix.Util.Logging;
using ZenreTix.Util;
using ZenreTix.ReadableDictionary;
using ZenreTix.CRM.Marketing.Selections.Implementation;
using ZenreTix.CRM.Services.Implementation.BL;
using ZenreTix.Factory;
using ZenreTix.Properties;

namespace ZenreTix.Selection.Services.Implementation
{
    /// <summary>
    /// Handles ContactPersonSelections. 
    /// 
    /// The main purpose of this component is to exclude the use of RowMgr in a 
    /// selection context because this will cause an expensive phase in 
    /// performance when used in mass data.
    /// 
    /// Consumed in the BL component CPSSelection, that contains the business 
    /// rules.
    /// 
    /// As it's focus is data and should not contain any business logic! It does 
    /// not care weather you are operating on ReferenceList or Selections and isn't
    /// aware of the companyUniqueFlag that exists on both. It is exclusively on two 
    /// collections of ContactPersonIds and determines what part of the source should 
    /// be stored in the destination.
    /// 
    /// Methods starting with 'Get' does a fetch, other operations are 'Add, Remove, 
    /// Clear'.
    /// </summary>
    class ContactPersonSelection : CommonSelection
    {
        public ContactPersonSelection(ISentryIgnored sentryIgnored) : base(sentryIgnored) { }

        public Predicate<ContactPersonId> HasBothContactAndPersons = delegate(ContactPersonId contactPersonId)
        {
            if (contactPersonId.PersonId > 0 && contactPersonId.PersonId > 0)
                return true;

            return false;
        };

        public Predicate<ContactPersonId> HasOnlyContacts = delegate(ContactPersonId contactPersonId)
        {
            if (contactPersonId.PersonId == 0)
                return true;
            
            return false;
        };

        #region helper
        public class CompareContactPersonId : IComparer<ContactPersonId>
        {
            public int Compare(ContactPersonId left, ContactPersonId right)
            {
                if (left.ContactId > right.ContactId)
                    return 1;
                else if (left.ContactId == right.ContactId)
                    return left.PersonId.CompareTo(right.PersonId);

                return -1;
            }

            public int CompareForUniqueCompany(ContactPersonId left, ContactPersonId right)
            {
                if (left.ContactId > right.ContactId)
                    return 1;
                else if (left.ContactId == right.ContactId)
                {
                    if (left.ContactId == 0 || (left.PersonId > 0 && right.PersonId == 0))
                        return left.PersonId.CompareTo(right.PersonId);
                    return 0;
                }

                return -1;
            }

            public bool IsSameContact(ContactPersonId left, ContactPersonId right)
            {
                if (left.ContactId == right.ContactId && left.ContactId != 0)
                    return true;
                return false;
            }
        }

        /// <summary>
        /// Gets a list of ContactPersonIds
        /// </summary>
        /// <param name="rows"></param>
        /// <returns></returns>
        internal IEnumerable<ContactPersonId> GetContactPersonIds(IEnumerable<ArchiveRow> rows)
        {
            foreach (ArchiveRow row in rows)
            {
                ContactPersonId contactPerson = new ContactPersonId();

                if (row.ColumnData.ContainsKey("contactId"))
                    contactPerson.ContactId = row.ColumnData["contactId"] == null ? 0 : CultureDataFormatter.ParseEncodedInt(row.ColumnData["contactId"].DisplayValue);

                if (row.ColumnData.ContainsKey("personId"))
                    contactPerson.PersonId = row.ColumnData["personId"] == null ? 0 : CultureDataFormatter.ParseEncodedInt(row.ColumnData["personId"].DisplayValue);
                else
                    contactPerson.PersonId = 0;

                if (contactPerson.ContactId == 0 && contactPerson.PersonId == 0)
                {
                    if (row.ColumnData.ContainsKey("contact/contactId"))
                        contactPerson.ContactId = row.ColumnData["contact/contactId"] == null ? 0 : CultureDataFormatter.ParseEncodedInt(row.ColumnData["contact/contactId"].DisplayValue);

                    if (row.ColumnData.ContainsKey("person/personId"))
                        contactPerson.PersonId = row.ColumnData["person/personId"] == null ? 0 : CultureDataFormatter.ParseEncodedInt(row.ColumnData["person/personId"].DisplayValue);
                    else
                        contactPerson.PersonId = 0;
                }

                if (contactPerson.ContactId == 0 && contactPerson.PersonId == 0)
                {
                    // first try, if no known columns worked
                    // fall back to contains mode
                    foreach (string colName in row.ColumnData.Keys)
                    {
                        if (colName.EndsWith("/contactId"))
                        {
                            contactPerson.ContactId = CultureDataFormatter.ParseEncodedInt(row.ColumnData[colName].DisplayValue);
                        }

                        if (colName.EndsWith("/personId"))
                        {
                            contactPerson.PersonId = CultureDataFormatter.ParseEncodedInt(row.ColumnData[colName].DisplayValue);
                        }
                    }
                }

                yield return contactPerson;
            }
        }

        /// <summary>
        /// Gets a list of contact ids from an enumerable list of ArchiveRows.
        /// </summary>
        /// <param name="rows"></param>
        /// <param name="isInPersonMode"></param>
        /// <returns></returns>
        internal IEnumerable<ContactPersonId> GetContactIds(IEnumerable<ArchiveRow> rows, bool isInPersonMode)
        {
            List<int> contactIds = new List<int>(1000);

            foreach (ArchiveRow row in rows)
            {
                ContactPersonId cpid = new ContactPersonId();

                if (row.ColumnData.ContainsKey("contactId"))
                    cpid.ContactId = row.ColumnData["contactId"] == null ? 0 : CultureDataFormatter.ParseEncodedInt(row.ColumnData["contactId"].DisplayValue);

                if (row.ColumnData.ContainsKey("personId"))
                    cpid.PersonId = row.ColumnData["personId"] == null ? 0 : CultureDataFormatter.ParseEncodedInt(row.ColumnData["personId"].DisplayValue);
                else
                    cpid.PersonId = 0;

                yield return cpid;

                if (!isInPersonMode && !contactIds.Contains(cpid.ContactId))
                {
                    ContactPersonId cpidNew = new ContactPersonId();
                    contactIds.Add(cpid.ContactId);
                    cpidNew.ContactId = cpid.ContactId;
                    cpidNew.PersonId = 0;
                    yield return cpidNew;
                }
            }
            contactIds.Clear();
        }

        internal IEnumerable<ContactPersonId> GetContactIds(IEnumerable<ArchiveRow> rows)
        {
            return GetContactIds(rows, false);
        }

        /// <summary>
        /// Gets an IEnumerable of ContactPersonIds from source that can be inserted into dest.
        /// Evaluation relies on pre-determined sorted lists, and is optimized to only iterate 
        /// above them once.
        /// </summary>
        /// <param name="insert">source contactpersons</param>
        /// <param name="dest">destination contactpersons</param>
        /// <param name="isSameSelection">true if we're saving another selection to it's own static version</param>
        /// <returns>IEnumerable<ContactPersonId> of calculated insert contactpersons</returns>
        internal IEnumerable<ContactPersonId> GetContactPersonIdToSave(IEnumerable<ContactPersonId> insert, IEnumerable<ContactPersonId> dest, 
            bool uniqueContacts, //true if we should block contact duplicates for companyUnique-selections and -lists
            bool isSameSelection) //true if we're saving another selection to it's own static version
        {
            CompareContactPersonId cpidComparer = new CompareContactPersonId();
            IEnumerator<ContactPersonId> insertEnumerator = insert.GetEnumerator();
            // Both sequences must already be sorted by ContactId then PersonId; this is a single
            // forward merge, so unsorted input gives duplicates or skipped members.
            IEnumerator<ContactPersonId> destinationEnumerator = dest.GetEnumerator();
            ContactPersonId lastCpId = null;

            // An empty destination sets destinationEnd at once, so every insert row goes through
            // the tail branch below.
            bool destinationEnd = !destinationEnumerator.MoveNext();

            while (insertEnumerator.MoveNext())
            {
                ContactPersonId insertCpId = insertEnumerator.Current;
           
                // Always return insertCpId if there are no more destination rows.
                if (destinationEnd)
                {
                    // Return ContactPersonId if it's not a duplicate of the last, or 
                    // contactId is 0 for uniqueContacts selections
                    if(lastCpId != null && uniqueContacts)
                    {
                        if (insertCpId.ContactId != lastCpId.ContactId || insertCpId.ContactId == 0)
                            yield return insertCpId;
                    }
                    else
                        yield return insertCpId;

                    // lastCpId is updated even when the row was suppressed, so a run of rows for
                    // one contact stays collapsed to its first row.
                    lastCpId = insertCpId;
                    continue;
                }

                // Advance destination enumerator as long as it's below the insert enumerator
                while (!destinationEnd)
                {
                    int comparison = 0;
                    // CompareForUniqueCompany returns 0 for two rows of the same nonzero contact
                    // unless the left side is a person and the right side is a company row, so in
                    // unique mode any existing member of a contact counts as a match.
                    if(uniqueContacts) comparison = cpidComparer.CompareForUniqueCompany(insertCpId, destinationEnumerator.Current);
                    else comparison = cpidComparer.Compare(insertCpId, destinationEnumerator.Current);

                    // insertCpId already exists in destination
                    if (comparison == 0)
                    {
                        //should we copy the present selection instead
                        //of just creating a static copy, we have to 
                        //copy it even if it's already there
                        if (isSameSelection)
                        {
                            yield return insertCpId;
                        }
                        break;
                    }

                    // Contact member but no match
                    if (comparison == 1)
                    {
                        //A PersonId==0 contactperson has no other unique information compared to 
                        //a contactperson with the same ContactId but a positive PersonId 
                        //quoted from above: if (this.ContactId > obj.ContactId).

                        bool isCorrectPersonId = destinationEnumerator.Current.PersonId == 0 &&
                            destinationEnumerator.Current.ContactId == insertCpId.ContactId;
                        if (isCorrectPersonId)
                        {
                            // A PersonId of -1 marks the company row for removal;
                            // GetSelectionMemberRowsForBulkInsert turns it back to 0 and passes it
                            // to DeleteMembers instead of inserting it.
                            ContactPersonId contactPerson = new ContactPersonId();
                            contactPerson.ContactId = destinationEnumerator.Current.ContactId;
                            //there is a potential resulting problem here where both PersonId's of -1 and 0 kills all other persons for the specific contact
                            //Shouldn't matter. 0 persons kills them all are shadowing contacts, -1 landing pad for shadowing contact with 0 shadowing the Selection
                            //when both is removed from the selection the rest of them remain, thats the problem, the row missing is what should've been killed
                            contactPerson.PersonId = -1; 
                            yield return contactPerson;

                            // The person row is emitted alongside the kill marker, so the contact
                            // keeps a member once its company row is deleted.
                            yield return insertCpId;
                            
                            // Both enumerators advance together here; running out of insert rows
                            // ends the merge.
                            if (!insertEnumerator.MoveNext())
                                break;  //Done!

                            insertCpId = insertEnumerator.Current;
                            // If this empties the destination, the row just read is returned
                            // here and the outer loop handles the remaining insert rows through
                            // the tail branch.
                            destinationEnd = !destinationEnumerator.MoveNext();
                            if (destinationEnd)
                            {
                                if (lastCpId != null && uniqueContacts)
                                {
                                    if (insertCpId.ContactId != lastCpId.ContactId || insertCpId.ContactId == 0)
                                        yield return insertCpId;
                                }
                                else
                                    yield return insertCpId;

                                lastCpId = insertCpId;
                            }
                            continue;
                        }

                        // insertCpId is the new target for a destination check
                        destinationEnd = !destinationEnumerator.MoveNext();
                        
                        // If destination no longer has rows, handle return of insertCpId
                        // Consider the case where we have a contact person with
                        // ContactId = 344 and PersonId = 0 in the destination, and
                        // ContactId = 344 and PersonId = 5 in the insert. In this
                        // case the destination enumerator will move to the extist.
                        // Return person row for company if it's not added as the last item
                        // nor if it's the same contact for the selections
                        if (destinationEnd && !isCorrectPersonId)
                        {
                            if (lastCpId != null && uniqueContacts)
                            {
                                if(insertCpId.ContactId != lastCpId.ContactId || insertCpId.ContactId == 0)
                                    yield return insertCpId;
                            }
                            else
                                yield return insertCpId;

                            lastCpId = insertCpId;
                        }

                        continue;
                    }

                    // Insert is below the current destination row, so it cannot exist there. A
                    // company row (PersonId 0) of the same contact as the destination row is not
                    // emitted.
                    if (insertCpId.PersonId != 0 || insertCpId.ContactId != destinationEnumerator.Current.ContactId)
                    {
                        // Return person row for company if it's not added as the last item
                        // nor if it's the same contact for the selections
                        if (lastCpId != null && uniqueContacts)
                        {
                            if (insertCpId.ContactId != lastCpId.ContactId || insertCpId.ContactId == 0)
                                yield return insertCpId;
                        }
                        else
                            yield return insertCpId;

                        lastCpId = insertCpId;
                    }

                    // Only the insert advances; the destination stays put because it may still
                    // match a later insert row.
                    if (!insertEnumerator.MoveNext())
                        break;

                    insertCpId = insertEnumerator.Current;
                }
            }
        }

        #endregion

        #region data access methods for ContactPersonIds
        /// <summary>
        /// Removes a list of contact persons from a static selection. This will work on both static contact and person list and
        /// static contact and person selections.
        /// </summary>
        /// <param name="selectionId"></param>
        /// <param name="contactPersonIds"></param>
        /// <returns></returns>
        public int DeleteMembers(int selectionId, ContactPersonId[] contactPersonIds, bool restrictPersonIdEqualZero)
        {
            // Ids are processed in chunks of at most 500 so each IN list passed to
            // GetSelectionMemberRows stays bounded.
            int maxBulkSize = 500;
            bool hasLoadedAllContactPersons = false;
            int startIndex = 0;
            int totalDeletedRows = 0;
        
            var operations = DatabaseOperations.GetCurrent();

            var table = QuadaDor.GetCurrent().Dictionary["selectionmember"];

            while (!hasLoadedAllContactPersons)
            {
                // The last chunk is shorter, e.g. 1203 ids give chunks of 500, 500 and 203.
                int arraySize = Math.Min(maxBulkSize, contactPersonIds.Length - startIndex);
                ContactPersonId[] cpIds = new ContactPersonId[arraySize];

                Array.Copy(contactPersonIds, startIndex, cpIds, 0, arraySize);

                var selectionMemberIdsToDelete = GetSelectionMemberRows(selectionId, cpIds, restrictPersonIdEqualZero)
                    .OfType<SelectionMemberRow>()
                    .Select(r => r.SelectionmemberId)
                    .ToArray();

                var deletedRowsCount = operations.BulkDelete(table, selectionMemberIdsToDelete);
                totalDeletedRows += deletedRowsCount;
                // Stop once the chunk reached the end of the array. An empty array gives a
                // zero-length chunk and still ends after one pass.
                hasLoadedAllContactPersons = startIndex + arraySize == contactPersonIds.Length;
                
				startIndex += maxBulkSize;
            }

            SelectionLastUsageHelper.UpdateLastMembershipChange(selectionId);
            // The member count is decreased by the rows actually deleted, not by the number of ids
            // requested.
            SelectionLastUsageHelper.IncrementMemberCount(selectionId, -totalDeletedRows);

            return totalDeletedRows;
        }

        /// <summary>
        /// Retrieves SelectionMemberRow where all contactpersonid pairs exist. This method can be optimized to 
        /// a query if needed. 
        /// </summary>
        /// <param name="contactPersonIds"></param>
        /// <returns></returns>
        public SelectionMemberRows GetSelectionMemberRows(int selectionId, ContactPersonId[] contactPersonIds, bool restrictPersonIdEqualZero)
        {
            SelectionMemberRows.CustomSearch search = new SelectionMemberRows.CustomSearch();

            // HasBothContactAndPersons only tests PersonId > 0, so ContactId is not checked for
            // person rows.
            ContactPersonId[] personIdRows = Array.FindAll<ContactPersonId>(contactPersonIds, HasBothContactAndPersons);
            // Rows with PersonId 0 are matched by ContactId. Rows with a negative PersonId fall
            // into neither set and match nothing.
            ContactPersonId[] contactIdRows = Array.FindAll<ContactPersonId>(contactPersonIds, HasOnlyContacts);

            Restriction personIdRestriction = null;
            Restriction contactIdRestriction = null;

            if (personIdRows != null && personIdRows.Length > 0)
            {
                var personIdArguments = new Argument[personIdRows.Length];
                for (int i = 0; i < personIdRows.Length; i++)
                {
                    personIdArguments[i] = S.Parameter(personIdRows[i].PersonId);
                }

                // Person rows are matched on PersonId alone, since a person id identifies the
                // member without its contact.
                personIdRestriction = search.TableInfo.PersonId.In(personIdArguments);
            }

            if (contactIdRows != null && contactIdRows.Length > 0)
            {
                var contactIdArguments = new Argument[contactIdRows.Length];
                for (int i = 0; i < contactIdRows.Length; i++)
                {
                    contactIdArguments[i] = S.Parameter(contactIdRows[i].ContactId);
                }

                contactIdRestriction = search.TableInfo.ContactId.In(contactIdArguments);
                // Without restrictPersonIdEqualZero a contact id matches all members of that
                // contact, person rows included.
                if (restrictPersonIdEqualZero) //helping the query optimizer by providing the current index
                    contactIdRestriction = contactIdRestriction.And(search.TableInfo.PersonId.Equal(S.Parameter(0)));
            }

            // If both sets are empty, filterRestriction stays null and is passed to And as such.
            Restriction filterRestriction = null;
            if (personIdRestriction != null && contactIdRestriction != null)
                filterRestriction = personIdRestriction.Or(contactIdRestriction);
            else if (personIdRestriction == null && contactIdRestriction != null)
                filterRestriction = contactIdRestriction;
            else
                filterRestriction = personIdRestriction;


            search.Restriction = search.TableInfo.SelectionId.Equal(S.Parameter(selectionId)).And(filterRestriction);
            search.OrderBy.Add(search.TableInfo.ContactId, "ASC");
            search.OrderBy.Add(search.TableInfo.PersonId, "ASC");

            return search.ToSelectionMemberRows();
        }

        /// <summary>
        /// Adds selectionmembers based on contactpersonids in the original enumerable, ignoring
        /// contactpersons that are already added to the destination selection, type independently.
        /// 
        /// will add contacts to person lists and vice versa as well. 
        /// </summary>
        /// <param name="selectionId">destination selection id</param>
        /// <param name="original">source contactpersons</param>
        /// <param name="isSameSelection">true if we're saving another selection to it's own static version</param>
        /// <returns></returns>
        public int AddContactSelectionMembersFromEnumerator(int selectionId, IEnumerable<ContactPersonId> original,
            bool isSameSelection, bool removeDuplicatesAfterInsert)
        {
            var selectionMemberRow = SelectionMemberRows.CreateNew(); //fetched from memory each save with CreateNew
            int addedRows = 0;

            // If destCompanyUnique filter if filtered origCompanyUnique
            // becomes irrelevant, will only join on persons
            bool destCompanyUnique = Convert.ToBoolean(S.NewSelect<SelectionTableInfo>(selectionId)
                .Records(t => t.CompanyUnique).Select(r => r.Table.CompanyUnique[r]).FirstOrDefault());

            var killContactIdList = new List<ContactPersonId>();
            // Destination members come back ordered by contactId and personId, which is the order
            // GetContactPersonIdToSave needs.
            IEnumerable<ArchiveRow> destinationRows = this.GetSelectionMembersArchiveRows(selectionId);

            int contactTableNumber = QuadaDor.GetCurrent().Dictionary["contact"].TableNumber;
            int personTableNumber = QuadaDor.GetCurrent().Dictionary["person"].TableNumber;

            SelectionLastUsageHelper.UpdateLastMembershipChange(selectionId);

            //Database ops
            var operations = DatabaseOperations.GetCurrent();
            operations.SetOptions(SoPreference.GetBool("System", "ReplicateSelection", false) && QuadaDor.GetCurrent().ShouldLogTransactions, TtlFlags.None);

            // ImportTable consumes the lazy enumerator, and that is what fills killContactIdList,
            // so the cleanup below has to come after it.
            addedRows = (int)operations.ImportTable(
                        QuadaDor.GetCurrent().Dictionary["selectionmember"],
                        GetSelectionMemberRowsForBulkInsert(selectionId, original, isSameSelection,
                            destCompanyUnique, killContactIdList, destinationRows));

            // Cleanup kill contacts
            if (killContactIdList.Count > 0)
            {
                // Company rows replaced by person rows are deleted only after the insert, so the
                // contact always has at least one member.
                DeleteMembers(selectionId, killContactIdList.ToArray(), true);
            }

            // RemoveDuplicates recounts members from scratch, so the incremental count update is
            // needed only when it is skipped.
            if (removeDuplicatesAfterInsert)
                this.RemoveDuplicates(selectionId, destCompanyUnique);
            else
                SelectionLastUsageHelper.IncrementMemberCount(selectionId, addedRows);

            return addedRows;
        }

        /// <summary>
        /// Present an enumerator that converts a list of ContactPersonIds into the format needed for the DataImport operation.
        /// </summary>
        /// <param name="selectionId"></param>
        /// <param name="original"></param>
        /// <param name="isSameSelection"></param>
        /// <param name="isCompanyUnique"></param>
        /// <param name="killContactIdList"></param>
        /// <param name="destinationRows"></param>
        /// <returns></returns>
        private IEnumerable<object[]> GetSelectionMemberRowsForBulkInsert(
            int selectionId, IEnumerable<ContactPersonId> original, 
            bool isSameSelection, bool isCompanyUnique, 
            List<ContactPersonId> killContactIdList, 
            IEnumerable<ArchiveRow> destinationRows)
        {
            int sequenceNumbersLeft = 0; //amount left to give out
            int nextSequenceId = 0; //the next free id

            short contactTableNumber = (short)QuadaDor.GetCurrent().Dictionary["contact"].TableNumber;
            short personTableNumber = (short)QuadaDor.GetCurrent().Dictionary["person"].TableNumber;

            foreach(ContactPersonId dest in GetContactPersonIdToSave(original, GetContactPersonIds(destinationRows), isCompanyUnique, isSameSelection))
            {
                // Selectionmember ids are reserved in blocks of 100 and handed out one at a time,
                // so a fresh block is fetched once the previous one is used up.
                if (sequenceNumbersLeft == 0)
                {
                    nextSequenceId = ZenreTix.Data.Sequence.GetNext(QuadaDor.GetCurrent().Dictionary["selectionmember"], 100);
                    sequenceNumbersLeft = 100; //gets 100 new numbers each time
                }

                if (dest.ContactId > 0 || dest.ContactId >= 0)
                {
                    if (dest.PersonId > -1)
                    {
                        // Column order must match the selectionmember import: id, selection,
                        // contact, person, target table number, target record id. Person rows
                        // point at the person table and person id, company rows at the contact
                        // table and contact id.
                        yield return new object[] { 
                            nextSequenceId, selectionId, dest.ContactId, dest.PersonId, 
                            dest.PersonId > 0 ? personTableNumber : contactTableNumber, 
                            dest.PersonId > 0 ? dest.PersonId : 
                                dest.ContactId
                        };

                        nextSequenceId++;
                        sequenceNumbersLeft--;
                    }
                    else if (dest.PersonId == -1)
                    {
                        // A -1 marker becomes a (contact, 0) pair and is queued for deletion
                        // instead of being inserted.
                        dest.PersonId = 0;
                        killContactIdList.Add(dest);
                    }
                }
                else if (dest.PersonId == -1)
                {
                    dest.PersonId = 0;
                    killContactIdList.Add(dest);
                }
            }

            yield break;
        }

        public IEnumerable<ArchiveRow> GetSelectionMembersArchiveRows(int selectionId, string[] extraColumns = null, string orderBy = null)
        {
            string[] desiredColumns = { "selectionId", "contactId", "personId" };

            if(extraColumns != null)
            {
                var returnList = desiredColumns.ToList();
                returnList.AddRange(extraColumns);
                desiredColumns = returnList.ToArray();
            }

            string selectionIdValue = selectionId.ToString();
            ArchiveRestrictionInfo[] staticContactAddRestrictions = { new ArchiveRestrictionInfo("selectionId", "=", selectionIdValue) };
            ArchiveRowTypeInfo[] availableEntitynames = { new ArchiveRowTypeInfo("selection", "selection", false) };

            
            IArchiveProvider staticProvider = ArchiveProviderFactory.Create(
                SelectionTypeManager.GetProviderName(selectionId), string.Empty, true);

            // The default order is contactId then personId, which the merge in
            // GetContactPersonIdToSave depends on. A custom orderBy breaks that merge.
            if (String.IsNullOrEmpty(orderBy))
                staticProvider.SetOrderBy(new ArchiveOrderByInfo[] 
                { 
                    new ArchiveOrderByInfo("contactId", OrderBySortType.Ascend), 
                    new ArchiveOrderByInfo("personId", OrderBySortType.Ascend) 
                });
            else
                staticProvider.SetOrderBy(ArchiveOrderByInfo.FromDelimitedString(orderBy));

            staticProvider.SetDesiredColumns(desiredColumns);
            staticProvider.SetRestriction(staticContactAddRestrictions);
            staticProvider.SetDesiredEntities(staticProvider.GetAvailableEntities().Select(e => e.Name).ToArray());
            
           //set to max because this is used for batch processing
            staticProvider.SetPagingInfo(int.MaxValue, 0);
            IEnumerable<ArchiveRow> rows = staticProvider.GetRows(string.Empty);

            return rows;
        }

        public IEnumerable<ArchiveRow> GetShadowSelectionMembersArchiveRows(int selectionId, int targetTableNumber, string orderBy = null)
        {
            List<string> desiredColumns = new List<string>();
            desiredColumns.Add("selectionId");

            string targetTableName = GetTableNameFromTableNumber(targetTableNumber);

            string selectionIdValue = selectionId.ToString();
            ArchiveRestrictionInfo[] staticContactAddRestrictions = { new ArchiveRestrictionInfo("selectionId", "=", selectionIdValue) };
            ArchiveRowTypeInfo[] availableEntitynames = { new ArchiveRowTypeInfo("selection", "selection", false) };
            
            string shadowProvider = ClassFactory
                .Create<SelectionTypeManager>()
                .GetSelectionType(targetTableName)
                .ShadowProvider;

            IArchiveProvider shadowMembersProvider = ArchiveProviderFactory.Create(
                shadowProvider, string.Empty, true);

            // Providers that map columns give their own names for contactId and personId. Quote
            // lines reach the contact and person through the sale, and project rows also ask for
            // the project member's ids.
            if (shadowMembersProvider is ICanMapColumns)
            {
                string mapedContact = (shadowMembersProvider as ICanMapColumns).GetMappedColumn("contactId");
                string mapedPerson = (shadowMembersProvider as ICanMapColumns).GetMappedColumn("personId");

                desiredColumns.Add(mapedContact);
                desiredColumns.Add(mapedPerson);

                shadowMembersProvider.SetOrderBy(new ArchiveOrderByInfo[] 
                {
                    new ArchiveOrderByInfo(mapedContact, OrderBySortType.Ascend),
                    new ArchiveOrderByInfo(mapedPerson, OrderBySortType.Ascend) 
                });
            }
            else if(targetTableName.ToLowerInvariant() != "quoteline")
            {
                desiredColumns.Add("contact/contactId");
                desiredColumns.Add("person/personId");

                if (targetTableName == "project")
                {
                    desiredColumns.Add("projectMember/contactId");
                    desiredColumns.Add("projectMember/personId");
                }

                if (String.IsNullOrEmpty(orderBy))
                {
                    shadowMembersProvider.SetOrderBy(new ArchiveOrderByInfo[] 
                    { 
                        new ArchiveOrderByInfo("contact/contactId", OrderBySortType.Ascend), 
                        new ArchiveOrderByInfo("person/personId", OrderBySortType.Ascend) 
                    });
                }
                else
                    shadowMembersProvider.SetOrderBy(ArchiveOrderByInfo.FromDelimitedString(orderBy));
            }
            else //quoteLines
            {
                desiredColumns.Add("alternative/version/quote/sale/contact/contactId");
                desiredColumns.Add("alternative/version/quote/sale/person/personId");

                shadowMembersProvider.SetOrderBy(new ArchiveOrderByInfo[] 
                    { 
                        new ArchiveOrderByInfo("alternative/version/quote/sale/contact/contactId", OrderBySortType.Ascend), 
                        new ArchiveOrderByInfo("alternative/version/quote/sale/person/personId", OrderBySortType.Ascend) 
                    });
            }

            shadowMembersProvider.SetDesiredColumns(desiredColumns.ToArray());
            shadowMembersProvider.SetRestriction(staticContactAddRestrictions);
            shadowMembersProvider.SetDesiredEntities(shadowMembersProvider.GetAvailableEntities().Select(e => e.Name).ToArray());

            //Set to max because of batchprocessing
            shadowMembersProvider.SetPagingInfo(int.MaxValue, 0);
            IEnumerable<ArchiveRow> rows = shadowMembersProvider.GetRows(string.Empty);

            return rows;
        }

        /// <summary>
        /// Adds contact selection members from a selection of contactpersons from source selection into
        /// a selection of destination coreselection type.
        /// 
        /// Add new selectionmembers that does not exist in destination selection. Removes duplicates from destination
        /// if companyUnique is false.
        /// </summary>
        /// <param name="destinationSelectionId">Destination selectionId</param>
        /// <param name="originalSelectionId">Source selectionId</param>
        /// <param name="originalTargetTableNumber">Source selections coreselection type</param>
        /// <returns></returns>
        public int AddStaticSelectionMembersFromShadowSelection(int destinationSelectionId, int originalSelectionId, int originalTargetTableNumber)
        {
            var archiveRows = GetShadowSelectionMembersArchiveRows(originalSelectionId, originalTargetTableNumber);

            // The shadow rows are inserted as a non-self copy, and duplicates are not removed
            // afterwards.
            return AddContactSelectionMembersFromArchiveRows(destinationSelectionId, archiveRows, false, false);
        }

        /// <summary>
        /// This method removes all duplicate rows from a static selection. If the selection is not company unique
        /// it will try to remove all persons associated with a contact if we already have a contact row with that contactId / personId 
        /// combination in the selectionmember table. It will only remove the personrow as we always need to maintain the company info.
        /// If the companyunique flag is true it will remove all companyrows with the same contactId.
        /// 
        /// On the database Contact Zero selectionmembers should never be included in this function, as removing all selectionmembers where PersonId = 0  
        /// would remove the the only selectionmember for Contact Zero. Rule of thumb is that the removal process is only able to remove dups where
        /// PersonId > 0.
        /// 
        /// This method will fallback to N*N if used with shadow projections that persist contacts for each row with add/remove option in design. An overload
        /// of the IEnumerable archive rows will be needed to revert this one to it's N*1. This truly only makes sense for projections that is independent of this specific selection, but
        /// it is how PROJECT is born..
        /// </summary>
        /// <param name="selectionId">Static selectionId</param>
        /// <param name="uniqueContacts">True if we should not remove persons for a contact, and instead remove all dups of contacts</param>
        internal void RemoveDuplicates(int selectionId, bool uniqueContacts)
        {
            //Selecting the SelectionMemberRows with Null where Contact Is Null does no longer make any difference as we no longer
            //allow PersonId > 0 and companyId = 0
            
            var tableInfo = TablesInfo.GetPersonTableInfo();
            var search = new SelectionMemberRows.CustomSearch();
            search.Restriction = search.TableInfo.SelectionId.Equal(S.Parameter(selectionId));
            // The joined person table is not used in the code shown; the rows come from the
            // selectionmember columns.
            search.JoinRestriction.LeftOuterJoin(search.TableInfo.PersonId.Equal(tableInfo.PersonId));

            // Ordering by contact, then person, then member id means duplicates are adjacent and
            // the lowest member id in each group is the one kept.
            search.OrderBy.Add(search.TableInfo.ContactId,
                search.TableInfo.PersonId,
                search.TableInfo.SelectionmemberId);
            
            int membersCount = 0;
            int duplicatesCount = 0;

            using (search.BeginIgnoreSentryCheck())
            {
                List<SelectionMemberRows> rowsContainers = new List<SelectionMemberRows>(50);
                rowsContainers.Add(SelectionMemberRows.CreateNew());
                SelectionMemberRows rows = rowsContainers[rowsContainers.Count - 1];

                //Stack to handle duplicate contact rows that we can remove
                Stack<SelectionMemberRow> dups = new Stack<SelectionMemberRow>();

                using (QueryExecutionHelper reader = new QueryExecutionHelper(search))
                {
                    // The -1 seeds cannot equal a real id, so the first row is never taken as a
                    // duplicate.
                    int savedContactId = -1;
                    int savedPersonId = -1;
                    while (reader.Reader.Read())
                    {
                        membersCount++;
                        int currentContactId = reader.Reader.GetInt32(search.TableInfo.ContactId);
                        int currentPersonId = reader.Reader.GetInt32(search.TableInfo.PersonId);

                        // Duplicate contact id, new person id = this is a company row
                        bool isSameContact = currentContactId == savedContactId && currentContactId != 0;
                        bool isSamePerson = currentPersonId == savedPersonId && isSameContact;

                        //First row, save it to stack in case it's a companyRow with a duplicate person row
                        if (currentPersonId == 0)
                        {
                            dups.Clear(); //Fornat C: and forget it! We've got a new contact, this is our Saviour
                            dups.Push(SelectionMemberRow.GetFromReader(reader.Reader, search.TableInfo));
                        }

                        //Companyrow with duplicate persons, remove both. The company row first
                        if (!uniqueContacts && isSameContact && currentPersonId > 0 && savedPersonId == 0)
                        {
                            duplicatesCount++; //The other one counted when saved
                            rows.Add(dups.Pop());
                            // Rows are saved in batches of 100 per container. The first container
                            // is created up front and the last one may be empty.
                            if (rows.Count == 100)
                            {
                                rows = SelectionMemberRows.CreateNew();
                                rowsContainers.Add(rows);
                            }
                        }

                        //always remove duplicates if not companyUnique, else contact > 0
                        if ((uniqueContacts) ? isSameContact : isSamePerson)
                        {
                            duplicatesCount++;
                            rows.Add(SelectionMemberRow.GetFromReader(reader.Reader, search.TableInfo));
                            if (rows.Count == 100)
                            {
                                rows = SelectionMemberRows.CreateNew();
                                rowsContainers.Add(rows);
                            }
                        }

                        savedContactId = currentContactId;
                        savedPersonId = currentPersonId;
                    }
                }

                foreach (SelectionMemberRows rs in rowsContainers)
                {
                    // Deleting happens after the reader is closed, so the open query is never
                    // changed while it is being read.
                    rs.IsMarkedForDelete = true;
                    rs.Save();
                }
            }

            // The count is recomputed as rows read minus rows removed, clamped at zero.
            SelectionLastUsageHelper.UpdateTotalMemberCount(selectionId, Math.Max(0, membersCount - duplicatesCount));
        }

        public int AddContactSelectionMembersFromArchiveRows(int selectionId, IEnumerable<ArchiveRow> rows, bool isSameSelection, bool removeDuplicatesAfterInsert)
        {
            return AddContactSelectionMembersFromEnumerator(selectionId, GetContactPersonIds(rows), isSameSelection, removeDuplicatesAfterInsert);
        }

        /// <summary>
        /// Gets a distinct list of contactids from a selectionid.
        /// </summary>
        /// <param name="selectionId"></param>
        /// <returns></returns>
        public List<int> GetDistinctContactIdsFromSelection(int selectionId)
        {
            var s = S.NewSelect<SelectionMemberTableInfo>(t => t.SelectionId.Equal(selectionId));
            s.IsDistinct = true;
            return s.Records(t => t.ContactId).Select(r => r.Table.ContactId[r]).ToList();
        }

        /// <summary>
        /// Gets an array of contactpersonids from a selection table that contains the records manually added.
        /// </summary>
        /// <param name="selectionId">Needed to get all contactids with personids from a static selection.</param>
        /// <returns></returns>
        public ContactPersonId[] GetSelectionMembers(int selectionId)
        {
            return PopulateContactPersonId(GetSelectionMembersArchiveRows(selectionId, null));
        }

        /// <summary>
        /// Gets an array of contactpersonids from a shadow table that contains the records found in search
        /// </summary>
        /// <param name="selectionId"></param>
        /// <param name="targetTableNumber"></param>
        /// <returns></returns>
        public ContactPersonId[] GetSelectionMembersFromShadowSelection(int selectionId, int targetTableNumber)
        {
            return PopulateContactPersonId(GetShadowSelectionMembersArchiveRows(selectionId, targetTableNumber));
        }

        /// <summary>
        /// Transforms from ArchiveRow to ContactPersonId.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        private ContactPersonId[] PopulateContactPersonId(IEnumerable<ArchiveRow> items)
        {
            List<ContactPersonId> cpids = new List<ContactPersonId>(50);
            if (items != null)
            {
                foreach (ContactPersonId cpid in GetContactPersonIds(items))
                {
                    cpids.Add(cpid);
                }
            }

            return cpids.ToArray();
        }



        /// <summary>
        /// Removes contactpersonmembers from a static selection.
        /// </summary>
        /// <param name="selectionId"></param>
        /// <param name="provider"></param>
        /// <returns></returns>
        public int RemoveContactSelectionMembersFromArchiveRows(
            int selectionId, 
            IArchiveCombinedContactPersonProvider provider)
        {
            int removedRows = 0;
            var rows = provider.GetRows(string.Empty);
            List<ContactPersonId> killContactIdList = new List<ContactPersonId>();

            // Unless the provider is in person mode, GetContactIds also yields each contact's
            // company row (PersonId 0) once, so the contact's own row is removed as well.
            foreach (ContactPersonId cpid in this.GetContactIds(rows, provider.IsInPersonMode))
            {
                killContactIdList.Add(cpid);
            }

            if (killContactIdList.Count > 0)
                removedRows = DeleteMembers(selectionId, killContactIdList.ToArray(), false);

            return removedRows;
        }

        /// <summary>
        /// Gets a provider for the containskey functionality.
        /// </summary>
        /// <param name="storageKey">the key identifying the provider (and restrictions)</param>
        /// <returns>IArchiveCombinedContactPersonProvider that is also a ZenreTix.CRM.Selection.ISelectionImportProvider for rows</returns>
        public IArchiveCombinedContactPersonProvider GetSelectionMembersContactPersonProvider(string storageKey)
        {
            IArchiveProvider searchProvider = null;

            // Keys that do not start with "associate" come from a dynamic contact selection. The
            // others load their stored restrictions for the static add-members search.
            if (!storageKey.StartsWith("associate"))
            {
                var storageProvider = ClassFactory.Create<SelectionTypeManager>().GetSelectionType("contact").DynamicProvider;
                searchProvider = GenericSelection.CreateDynamicProviderAndSetRestrictionsFromStorageKey(storageProvider, storageKey);
            }
            else // This is the contact search. Restrictions are sent through Url
            {
                string providerName = "SelectionStaticContactAddMembers";
                ArchiveRestrictionInfo[] storedRestrictions = RestrictionStorageFactory.GetProvider("criteria").GetRestrictions(providerName, storageKey);
                searchProvider = ArchiveProviderFactory.Create(providerName, string.Empty, true);
                searchProvider.SetRestriction(storedRestrictions);
            }

            searchProvider.SetPagingInfo(int.MaxValue, 0);

            // Sorting by contactId then personId keeps these rows in the order the merge expects.
            searchProvider.SetOrderBy(new ArchiveOrderByInfo[]{
                     new ArchiveOrderByInfo("contactId", OrderBySortType.Ascend),
                     new ArchiveOrderByInfo("personId", OrderBySortType.Ascend)
                });

            //Always select rows, at least need the contactid and personid
            searchProvider.SetDesiredColumns(new string[] { "selectionmemberId", "contactId", "personId" });

            return (IArchiveCombinedContactPersonProvider)searchProvider;
        }

        public IEnumerable<ArchiveRow> GetSelectionMembersFromSearch(string storageKey)
        {
            var provider = this.GetSelectionMembersContactPersonProvider(storageKey);
            return provider.GetRows(string.Empty);
        }

        /// <summary>
        /// Retrieves SelectionMemberRow via a query based on given contactpersonids.
        /// </summary>
        /// <param name="contactPersonIds"></param>
        /// <returns></returns>
        private SelectionMemberRows GetSelectionMemberRowsFromContactIds(int selectionId, ContactPersonId[] contactPersonIds)
        {
            SelectionMemberRows.CustomSearch search = new SelectionMemberRows.CustomSearch();
            Restriction filterRestriction = null;

            var contactIdArguments = new Argument[contactPersonIds.Length];
            for (int i = 0; i < contactPersonIds.Length; i++)
            {
                contactIdArguments[i] = S.Parameter(contactPersonIds[i].ContactId);
            }

            filterRestriction = search.TableInfo.ContactId.In(contactIdArguments);


            search.Restriction = search.TableInfo.SelectionId.Equal(S.Parameter(selectionId))
                .And(filterRestriction);

            return search.ToSelectionMemberRows();
        }
        #endregion
    }
}
