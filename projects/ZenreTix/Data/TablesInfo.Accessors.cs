namespace ZenreTix.Data
{
    /// <summary>
    /// The table info accessors that callers name and the other parts of TablesInfo lack.
    /// </summary>
    public static partial class TablesInfo
    {
        /// <summary>
        /// Returns the table info for table AreaCatLink.
        /// </summary>
        public static CRM.Data.AreaCatLinkTableInfo GetAreaCatLinkTableInfo() { return new CRM.Data.AreaCatLinkTableInfo(); }

        /// <summary>
        /// Returns the table info for table DocumentLink.
        /// </summary>
        public static CRM.Data.DocumentLinkTableInfo GetDocumentLinkTableInfo() { return new CRM.Data.DocumentLinkTableInfo(); }

        /// <summary>
        /// Returns the table info for table FreeTextSynonyms.
        /// </summary>
        public static CRM.Data.FreeTextSynonymsTableInfo GetFreeTextSynonymsTableInfo() { return new CRM.Data.FreeTextSynonymsTableInfo(); }

        /// <summary>
        /// Returns the table info for table LicenceAssocLink.
        /// </summary>
        public static CRM.Data.LicenceAssocLinkTableInfo GetLicenceAssocLinkTableInfo() { return new CRM.Data.LicenceAssocLinkTableInfo(); }

        /// <summary>
        /// Returns the table info for table LicenceSatlLink.
        /// </summary>
        public static CRM.Data.LicenceSatlLinkTableInfo GetLicenceSatlLinkTableInfo() { return new CRM.Data.LicenceSatlLinkTableInfo(); }

        /// <summary>
        /// Returns the table info for table MailingTypeReservation.
        /// </summary>
        public static CRM.Data.MailingTypeReservationTableInfo GetMailingTypeReservationTableInfo() { return new CRM.Data.MailingTypeReservationTableInfo(); }

        /// <summary>
        /// Returns the table info for table MailingType.
        /// </summary>
        public static CRM.Data.MailingTypeTableInfo GetMailingTypeTableInfo() { return new CRM.Data.MailingTypeTableInfo(); }

        /// <summary>
        /// Returns the table info for table ModuleLicence.
        /// </summary>
        public static CRM.Data.ModuleLicenceTableInfo GetModuleLicenceTableInfo() { return new CRM.Data.ModuleLicenceTableInfo(); }

        /// <summary>
        /// Returns the table info for table OLEField.
        /// </summary>
        public static CRM.Data.OLEFieldTableInfo GetOLEFieldTableInfo() { return new CRM.Data.OLEFieldTableInfo(); }

        /// <summary>
        /// Returns the table info for table OLEFieldText.
        /// </summary>
        public static CRM.Data.OLEFieldTextTableInfo GetOLEFieldTextTableInfo() { return new CRM.Data.OLEFieldTextTableInfo(); }

        /// <summary>
        /// Returns the table info for table OLESubject.
        /// </summary>
        public static CRM.Data.OLESubjectTableInfo GetOLESubjectTableInfo() { return new CRM.Data.OLESubjectTableInfo(); }

        /// <summary>
        /// Returns the table info for table OLESubjectText.
        /// </summary>
        public static CRM.Data.OLESubjectTextTableInfo GetOLESubjectTextTableInfo() { return new CRM.Data.OLESubjectTextTableInfo(); }

        /// <summary>
        /// Returns the table info for table OLEView.
        /// </summary>
        public static CRM.Data.OLEViewTableInfo GetOLEViewTableInfo() { return new CRM.Data.OLEViewTableInfo(); }

        /// <summary>
        /// Returns the table info for table OLEViewText.
        /// </summary>
        public static CRM.Data.OLEViewTextTableInfo GetOLEViewTextTableInfo() { return new CRM.Data.OLEViewTextTableInfo(); }

        /// <summary>
        /// Returns the table info for table Opportunity.
        /// </summary>
        public static CRM.Data.OpportunityTableInfo GetOpportunityTableInfo() { return new CRM.Data.OpportunityTableInfo(); }

        /// <summary>
        /// Returns the table info for table OptCatGroupLink.
        /// </summary>
        public static CRM.Data.OptCatGroupLinkTableInfo GetOptCatGroupLinkTableInfo() { return new CRM.Data.OptCatGroupLinkTableInfo(); }

        /// <summary>
        /// Returns the table info for table OptCatHeadingLink.
        /// </summary>
        public static CRM.Data.OptCatHeadingLinkTableInfo GetOptCatHeadingLinkTableInfo() { return new CRM.Data.OptCatHeadingLinkTableInfo(); }

        /// <summary>
        /// Returns the table info for table OptCat.
        /// </summary>
        public static CRM.Data.OptCatTableInfo GetOptCatTableInfo() { return new CRM.Data.OptCatTableInfo(); }

        /// <summary>
        /// Returns the table info for table OptDecGroupLink.
        /// </summary>
        public static CRM.Data.OptDecGroupLinkTableInfo GetOptDecGroupLinkTableInfo() { return new CRM.Data.OptDecGroupLinkTableInfo(); }

        /// <summary>
        /// Returns the table info for table OptDecHeadingLink.
        /// </summary>
        public static CRM.Data.OptDecHeadingLinkTableInfo GetOptDecHeadingLinkTableInfo() { return new CRM.Data.OptDecHeadingLinkTableInfo(); }

        /// <summary>
        /// Returns the table info for table OptDec.
        /// </summary>
        public static CRM.Data.OptDecTableInfo GetOptDecTableInfo() { return new CRM.Data.OptDecTableInfo(); }

        /// <summary>
        /// Returns the table info for table OptIntGroupLink.
        /// </summary>
        public static CRM.Data.OptIntGroupLinkTableInfo GetOptIntGroupLinkTableInfo() { return new CRM.Data.OptIntGroupLinkTableInfo(); }

        /// <summary>
        /// Returns the table info for table OptIntHeadingLink.
        /// </summary>
        public static CRM.Data.OptIntHeadingLinkTableInfo GetOptIntHeadingLinkTableInfo() { return new CRM.Data.OptIntHeadingLinkTableInfo(); }

        /// <summary>
        /// Returns the table info for table OptInt.
        /// </summary>
        public static CRM.Data.OptIntTableInfo GetOptIntTableInfo() { return new CRM.Data.OptIntTableInfo(); }

        /// <summary>
        /// Returns the table info for table OptItem.
        /// </summary>
        public static CRM.Data.OptItemTableInfo GetOptItemTableInfo() { return new CRM.Data.OptItemTableInfo(); }

        /// <summary>
        /// Returns the table info for table OptPlanItem.
        /// </summary>
        public static CRM.Data.OptPlanItemTableInfo GetOptPlanItemTableInfo() { return new CRM.Data.OptPlanItemTableInfo(); }

        /// <summary>
        /// Returns the table info for table OptPlan.
        /// </summary>
        public static CRM.Data.OptPlanTableInfo GetOptPlanTableInfo() { return new CRM.Data.OptPlanTableInfo(); }

        /// <summary>
        /// Returns the table info for table OptStateGroupLink.
        /// </summary>
        public static CRM.Data.OptStateGroupLinkTableInfo GetOptStateGroupLinkTableInfo() { return new CRM.Data.OptStateGroupLinkTableInfo(); }

        /// <summary>
        /// Returns the table info for table OptStateHeadingLink.
        /// </summary>
        public static CRM.Data.OptStateHeadingLinkTableInfo GetOptStateHeadingLinkTableInfo() { return new CRM.Data.OptStateHeadingLinkTableInfo(); }

        /// <summary>
        /// Returns the table info for table OptState.
        /// </summary>
        public static CRM.Data.OptStateTableInfo GetOptStateTableInfo() { return new CRM.Data.OptStateTableInfo(); }

        /// <summary>
        /// Returns the table info for table OptTypeGroupLink.
        /// </summary>
        public static CRM.Data.OptTypeGroupLinkTableInfo GetOptTypeGroupLinkTableInfo() { return new CRM.Data.OptTypeGroupLinkTableInfo(); }

        /// <summary>
        /// Returns the table info for table OptTypeHeadingLink.
        /// </summary>
        public static CRM.Data.OptTypeHeadingLinkTableInfo GetOptTypeHeadingLinkTableInfo() { return new CRM.Data.OptTypeHeadingLinkTableInfo(); }

        /// <summary>
        /// Returns the table info for table OptType.
        /// </summary>
        public static CRM.Data.OptTypeTableInfo GetOptTypeTableInfo() { return new CRM.Data.OptTypeTableInfo(); }

        /// <summary>
        /// Returns the table info for table PDALink.
        /// </summary>
        public static CRM.Data.PDALinkTableInfo GetPDALinkTableInfo() { return new CRM.Data.PDALinkTableInfo(); }

        /// <summary>
        /// Returns the table info for table RecordLink.
        /// </summary>
        public static CRM.Data.RecordLinkTableInfo GetRecordLinkTableInfo() { return new CRM.Data.RecordLinkTableInfo(); }

        /// <summary>
        /// Returns the table info for table ReporterListDef.
        /// </summary>
        public static CRM.Data.ReporterListDefTableInfo GetReporterListDefTableInfo() { return new CRM.Data.ReporterListDefTableInfo(); }

        /// <summary>
        /// Returns the table info for table SORCriteria.
        /// </summary>
        public static CRM.Data.SORCriteriaTableInfo GetSORCriteriaTableInfo() { return new CRM.Data.SORCriteriaTableInfo(); }

        /// <summary>
        /// Returns the table info for table SORFCT.
        /// </summary>
        public static CRM.Data.SORFCTTableInfo GetSORFCTTableInfo() { return new CRM.Data.SORFCTTableInfo(); }

        /// <summary>
        /// Returns the table info for table SORField.
        /// </summary>
        public static CRM.Data.SORFieldTableInfo GetSORFieldTableInfo() { return new CRM.Data.SORFieldTableInfo(); }

        /// <summary>
        /// Returns the table info for table SOROperators.
        /// </summary>
        public static CRM.Data.SOROperatorsTableInfo GetSOROperatorsTableInfo() { return new CRM.Data.SOROperatorsTableInfo(); }

        /// <summary>
        /// Returns the table info for table SORPublishGroupLink.
        /// </summary>
        public static CRM.Data.SORPublishGroupLinkTableInfo GetSORPublishGroupLinkTableInfo() { return new CRM.Data.SORPublishGroupLinkTableInfo(); }

        /// <summary>
        /// Returns the table info for table SORPublish.
        /// </summary>
        public static CRM.Data.SORPublishTableInfo GetSORPublishTableInfo() { return new CRM.Data.SORPublishTableInfo(); }

        /// <summary>
        /// Returns the table info for table SORSection.
        /// </summary>
        public static CRM.Data.SORSectionTableInfo GetSORSectionTableInfo() { return new CRM.Data.SORSectionTableInfo(); }

        /// <summary>
        /// Returns the table info for table SORTemplate.
        /// </summary>
        public static CRM.Data.SORTemplateTableInfo GetSORTemplateTableInfo() { return new CRM.Data.SORTemplateTableInfo(); }

        /// <summary>
        /// Returns the table info for table SelCriterion.
        /// </summary>
        public static CRM.Data.SelCriterionTableInfo GetSelCriterionTableInfo() { return new CRM.Data.SelCriterionTableInfo(); }

        /// <summary>
        /// Returns the table info for table SelOpChain.
        /// </summary>
        public static CRM.Data.SelOpChainTableInfo GetSelOpChainTableInfo() { return new CRM.Data.SelOpChainTableInfo(); }

        /// <summary>
        /// Returns the table info for table SelOp.
        /// </summary>
        public static CRM.Data.SelOpTableInfo GetSelOpTableInfo() { return new CRM.Data.SelOpTableInfo(); }

        /// <summary>
        /// Returns the table info for table SelTaskChain.
        /// </summary>
        public static CRM.Data.SelTaskChainTableInfo GetSelTaskChainTableInfo() { return new CRM.Data.SelTaskChainTableInfo(); }

        /// <summary>
        /// Returns the table info for table SelectionTask.
        /// </summary>
        public static CRM.Data.SelectionTaskTableInfo GetSelectionTaskTableInfo() { return new CRM.Data.SelectionTaskTableInfo(); }

        /// <summary>
        /// Returns the table info for table TicketRelationAction.
        /// </summary>
        public static CRM.Data.TicketRelationActionTableInfo GetTicketRelationActionTableInfo() { return new CRM.Data.TicketRelationActionTableInfo(); }

        /// <summary>
        /// Returns the table info for table TicketRelationType.
        /// </summary>
        public static CRM.Data.TicketRelationTypeTableInfo GetTicketRelationTypeTableInfo() { return new CRM.Data.TicketRelationTypeTableInfo(); }

        /// <summary>
        /// Returns the table info for table TimeZoneCountry.
        /// </summary>
        public static CRM.Data.TimeZoneCountryTableInfo GetTimeZoneCountryTableInfo() { return new CRM.Data.TimeZoneCountryTableInfo(); }

        /// <summary>
        /// Returns the table info for table TimeZone.
        /// </summary>
        public static CRM.Data.TimeZoneTableInfo GetTimeZoneTableInfo() { return new CRM.Data.TimeZoneTableInfo(); }

        /// <summary>
        /// Returns the table info for table TrGDbAssocLink.
        /// </summary>
        public static CRM.Data.TrGDbAssocLinkTableInfo GetTrGDbAssocLinkTableInfo() { return new CRM.Data.TrGDbAssocLinkTableInfo(); }

        /// <summary>
        /// Returns the table info for table UsageStats.
        /// </summary>
        public static CRM.Data.UsageStatsTableInfo GetUsageStatsTableInfo() { return new CRM.Data.UsageStatsTableInfo(); }
    }
}
