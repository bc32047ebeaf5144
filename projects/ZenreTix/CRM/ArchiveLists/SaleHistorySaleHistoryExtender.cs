/*
 * Builds the root of the sale-history archive list. Each ArchiveColumnInfo field describes a
 * column the list can offer, and InnerModifyQuery ties each sale_hist field to its column; a
 * column only yields data once it is mapped there. SetJoin returns the table with no join
 * condition. TableToExtend exposes the same instance, so extenders placed below this one join
 * against it. The registered-by and registered-date columns come from shared factory methods
 * rather than being spelled out here.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Root extender of the SaleHistory list: one row per sale_hist record, the state a sale had
    /// when it reached a step of the sale process (stage, status, amount, owner, date).
    /// </summary>
    public class SaleHistorySaleHistoryExtender : TableExtenderBase<SaleHistTableInfo>
    {
        /// <summary>
        /// One SaleHistTableInfo instance serves both SetJoin and TableToExtend, so the table the
        /// query is rooted on and the table other extenders join to are the same object.
        /// </summary>
        private SaleHistTableInfo _primaryTable = TablesInfo.GetSaleHistTableInfo();

        protected ArchiveColumnInfo _colSaleHistId = new ArchiveColumnInfo("saleHistId", "[SR_SALE_ID]", "[SR_SALE_ID_TOOLTIP]", "int", true, false, "8c", "int");
        protected ArchiveColumnInfo _colSaleId = new ArchiveColumnInfo("saleId", "[SR_SALE_ID]", "[SR_SALE_ID_TOOLTIP]", "int", true, true, "8c", "int");
        protected ArchiveColumnInfo _colHeading = new ArchiveColumnInfo("heading", "[SR_COMMON_SALE]", "[SR_ARCHIVE_SALE_NAME_TOOLTIP]", "string", true, true, "60%", "string");
        protected ArchiveColumnInfo _colDate = new ArchiveColumnInfo("date", "[SR_ACTIVITYARCHIVE_STARTDATE]", "[SR_ACTIVITYARCHIVE_STARTDATE_TOOLTIP]", "date", true, true, "10c", "date");
        protected ArchiveColumnInfo _colAmount = new ArchiveColumnInfo("amount", "[SR_ARCHIVE_SALE_AMOUNT]", "[SR_SALE_AMOUNT_TOOLTIP]", "decimal", true, true, "12c", "decimal");
        protected ArchiveColumnInfo _colEarning = new ArchiveColumnInfo("earning", "[SR_ARCHIVE_SALE_EARNING]", "[SR_EARNING_AMOUNT_TOOLTIP]", "decimal", true, true, "12c", "decimal");
        protected ArchiveColumnInfo _colEarningPercent = new ArchiveColumnInfo("earningPercent", "[SR_SDLG_EARNINGP]", "[SR_SALE_EARNINGPCT_TOOLTIP]", "decimal", true, true, "12c", "decimal");
        protected ArchiveColumnInfo _colProbPercent = new ArchiveColumnInfo("probPercent", "[SR_LIST_PROBABILITY_AS_PERCENTAGE]", "[SR_LIST_PROBABILITY_AS_PERCENTAGE_TOOLTIP]", "int", true, true, "4c", "int");
        /// <summary>
        /// These list column types name the same lists that InnerModifyQuery passes to
        /// MapSimpleListReturnField: "Prob" for the stage and "SaleStatus" for the status. Keep the
        /// two names in step when changing either one.
        /// </summary>
        protected ArchiveColumnInfo _colStage = new ArchiveColumnInfo("stage", "[SR_ARCHIVE_SALE_STAGE]", "[SR_ARCHIVE_SALE_STAGE_TOOLTIP]", "string", true, true, "4c", "listAny", "Prob");
        protected ArchiveColumnInfo _colSaleStatus = new ArchiveColumnInfo("saleStatus", "[SR_SALEDLG_STATUS]", "[SR_SALE_STATUS_TOOLTIP]", "string", true, true, "4c", "listAny", "SaleStatus");
        protected ArchiveColumnInfo _colSaleType = new ArchiveColumnInfo("saleType", "[SR_ARCHIVE_SALETYPE]", "[SR_ARCHIVE_SALETYPE_TOOLTIP]", "string", true, true, "10%", "listAny", "SaleType");
        protected ArchiveColumnInfo _colCurrency = new ArchiveColumnInfo("currency", "[SR_ARCHIVE_SALE_CURRENCY]", "[SR_SALE_CURRENCY_TOOLTIP]", "string", true, true, "10%", "listAny", "Currency");
        protected ArchiveColumnInfo _colNumber = new ArchiveColumnInfo("saleNumber", "[SR_ARCHIVE_NUMBER]", "[SR_ARCHIVE_NUMBER]", "string", true, true, "8c", "string");
        protected ArchiveColumnInfo _colAssociateId = new ArchiveColumnInfo("associateId", "[SR_ACTIVITYARCHIVE_ASSOCIATEID]", "[SR_ACTIVITYARCHIVE_ASSOCIATEID_TOOLTIP]", "string", true, true, "10%", "associate");
        /// <summary>
        /// Contact, person and project ids are plain int fields, but they are offered as listAny
        /// columns over the contact_new, person and project_new lists.
        /// </summary>
        protected ArchiveColumnInfo _colContactId = new ArchiveColumnInfo("contactId", "[SR_CONTACT_ID]", "[SR_CONTACT_ID_TOOLTIP]", "int", true, true, "8c", "listAny", "contact_new");
        protected ArchiveColumnInfo _colPersonId = new ArchiveColumnInfo("personId", "[SR_PERSON_ID]", "[SR_PERSON_ID_TOOLTIP]", "int", true, true, "8c", "listAny", "person");
        protected ArchiveColumnInfo _colProjectId = new ArchiveColumnInfo("projectId", "[SR_PROJECT_ID]", "[SR_PROJECT_ID_TOOLTIP]", "int", true, true, "8c", "listAny", "project_new");
        protected ArchiveColumnInfo _colRegisteredBy = ArchiveColumnInfo.RegisteredByColumn();
        protected ArchiveColumnInfo _colRegisteredDate = ArchiveColumnInfo.RegisteredDateColumn();

        public SaleHistorySaleHistoryExtender()
        {
            SetIconHint("Sale");
        }

        protected override SaleHistTableInfo SetJoin()
        {
            // No join: our table is the root of the query.
            return _primaryTable;
        }

        public override TableInfo TableToExtend => _primaryTable;

        /// <summary>
        /// MapIdField runs first and uses the history row id, so each list row is identified by its
        /// sale_hist record rather than by the sale. Several rows can therefore share one sale id.
        /// </summary>
        protected override void InnerModifyQuery()
        {
            MapIdField(_ourTable.SalehistId);
            MapSimpleReturnField(_ourTable.SalehistId, _colSaleHistId);
            MapSimpleReturnField(_ourTable.SaleId, _colSaleId);
            MapSimpleReturnField(_ourTable.Heading, _colHeading);
            MapSimpleReturnField(_ourTable.Saledate, _colDate);
            MapSimpleReturnField(_ourTable.Amount, _colAmount);
            MapSimpleReturnField(_ourTable.Earning, _colEarning);
            MapSimpleReturnField(_ourTable.EarningPercent, _colEarningPercent);
            MapSimpleReturnField(_ourTable.Probability, _colProbPercent);
            // The stage is read from the probability index through the "Prob" list, while the raw
            // probability percent is mapped just above as a plain number.
            MapSimpleListReturnField(_ourTable.ProbabilityIdx, "Prob", _colStage);
            MapSimpleListReturnField(_ourTable.Status, "SaleStatus", _colSaleStatus);
            MapSimpleListReturnField(_ourTable.SaleTypeId, TablesInfo.GetSaleTypeTableInfo().TableName, _colSaleType);
            MapSimpleListReturnField(_ourTable.CurrencyId, TablesInfo.GetCurrencyTableInfo().TableName, _colCurrency);
            MapSimpleReturnField(_ourTable.Number1, _colNumber);
            MapAssociateField(_ourTable.AssociateId, _colAssociateId, true);
            MapSimpleReturnField(_ourTable.ContactId, _colContactId);
            MapSimpleReturnField(_ourTable.PersonId, _colPersonId);
            MapSimpleReturnField(_ourTable.ProjectId, _colProjectId);
            // Registered-by and registered-date are mapped as a pair: the registering associate id
            // goes with the by-column and the registered timestamp with the date column.
            AddRegisteredMapping(_colRegisteredBy, _ourTable.RegisteredAssociateId, _colRegisteredDate, _ourTable.Registered);

            // The sale id is read for every row: the provider links each row to its sale.
            RootQuery.Query.ReturnFields.Add(_ourTable.SaleId);
        }
    }
}
