/*
 * Gathers static shortcuts that turn a list name, plus optionally a flag, history ids, an id,
 * search text or archive columns and restrictions, into a list provider by calling
 * SoListProviderFactory.Create. No method holds state or builds items itself; each one only
 * chooses the name string and arguments. Most lists come in three overloads: a plain one, one that
 * forwards a bForceFlat flag, and one that passes "0" as the extra-info argument together with the
 * history ids and false. The project, user-defined, role and archive getters build their arguments
 * differently, as noted at each.
 */
using System;
using Newtonsoft.Json;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.Data;

namespace ZenreTix.CRM.Lists
{
	/// <summary>
	/// Nothing is cached in this class; every call goes to the factory again.
	/// </summary>
	public static class SoLists
	{
		public static ISoListProvider GetCountryList()
		{
			// Country is offered only in the plain form, with no flag or history overload.
			return SoListProviderFactory.Create("country");
		}

        // ................................................................ RelationDefinition ....
        public static ISoListProvider GetRelationDefinitionList()
		{
			// Only the list name is passed, so every other choice is left to that one-argument
			// factory overload.
			return SoListProviderFactory.Create("relationdefinition");
		}
		/// <summary>
		/// The flag goes to the factory unchanged; this class never reads it.
		/// </summary>
		public static ISoListProvider GetRelationDefinitionList(bool bForceFlat)
		{
			return SoListProviderFactory.Create("relationdefinition", bForceFlat);
		}
		public static ISoListProvider GetRelationDefinitionList(int[] historyIds)
		{
			// History form: the second argument is the fixed string "0" and the last is false in
			// every overload of this kind except the user-defined one, e.g. GetCategoryList(new[]
			// {4, 9}) calls Create("Category", "0", {4, 9}, false).
			return SoListProviderFactory.Create("relationdefinition", "0", historyIds, false);
		}

        // ...................................................................... Business ....
        public static ISoListProvider GetBusinessList()
		{
			// Names are passed exactly as written, lower case for relationdefinition and
			// capitalised here; a change of spelling reaches the factory as a different string.
			return SoListProviderFactory.Create("Business");
		}

        // ...................................................................... Category ....
        public static ISoListProvider GetCategoryList()
		{
			return SoListProviderFactory.Create("Category");
		}
		/// <summary>
		/// Same three-overload pattern as RelationDefinition; only the list name differs.
		/// </summary>
		public static ISoListProvider GetCategoryList(bool bForceFlat)
		{
			return SoListProviderFactory.Create("Category", bForceFlat);
		}
		public static ISoListProvider GetCategoryList(int[] historyIds)
		{
			return SoListProviderFactory.Create("Category", "0", historyIds, false);
		}

        // ........................................................................ Task ....
        public static ISoListProvider GetTaskList()
		{
			// All three Task overloads must use the same name string, or a single overload would
			// ask the factory for a different list than its siblings.
			return SoListProviderFactory.Create("Task");
		}
		public static ISoListProvider GetTaskList(bool bForceFlat)
		{
			return SoListProviderFactory.Create("Task", bForceFlat);
		}
		public static ISoListProvider GetTaskList(int[] historyIds)
		{
			return SoListProviderFactory.Create("Task", "0", historyIds, false);
		}

        // .................................................................... ContInt ....
        public static ISoListProvider GetContIntList()
		{
			// ContInt follows the plain, flag and history pattern under its own name.
			return SoListProviderFactory.Create("ContInt");
		}
		public static ISoListProvider GetContIntList(bool bForceFlat)
		{
			return SoListProviderFactory.Create("ContInt", bForceFlat);
		}
		public static ISoListProvider GetContIntList(int[] historyIds)
		{
			return SoListProviderFactory.Create("ContInt", "0", historyIds, false);
		}
		// .................................................................. OwnerContact ....
		public static ISoListProvider GetOwnerContactList()
		{
			// OwnerContact has only the plain form.
			return SoListProviderFactory.Create("OwnerContact");
		}

