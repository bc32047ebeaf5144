/*
 * Defines sale archive providers. SaleFilteredWithStakeholderProvider lets a sale list filtered by
 * contact or person also show sales where that contact or person is a stakeholder. SetRestriction
 * takes the contactId and personId restrictions out before the base sees them. PostProcessQuery
 * left-joins the stakeholder table and adds each restriction back, ORed with a stakeholder match.
 * InnerPopulateRowFromReader then reads the stakeholder id to mark such rows. The calls must come
 * in that order, since each step reads fields set by the one before. SaleHistoryProvider lists
 * sale history rows and points their links at the sale.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using ZenreTix;

using ZenreTix.CRM.Database;
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.Data.SQL;


namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Registered as SaleFiltered; this is the sale provider built for the sale archive kind, with
    /// nothing else changed.
    /// </summary>
    [ArchiveProvider(ProviderName, 1073741823)]
    public class SaleFilteredProvider : SaleProvider
    {
        public new const string ProviderName = "SaleFiltered";

        public SaleFilteredProvider() : base(ActivityArchiveKind.SaleArchive)
        {
        }
    }

    [ArchiveProvider(ProviderName, 1073741823)]
    public class SaleFilteredWithStakeholderProvider : SaleFilteredProvider
    {
        public new const string ProviderName = "SaleFilteredWithStakeholder";

        private const string _isStakeholderSaleString = "isStakeholderSale";
        /// <summary>
        /// Icon column for rows matched through a stakeholder; it is filled only when stakeholders
        /// are enabled and the column is requested.
        /// </summary>
        protected ArchiveColumnInfo _colIsStakeholderSale = new ArchiveColumnInfo(_isStakeholderSaleString, "[SR_STAKEHOLDERS_STAKEHOLDER_SALE]", "[SR_STAKEHOLDERS_STAKEHOLDER_SALE]", "icon", true, true, "3c", "bool");

        public const string IncludeStakeholdersEntity = "includestakeholders";

        private const string saleStakeholderId = "saleStakeholderId";
        /// <summary>
        /// Integer column that the constructor binds to the stakeholder id return field.
        /// </summary>
        protected ArchiveColumnInfo _colSHId = new ArchiveColumnInfo(saleStakeholderId, saleStakeholderId, saleStakeholderId, "int", true, false, "8c", "int");

        SaleStakeholderTableInfo stakeholderTableInfo = TablesInfo.GetSaleStakeholderTableInfo();
        ArchiveRestrictionInfo _contactRestriction;
        ArchiveRestrictionInfo _personRestriction;

        bool _includeStakeholders;
        bool _isStakeholderEnabled;
        SaleTableInfo tableInfo;

        public SaleFilteredWithStakeholderProvider()
        {
            // The preference is read as an integer with default 1, so stakeholder support is on
            // unless it is stored as 0. When it is off, tableInfo stays null and no entity or
            // field is registered, which is why every later method checks this flag first.
            _isStakeholderEnabled = Convert.ToBoolean(SoPreference.GetInt(SaleProvider.ProviderName, "EnableSaleStakeholders", 1));

            if (_isStakeholderEnabled)
            {
                this.SetIconHint(SaleProvider.ProviderName);
                _colIsStakeholderSale.HeadingIconHint = "blank";

                RegisterEntity(new ArchiveRowTypeInfo(IncludeStakeholdersEntity, "[SR_STAKEHOLDERS_INCLUDE]", true));

                tableInfo = BaseExtender.TableToExtend as SaleTableInfo;
                MapSimpleReturnField(stakeholderTableInfo.SaleStakeholderId, _colSHId);
            }
        }

        public override void PostProcessQuery()
        {
            base.PostProcessQuery();

            // Read here, after the base has processed the query, and used later by
            // IncludeStakeholders and InnerPopulateRowFromReader.
            _includeStakeholders = IsEntityDesired(IncludeStakeholdersEntity);

            if(_isStakeholderEnabled)
            { 
                // The left outer join keeps sales that have no stakeholder in the result, while
                // exposing stakeholder columns for the OR conditions below.
                RootQuery.Query.JoinRestriction.LeftOuterJoin(tableInfo.SaleId.Equal(stakeholderTableInfo.SaleId));

                // we need to reverse-lookup the saleids from the stakeholder, and "or" them in

                if (_contactRestriction != null)
                {
                    Restriction contRestriction = RestrictionOperations.CreateSqlRestriction(_contactRestriction, tableInfo.ContactId);
                    contRestriction = IncludeStakeholders(contRestriction, false);

                    RootQuery.Query.RestrictionAnd(contRestriction);
                }

                if (_personRestriction != null)
                {
                    Restriction pRestriction = RestrictionOperations.CreateSqlRestriction(_personRestriction, tableInfo.PersonId);
                    pRestriction = IncludeStakeholders(pRestriction, true);

                    RootQuery.Query.RestrictionAnd(pRestriction);
                }
            }
        }

        /// <summary>
        /// Widens a restriction on the sale's own contact or person with an OR on the stakeholder's
        /// one, but only when the include-stakeholders entity was requested and the encoded id
        /// parses above zero. For example, person value 42 gives the sale person restriction OR
        /// stakeholder PersonId = 42, while a value that parses to 0 leaves the restriction
        /// unchanged. The stakeholder id is added to the returned fields so
        /// InnerPopulateRowFromReader can read it.
        /// </summary>
        private Restriction IncludeStakeholders(Restriction restriction, bool person)
        {
            if (_includeStakeholders)
            {
                if (person == true)
                {
                    int personId = CultureDataFormatter.ParseEncodedInt(_personRestriction.ScalarValue);
                    if (personId > 0)
                    {
                        restriction = restriction.Or(stakeholderTableInfo.PersonId.Equal(S.Parameter(personId)));
                        // need a placeholder to ensure on the match record
                        RootQuery.Query.ReturnFields.Add(stakeholderTableInfo.SaleStakeholderId);
                    }
                }
                else
                {
                    int contactId = CultureDataFormatter.ParseEncodedInt(_contactRestriction.ScalarValue);
                    if (contactId > 0)
                    {
                        restriction = restriction.Or(stakeholderTableInfo.ContactId.Equal(S.Parameter(contactId)));
                        // need a placeholder to ensure on the match record
                        RootQuery.Query.ReturnFields.Add(stakeholderTableInfo.SaleStakeholderId);
                    }
                }
            }

            return restriction;
        }

        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            base.InnerPopulateRowFromReader(reader, row);

            if (_isStakeholderEnabled)
            {
                int reqSaleStakeHolderId = 0;
                // The stakeholder id is read only under the same conditions in which
                // IncludeStakeholders added it to the return fields; otherwise it stays 0 and the
                // row counts as a plain sale.
                if (_includeStakeholders)
                {
                    if (
                        (_contactRestriction != null && CultureDataFormatter.ParseEncodedInt(_contactRestriction.ScalarValue) > 0)
                        || (_personRestriction != null && CultureDataFormatter.ParseEncodedInt(_personRestriction.ScalarValue) > 0)
                        )
                    {
                        reqSaleStakeHolderId = reader.GetInt32(stakeholderTableInfo.SaleStakeholderId);
                    }
                }

                if (WantColumnForOutput(_colIsStakeholderSale))
                {
                    string stakeholderInitValue = reqSaleStakeHolderId != 0 ? "Sale_IsStakeholderSale" : string.Empty;// we add a text that will be replaced in the mapping
                    string initOverlapping = reqSaleStakeHolderId != 0 ? "[SR_STAKEHOLDER_IS_STAKEHOLDER_SALE]" : string.Empty;
                    row.AddOverlappingColumn(_colIsStakeholderSale.Name, stakeholderInitValue, initOverlapping);
                }

                string nav = reqSaleStakeHolderId != 0 ? "stakeholdersale=true" : "stakeholdersale=false";
                row.AddLinkHint(nav);

                if (_includeStakeholders)
                {
                    row.AddParent(reader, stakeholderTableInfo);
                }
            }
        }


        public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            if (_isStakeholderEnabled)
            { 
                // Both restrictions are removed from the array so the base does not apply them to
                // the sale alone; PostProcessQuery adds them back with the stakeholder OR.
                _contactRestriction = ArchiveRestrictionInfo.ExtractAndDropRestriction("contactId", ref restrictions);
                _personRestriction = ArchiveRestrictionInfo.ExtractAndDropRestriction("personId", ref restrictions);

                // If nothing else is left, the base gets a saleId > 0 restriction instead of an
                // empty array.
                if (restrictions.Length == 0)
                {
                    restrictions = new ArchiveRestrictionInfo[] { new ArchiveRestrictionInfo("saleId", ">", "0") };
                }
            }

            return base.SetRestriction(restrictions);
        }
    }

    /// <summary>
    /// This provider can be used to list the contents of the sale_hist table which contains the information about customers reaching a specific step in the saleprocess
    /// </summary>
    [ArchiveProvider(ProviderName, 1073741823)]
    public class SaleHistoryProvider : TypedQueryProviderBase<ArchiveRow, SaleHistorySaleHistoryExtender>
    {
        public new const string ProviderName = "SaleHistory";

        public SaleHistoryProvider() : base(new ArchiveRowTypeInfo("sale", "[SR_COMMON_SALE]", false)) {}

        public override void PopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            base.PopulateRowFromReader(reader, row);
        }

        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            base.InnerPopulateRowFromReader(reader, row);

            // This applies only when the extended table is the sale history table. The existing
            // nav hint is replaced with one pointing to the sale, so sale id 17 gives
            // nav=sale&sale_id=17.
            if( TableToExtend is SaleHistTableInfo)
            {
                row.RemoveLinkHint("nav");
                int saleId = reader.GetInt32(((SaleHistTableInfo)TableToExtend).SaleId);
                row.AddLinkHint("nav=sale&sale_id=" + saleId);
            }            
        }
    }
}
