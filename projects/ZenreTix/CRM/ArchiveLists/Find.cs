/*
 * Supplies the archive providers behind find lists for sales, selections, quote lines and tickets.
 * The sale and selection providers share a generic base whose SetRestriction passes every incoming
 * restriction through the "Criteria" restriction storage before the typed query base sees it.
 * FetchAndSetCriteria loads an associate's stored criteria, drops inactive ones and applies them
 * through that same path. Row population adds link hints: quote lines get a sale_id hint from a
 * column forced into the desired columns, and sales replace their nav hint with one built from the
 * sale id. The selection provider can also reject rows whose id or name the current user cannot
 * write.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;
using ZenreTix.CRM.Services;
using ZenreTix.Globalization;
using ZenreTix.CRM.SOMo;
using ZenreTix;
using System.Globalization;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// RowType must be an ArchiveRow, and both type arguments need public parameterless
    /// constructors.
    /// </summary>
    public abstract class FindProviderBase<RowType, RootExtender>
        : TypedQueryProviderBase<RowType, RootExtender>,
          IArchiveFindProviderBase<RowType>
        where RowType : ArchiveRow, new()
        where RootExtender : IArchiveExtender, new()
    {
        #region Constructors

        protected FindProviderBase(ArchiveRowTypeInfo entity)
            : base(entity)
        {
        }

        protected FindProviderBase(ArchiveRowTypeInfo entity, RootExtender extender)
            : base(entity, extender)
        {
        }

        #endregion


        #region IArchiveFindProviderBase Members

        /// <summary>
        /// Reads restrictions stored under this provider's attribute name with the key "associate="
        /// plus the id, so owner 17 gives "associate=17". It filters out inactive entries, applies
        /// the rest through SetRestriction, and returns the filtered array.
        /// </summary>
        public ArchiveRestrictionInfo[] FetchAndSetCriteria(int ownerAssociate)
        {
            ArchiveRestrictionInfo[] restrictions =
                ArchiveRestrictionInfo.FilterInactive(RestrictionStorageFactory.GetProvider("Criteria").GetRestrictions(ProviderNameFromAttribute, "associate=" + ownerAssociate.ToString()));

            SetRestriction(restrictions);
            return restrictions;
        }

        #endregion

        /// <summary>
        /// Every restriction set, including those from FetchAndSetCriteria, is first resolved
        /// through the "Criteria" storage using the criteriaAssociate and associate names.
        /// </summary>
        public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            ArchiveRestrictionInfo[] rest = RestrictionStorageFactory.GetRestrictionViaStorage(restrictions, ProviderNameFromAttribute, "Criteria", "criteriaAssociate", "associate");

            return base.SetRestriction(rest);
        }


        protected override void PostProcessRow(SoDataReader _reader, ArchiveRow row)
        {
            base.PostProcessRow(_reader, row);
            // Runs after the base post-processing, so this select right from RightsFactory
            // replaces any right the base gave the row.
            row.RowRight = RightsFactory.Get(ETableRight.Select, "[SR_ACTIVITY_BLOCKED_FIND]");
        }
    }


    /// <summary>
    /// A Find provider for quote lines.
    /// </summary>
    [ArchiveProvider("FindQuoteLine", int.MaxValue / 2)]
    public class FindQuoteLineProvider
        : QuoteLineProvider
    {
        public const string ProviderName = "FindQuoteLine";

        #region Constructors

        public FindQuoteLineProvider()
            : base(QuoteLineExtenderBase.Features.Find)
        {
        }

        #endregion


        /// <summary>
        /// The sale id column is appended to the caller's columns so that
        /// InnerPopulateRowFromReader can read it from the row's column data.
        /// </summary>
        public override void SetDesiredColumns(params string[] columnIds)
        {
            string[] columns = CollectionOps.AddToArray(columnIds, "alternative/version/quote/sale/saleId");
            base.SetDesiredColumns(columns);
        }


        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            ArchiveColumnData saleIdData;
            // The hint is added only when the column is present and holds a boxed int. A null or
            // any other type adds none. Invariant culture formats 1234 as "sale_id=1234".
            if (row.ColumnData.TryGetValue("alternative/version/quote/sale/saleId", out saleIdData) && saleIdData.RawValue is int)
                row.AddLinkHint("sale_id=" + ((int)saleIdData.RawValue).ToString(CultureInfo.InvariantCulture));

            base.InnerPopulateRowFromReader(reader, row);
        }
    }


    /// <summary>
    /// A Generic Find provider for sales.
    /// </summary>
    [ArchiveProvider("FindSale", int.MaxValue / 2)]
    public class FindSaleProvider
        : FindProviderBase<ArchiveFindSaleRow, SaleSaleExtender>,
          IArchiveFindSaleProvider
    {
        #region Constructors

        public FindSaleProvider()
            : base(new ArchiveRowTypeInfo("sale", "[SR_COMMON_SALE]", false),
                   new SaleSaleExtender(SaleSaleExtender.Features.FindOrSelection))
        {
        }

        #endregion

        public const string ProviderName = "FindSale";


        public override void PopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            base.PopulateRowFromReader(reader, row);

        }

        #region PopulateRowFromReader
        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            // The base population runs first, so any nav hint it left is removed here and replaced
            // with a sale link. For example, sale id 42 gives "nav=sale&sale_id=42". This only
            // happens when the extended table is a SaleTableInfo.
            base.InnerPopulateRowFromReader(reader, row);

            if ((TableToExtend is SaleTableInfo))
            {
                row.RemoveLinkHint("nav");
                int saleId = reader.GetInt32(((SaleTableInfo)TableToExtend).SaleId);
                row.AddLinkHint("nav=sale&sale_id=" + saleId);
            }
        }//PopulateRowFromReader
        #endregion

    } //FindSale


    /// <summary>
    /// A Find provider for selections.
    /// </summary>
    [ArchiveProvider("FindSelection", int.MaxValue / 2)]
    public class FindSelectionProvider
        : FindProviderBase<ArchiveSelectionRow, SelectionSelectionExtender>,
          IArchiveFindSelection
    {
        public const string ProviderName = "FindSelection";
        /// <summary>
        /// Set by SetRestriction when an onlywriteable restriction has the value "true". It is read
        /// in AcceptRow.
        /// </summary>
        private bool _onlyWriteable;

        #region Constructors

        public FindSelectionProvider()
            : base(new ArchiveRowTypeInfo("selection", "[FTS_TYPE_SELECTION]", false),
                   new SelectionSelectionExtender())
        {
        }

        #endregion


        public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            ArchiveRestrictionInfo[] rest = RestrictionStorageFactory.GetRestrictionViaStorage(restrictions, ProviderNameFromAttribute, "Criteria", "criteriaAssociate", "associate");

            // The loop reads the caller's array, not the storage result, and matches names without
            // regard to case. A targettablenumber of "0" is rewritten in place to the contact
            // table number from the current QuadaDor dictionary.
            foreach (ArchiveRestrictionInfo ri in restrictions)
            {
                if ((ri.Name.ToLowerInvariant() == "targettablenumber") &&
                    (ri.ScalarValue == "0"))
                {
                    ri.Values[0] = QuadaDor.GetCurrent().Dictionary["contact"].TableNumber.ToString();
                }

                if ((ri.Name.ToLowerInvariant() == "onlywriteable") &&
                    (ri.ScalarValue == bool.TrueString.ToLowerInvariant()))
                {
                    _onlyWriteable = true;
                }
            }
            return base.SetRestriction(rest);
        }


        protected override bool AcceptRow(SoDataReader reader)
        {
            // When only writeable selections are wanted, a row is rejected unless the reader's
            // sentries grant write on both the selection id and the name field. Otherwise the base
            // decides.
            if (_onlyWriteable && PrimaryTable is SelectionTableInfo)
            {
                if (!reader.Sentries.CanFieldDo(((SelectionTableInfo)PrimaryTable).SelectionId, EFieldRight.Write) ||
                    !reader.Sentries.CanFieldDo(((SelectionTableInfo)PrimaryTable).Name, EFieldRight.Write))
                    return false;
            }

            return base.AcceptRow(reader);
        }
    }


    /// <summary>
    /// A Generic Find provider for tickets.
    /// </summary>
    [ArchiveProvider("FindTicket", int.MaxValue / 2)]
    public class FindTicketProvider
        : TicketProvider
    {
        public const string ProviderName = "FindTicket";
        /// <summary>
        /// All behaviour comes from TicketProvider; only the registered name differs.
        /// </summary>
        public FindTicketProvider()
        {
        }
    }
}