        // .................................................................. PersInt ....
        public static ISoListProvider GetPersIntList()
		{
			// PersInt uses the same three forms as ContInt.
			return SoListProviderFactory.Create("PersInt");
		}
		public static ISoListProvider GetPersIntList(bool bForceFlat)
		{
			return SoListProviderFactory.Create("PersInt", bForceFlat);
		}
		public static ISoListProvider GetPersIntList(int[] historyIds)
		{
			return SoListProviderFactory.Create("PersInt", "0", historyIds, false);
		}

        // .................................................................... PersPos ....
        public static ISoListProvider GetPersPosList()
		{
			// PersPos list in its plain form; the flag and history forms below pass the same name.
			return SoListProviderFactory.Create("PersPos");
		}
		public static ISoListProvider GetPersPosList(bool bForceFlat)
		{
			return SoListProviderFactory.Create("PersPos", bForceFlat);
		}
		public static ISoListProvider GetPersPosList(int[] historyIds)
		{
			return SoListProviderFactory.Create("PersPos", "0", historyIds, false);
		}

        // .................................................................... Priority ....
        public static ISoListProvider GetPriorityList()
		{
			// Priority has only this plain form, so there is no flag or history shortcut for it
			// here.
			return SoListProviderFactory.Create("Priority");
		}

        // ........................................................................ Prob ....
        public static ISoListProvider GetProbList()
		{
			// Prob list with no further arguments; the two overloads after it add the flag or the
			// history ids.
			return SoListProviderFactory.Create("Prob");
		}
		public static ISoListProvider GetProbList(bool bForceFlat)
		{
			return SoListProviderFactory.Create("Prob", bForceFlat);
		}
		public static ISoListProvider GetProbList(int[] historyIds)
		{
			return SoListProviderFactory.Create("Prob", "0", historyIds, false);
		}

        // ..................................................................... Project ....
        public static ISoListProvider GetProjectList()
		{
			// Unlike the other plain getters, the project list passes an empty extra-info string
			// and two true flags.
			return SoListProviderFactory.Create("Project", string.Empty, true, true);
		}
        public static ISoListProvider GetProjectList(string searchValue)
        {
            // A null, empty or whitespace-only search such as "  " falls back to the unfiltered
            // GetProjectList, so the two true flags apply only in that case.
            if (searchValue == null || searchValue.Trim() == string.Empty)
                return GetProjectList();
                
            // With real search text the lower-case name "project" is used and the text goes in as
            // the third argument without the two flags; the text is passed untrimmed, so " abc"
            // stays " abc".
            return SoListProviderFactory.Create("project", string.Empty, searchValue);
        }
        
        // ................................................................... ProjType ....
        public static ISoListProvider GetProjTypeList()
		{
			// ProjType uses the ordinary three forms, unlike the Project list above with its extra
			// flags and search overload.
			return SoListProviderFactory.Create("ProjType");
		}
		public static ISoListProvider GetProjTypeList(bool bForceFlat)
		{
			return SoListProviderFactory.Create("ProjType", bForceFlat);
		}
		public static ISoListProvider GetProjTypeList(int[] historyIds)
		{
			return SoListProviderFactory.Create("ProjType", "0", historyIds, false);
		}

        // .................................................................. ProjStatus ....
        public static ISoListProvider GetProjStatusList()
		{
			// ProjStatus, plain form; its flag and history overloads follow the shared pattern.
			return SoListProviderFactory.Create("ProjStatus");
		}
		public static ISoListProvider GetProjStatusList(bool bForceFlat)
		{
			return SoListProviderFactory.Create("ProjStatus", bForceFlat);
		}
		public static ISoListProvider GetProjStatusList(int[] historyIds)
		{
			return SoListProviderFactory.Create("ProjStatus", "0", historyIds, false);
		}

