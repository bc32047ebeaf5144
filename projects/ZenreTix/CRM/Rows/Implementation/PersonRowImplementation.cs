/*
 * Adds person behaviour around undeleting and saving a person row. UndeleteAsync clears the
 * deleted date on the person, and on its contact if that contact is marked deleted, in one batch,
 * then reloads the row. Before an id is assigned, an empty country and an empty rank get defaults.
 * During a save, a first person joining a contact can hand its UTM record to that contact, a lead
 * status change can choose an automatic category, and a new or moved person copies fields from the
 * contact. After the save, a category change that came with a lead status change is pushed to the
 * contact without waiting.
 */
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Tables;
using ZenreTix.CRM.Tables.Implementation;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Threading;
using System;
using System.Linq;

namespace ZenreTix.CRM.Rows.Implementation
{
    public class PersonRowImplementation : PersonRow
    {
        protected internal PersonRowImplementation(PersonRowIdxBase idx) : base(idx)
        {
        }

        #region Event handlers

        public override async Task UndeleteAsync()
        {
            var pti = TablesInfo.GetPersonTableInfo();
            // Finds the person's contact only if that contact has a deleted date, using an inner
            // join on contact id and person id; FirstOrDefaultAsync gives 0 when the contact is
            // not deleted.
            TargetedSelect<ContactTableInfo> findDeletedParentContact = S.NewSelect<ContactTableInfo>(c => c.DeletedDate.GreaterThan(DateTime.MinValue));
            findDeletedParentContact.JoinRestriction.InnerJoin(findDeletedParentContact.Table.ContactId.Equal(pti.ContactId), pti.PersonId.Equal(_currentPersonId));

            int parentContactId = await findDeletedParentContact.RecordsAsync(t => t.ContactId)
                .Select(r => r.Table.ContactId[r])
                .FirstOrDefaultAsync();

            // undelete the person
            Update personUndelete = S.NewUpdate("Person undelete");
            personUndelete.SetPrimaryKey(pti.PersonId);
            personUndelete.SetPrimaryKeyValue(S.Parameter(_currentPersonId));

            // DateTime.MinValue marks a row as not deleted, which is the same value the contact
            // query compares against.
            personUndelete.FieldValuePairs.Add(pti.DeletedDate, S.Parameter(DateTime.MinValue));

            // undelete the contact of the deleted person
            BatchSave batchSave = new BatchSave(personUndelete);
            // A 0 id means the contact needs no undelete, so the batch holds only the person
            // update.
            if (parentContactId != 0)
            {
                Update parentContactUndelete = S.NewUpdate("Parent contact undelete");
                parentContactUndelete.SetPrimaryKey(findDeletedParentContact.Table.ContactId);
                parentContactUndelete.SetPrimaryKeyValue(S.Parameter(parentContactId));

                parentContactUndelete.FieldValuePairs.Add(findDeletedParentContact.Table.DeletedDate, S.Parameter(DateTime.MinValue));

                batchSave.Add(parentContactUndelete);
            }

            await batchSave.ExecuteNonQueryAsync();

            // reload person from database
            TargetedSelect<PersonTableInfo> repop = S.NewSelect<PersonTableInfo>(new int[] { _currentPersonId });
            repop.ReturnFields.Add(repop.Table);
            using (var qeh = await QueryExecutionHelper.ExecuteReaderAsync(repop))
            {
                await qeh.Reader.ReadAsync();
                Load(qeh.Reader, repop.Table);
            }
        }

