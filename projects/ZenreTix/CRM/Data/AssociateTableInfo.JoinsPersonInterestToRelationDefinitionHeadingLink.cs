namespace ZenreTix.CRM.Data
{
    public partial class AssociateTableInfo : ZenreTix.Data.SQL.TableInfo
    {
        #region Relations
        /// <summary>Left outer join with PersonInterestTableInfo on (associate.associateId == personInterest.registeredAssociateId)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<PersonInterestTableInfo> LeftOuterJoin_PersonInterest_RegisteredAssociateId
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<PersonInterestTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetPersonInterestTableInfo().RegisteredAssociateId));

        /// <summary>Left outer join with PersonInterestTableInfo on (associate.associateId == personInterest.updatedAssociateId)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<PersonInterestTableInfo> LeftOuterJoin_PersonInterest_UpdatedAssociateId
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<PersonInterestTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetPersonInterestTableInfo().UpdatedAssociateId));

        /// <summary>Left outer join with TextTableInfo on (associate.associateId == text.registeredAssociateId)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<TextTableInfo> LeftOuterJoin_Text_RegisteredAssociateId
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<TextTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetTextTableInfo().RegisteredAssociateId));

        /// <summary>Left outer join with TextTableInfo on (associate.associateId == text.updatedAssociateId)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<TextTableInfo> LeftOuterJoin_Text_UpdatedAssociateId
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<TextTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetTextTableInfo().UpdatedAssociateId));

        /// <summary>Left outer join with CountryTableInfo on (associate.associateId == country.registeredAssociateId)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<CountryTableInfo> LeftOuterJoin_Country_RegisteredAssociateId
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<CountryTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetCountryTableInfo().RegisteredAssociateId));

        /// <summary>Left outer join with CountryTableInfo on (associate.associateId == country.updatedAssociateId)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<CountryTableInfo> LeftOuterJoin_Country_UpdatedAssociateId
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<CountryTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetCountryTableInfo().UpdatedAssociateId));

        /// <summary>Left outer join with CountryGroupLinkTableInfo on (associate.associateId == countryGroupLink.registeredAssociateId)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<CountryGroupLinkTableInfo> LeftOuterJoin_CountryGroupLink_RegisteredAssociateId
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<CountryGroupLinkTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetCountryGroupLinkTableInfo().RegisteredAssociateId));

        /// <summary>Left outer join with CountryGroupLinkTableInfo on (associate.associateId == countryGroupLink.updatedAssociateId)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<CountryGroupLinkTableInfo> LeftOuterJoin_CountryGroupLink_UpdatedAssociateId
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<CountryGroupLinkTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetCountryGroupLinkTableInfo().UpdatedAssociateId));

        /// <summary>Left outer join with CountryHeadingLinkTableInfo on (associate.associateId == countryHeadingLink.registeredAssociateId)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<CountryHeadingLinkTableInfo> LeftOuterJoin_CountryHeadingLink_RegisteredAssociateId
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<CountryHeadingLinkTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetCountryHeadingLinkTableInfo().RegisteredAssociateId));

        /// <summary>Left outer join with CountryHeadingLinkTableInfo on (associate.associateId == countryHeadingLink.updatedAssociateId)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<CountryHeadingLinkTableInfo> LeftOuterJoin_CountryHeadingLink_UpdatedAssociateId
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<CountryHeadingLinkTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetCountryHeadingLinkTableInfo().UpdatedAssociateId));

        /// <summary>Left outer join with PreferenceTableInfo on (associate.associateId == preference.registeredAssociateId)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<PreferenceTableInfo> LeftOuterJoin_Preference_RegisteredAssociateId
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<PreferenceTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetPreferenceTableInfo().RegisteredAssociateId));

        /// <summary>Left outer join with PreferenceTableInfo on (associate.associateId == preference.updatedAssociateId)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<PreferenceTableInfo> LeftOuterJoin_Preference_UpdatedAssociateId
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<PreferenceTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetPreferenceTableInfo().UpdatedAssociateId));

        /// <summary>Left outer join with SelectionTableInfo on (associate.associateId == selection.associateId)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<SelectionTableInfo> LeftOuterJoin_Selection_AssociateId
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<SelectionTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetSelectionTableInfo().AssociateId));

        /// <summary>Left outer join with SelectionTableInfo on (associate.associateId == selection.registeredAssociateId)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<SelectionTableInfo> LeftOuterJoin_Selection_RegisteredAssociateId
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<SelectionTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetSelectionTableInfo().RegisteredAssociateId));

        /// <summary>Left outer join with SelectionTableInfo on (associate.associateId == selection.updatedAssociateId)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<SelectionTableInfo> LeftOuterJoin_Selection_UpdatedAssociateId
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<SelectionTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetSelectionTableInfo().UpdatedAssociateId));

        /// <summary>Left outer join with SelectionTableInfo on (associate.associateId == selection.lastLoadedBy)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<SelectionTableInfo> LeftOuterJoin_Selection_LastLoadedBy
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<SelectionTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetSelectionTableInfo().LastLoadedBy));

        /// <summary>Left outer join with SelectionTableInfo on (associate.associateId == selection.lastMembershipChangeBy)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<SelectionTableInfo> LeftOuterJoin_Selection_LastMembershipChangeBy
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<SelectionTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetSelectionTableInfo().LastMembershipChangeBy));

        /// <summary>Left outer join with QuoteConnectionTableInfo on (associate.associateId == quoteConnection.registeredAssociateId)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<QuoteConnectionTableInfo> LeftOuterJoin_QuoteConnection_RegisteredAssociateId
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<QuoteConnectionTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetQuoteConnectionTableInfo().RegisteredAssociateId));

        /// <summary>Left outer join with QuoteConnectionTableInfo on (associate.associateId == quoteConnection.updatedAssociateId)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<QuoteConnectionTableInfo> LeftOuterJoin_QuoteConnection_UpdatedAssociateId
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<QuoteConnectionTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetQuoteConnectionTableInfo().UpdatedAssociateId));

        /// <summary>Left outer join with QuoteConnectionAccessTableInfo on (associate.associateId == quoteConnectionAccess.associateId)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<QuoteConnectionAccessTableInfo> LeftOuterJoin_QuoteConnectionAccess_AssociateId
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<QuoteConnectionAccessTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetQuoteConnectionAccessTableInfo().AssociateId));

        /// <summary>Left outer join with QuoteConnectionAccessTableInfo on (associate.associateId == quoteConnectionAccess.registeredAssociateId)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<QuoteConnectionAccessTableInfo> LeftOuterJoin_QuoteConnectionAccess_RegisteredAssociateId
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<QuoteConnectionAccessTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetQuoteConnectionAccessTableInfo().RegisteredAssociateId));

        /// <summary>Left outer join with QuoteConnectionAccessTableInfo on (associate.associateId == quoteConnectionAccess.updatedAssociateId)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<QuoteConnectionAccessTableInfo> LeftOuterJoin_QuoteConnectionAccess_UpdatedAssociateId
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<QuoteConnectionAccessTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetQuoteConnectionAccessTableInfo().UpdatedAssociateId));

        /// <summary>Left outer join with ActiveUserTableInfo on (associate.associateId == activeUser.activeuserId)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<ActiveUserTableInfo> LeftOuterJoin_ActiveUser_ActiveuserId
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ActiveUserTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetActiveUserTableInfo().ActiveuserId));

        /// <summary>Left outer join with TravelTransactionLogTableInfo on (associate.associateId == travelTransactionLog.associateID)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<TravelTransactionLogTableInfo> LeftOuterJoin_TravelTransactionLog_AssociateId
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<TravelTransactionLogTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetTravelTransactionLogTableInfo().AssociateId));

        /// <summary>Left outer join with TravelGeneratedTransactionTableInfo on (associate.associateId == travelGeneratedTransaction.registeredAssociateId)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<TravelGeneratedTransactionTableInfo> LeftOuterJoin_TravelGeneratedTransaction_RegisteredAssociateId
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<TravelGeneratedTransactionTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetTravelGeneratedTransactionTableInfo().RegisteredAssociateId));

        /// <summary>Left outer join with TravelGeneratedTransactionTableInfo on (associate.associateId == travelGeneratedTransaction.updatedAssociateId)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<TravelGeneratedTransactionTableInfo> LeftOuterJoin_TravelGeneratedTransaction_UpdatedAssociateId
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<TravelGeneratedTransactionTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetTravelGeneratedTransactionTableInfo().UpdatedAssociateId));

        /// <summary>Left outer join with TravellerTableInfo on (associate.associateId == traveller.travelId)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<TravellerTableInfo> LeftOuterJoin_Traveller_TravelId
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<TravellerTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetTravellerTableInfo().TravelId));

        /// <summary>Left outer join with TravellerTableInfo on (associate.associateId == traveller.registeredAssociateId)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<TravellerTableInfo> LeftOuterJoin_Traveller_RegisteredAssociateId
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<TravellerTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetTravellerTableInfo().RegisteredAssociateId));

        /// <summary>Left outer join with TravellerTableInfo on (associate.associateId == traveller.updatedAssociateId)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<TravellerTableInfo> LeftOuterJoin_Traveller_UpdatedAssociateId
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<TravellerTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetTravellerTableInfo().UpdatedAssociateId));

        /// <summary>Left outer join with TravelCurrentTableInfo on (associate.associateId == travelCurrent.currentId)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<TravelCurrentTableInfo> LeftOuterJoin_TravelCurrent_CurrentId
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<TravelCurrentTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetTravelCurrentTableInfo().CurrentId));

        /// <summary>Left outer join with TravelCurrentTableInfo on (associate.associateId == travelCurrent.centralId)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<TravelCurrentTableInfo> LeftOuterJoin_TravelCurrent_CentralId
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<TravelCurrentTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetTravelCurrentTableInfo().CentralId));

        /// <summary>Left outer join with TravelCurrentTableInfo on (associate.associateId == travelCurrent.registeredAssociateId)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<TravelCurrentTableInfo> LeftOuterJoin_TravelCurrent_RegisteredAssociateId
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<TravelCurrentTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetTravelCurrentTableInfo().RegisteredAssociateId));

        /// <summary>Left outer join with TravelCurrentTableInfo on (associate.associateId == travelCurrent.updatedAssociateId)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<TravelCurrentTableInfo> LeftOuterJoin_TravelCurrent_UpdatedAssociateId
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<TravelCurrentTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetTravelCurrentTableInfo().UpdatedAssociateId));

        /// <summary>Left outer join with TravelGeneratedDatabaseTableInfo on (associate.associateId == travelGeneratedDatabase.registeredAssociateId)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<TravelGeneratedDatabaseTableInfo> LeftOuterJoin_TravelGeneratedDatabase_RegisteredAssociateId
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<TravelGeneratedDatabaseTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetTravelGeneratedDatabaseTableInfo().RegisteredAssociateId));

        /// <summary>Left outer join with TravelGeneratedDatabaseTableInfo on (associate.associateId == travelGeneratedDatabase.updatedAssociateId)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<TravelGeneratedDatabaseTableInfo> LeftOuterJoin_TravelGeneratedDatabase_UpdatedAssociateId
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<TravelGeneratedDatabaseTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetTravelGeneratedDatabaseTableInfo().UpdatedAssociateId));

        /// <summary>Left outer join with QuoteTableInfo on (associate.associateId == quote.registeredAssociateId)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<QuoteTableInfo> LeftOuterJoin_Quote_RegisteredAssociateId
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<QuoteTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetQuoteTableInfo().RegisteredAssociateId));

        /// <summary>Left outer join with QuoteTableInfo on (associate.associateId == quote.updatedAssociateId)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<QuoteTableInfo> LeftOuterJoin_Quote_UpdatedAssociateId
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<QuoteTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetQuoteTableInfo().UpdatedAssociateId));

        /// <summary>Left outer join with MergeMoveLogTableInfo on (associate.associateId == mergeMoveLog.registeredAssociateId)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<MergeMoveLogTableInfo> LeftOuterJoin_MergeMoveLog_RegisteredAssociateId
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<MergeMoveLogTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetMergeMoveLogTableInfo().RegisteredAssociateId));

        /// <summary>Left outer join with MergeMoveLogTableInfo on (associate.associateId == mergeMoveLog.updatedAssociateId)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<MergeMoveLogTableInfo> LeftOuterJoin_MergeMoveLog_UpdatedAssociateId
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<MergeMoveLogTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetMergeMoveLogTableInfo().UpdatedAssociateId));

        /// <summary>Left outer join with AreaTableInfo on (associate.associateId == area.registeredAssociateId)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<AreaTableInfo> LeftOuterJoin_Area_RegisteredAssociateId
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<AreaTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetAreaTableInfo().RegisteredAssociateId));

        /// <summary>Left outer join with AreaTableInfo on (associate.associateId == area.updatedAssociateId)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<AreaTableInfo> LeftOuterJoin_Area_UpdatedAssociateId
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<AreaTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetAreaTableInfo().UpdatedAssociateId));

        /// <summary>Left outer join with QuoteVersionTableInfo on (associate.associateId == quoteVersion.approvedBy)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<QuoteVersionTableInfo> LeftOuterJoin_QuoteVersion_ApprovedBy
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<QuoteVersionTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetQuoteVersionTableInfo().ApprovedBy));

        /// <summary>Left outer join with QuoteVersionTableInfo on (associate.associateId == quoteVersion.approvedRegisteredBy)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<QuoteVersionTableInfo> LeftOuterJoin_QuoteVersion_ApprovedRegisteredBy
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<QuoteVersionTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetQuoteVersionTableInfo().ApprovedRegisteredBy));

        /// <summary>Left outer join with QuoteVersionTableInfo on (associate.associateId == quoteVersion.registeredAssociateId)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<QuoteVersionTableInfo> LeftOuterJoin_QuoteVersion_RegisteredAssociateId
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<QuoteVersionTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetQuoteVersionTableInfo().RegisteredAssociateId));

        /// <summary>Left outer join with QuoteVersionTableInfo on (associate.associateId == quoteVersion.updatedAssociateId)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<QuoteVersionTableInfo> LeftOuterJoin_QuoteVersion_UpdatedAssociateId
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<QuoteVersionTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetQuoteVersionTableInfo().UpdatedAssociateId));

        /// <summary>Left outer join with QuoteVersionTableInfo on (associate.associateId == quoteVersion.requestAssociateId)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<QuoteVersionTableInfo> LeftOuterJoin_QuoteVersion_RequestAssociateId
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<QuoteVersionTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetQuoteVersionTableInfo().RequestAssociateId));

        /// <summary>Left outer join with AreaUserAssignmentTableInfo on (associate.associateId == areaUserAssignment.associateId)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<AreaUserAssignmentTableInfo> LeftOuterJoin_AreaUserAssignment_AssociateId
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<AreaUserAssignmentTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetAreaUserAssignmentTableInfo().AssociateId));

        /// <summary>Left outer join with AreaUserAssignmentTableInfo on (associate.associateId == areaUserAssignment.registeredAssociateId)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<AreaUserAssignmentTableInfo> LeftOuterJoin_AreaUserAssignment_RegisteredAssociateId
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<AreaUserAssignmentTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetAreaUserAssignmentTableInfo().RegisteredAssociateId));

        /// <summary>Left outer join with AreaUserAssignmentTableInfo on (associate.associateId == areaUserAssignment.updatedAssociateId)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<AreaUserAssignmentTableInfo> LeftOuterJoin_AreaUserAssignment_UpdatedAssociateId
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<AreaUserAssignmentTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetAreaUserAssignmentTableInfo().UpdatedAssociateId));

        /// <summary>Left outer join with AreaUserInclusionTableInfo on (associate.associateId == areaUserInclusion.associateId)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<AreaUserInclusionTableInfo> LeftOuterJoin_AreaUserInclusion_AssociateId
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<AreaUserInclusionTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetAreaUserInclusionTableInfo().AssociateId));

        /// <summary>Left outer join with AreaUserInclusionTableInfo on (associate.associateId == areaUserInclusion.registeredAssociateId)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<AreaUserInclusionTableInfo> LeftOuterJoin_AreaUserInclusion_RegisteredAssociateId
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<AreaUserInclusionTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetAreaUserInclusionTableInfo().RegisteredAssociateId));

        /// <summary>Left outer join with AreaUserInclusionTableInfo on (associate.associateId == areaUserInclusion.updatedAssociateId)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<AreaUserInclusionTableInfo> LeftOuterJoin_AreaUserInclusion_UpdatedAssociateId
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<AreaUserInclusionTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetAreaUserInclusionTableInfo().UpdatedAssociateId));

        /// <summary>Left outer join with SatelliteTableInfo on (associate.associateId == satellite.registeredAssociateId)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<SatelliteTableInfo> LeftOuterJoin_Satellite_RegisteredAssociateId
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<SatelliteTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetSatelliteTableInfo().RegisteredAssociateId));

        /// <summary>Left outer join with SatelliteTableInfo on (associate.associateId == satellite.updatedAssociateId)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<SatelliteTableInfo> LeftOuterJoin_Satellite_UpdatedAssociateId
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<SatelliteTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetSatelliteTableInfo().UpdatedAssociateId));

        /// <summary>Left outer join with TravelIDMappingTableInfo on (associate.associateId == travelIDMapping.associateID)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<TravelIDMappingTableInfo> LeftOuterJoin_TravelIDMapping_AssociateId
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<TravelIDMappingTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetTravelIDMappingTableInfo().AssociateId));

        /// <summary>Left outer join with TravelIDMappingTableInfo on (associate.associateId == travelIDMapping.registeredAssociateId)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<TravelIDMappingTableInfo> LeftOuterJoin_TravelIDMapping_RegisteredAssociateId
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<TravelIDMappingTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetTravelIDMappingTableInfo().RegisteredAssociateId));

        /// <summary>Left outer join with TravelIDMappingTableInfo on (associate.associateId == travelIDMapping.updatedAssociateId)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<TravelIDMappingTableInfo> LeftOuterJoin_TravelIDMapping_UpdatedAssociateId
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<TravelIDMappingTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetTravelIDMappingTableInfo().UpdatedAssociateId));

        /// <summary>Left outer join with QuoteAlternativeTableInfo on (associate.associateId == quoteAlternative.registeredAssociateId)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<QuoteAlternativeTableInfo> LeftOuterJoin_QuoteAlternative_RegisteredAssociateId
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<QuoteAlternativeTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetQuoteAlternativeTableInfo().RegisteredAssociateId));

        /// <summary>Left outer join with QuoteAlternativeTableInfo on (associate.associateId == quoteAlternative.updatedAssociateId)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<QuoteAlternativeTableInfo> LeftOuterJoin_QuoteAlternative_UpdatedAssociateId
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<QuoteAlternativeTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetQuoteAlternativeTableInfo().UpdatedAssociateId));

        /// <summary>Left outer join with RelationDefinitionTableInfo on (associate.associateId == relationDefinition.registeredAssociateId)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<RelationDefinitionTableInfo> LeftOuterJoin_RelationDefinition_RegisteredAssociateId
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<RelationDefinitionTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetRelationDefinitionTableInfo().RegisteredAssociateId));

        /// <summary>Left outer join with RelationDefinitionTableInfo on (associate.associateId == relationDefinition.updatedAssociateId)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<RelationDefinitionTableInfo> LeftOuterJoin_RelationDefinition_UpdatedAssociateId
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<RelationDefinitionTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetRelationDefinitionTableInfo().UpdatedAssociateId));

        /// <summary>Left outer join with RelationDefinitionGroupLinkTableInfo on (associate.associateId == relationDefinitionGroupLink.registeredAssociateId)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<RelationDefinitionGroupLinkTableInfo> LeftOuterJoin_RelationDefinitionGroupLink_RegisteredAssociateId
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<RelationDefinitionGroupLinkTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetRelationDefinitionGroupLinkTableInfo().RegisteredAssociateId));

        /// <summary>Left outer join with RelationDefinitionGroupLinkTableInfo on (associate.associateId == relationDefinitionGroupLink.updatedAssociateId)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<RelationDefinitionGroupLinkTableInfo> LeftOuterJoin_RelationDefinitionGroupLink_UpdatedAssociateId
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<RelationDefinitionGroupLinkTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetRelationDefinitionGroupLinkTableInfo().UpdatedAssociateId));

        /// <summary>Left outer join with RelationDefinitionHeadingLinkTableInfo on (associate.associateId == relationDefinitionHeadingLink.registeredAssociateId)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<RelationDefinitionHeadingLinkTableInfo> LeftOuterJoin_RelationDefinitionHeadingLink_RegisteredAssociateId
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<RelationDefinitionHeadingLinkTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetRelationDefinitionHeadingLinkTableInfo().RegisteredAssociateId));

        /// <summary>Left outer join with RelationDefinitionHeadingLinkTableInfo on (associate.associateId == relationDefinitionHeadingLink.updatedAssociateId)</summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<RelationDefinitionHeadingLinkTableInfo> LeftOuterJoin_RelationDefinitionHeadingLink_UpdatedAssociateId
            => new ZenreTix.Data.SQL.TargetedLeftOuterJoin<RelationDefinitionHeadingLinkTableInfo>(AssociateId.Equal(ZenreTix.Data.TablesInfo.GetRelationDefinitionHeadingLinkTableInfo().UpdatedAssociateId));
        #endregion
    }
}