        // ................................................................... PMembType ....
        public static ISoListProvider GetPMembTypeList()
		{
			// PMembType list, same three forms under its own name.
			return SoListProviderFactory.Create("PMembType");
		}
		public static ISoListProvider GetPMembTypeList(bool bForceFlat)
		{
			return SoListProviderFactory.Create("PMembType", bForceFlat);
		}
		public static ISoListProvider GetPMembTypeList(int[] historyIds)
		{
			return SoListProviderFactory.Create("PMembType", "0", historyIds, false);
		}

        // ....................................................................... MrMrs ....
        public static ISoListProvider GetMrMrsList()
		{
			// MrMrs list in its plain form.
			return SoListProviderFactory.Create("MrMrs");
		}
		public static ISoListProvider GetMrMrsList(bool bForceFlat)
		{
			return SoListProviderFactory.Create("MrMrs", bForceFlat);
		}
		public static ISoListProvider GetMrMrsList(int[] historyIds)
		{
			return SoListProviderFactory.Create("MrMrs", "0", historyIds, false);
		}

        // ................................................................... Credited ....
        public static ISoListProvider GetCreditedList()
		{
			// Credited list; its two overloads below forward the flag or the history ids.
			return SoListProviderFactory.Create("Credited");
		}
		public static ISoListProvider GetCreditedList(bool bForceFlat)
		{
			return SoListProviderFactory.Create("Credited", bForceFlat);
		}
		public static ISoListProvider GetCreditedList(int[] historyIds)
		{
			return SoListProviderFactory.Create("Credited", "0", historyIds, false);
		}

        // ...................................................................... Source ....
        public static ISoListProvider GetSourceList()
		{
			// Source list, plain form.
			return SoListProviderFactory.Create("Source");
		}
		public static ISoListProvider GetSourceList(bool bForceFlat)
		{
			return SoListProviderFactory.Create("Source", bForceFlat);
		}
		public static ISoListProvider GetSourceList(int[] historyIds)
		{
			return SoListProviderFactory.Create("Source", "0", historyIds, false);
		}

        // ...................................................................... Reason ....
        public static ISoListProvider GetReasonList()
		{
			// Reason list, plain form; the history overload again passes "0" and false around the
			// ids.
			return SoListProviderFactory.Create("Reason");
		}
		public static ISoListProvider GetReasonList(bool bForceFlat)
		{
			return SoListProviderFactory.Create("Reason", bForceFlat);
		}
		public static ISoListProvider GetReasonList(int[] historyIds)
		{
			return SoListProviderFactory.Create("Reason", "0", historyIds, false);
		}

        // .................................................................... SearchCat ....
        public static ISoListProvider GetSearchCatList()
		{
			// SearchCat list with the usual three forms.
			return SoListProviderFactory.Create("SearchCat");
		}
		public static ISoListProvider GetSearchCatList(bool bForceFlat)
		{
			return SoListProviderFactory.Create("SearchCat", bForceFlat);
		}
		public static ISoListProvider GetSearchCatList(int[] historyIds)
		{
			return SoListProviderFactory.Create("SearchCat", "0", historyIds, false);
		}

        // ..................................................................... Comptr ....
        public static ISoListProvider GetComptrList()
		{
			// Comptr list, plain form.
			return SoListProviderFactory.Create("Comptr");
		}
		public static ISoListProvider GetComptrList(bool bForceFlat)
		{
			return SoListProviderFactory.Create("Comptr", bForceFlat);
		}
		public static ISoListProvider GetComptrList(int[] historyIds)
		{
			return SoListProviderFactory.Create("Comptr", "0", historyIds, false);
		}

        // ................................................................... Currency ....
        public static ISoListProvider GetCurrencyList()
		{
			// Currency list with the usual three forms.
			return SoListProviderFactory.Create("Currency");
		}
		public static ISoListProvider GetCurrencyList(bool bForceFlat)
		{
			return SoListProviderFactory.Create("Currency", bForceFlat);
		}
		public static ISoListProvider GetCurrencyList(int[] historyIds)
		{
			return SoListProviderFactory.Create("Currency", "0", historyIds, false);
		}