        protected override async Task OnPreIdUpdateAsync()
        {
            // Runs for existing rows and for new rows that have changes.
            if (!IsNew || IsDirty)
            {
                // A user has (if not for some reason being admin) no home country defined,
                // so if the field is null or is a zero set it to the current users' home country.
                if (_currentCountryId == 0)
                {
                    _currentCountryId = SoContext.CurrentPrincipal.GetHomeCountryId();
                }

                // The rank is set one above the highest rank in the contact: if the existing ranks
                // are 1, 2 and 3, the max is 3 and this person gets 4.
                if (_currentRank == 0 && _currentContactId != 0)
                {
                    // get the highest rank in the contact, if any
                    PersonTableInfo pti = TablesInfo.GetPersonTableInfo();
                    Select maxRank = S.NewSelect();
                    maxRank.ReturnFields.Add(S.FieldExpression.Max(pti.Rank));
                    maxRank.Restriction = pti.ContactId.Equal(S.Parameter(_currentContactId));

                    object maxRankValue = await QueryExecutionHelper.ExecuteScalarAsync(maxRank, false, false, null);

                    // Only a short result is used; a result of any other type leaves the rank at
                    // 0.
                    if (maxRankValue.GetType() == typeof(short))
                        _currentRank = (short)(((short)maxRankValue) + 1);
                }
            }

            await base.OnPreIdUpdateAsync();
        }

        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            // Every lookup and step below runs inside the ignore-sentry scope, which ends when it
            // is disposed.
            using (BeginIgnoreSentryCheck())
            {
                int modArchivePerson = 0;
                // One select on the current contact, reused by the UTM check and by the three
                // field copies further down.
                TargetedSelect<ContactTableInfo> getFields = S.NewSelect<ContactTableInfo>(p => p.ContactId.Equal(_currentContactId));

                // Applies only to a rank-1 person moving onto a contact from none, and only when
                // the Mailing/EnableUTMSaving preference is on; the preference defaults to false.
                if (_currentRank == 1
                    && _currentContactId > 0
                    && _persistedContactId <= 0
                    && await SoPreference.GetBoolAsync("Mailing", "EnableUTMSaving", false))
                {
                    var regDateContact = await getFields.RecordsAsync(
                        r => getFields.Table.Registered)
                        .Select(r => getFields.Table.Registered[r])
                        .FirstOrDefaultAsync();

                    // Counts as created together if the person was registered no more than a
                    // minute after the contact. With the contact at 10:00:00, a person at 10:00:45
                    // qualifies and one at 10:02:00 does not.
                    if (_currentRegistered <= regDateContact.AddMinutes(1))
                    {
                        TargetedSelect<UtmParametersTableInfo> getUtmRecord = S.NewSelect<UtmParametersTableInfo>(t => t.CreatedPersonId.Equal(_currentPersonId).And(t.CreatedContactId.LessThanOrEqual(0)));

                        int utmRecord = await getUtmRecord.RecordsAsync(t => t.UtmParametersId)
                            .Select(r => r.Table.UtmParametersId[r])
                            .FirstOrDefaultAsync();
                        
                        if (utmRecord > 0)
                        {
                            UtmParametersTableInfo utm = TablesInfo.GetUtmParametersTableInfo();
                            Update updateStatement = S.NewUpdate("UtmParameterExtendConactFromPerson");
                            updateStatement.SetPrimaryKey(utm.UtmParametersId);
                            updateStatement.SetPrimaryKeyValue(S.Parameter(utmRecord));

                            updateStatement.FieldValuePairs.Add(utm.CreatedContactId, S.Parameter(_currentContactId));
                            // The UTM update goes into the caller's batch, so it is saved together
                            // with the person.
                            batchSave.Add(updateStatement);
                        }
                    }
                }
                await base.OnSaveAsync(batchSave);

                // An automatic category is looked up only when the lead status changed; a result
                // of 0 leaves the category unchanged.
                if (_currentLeadstatusId != _persistedLeadstatusId)
                    modArchivePerson = await GetAutoupdateCategoryAsync();

                if (modArchivePerson > 0)
                    _currentCategoryIdx = modArchivePerson;
                //update all fields for person in contact view
                if (_currentContactId > 0)
                {
                    // For a new person or a changed contact, copies business, category and
                    // associate from the contact. This runs after the automatic category step, so
                    // here the contact's category replaces that result.
                    if (IsNew || _currentContactId != _persistedContactId)
                    {
                        _currentBusinessIdx = await getFields.RecordsAsync(
                            r => getFields.Table.BusinessIdx)
                            .Select(r => getFields.Table.BusinessIdx[r])
                            .FirstOrDefaultAsync();

                        _currentCategoryIdx = await getFields.RecordsAsync(
                            r => getFields.Table.CategoryIdx)
                            .Select(r => getFields.Table.CategoryIdx[r])
                            .FirstOrDefaultAsync();

                        _currentAssociateId = await getFields.RecordsAsync(
                            r => getFields.Table.AssociateId)
                            .Select(r => getFields.Table.AssociateId[r])
                            .FirstOrDefaultAsync();
                    }
                }
            }
        }

        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            int autoUpdateCategoryId = 0;
            // Computed before base.OnSavedAsync: whenever the category and the lead status both
            // changed, the current category is treated as the automatic one, whatever set it.
            if (_currentLeadstatusId != _persistedLeadstatusId && _currentCategoryIdx != _persistedCategoryIdx)
                autoUpdateCategoryId = _currentCategoryIdx;

            await base.OnSavedAsync(bSucceeded);
            if (_currentContactId > 0)
            {
                if (autoUpdateCategoryId > 0)
                {
                    // The contact update is handed to TaskHelper and not awaited, so this method
                    // can return before the contact is saved.
                    TaskHelper.RunInUserContext(async () =>
                    {
                        await AutoupdateCategoryOnContactAsync(autoUpdateCategoryId);
                    });
                }
            }
        }

        /// <summary>
        /// Loads the person's contact by id, sets its category and saves it; a category of 0 or
        /// less does nothing.
        /// </summary>
        private async Task AutoupdateCategoryOnContactAsync(int autoCategory)
        {
            if (autoCategory > 0)
            {
                ContactRow c = await ContactRow.GetFromIdxContactIdAsync(_currentContactId);
                c.CategoryIdx = autoCategory;
                await c.SaveAsync();
            }
        }

        /// <summary>
        /// Returns 0 when there is no lead-management licence, no current category, no active rule,
        /// or the persisted category is not in CategoryGroup.PotentialCustomer.
        /// </summary>
        private async Task<int> GetAutoupdateCategoryAsync()
        {
            if (!SoContext.CurrentPrincipal.HasLicense("zenretix.leadmgt"))
                return 0;

            int autoUpdateCategory = 0;
            if (_currentCategoryIdx > 0)
            {
                var autoUpdateCategoryRow = await AutomatedCategoryUpdateRow.GetFromIdxTriggerTypeAsync(CategoryUpdateTrigger.LeadStatusChanged);

                // The rule must exist, must not have UserConfirmation equal to 1, and must target
                // the person's new lead status.
                bool autoUpdateOK = !autoUpdateCategoryRow.IsNew
                    && autoUpdateCategoryRow.UserConfirmation != 1
                    && autoUpdateCategoryRow.LeadstatusId == _currentLeadstatusId;
                if (autoUpdateOK)
                {
                    // Checks the persisted category, meaning the one before this change, read by
                    // its id.
                    TargetedSelect<CategoryTableInfo> catQuery = S.NewSelect<CategoryTableInfo>(new int[] { _persistedCategoryIdx });
                    autoUpdateOK = await catQuery.RecordsAsync(r => r.CategoryGroup).Select(c => c.Table.CategoryGroup[c]).FirstOrDefaultAsync() == CategoryGroup.PotentialCustomer;
                }

                if (autoUpdateOK)
                    return autoUpdateCategoryRow.DefaultCategory;
            }

            return autoUpdateCategory;
        }
        #endregion
    }
}
