/*
 * Builds ready-made join descriptions that link the associate table's AssociateId column to
 * associate-reference columns in many other tables. Each property getter gets the target table's
 * descriptor from TablesInfo, builds an equality between AssociateId and one column of that table,
 * and wraps it in a TargetedLeftOuterJoin whose type argument names the target table. The class
 * stores no state here, and every read builds a new join object, so the properties can be read in
 * any order and any number of times. Every target except the external event table has a
 * RegisteredAssociateId and UpdatedAssociateId pair. Four targets also join on AssocId, and the
 * external event table joins on SignOnAssocId and SignOffAssocId.
 */
using ZenreTix.CRM;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
    public partial class AssociateTableInfo : TableInfo
    {
        /// <summary>
        /// Pairs associates with publish rows whose RegisteredAssociateId equals their AssociateId.
        /// Under left outer join semantics, an associate with id 7 and two such publish rows comes
        /// out as two rows. An associate with no match comes out once, with empty publish columns.
        /// </summary>
        public TargetedLeftOuterJoin<PublishTableInfo> LeftOuterJoin_Publish_RegisteredAssociateId
        {
            get
            {
                // The descriptor is fetched inside the getter and not kept in a field, so each
                // read uses whatever TablesInfo hands back at that moment.
                PublishTableInfo publishTableInfo = TablesInfo.GetPublishTableInfo();
                // AssociateId, from this table, is on the left of the Equal call. The type
                // argument is the only part that records which table the join reaches, so it must
                // match the descriptor the column came from.
                return new TargetedLeftOuterJoin<PublishTableInfo>(this.AssociateId.Equal(publishTableInfo.RegisteredAssociateId));
            }
        }

        /// <summary>
        /// Same target table as the property above, but compared on UpdatedAssociateId. Take a
        /// publish row registered by associate 3 and updated by associate 5: associate 3 reaches it
        /// only through the registered join, and associate 5 only through this one.
        /// </summary>
        public TargetedLeftOuterJoin<PublishTableInfo> LeftOuterJoin_Publish_UpdatedAssociateId
        {
            get
            {
                PublishTableInfo publishTableInfo = TablesInfo.GetPublishTableInfo();
                return new TargetedLeftOuterJoin<PublishTableInfo>(this.AssociateId.Equal(publishTableInfo.UpdatedAssociateId));
            }
        }

        /// <summary>
        /// The search criteria pair has the same shape as the publish pair. Only the target
        /// descriptor and the compared column change, so a new pair needs exactly those two edits
        /// in a copied getter.
        /// </summary>
        public TargetedLeftOuterJoin<SearchCriteriaTableInfo> LeftOuterJoin_SearchCriteria_RegisteredAssociateId
        {
            get
            {
                SearchCriteriaTableInfo searchCriteriaTableInfo = TablesInfo.GetSearchCriteriaTableInfo();
                // The type argument, the descriptor call and the column owner all name the same
                // table. If they disagree, the join is typed for one table but compares a column
                // of another.
                return new TargetedLeftOuterJoin<SearchCriteriaTableInfo>(this.AssociateId.Equal(searchCriteriaTableInfo.RegisteredAssociateId));
            }
        }

        /// <summary>
        /// Matches on UpdatedAssociateId. A criteria row never updated by the associate being read
        /// contributes nothing here, even if that associate registered it.
        /// </summary>
        public TargetedLeftOuterJoin<SearchCriteriaTableInfo> LeftOuterJoin_SearchCriteria_UpdatedAssociateId
        {
            get
            {
                SearchCriteriaTableInfo searchCriteriaTableInfo = TablesInfo.GetSearchCriteriaTableInfo();
                return new TargetedLeftOuterJoin<SearchCriteriaTableInfo>(this.AssociateId.Equal(searchCriteriaTableInfo.UpdatedAssociateId));
            }
        }

        /// <summary>
        /// Reaches the search criteria group table through its registering associate. The group
        /// descriptor comes from its own TablesInfo getter, independent of the search criteria one
        /// above.
        /// </summary>
        public TargetedLeftOuterJoin<SearchCriteriaGroupTableInfo> LeftOuterJoin_SearchCriteriaGroup_RegisteredAssociateId
        {
            get
            {
                SearchCriteriaGroupTableInfo searchCriteriaGroupTableInfo = TablesInfo.GetSearchCriteriaGroupTableInfo();
                // A group row whose RegisteredAssociateId is empty has no partner in the join.
                // Under SQL equality, an empty value never equals any AssociateId, including
                // another empty one.
                return new TargetedLeftOuterJoin<SearchCriteriaGroupTableInfo>(this.AssociateId.Equal(searchCriteriaGroupTableInfo.RegisteredAssociateId));
            }
        }

        /// <summary>
        /// Updated-by counterpart for search criteria groups. Each read returns a separate join
        /// object, so changing one obtained instance leaves later reads unaffected.
        /// </summary>
        public TargetedLeftOuterJoin<SearchCriteriaGroupTableInfo> LeftOuterJoin_SearchCriteriaGroup_UpdatedAssociateId
        {
            get
            {
                SearchCriteriaGroupTableInfo searchCriteriaGroupTableInfo = TablesInfo.GetSearchCriteriaGroupTableInfo();
                return new TargetedLeftOuterJoin<SearchCriteriaGroupTableInfo>(this.AssociateId.Equal(searchCriteriaGroupTableInfo.UpdatedAssociateId));
            }
        }

        /// <summary>
        /// Links associates to search criterion rows they registered. It follows the same
        /// single-equality pattern; no extra filter narrows the matched rows.
        /// </summary>
        public TargetedLeftOuterJoin<SearchCriterionTableInfo> LeftOuterJoin_SearchCriterion_RegisteredAssociateId
        {
            get
            {
                SearchCriterionTableInfo searchCriterionTableInfo = TablesInfo.GetSearchCriterionTableInfo();
                return new TargetedLeftOuterJoin<SearchCriterionTableInfo>(this.AssociateId.Equal(searchCriterionTableInfo.RegisteredAssociateId));
            }
        }

        /// <summary>
        /// Because only one column is compared, one associate may match many criterion rows. An
        /// associate who updated five criteria appears five times once this join is applied.
        /// </summary>
        public TargetedLeftOuterJoin<SearchCriterionTableInfo> LeftOuterJoin_SearchCriterion_UpdatedAssociateId
        {
            get
            {
                SearchCriterionTableInfo searchCriterionTableInfo = TablesInfo.GetSearchCriterionTableInfo();
                return new TargetedLeftOuterJoin<SearchCriterionTableInfo>(this.AssociateId.Equal(searchCriterionTableInfo.UpdatedAssociateId));
            }
        }

        /// <summary>
        /// Registered-by join for search criterion values, the fourth table in the search criteria
        /// family covered here.
        /// </summary>
        public TargetedLeftOuterJoin<SearchCriterionValueTableInfo> LeftOuterJoin_SearchCriterionValue_RegisteredAssociateId
        {
            get
            {
                SearchCriterionValueTableInfo searchCriterionValueTableInfo = TablesInfo.GetSearchCriterionValueTableInfo();
                return new TargetedLeftOuterJoin<SearchCriterionValueTableInfo>(this.AssociateId.Equal(searchCriterionValueTableInfo.RegisteredAssociateId));
            }
        }

        /// <summary>
        /// Updated-by join for search criterion values. It is built freshly on each access, the
        /// same as every other property in this class.
        /// </summary>
        public TargetedLeftOuterJoin<SearchCriterionValueTableInfo> LeftOuterJoin_SearchCriterionValue_UpdatedAssociateId
        {
            get
            {
                SearchCriterionValueTableInfo searchCriterionValueTableInfo = TablesInfo.GetSearchCriterionValueTableInfo();
                return new TargetedLeftOuterJoin<SearchCriterionValueTableInfo>(this.AssociateId.Equal(searchCriterionValueTableInfo.UpdatedAssociateId));
            }
        }

        /// <summary>
        /// Joins binary object rows on the associate who registered them. The equality is the whole
        /// join condition, so no other binary object column affects which rows match.
        /// </summary>
        public TargetedLeftOuterJoin<BinaryObjectTableInfo> LeftOuterJoin_BinaryObject_RegisteredAssociateId
        {
            get
            {
                BinaryObjectTableInfo binaryObjectTableInfo = TablesInfo.GetBinaryObjectTableInfo();
                return new TargetedLeftOuterJoin<BinaryObjectTableInfo>(this.AssociateId.Equal(binaryObjectTableInfo.RegisteredAssociateId));
            }
        }

        /// <summary>
        /// Updated-by counterpart for binary objects. Reading both this property and the registered
        /// one gives two independent join objects aimed at the same target table.
        /// </summary>
        public TargetedLeftOuterJoin<BinaryObjectTableInfo> LeftOuterJoin_BinaryObject_UpdatedAssociateId
        {
            get
            {
                BinaryObjectTableInfo binaryObjectTableInfo = TablesInfo.GetBinaryObjectTableInfo();
                return new TargetedLeftOuterJoin<BinaryObjectTableInfo>(this.AssociateId.Equal(binaryObjectTableInfo.UpdatedAssociateId));
            }
        }

        /// <summary>
        /// Registered-by join for binary object links. This target has its own descriptor getter,
        /// separate from the binary object table above.
        /// </summary>
        public TargetedLeftOuterJoin<BinaryObjectLinkTableInfo> LeftOuterJoin_BinaryObjectLink_RegisteredAssociateId
        {
            get
            {
                BinaryObjectLinkTableInfo binaryObjectLinkTableInfo = TablesInfo.GetBinaryObjectLinkTableInfo();
                return new TargetedLeftOuterJoin<BinaryObjectLinkTableInfo>(this.AssociateId.Equal(binaryObjectLinkTableInfo.RegisteredAssociateId));
            }
        }

        /// <summary>
        /// Updated-by join for binary object links. An associate that updated none of them still
        /// stays in the result under left outer semantics, with the link columns empty.
        /// </summary>
        public TargetedLeftOuterJoin<BinaryObjectLinkTableInfo> LeftOuterJoin_BinaryObjectLink_UpdatedAssociateId
        {
            get
            {
                BinaryObjectLinkTableInfo binaryObjectLinkTableInfo = TablesInfo.GetBinaryObjectLinkTableInfo();
                return new TargetedLeftOuterJoin<BinaryObjectLinkTableInfo>(this.AssociateId.Equal(binaryObjectLinkTableInfo.UpdatedAssociateId));
            }
        }

        /// <summary>
        /// Pairs associates with recurrence rules they registered, using the same single-column
        /// equality as its neighbours.
        /// </summary>
        public TargetedLeftOuterJoin<RecurrenceRuleTableInfo> LeftOuterJoin_RecurrenceRule_RegisteredAssociateId
        {
            get
            {
                RecurrenceRuleTableInfo recurrenceRuleTableInfo = TablesInfo.GetRecurrenceRuleTableInfo();
                return new TargetedLeftOuterJoin<RecurrenceRuleTableInfo>(this.AssociateId.Equal(recurrenceRuleTableInfo.RegisteredAssociateId));
            }
        }

        /// <summary>
        /// Updated-by join for recurrence rules. Example: a rule whose UpdatedAssociateId is 12
        /// attaches only to the associate whose AssociateId is 12.
        /// </summary>
        public TargetedLeftOuterJoin<RecurrenceRuleTableInfo> LeftOuterJoin_RecurrenceRule_UpdatedAssociateId
        {
            get
            {
                RecurrenceRuleTableInfo recurrenceRuleTableInfo = TablesInfo.GetRecurrenceRuleTableInfo();
                return new TargetedLeftOuterJoin<RecurrenceRuleTableInfo>(this.AssociateId.Equal(recurrenceRuleTableInfo.UpdatedAssociateId));
            }
        }

        /// <summary>
        /// The window position and size table is the first target here with a third join column,
        /// AssocId, besides the registered and updated columns. These three properties differ only
        /// in which column the AssociateId is compared to.
        /// </summary>
        public TargetedLeftOuterJoin<WinPosSizeTableInfo> LeftOuterJoin_WinPosSize_AssocId
        {
            get
            {
                WinPosSizeTableInfo winPosSizeTableInfo = TablesInfo.GetWinPosSizeTableInfo();
                // Compares against AssocId, not against either audit column. This ties an
                // associate to rows stored under its id whatever associate registered or updated
                // them.
                return new TargetedLeftOuterJoin<WinPosSizeTableInfo>(this.AssociateId.Equal(winPosSizeTableInfo.AssocId));
            }
        }

        /// <summary>
        /// Registered-by join on the same window table as the AssocId property above. A row whose
        /// AssocId is 4 but RegisteredAssociateId is 9 reaches associate 4 through the previous
        /// property and associate 9 through this one.
        /// </summary>
        public TargetedLeftOuterJoin<WinPosSizeTableInfo> LeftOuterJoin_WinPosSize_RegisteredAssociateId
        {
            get
            {
                WinPosSizeTableInfo winPosSizeTableInfo = TablesInfo.GetWinPosSizeTableInfo();
                return new TargetedLeftOuterJoin<WinPosSizeTableInfo>(this.AssociateId.Equal(winPosSizeTableInfo.RegisteredAssociateId));
            }
        }

        /// <summary>
        /// Updated-by join for the window table, the third of its three variants.
        /// </summary>
        public TargetedLeftOuterJoin<WinPosSizeTableInfo> LeftOuterJoin_WinPosSize_UpdatedAssociateId
        {
            get
            {
                WinPosSizeTableInfo winPosSizeTableInfo = TablesInfo.GetWinPosSizeTableInfo();
                return new TargetedLeftOuterJoin<WinPosSizeTableInfo>(this.AssociateId.Equal(winPosSizeTableInfo.UpdatedAssociateId));
            }
        }

        /// <summary>
        /// The super list column size table also offers AssocId plus the registered and updated
        /// pair. This property uses AssocId.
        /// </summary>
        public TargetedLeftOuterJoin<SuperListColumnSizeTableInfo> LeftOuterJoin_SuperListColumnSize_AssocId
        {
            get
            {
                SuperListColumnSizeTableInfo superListColumnSizeTableInfo = TablesInfo.GetSuperListColumnSizeTableInfo();
                // Matches rows whose AssocId equals the associate's id. A row holding an AssocId
                // that no associate has is never reached from this side.
                return new TargetedLeftOuterJoin<SuperListColumnSizeTableInfo>(this.AssociateId.Equal(superListColumnSizeTableInfo.AssocId));
            }
        }

        /// <summary>
        /// Registered-by variant for super list column sizes.
        /// </summary>
        public TargetedLeftOuterJoin<SuperListColumnSizeTableInfo> LeftOuterJoin_SuperListColumnSize_RegisteredAssociateId
        {
            get
            {
                SuperListColumnSizeTableInfo superListColumnSizeTableInfo = TablesInfo.GetSuperListColumnSizeTableInfo();
                return new TargetedLeftOuterJoin<SuperListColumnSizeTableInfo>(this.AssociateId.Equal(superListColumnSizeTableInfo.RegisteredAssociateId));
            }
        }

        /// <summary>
        /// Updated-by variant for super list column sizes, closing the three-way set for this
        /// table.
        /// </summary>
        public TargetedLeftOuterJoin<SuperListColumnSizeTableInfo> LeftOuterJoin_SuperListColumnSize_UpdatedAssociateId
        {
            get
            {
                SuperListColumnSizeTableInfo superListColumnSizeTableInfo = TablesInfo.GetSuperListColumnSizeTableInfo();
                return new TargetedLeftOuterJoin<SuperListColumnSizeTableInfo>(this.AssociateId.Equal(superListColumnSizeTableInfo.UpdatedAssociateId));
            }
        }

        /// <summary>
        /// Registered-by join for the language info table.
        /// </summary>
        public TargetedLeftOuterJoin<LanguageInfoTableInfo> LeftOuterJoin_LanguageInfo_RegisteredAssociateId
        {
            get
            {
                LanguageInfoTableInfo languageInfoTableInfo = TablesInfo.GetLanguageInfoTableInfo();
                // The descriptor is requested before the join is built, because the compared
                // column is read from it. Reordering these two statements would leave no column to
                // compare against.
                return new TargetedLeftOuterJoin<LanguageInfoTableInfo>(this.AssociateId.Equal(languageInfoTableInfo.RegisteredAssociateId));
            }
        }

        /// <summary>
        /// Updated-by join for language info. It has the same structure as the registered version,
        /// with only the column swapped.
        /// </summary>
        public TargetedLeftOuterJoin<LanguageInfoTableInfo> LeftOuterJoin_LanguageInfo_UpdatedAssociateId
        {
            get
            {
                LanguageInfoTableInfo languageInfoTableInfo = TablesInfo.GetLanguageInfoTableInfo();
                return new TargetedLeftOuterJoin<LanguageInfoTableInfo>(this.AssociateId.Equal(languageInfoTableInfo.UpdatedAssociateId));
            }
        }

        /// <summary>
        /// Registered-by join for the language info country table. This table has its own
        /// descriptor and is not reached through language info.
        /// </summary>
        public TargetedLeftOuterJoin<LanguageInfoCountryTableInfo> LeftOuterJoin_LanguageInfoCountry_RegisteredAssociateId
        {
            get
            {
                LanguageInfoCountryTableInfo languageInfoCountryTableInfo = TablesInfo.GetLanguageInfoCountryTableInfo();
                return new TargetedLeftOuterJoin<LanguageInfoCountryTableInfo>(this.AssociateId.Equal(languageInfoCountryTableInfo.RegisteredAssociateId));
            }
        }

        /// <summary>
        /// Updated-by join for language info country rows.
        /// </summary>
        public TargetedLeftOuterJoin<LanguageInfoCountryTableInfo> LeftOuterJoin_LanguageInfoCountry_UpdatedAssociateId
        {
            get
            {
                LanguageInfoCountryTableInfo languageInfoCountryTableInfo = TablesInfo.GetLanguageInfoCountryTableInfo();
                return new TargetedLeftOuterJoin<LanguageInfoCountryTableInfo>(this.AssociateId.Equal(languageInfoCountryTableInfo.UpdatedAssociateId));
            }
        }

        /// <summary>
        /// Joins module owner rows on the associate who registered them.
        /// </summary>
        public TargetedLeftOuterJoin<ModuleOwnerTableInfo> LeftOuterJoin_ModuleOwner_RegisteredAssociateId
        {
            get
            {
                ModuleOwnerTableInfo moduleOwnerTableInfo = TablesInfo.GetModuleOwnerTableInfo();
                return new TargetedLeftOuterJoin<ModuleOwnerTableInfo>(this.AssociateId.Equal(moduleOwnerTableInfo.RegisteredAssociateId));
            }
        }

        /// <summary>
        /// Updated-by join for module owner rows.
        /// </summary>
        public TargetedLeftOuterJoin<ModuleOwnerTableInfo> LeftOuterJoin_ModuleOwner_UpdatedAssociateId
        {
            get
            {
                ModuleOwnerTableInfo moduleOwnerTableInfo = TablesInfo.GetModuleOwnerTableInfo();
                return new TargetedLeftOuterJoin<ModuleOwnerTableInfo>(this.AssociateId.Equal(moduleOwnerTableInfo.UpdatedAssociateId));
            }
        }

        /// <summary>
        /// Registered-by join for project type status links.
        /// </summary>
        public TargetedLeftOuterJoin<ProjectTypeStatusLinkTableInfo> LeftOuterJoin_ProjectTypeStatusLink_RegisteredAssociateId
        {
            get
            {
                ProjectTypeStatusLinkTableInfo projectTypeStatusLinkTableInfo = TablesInfo.GetProjectTypeStatusLinkTableInfo();
                return new TargetedLeftOuterJoin<ProjectTypeStatusLinkTableInfo>(this.AssociateId.Equal(projectTypeStatusLinkTableInfo.RegisteredAssociateId));
            }
        }

        /// <summary>
        /// Updated-by join for project type status links. Under left outer semantics, an associate
        /// with three such updated links yields three result rows.
        /// </summary>
        public TargetedLeftOuterJoin<ProjectTypeStatusLinkTableInfo> LeftOuterJoin_ProjectTypeStatusLink_UpdatedAssociateId
        {
            get
            {
                ProjectTypeStatusLinkTableInfo projectTypeStatusLinkTableInfo = TablesInfo.GetProjectTypeStatusLinkTableInfo();
                return new TargetedLeftOuterJoin<ProjectTypeStatusLinkTableInfo>(this.AssociateId.Equal(projectTypeStatusLinkTableInfo.UpdatedAssociateId));
            }
        }

        /// <summary>
        /// The diary view table is the third target with an AssocId variant alongside the
        /// registered and updated pair.
        /// </summary>
        public TargetedLeftOuterJoin<DiaryViewTableInfo> LeftOuterJoin_DiaryView_AssocId
        {
            get
            {
                DiaryViewTableInfo diaryViewTableInfo = TablesInfo.GetDiaryViewTableInfo();
                // Compares AssociateId with the diary view's own AssocId column. Audit columns
                // play no part in this match.
                return new TargetedLeftOuterJoin<DiaryViewTableInfo>(this.AssociateId.Equal(diaryViewTableInfo.AssocId));
            }
        }

        /// <summary>
        /// Registered-by join for diary views.
        /// </summary>
        public TargetedLeftOuterJoin<DiaryViewTableInfo> LeftOuterJoin_DiaryView_RegisteredAssociateId
        {
            get
            {
                DiaryViewTableInfo diaryViewTableInfo = TablesInfo.GetDiaryViewTableInfo();
                return new TargetedLeftOuterJoin<DiaryViewTableInfo>(this.AssociateId.Equal(diaryViewTableInfo.RegisteredAssociateId));
            }
        }

        /// <summary>
        /// Updated-by join for diary views.
        /// </summary>
        public TargetedLeftOuterJoin<DiaryViewTableInfo> LeftOuterJoin_DiaryView_UpdatedAssociateId
        {
            get
            {
                DiaryViewTableInfo diaryViewTableInfo = TablesInfo.GetDiaryViewTableInfo();
                return new TargetedLeftOuterJoin<DiaryViewTableInfo>(this.AssociateId.Equal(diaryViewTableInfo.UpdatedAssociateId));
            }
        }

        /// <summary>
        /// Diary view rows, the fourth and last target with an AssocId variant, use the same
        /// three-way layout as diary views.
        /// </summary>
        public TargetedLeftOuterJoin<DiaryViewRowTableInfo> LeftOuterJoin_DiaryViewRow_AssocId
        {
            get
            {
                DiaryViewRowTableInfo diaryViewRowTableInfo = TablesInfo.GetDiaryViewRowTableInfo();
                // Matches diary view rows by AssocId. This does not pass through the diary view
                // table, because AssociateId is compared directly with the row table's column.
                return new TargetedLeftOuterJoin<DiaryViewRowTableInfo>(this.AssociateId.Equal(diaryViewRowTableInfo.AssocId));
            }
        }

        /// <summary>
        /// Registered-by join for diary view rows.
        /// </summary>
        public TargetedLeftOuterJoin<DiaryViewRowTableInfo> LeftOuterJoin_DiaryViewRow_RegisteredAssociateId
        {
            get
            {
                DiaryViewRowTableInfo diaryViewRowTableInfo = TablesInfo.GetDiaryViewRowTableInfo();
                return new TargetedLeftOuterJoin<DiaryViewRowTableInfo>(this.AssociateId.Equal(diaryViewRowTableInfo.RegisteredAssociateId));
            }
        }

        /// <summary>
        /// Updated-by join for diary view rows.
        /// </summary>
        public TargetedLeftOuterJoin<DiaryViewRowTableInfo> LeftOuterJoin_DiaryViewRow_UpdatedAssociateId
        {
            get
            {
                DiaryViewRowTableInfo diaryViewRowTableInfo = TablesInfo.GetDiaryViewRowTableInfo();
                return new TargetedLeftOuterJoin<DiaryViewRowTableInfo>(this.AssociateId.Equal(diaryViewRowTableInfo.UpdatedAssociateId));
            }
        }

        /// <summary>
        /// Opens the intent family: intents plus their group and heading link tables. Each table
        /// gets its own registered and updated pair.
        /// </summary>
        public TargetedLeftOuterJoin<IntentTableInfo> LeftOuterJoin_Intent_RegisteredAssociateId
        {
            get
            {
                IntentTableInfo intentTableInfo = TablesInfo.GetIntentTableInfo();
                return new TargetedLeftOuterJoin<IntentTableInfo>(this.AssociateId.Equal(intentTableInfo.RegisteredAssociateId));
            }
        }

        public TargetedLeftOuterJoin<IntentTableInfo> LeftOuterJoin_Intent_UpdatedAssociateId
        {
            get
            {
                IntentTableInfo intentTableInfo = TablesInfo.GetIntentTableInfo();
                // The target column here is UpdatedAssociateId. Swapping in RegisteredAssociateId
                // would silently match a different set of rows while the types still compile.
                return new TargetedLeftOuterJoin<IntentTableInfo>(this.AssociateId.Equal(intentTableInfo.UpdatedAssociateId));
            }
        }

        /// <summary>
        /// Registered-by join for intent group links.
        /// </summary>
        public TargetedLeftOuterJoin<IntentGroupLinkTableInfo> LeftOuterJoin_IntentGroupLink_RegisteredAssociateId
        {
            get
            {
                IntentGroupLinkTableInfo intentGroupLinkTableInfo = TablesInfo.GetIntentGroupLinkTableInfo();
                return new TargetedLeftOuterJoin<IntentGroupLinkTableInfo>(this.AssociateId.Equal(intentGroupLinkTableInfo.RegisteredAssociateId));
            }
        }

        /// <summary>
        /// Updated-by join for intent group links.
        /// </summary>
        public TargetedLeftOuterJoin<IntentGroupLinkTableInfo> LeftOuterJoin_IntentGroupLink_UpdatedAssociateId
        {
            get
            {
                IntentGroupLinkTableInfo intentGroupLinkTableInfo = TablesInfo.GetIntentGroupLinkTableInfo();
                return new TargetedLeftOuterJoin<IntentGroupLinkTableInfo>(this.AssociateId.Equal(intentGroupLinkTableInfo.UpdatedAssociateId));
            }
        }

        /// <summary>
        /// Registered-by join for intent heading links.
        /// </summary>
        public TargetedLeftOuterJoin<IntentHeadingLinkTableInfo> LeftOuterJoin_IntentHeadingLink_RegisteredAssociateId
        {
            get
            {
                IntentHeadingLinkTableInfo intentHeadingLinkTableInfo = TablesInfo.GetIntentHeadingLinkTableInfo();
                return new TargetedLeftOuterJoin<IntentHeadingLinkTableInfo>(this.AssociateId.Equal(intentHeadingLinkTableInfo.RegisteredAssociateId));
            }
        }

        /// <summary>
        /// Updated-by join for intent heading links, the last in the intent family.
        /// </summary>
        public TargetedLeftOuterJoin<IntentHeadingLinkTableInfo> LeftOuterJoin_IntentHeadingLink_UpdatedAssociateId
        {
            get
            {
                IntentHeadingLinkTableInfo intentHeadingLinkTableInfo = TablesInfo.GetIntentHeadingLinkTableInfo();
                return new TargetedLeftOuterJoin<IntentHeadingLinkTableInfo>(this.AssociateId.Equal(intentHeadingLinkTableInfo.UpdatedAssociateId));
            }
        }

        /// <summary>
        /// The salutation family (salutations, group links, heading links) repeats the three-table
        /// layout of the intent family above.
        /// </summary>
        public TargetedLeftOuterJoin<SalutationTableInfo> LeftOuterJoin_Salutation_RegisteredAssociateId
        {
            get
            {
                SalutationTableInfo salutationTableInfo = TablesInfo.GetSalutationTableInfo();
                return new TargetedLeftOuterJoin<SalutationTableInfo>(this.AssociateId.Equal(salutationTableInfo.RegisteredAssociateId));
            }
        }

        public TargetedLeftOuterJoin<SalutationTableInfo> LeftOuterJoin_Salutation_UpdatedAssociateId
        {
            get
            {
                SalutationTableInfo salutationTableInfo = TablesInfo.GetSalutationTableInfo();
                // Compares against the salutation table's UpdatedAssociateId. The descriptor is
                // local to this getter and is not shared with the registered property.
                return new TargetedLeftOuterJoin<SalutationTableInfo>(this.AssociateId.Equal(salutationTableInfo.UpdatedAssociateId));
            }
        }

        /// <summary>
        /// Registered-by join for salutation group links.
        /// </summary>
        public TargetedLeftOuterJoin<SalutationGroupLinkTableInfo> LeftOuterJoin_SalutationGroupLink_RegisteredAssociateId
        {
            get
            {
                SalutationGroupLinkTableInfo salutationGroupLinkTableInfo = TablesInfo.GetSalutationGroupLinkTableInfo();
                return new TargetedLeftOuterJoin<SalutationGroupLinkTableInfo>(this.AssociateId.Equal(salutationGroupLinkTableInfo.RegisteredAssociateId));
            }
        }

        /// <summary>
        /// Updated-by join for salutation group links.
        /// </summary>
        public TargetedLeftOuterJoin<SalutationGroupLinkTableInfo> LeftOuterJoin_SalutationGroupLink_UpdatedAssociateId
        {
            get
            {
                SalutationGroupLinkTableInfo salutationGroupLinkTableInfo = TablesInfo.GetSalutationGroupLinkTableInfo();
                return new TargetedLeftOuterJoin<SalutationGroupLinkTableInfo>(this.AssociateId.Equal(salutationGroupLinkTableInfo.UpdatedAssociateId));
            }
        }

        /// <summary>
        /// Registered-by join for salutation heading links.
        /// </summary>
        public TargetedLeftOuterJoin<SalutationHeadingLinkTableInfo> LeftOuterJoin_SalutationHeadingLink_RegisteredAssociateId
        {
            get
            {
                SalutationHeadingLinkTableInfo salutationHeadingLinkTableInfo = TablesInfo.GetSalutationHeadingLinkTableInfo();
                return new TargetedLeftOuterJoin<SalutationHeadingLinkTableInfo>(this.AssociateId.Equal(salutationHeadingLinkTableInfo.RegisteredAssociateId));
            }
        }

        /// <summary>
        /// Updated-by join for salutation heading links.
        /// </summary>
        public TargetedLeftOuterJoin<SalutationHeadingLinkTableInfo> LeftOuterJoin_SalutationHeadingLink_UpdatedAssociateId
        {
            get
            {
                SalutationHeadingLinkTableInfo salutationHeadingLinkTableInfo = TablesInfo.GetSalutationHeadingLinkTableInfo();
                return new TargetedLeftOuterJoin<SalutationHeadingLinkTableInfo>(this.AssociateId.Equal(salutationHeadingLinkTableInfo.UpdatedAssociateId));
            }
        }

        /// <summary>
        /// The reject reason family uses the same three-table layout: reasons, group links and
        /// heading links.
        /// </summary>
        public TargetedLeftOuterJoin<RejectReasonTableInfo> LeftOuterJoin_RejectReason_RegisteredAssociateId
        {
            get
            {
                RejectReasonTableInfo rejectReasonTableInfo = TablesInfo.GetRejectReasonTableInfo();
                return new TargetedLeftOuterJoin<RejectReasonTableInfo>(this.AssociateId.Equal(rejectReasonTableInfo.RegisteredAssociateId));
            }
        }

        /// <summary>
        /// Updated-by join for reject reasons.
        /// </summary>
        public TargetedLeftOuterJoin<RejectReasonTableInfo> LeftOuterJoin_RejectReason_UpdatedAssociateId
        {
            get
            {
                RejectReasonTableInfo rejectReasonTableInfo = TablesInfo.GetRejectReasonTableInfo();
                return new TargetedLeftOuterJoin<RejectReasonTableInfo>(this.AssociateId.Equal(rejectReasonTableInfo.UpdatedAssociateId));
            }
        }

        /// <summary>
        /// Registered-by join for reject reason group links.
        /// </summary>
        public TargetedLeftOuterJoin<RejectReasonGroupLinkTableInfo> LeftOuterJoin_RejectReasonGroupLink_RegisteredAssociateId
        {
            get
            {
                RejectReasonGroupLinkTableInfo rejectReasonGroupLinkTableInfo = TablesInfo.GetRejectReasonGroupLinkTableInfo();
                return new TargetedLeftOuterJoin<RejectReasonGroupLinkTableInfo>(this.AssociateId.Equal(rejectReasonGroupLinkTableInfo.RegisteredAssociateId));
            }
        }

        /// <summary>
        /// Updated-by join for reject reason group links.
        /// </summary>
        public TargetedLeftOuterJoin<RejectReasonGroupLinkTableInfo> LeftOuterJoin_RejectReasonGroupLink_UpdatedAssociateId
        {
            get
            {
                RejectReasonGroupLinkTableInfo rejectReasonGroupLinkTableInfo = TablesInfo.GetRejectReasonGroupLinkTableInfo();
                return new TargetedLeftOuterJoin<RejectReasonGroupLinkTableInfo>(this.AssociateId.Equal(rejectReasonGroupLinkTableInfo.UpdatedAssociateId));
            }
        }

        /// <summary>
        /// Registered-by join for reject reason heading links.
        /// </summary>
        public TargetedLeftOuterJoin<RejectReasonHeadingLinkTableInfo> LeftOuterJoin_RejectReasonHeadingLink_RegisteredAssociateId
        {
            get
            {
                RejectReasonHeadingLinkTableInfo rejectReasonHeadingLinkTableInfo = TablesInfo.GetRejectReasonHeadingLinkTableInfo();
                return new TargetedLeftOuterJoin<RejectReasonHeadingLinkTableInfo>(this.AssociateId.Equal(rejectReasonHeadingLinkTableInfo.RegisteredAssociateId));
            }
        }

        /// <summary>
        /// Updated-by join for reject reason heading links.
        /// </summary>
        public TargetedLeftOuterJoin<RejectReasonHeadingLinkTableInfo> LeftOuterJoin_RejectReasonHeadingLink_UpdatedAssociateId
        {
            get
            {
                RejectReasonHeadingLinkTableInfo rejectReasonHeadingLinkTableInfo = TablesInfo.GetRejectReasonHeadingLinkTableInfo();
                return new TargetedLeftOuterJoin<RejectReasonHeadingLinkTableInfo>(this.AssociateId.Equal(rejectReasonHeadingLinkTableInfo.UpdatedAssociateId));
            }
        }

        /// <summary>
        /// The amount class family follows the same three-table layout as the intent, salutation
        /// and reject reason families.
        /// </summary>
        public TargetedLeftOuterJoin<AmountClassTableInfo> LeftOuterJoin_AmountClass_RegisteredAssociateId
        {
            get
            {
                AmountClassTableInfo amountClassTableInfo = TablesInfo.GetAmountClassTableInfo();
                return new TargetedLeftOuterJoin<AmountClassTableInfo>(this.AssociateId.Equal(amountClassTableInfo.RegisteredAssociateId));
            }
        }

        /// <summary>
        /// Updated-by join for amount classes.
        /// </summary>
        public TargetedLeftOuterJoin<AmountClassTableInfo> LeftOuterJoin_AmountClass_UpdatedAssociateId
        {
            get
            {
                AmountClassTableInfo amountClassTableInfo = TablesInfo.GetAmountClassTableInfo();
                return new TargetedLeftOuterJoin<AmountClassTableInfo>(this.AssociateId.Equal(amountClassTableInfo.UpdatedAssociateId));
            }
        }

        /// <summary>
        /// Registered-by join for amount class group links.
        /// </summary>
        public TargetedLeftOuterJoin<AmountClassGroupLinkTableInfo> LeftOuterJoin_AmountClassGroupLink_RegisteredAssociateId
        {
            get
            {
                AmountClassGroupLinkTableInfo amountClassGroupLinkTableInfo = TablesInfo.GetAmountClassGroupLinkTableInfo();
                return new TargetedLeftOuterJoin<AmountClassGroupLinkTableInfo>(this.AssociateId.Equal(amountClassGroupLinkTableInfo.RegisteredAssociateId));
            }
        }

        /// <summary>
        /// Updated-by join for amount class group links.
        /// </summary>
        public TargetedLeftOuterJoin<AmountClassGroupLinkTableInfo> LeftOuterJoin_AmountClassGroupLink_UpdatedAssociateId
        {
            get
            {
                AmountClassGroupLinkTableInfo amountClassGroupLinkTableInfo = TablesInfo.GetAmountClassGroupLinkTableInfo();
                return new TargetedLeftOuterJoin<AmountClassGroupLinkTableInfo>(this.AssociateId.Equal(amountClassGroupLinkTableInfo.UpdatedAssociateId));
            }
        }

        /// <summary>
        /// Registered-by join for amount class heading links.
        /// </summary>
        public TargetedLeftOuterJoin<AmountClassHeadingLinkTableInfo> LeftOuterJoin_AmountClassHeadingLink_RegisteredAssociateId
        {
            get
            {
                AmountClassHeadingLinkTableInfo amountClassHeadingLinkTableInfo = TablesInfo.GetAmountClassHeadingLinkTableInfo();
                return new TargetedLeftOuterJoin<AmountClassHeadingLinkTableInfo>(this.AssociateId.Equal(amountClassHeadingLinkTableInfo.RegisteredAssociateId));
            }
        }

        /// <summary>
        /// Updated-by join for amount class heading links.
        /// </summary>
        public TargetedLeftOuterJoin<AmountClassHeadingLinkTableInfo> LeftOuterJoin_AmountClassHeadingLink_UpdatedAssociateId
        {
            get
            {
                AmountClassHeadingLinkTableInfo amountClassHeadingLinkTableInfo = TablesInfo.GetAmountClassHeadingLinkTableInfo();
                return new TargetedLeftOuterJoin<AmountClassHeadingLinkTableInfo>(this.AssociateId.Equal(amountClassHeadingLinkTableInfo.UpdatedAssociateId));
            }
        }

        /// <summary>
        /// Registered-by join for audience visibility rows. This is the last target that uses the
        /// registered and updated pair.
        /// </summary>
        public TargetedLeftOuterJoin<AudienceVisibilityTableInfo> LeftOuterJoin_AudienceVisibility_RegisteredAssociateId
        {
            get
            {
                AudienceVisibilityTableInfo audienceVisibilityTableInfo = TablesInfo.GetAudienceVisibilityTableInfo();
                return new TargetedLeftOuterJoin<AudienceVisibilityTableInfo>(this.AssociateId.Equal(audienceVisibilityTableInfo.RegisteredAssociateId));
            }
        }

        /// <summary>
        /// Updated-by join for audience visibility rows.
        /// </summary>
        public TargetedLeftOuterJoin<AudienceVisibilityTableInfo> LeftOuterJoin_AudienceVisibility_UpdatedAssociateId
        {
            get
            {
                AudienceVisibilityTableInfo audienceVisibilityTableInfo = TablesInfo.GetAudienceVisibilityTableInfo();
                return new TargetedLeftOuterJoin<AudienceVisibilityTableInfo>(this.AssociateId.Equal(audienceVisibilityTableInfo.UpdatedAssociateId));
            }
        }

        /// <summary>
        /// The external event table has no registered or updated pair here. It is reached through
        /// SignOnAssocId, and through SignOffAssocId below.
        /// </summary>
        public TargetedLeftOuterJoin<ExternalEventTableInfo> LeftOuterJoin_ExternalEvent_SignOnAssocId
        {
            get
            {
                ExternalEventTableInfo externalEventTableInfo = TablesInfo.GetExternalEventTableInfo();
                // Matches an external event to the associate whose id is in SignOnAssocId. An
                // event with SignOnAssocId 8 and SignOffAssocId 11 reaches associate 8 here and
                // associate 11 through the next property.
                return new TargetedLeftOuterJoin<ExternalEventTableInfo>(this.AssociateId.Equal(externalEventTableInfo.SignOnAssocId));
            }
        }

        /// <summary>
        /// Joins external events on SignOffAssocId. This is the only variant in this class compared
        /// against a sign-off column.
        /// </summary>
        public TargetedLeftOuterJoin<ExternalEventTableInfo> LeftOuterJoin_ExternalEvent_SignOffAssocId
        {
            get
            {
                ExternalEventTableInfo externalEventTableInfo = TablesInfo.GetExternalEventTableInfo();
                // Uses the same Equal-then-wrap construction as every other property. Only the
                // SignOffAssocId column sets this join apart from the sign-on one.
                return new TargetedLeftOuterJoin<ExternalEventTableInfo>(this.AssociateId.Equal(externalEventTableInfo.SignOffAssocId));
            }
        }

    }
}