        // ..................................................................... OptCat ....
        public static ISoListProvider GetOptCatList()
		{
			// The OptCat, OptType, OptState, OptInt and OptDec groups all repeat the same
			// three-overload pattern, each under its own name.
			return SoListProviderFactory.Create("OptCat");
		}
		public static ISoListProvider GetOptCatList(bool bForceFlat)
		{
			return SoListProviderFactory.Create("OptCat", bForceFlat);
		}
		public static ISoListProvider GetOptCatList(int[] historyIds)
		{
			return SoListProviderFactory.Create("OptCat", "0", historyIds, false);
		}

        // ..................................................................... OptType ....
        public static ISoListProvider GetOptTypeList()
		{
			return SoListProviderFactory.Create("OptType");
		}
		public static ISoListProvider GetOptTypeList(bool bForceFlat)
		{
			return SoListProviderFactory.Create("OptType", bForceFlat);
		}
		public static ISoListProvider GetOptTypeList(int[] historyIds)
		{
			return SoListProviderFactory.Create("OptType", "0", historyIds, false);
		}

        // .................................................................. OptState ....
        public static ISoListProvider GetOptStateList()
		{
			return SoListProviderFactory.Create("OptState");
		}
		public static ISoListProvider GetOptStateList(bool bForceFlat)
		{
			return SoListProviderFactory.Create("OptState", bForceFlat);
		}
		public static ISoListProvider GetOptStateList(int[] historyIds)
		{
			return SoListProviderFactory.Create("OptState", "0", historyIds, false);
		}

        // .................................................................. OptInt ....
        public static ISoListProvider GetOptIntList()
		{
			return SoListProviderFactory.Create("OptInt");
		}
		public static ISoListProvider GetOptIntList(bool bForceFlat)
		{
			return SoListProviderFactory.Create("OptInt", bForceFlat);
		}
		public static ISoListProvider GetOptIntList(int[] historyIds)
		{
			return SoListProviderFactory.Create("OptInt", "0", historyIds, false);
		}

        // ................................................................. OptDec ....
        public static ISoListProvider GetOptDecList()
		{
			return SoListProviderFactory.Create("OptDec");
		}
		public static ISoListProvider GetOptDecList(bool bForceFlat)
		{
			return SoListProviderFactory.Create("OptDec", bForceFlat);
		}
		public static ISoListProvider GetOptDecList(int[] historyIds)
		{
			return SoListProviderFactory.Create("OptDec", "0", historyIds, false);
		}

        // ................................................................ DocTmpl ....
        public static ISoListProvider GetDocTmplList()
		{
			// DocTmpl list, plain form.
			return SoListProviderFactory.Create("DocTmpl");
		}
		public static ISoListProvider GetDocTmplList(bool bForceFlat)
		{
			return SoListProviderFactory.Create("DocTmpl", bForceFlat);
		}
		public static ISoListProvider GetDocTmplList(int[] historyIds)
		{
			return SoListProviderFactory.Create("DocTmpl", "0", historyIds, false);
		}

        // .................................................................... ExtApp ....
        public static ISoListProvider GetExtAppList()
		{
			// ExtApp list, plain form.
			return SoListProviderFactory.Create("ExtApp");
		}
		public static ISoListProvider GetExtAppList(bool bForceFlat)
		{
			return SoListProviderFactory.Create("ExtApp", bForceFlat);
		}
		public static ISoListProvider GetExtAppList(int[] historyIds)
		{
			return SoListProviderFactory.Create("ExtApp", "0", historyIds, false);
		}

        // .................................................................... Intent ....
        public static ISoListProvider GetIntentList()
		{
			// Intent list with the usual three forms.
			return SoListProviderFactory.Create("Intent");
		}
		public static ISoListProvider GetIntentList(bool bForceFlat)
		{
			return SoListProviderFactory.Create("Intent", bForceFlat);
		}
		public static ISoListProvider GetIntentList(int[] historyIds)
		{
			return SoListProviderFactory.Create("Intent", "0", historyIds, false);
		}

        // .................................................................. Salutation ....
        public static ISoListProvider GetSalutationList()
		{
			// Salutation list, plain form.
			return SoListProviderFactory.Create("Salutation");
		}
		public static ISoListProvider GetSalutationList(bool bForceFlat)
		{
			return SoListProviderFactory.Create("Salutation", bForceFlat);
		}
		public static ISoListProvider GetSalutationList(int[] historyIds)
		{
			return SoListProviderFactory.Create("Salutation", "0", historyIds, false);
		}

        // .................................................................. RejectReason ....
        public static ISoListProvider GetRejectReasonList()
		{
			// RejectReason list, plain form.
			return SoListProviderFactory.Create("RejectReason");
		}
		public static ISoListProvider GetRejectReasonList(bool bForceFlat)
		{
			return SoListProviderFactory.Create("RejectReason", bForceFlat);
		}
		public static ISoListProvider GetRejectReasonList(int[] historyIds)
		{
			return SoListProviderFactory.Create("RejectReason", "0", historyIds, false);
		}

        // .................................................................. AmountClass ....
        public static ISoListProvider GetAmountClassList()
		{
			// AmountClass list with the usual three forms.
			return SoListProviderFactory.Create("AmountClass");
		}
		public static ISoListProvider GetAmountClassList(bool bForceFlat)
		{
			return SoListProviderFactory.Create("AmountClass", bForceFlat);
		}
		public static ISoListProvider GetAmountClassList(int[] historyIds)
		{
			return SoListProviderFactory.Create("AmountClass", "0", historyIds, false);
		}

        // .................................................................. DiaryOwner ....
        public static ISoListProvider GetDiaryOwnerList()
		{
			// DiaryOwner list, plain form.
			return SoListProviderFactory.Create("DiaryOwner");
		}
		public static ISoListProvider GetDiaryOwnerList(bool bForceFlat)
		{
			return SoListProviderFactory.Create("DiaryOwner", bForceFlat);
		}
		public static ISoListProvider GetDiaryOwnerList(int[] historyIds)
		{
			return SoListProviderFactory.Create("DiaryOwner", "0", historyIds, false);
		}

        // .................................................................... Resource ....
        public static ISoListProvider GetResourceList()
		{
			// Resource list, plain form.
			return SoListProviderFactory.Create("Resource");
		}
		public static ISoListProvider GetResourceList(bool bForceFlat)
		{
			return SoListProviderFactory.Create("Resource", bForceFlat);
		}
		public static ISoListProvider GetResourceList(int[] historyIds)
		{
			return SoListProviderFactory.Create("Resource", "0", historyIds, false);
		}

        // .................................................................. Associate ....
        public static ISoListProvider GetAssociateList()
		{
			// Associate list with the usual three forms.
			return SoListProviderFactory.Create("Associate");
		}
		public static ISoListProvider GetAssociateList(bool bForceFlat)
		{
			return SoListProviderFactory.Create("Associate", bForceFlat);
		}
		public static ISoListProvider GetAssociateList(int[] historyIds)
		{
			return SoListProviderFactory.Create("Associate", "0", historyIds, false);
		}

        // .................................................................... Groupview ....
        public static ISoListProvider GetGroupViewList()
		{
			// The method names say GroupView but the name string sent is "Groupview", which is
			// what the factory receives.
			return SoListProviderFactory.Create("Groupview");
		}
		public static ISoListProvider GetGroupViewList(bool bForceFlat)
		{
			return SoListProviderFactory.Create("Groupview", bForceFlat);
		}
		public static ISoListProvider GetGroupViewList(int[] historyIds)
		{
			return SoListProviderFactory.Create("Groupview", "0", historyIds, false);
		}

        // .................................................................. UserDefinedList ....
        public static ISoListProvider GetUserDefinedList(int udListId)
		{
			// The user-defined list id becomes the extra-info string, e.g. id 42 gives
			// Create("udlist", "42"); every user-defined list shares the name "udlist" and is told
			// apart only by that id.
			return SoListProviderFactory.Create("udlist", udListId.ToString());
		}
		public static ISoListProvider GetUserDefinedList(int udListId, bool bForceFlat)
		{
			// Both the id string and the flag are passed, so the flag applies to that one
			// user-defined list.
			return SoListProviderFactory.Create("udlist", udListId.ToString(), bForceFlat);
		}
		public static ISoListProvider GetUserDefinedList(int udListId, int[] historyIds)
		{
			// Here the id string takes the place that the other history overloads fill with "0",
			// so the id is not lost when history ids are given.
			return SoListProviderFactory.Create("udlist", udListId.ToString(), historyIds, false);
		}

		// .................................................................. Roles ....
		public static ISoListProvider GetRolesList(RoleType roleType)
		{
			// The enum is cast to its integer and turned into a string, e.g. a RoleType member
			// with value 2 gives Create("roles", "2").
			return SoListProviderFactory.Create("roles", ((int)roleType).ToString());
		}

		// .................................................................. ArchiveList ....
		public static ISoListProvider GetArchiveList(string providerName, string[] columns, ArchiveRestrictionInfo[] restrictions)
        {
            // The provider name is ArchiveRowProvider.NamePrefix followed by the archive provider
            // name, and MakeAdditionalInfo packs the columns and restrictions into one extra-info
            // string.
            return SoListProviderFactory.Create(ZenreTix.CRM.ArchiveLists.Configuration_data_handling.ArchiveRowProvider.NamePrefix + providerName, ZenreTix.CRM.ArchiveLists.Configuration_data_handling.ArchiveRowProvider.MakeAdditionalInfo(columns, restrictions));
        }
        public static ISoListProvider GetArchiveList(string providerName, string commaSeparatedColumns, ArchiveRestrictionInfo singleRestriction)
        {
            // This overload builds the extra-info string itself as the comma-separated columns, a
            // pipe, then the restriction's ToSoListRestriction text; the columns string is neither
            // checked nor split here.
            return SoListProviderFactory.Create(ZenreTix.CRM.ArchiveLists.Configuration_data_handling.ArchiveRowProvider.NamePrefix + providerName, commaSeparatedColumns + "|" + singleRestriction.ToSoListRestriction());
        }
        public static ISoListProvider GetArchiveList(string providerName, string[] columns, ArchiveRestrictionInfo[] restrictions, string searchValue)
        {
            // Same as the array form above, with the search text passed as a third factory
            // argument.
            return SoListProviderFactory.Create(ZenreTix.CRM.ArchiveLists.Configuration_data_handling.ArchiveRowProvider.NamePrefix + providerName, ZenreTix.CRM.ArchiveLists.Configuration_data_handling.ArchiveRowProvider.MakeAdditionalInfo(columns, restrictions), searchValue);
        }
        public static ISoListProvider GetArchiveList(string providerName, string commaSeparatedColumns, ArchiveRestrictionInfo singleRestriction, string searchValue)
        {
            // Pipe-joined form with search text; columns and restriction are joined exactly as in
            // the overload without search.
            return SoListProviderFactory.Create(ZenreTix.CRM.ArchiveLists.Configuration_data_handling.ArchiveRowProvider.NamePrefix + providerName, commaSeparatedColumns + "|" + singleRestriction.ToSoListRestriction(), searchValue);
        }

        // .................................................................. UserGroup ....
        public static ISoListProvider GetUserGroupList()
        {
            // UserGroup has only the plain form.
            return SoListProviderFactory.Create("UserGroup");
        }
        
    }
}
