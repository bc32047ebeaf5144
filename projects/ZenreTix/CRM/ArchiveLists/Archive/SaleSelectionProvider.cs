using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Security;
using ZenreTix.CRM.Tooltips;
using ZenreTix.Data;
using ZenreTix.Data.Schema;
using ZenreTix.Data.SQL;
using ZenreTix.DTO.Messages;
using ZenreTix.Exceptions;
using ZenreTix.SRArchive;
using ZenreTix.SRArchive.Provider;
using ZenreTix.Urql;
using ZenreTix.Urql.Data.Query;
using System.Collections.Generic;
using System.Linq;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    #region SaleSelection

    /// <summary>
    /// Static Archive list provider for sale rows based on a selection id.
    /// </summary>
    public abstract class SaleSelectionProviderBase : SelectionProviderBase
    {
        public SaleSelectionProviderBase(string staticProvidername, string dynamicProviderName, string combinedProviderName, bool isShadow)
            : base(staticProvidername, dynamicProviderName, combinedProviderName, isShadow)
        {

        }

        /// <summary>
        /// Returns every member of a sale selection in one page ordered by saleId; paging is set
        /// last, after the restriction.
        /// </summary>
        public static IEnumerable<ArchiveRow> GetSaleSelectionMembersRows(int selectionId, string[] returnColumns, bool includeStopped)
        {
            var selectionIdStr = selectionId.ToString();
            var restrictions = new List<ArchiveRestrictionInfo>() { new ArchiveRestrictionInfo(ColumnSelectionId, "=", selectionIdStr) };
            var archiveProvider = ArchiveProviderFactory.Create(SaleSelectionProvider.ProviderName);
            archiveProvider.SetOrderBy(new ArchiveOrderByInfo("saleId", OrderBySortType.Ascending));
            archiveProvider.SetDesiredColumns(returnColumns);
            archiveProvider.SetRestriction(restrictions.ToArray());
            // A page of int.MaxValue rows means everything comes back in one page, so the member
            // count update in GetRows always runs.
            archiveProvider.SetPagingInfo(int.MaxValue, 0);
            return archiveProvider.GetRows(string.Empty);

        }
    }

    /// <summary>
    /// Show static selection members as a list of sales.
    /// </summary>
    [ArchiveProvider(ProviderName)]
    public class SaleSelectionStaticProvider : TypedQueryProviderBase<ArchiveRow, SaSmSaleExtender>
    {
        /// <summary>
        /// The system name for this provider
        /// </summary>
        public const string ProviderName = "SaleStaticSelection";

        /// <summary>
        /// Create an instance of this provider
        /// </summary>
        /// <remarks>
        /// The only purpose of this constructor is to publish the right entity.  There is no database backing/table so it 
        /// is one notch above abstract.
        /// </remarks>
        public SaleSelectionStaticProvider() : this(SaleExtenderBase.Features.FindOrSelection) { }

        /// <summary>
        /// Published as entity "sale" so the rows behave like sale rows even though the members
        /// come from a selection.
        /// </summary>
        public SaleSelectionStaticProvider(SaleExtenderBase.Features features)
            : base(new ArchiveRowTypeInfo("sale", "[SR_COMMON_SALE]", false), new SaSmSaleExtender(features)) { }

    }

    /// <summary>
    /// Show shadow static selection members as a list of sales.
    /// </summary>
    [ArchiveProvider(ProviderName)]
    public class SaleShadowSelectionStaticProvider :SaleSelectionStaticProvider
    {
        /// <summary>
        /// The system name for this provider
        /// </summary>
        public new const string ProviderName = "SaleShadowStaticSelection";
        private ShadowSelectionHelper _shadowSelectionHelper;
        /// <summary>
        /// The helper needs the finished root query, so it is given it only after the base has
        /// post-processed it.
        /// </summary>
        public override void PostProcessQuery()
        {
            base.PostProcessQuery();
            _shadowSelectionHelper.SetRootQuery(RootQuery);
        }
        public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            // A new helper on every SetRestriction, so no state carries over from an earlier
            // restriction set. SetRestriction must run before PostProcessQuery,
            // RequiredPhaseOneFields or AcceptRow, which use the helper.
            _shadowSelectionHelper = new ShadowSelectionHelper(null);
            _shadowSelectionHelper.SetRestriction(restrictions);
            return base.SetRestriction(restrictions);
        }

        protected override FieldInfo[] RequiredPhaseOneFields()
        {
            return _shadowSelectionHelper.RequiredPhaseOneFields();
        }

        public override void SetDesiredColumns(params string[] columnIds)
        {
            // Always adds the contact and person columns, because the shadow helper reads them for
            // every row.
            base.SetDesiredColumns(ShadowSelectionHelper.AddContactAndPersonColumns(columnIds));
        }

        /// <summary>
        /// Determines whether this reader is to be accepted It's important that we cahnge as little as possible
        /// for pagining because it uses the same sql and we don't have a filter on row index level
        /// If that is to be done then paging must be re-configured too.
        /// Page size and rows to skip etc
        /// </summary>
        /// <param name="reader"></param>
        /// <returns>true if it is to be accepted and false otherwise</returns>
        protected override bool AcceptRow(SoDataReader reader)
        {
            return _shadowSelectionHelper.AcceptRow(reader);
        }

        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            base.InnerPopulateRowFromReader(reader, row);
            // Runs after the base fill, so the helper can add to the columns the base just set and
            // derive the style hint from them.
            _shadowSelectionHelper.AddRowInfo(reader, row);
            row.StyleHint = _shadowSelectionHelper.SetStyleHint(row);
        }

    }

    #region Dynamic Sale Query

    /// <summary>
    /// RowType is only constrained, never used; the rows are always ArchiveRow.
    /// </summary>
    public class DynamicSelectionProviderBase<RowType, RootExtender> : TypedQueryProviderBase<ArchiveRow, RootExtender>
                where RowType : ArchiveRow, new()
                where RootExtender : IArchiveExtender, new()
    {
        protected bool _emptyDynamicSelection;

        public DynamicSelectionProviderBase() : base() { }

        protected DynamicSelectionProviderBase(ArchiveRowTypeInfo entity) : base(entity) { }

        protected DynamicSelectionProviderBase(ArchiveRowTypeInfo entity, RootExtender rootExtender) : base(entity, rootExtender) { }

        public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            // Set by the subclass's SetRestriction before it calls this, so the no-rows
            // restriction is added in the same call.
            if (_emptyDynamicSelection)
            {
                // An empty dynamic selection results in the creation of an empty selection set
                // to be used by the system for further operations
                restrictions = ArchiveRestrictionInfo.AddRestrictionIfMissing(restrictions, ArchiveRestrictionInfo.GetNoRowsRestrictionInfo());
            }
            return base.SetRestriction(restrictions);
        }
    }

    [ArchiveProvider(ProviderName)]
    public class SaleSelectionDynamicProvider : DynamicSelectionProviderBase<ArchiveRow, SaleSaleExtender>
    {
        public new const string ProviderName = "SaleDynamicSelection";

        private ArchiveColumnData _selectionId;
        private ArchiveColumnData _rowKind;

        public SaleSelectionDynamicProvider() : this(SaleExtenderBase.Features.FindOrSelection) { }

        protected ArchiveColumnInfo _colSelectionId = new ArchiveColumnInfo("selectionId", "[SR_SELECTION_ID]", "[SR_SELECTION_ID_TOOLTIP]", "int", false, false, "8c", "int");
        protected ArchiveColumnInfo _colRowKind = new ArchiveColumnInfo("rowKind", "[SR_SELECTION_ROWKIND]", "[SR_SELECTION_ROWKIND_TOOLTIP]", "icon", false, true, "3c");

        public SaleSelectionDynamicProvider(SaleExtenderBase.Features features) : base(new ArchiveRowTypeInfo("sale", "[SR_COMMON_SALE]", false), new SaleSaleExtender(features))
        {
        }
        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            // Every row shows the same selection id and "dynamic" kind, built once in
            // SetRestriction.
            row.AddOverlappingColumn(_colSelectionId.Name, _selectionId).SetRawValue(_selectionId.RawValue);
            row.AddOverlappingColumn(_colRowKind.Name, _rowKind);
            var table = TableToExtend as SaleTableInfo;
            var saleId = reader.GetInt32(table.SaleId);
            // Replaces any nav link the extender added, so the row opens the sale itself.
            row.RemoveLinkHint("nav");
            row.AddLinkHint("nav=sale&sale_id=" + saleId);
        }

        public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            // Loads the stored criteria of the selection named by the selectionId restriction.
            var newRestrictions = RestrictionStorageFactory.GetRestrictionViaStorage(restrictions, ProviderName, "Criteria", SelectionProviderBase.ColumnSelectionId, "selection");
            var idRestriction = ArchiveRestrictionInfo.ExtractRestriction(SelectionProviderBase.ColumnSelectionId, restrictions);
            if (idRestriction == null)
            {
                throw new SoIllegalOperationException("The Selection archive list provider requires a valid, nonzero selectionId restriction using the '=' operator");
            }
            // An empty dynamic selection results in the creation of an empty selection set
            // to be used by the system for further operations
            _emptyDynamicSelection = newRestrictions.Length == 1;
            // The id arrives as an encoded string; it is parsed only to build the tooltip hint,
            // and the raw string is kept as the cell value.
            var selectionId = CultureDataFormatter.ParseEncodedInt(idRestriction.ScalarValue);
            _selectionId = new ArchiveColumnData(idRestriction.ScalarValue, TooltipProvider.MakeTooltipHint("selection_id", selectionId));
            _rowKind = new ArchiveColumnData("blank", "[SR_SELECTION_DYNAMIC]");
            // Passes on the stored criteria, not the caller's restrictions.
            return base.SetRestriction(newRestrictions);
        }
        public override IEnumerable<ArchiveRow> GetRows(string options)
        {
            // An empty dynamic selection results in the creation of an empty selection set
            // to be used by the system for further operations
            if (!_emptyDynamicSelection)
            {
                foreach (var r in base.GetRows(options))
                {
                    yield return r;
                }
            }
            yield break;
        }
    }

    [ArchiveProvider(ProviderName)]
    public class SaleShadowSelectionDynamicProvider : SaleSelectionDynamicProvider
    {
        public new const string ProviderName = "SaleShadowDynamicSelection";
        private ShadowSelectionHelper _shadowSelectionHelper;
        public override void PostProcessQuery()
        {
            base.PostProcessQuery();
            _shadowSelectionHelper.SetRootQuery(RootQuery);
        }
        public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            _shadowSelectionHelper = new ShadowSelectionHelper(null);
            _shadowSelectionHelper.SetRestriction(restrictions);
            return base.SetRestriction(restrictions);
        }

        protected override FieldInfo[] RequiredPhaseOneFields()
        {
            return _shadowSelectionHelper.RequiredPhaseOneFields();
        }

        public override void SetDesiredColumns(params string[] columnIds)
        {
            base.SetDesiredColumns(ShadowSelectionHelper.AddContactAndPersonColumns(columnIds));
        }

        /// <summary>
        /// Determines whether this reader is to be accepted It's important that we cahnge as little as possible
        /// for pagining because it uses the same sql and we don't have a filter on row index level
        /// If that is to be done then paging must be re-configured too.
        /// Page size and rows to skip etc
        /// </summary>
        /// <param name="reader"></param>
        /// <returns>true if it is to be accepted and false otherwise</returns>
        protected override bool AcceptRow(SoDataReader reader)
        {
            return _shadowSelectionHelper.AcceptRow(reader);
        }

        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            base.InnerPopulateRowFromReader(reader, row);
            _shadowSelectionHelper.AddRowInfo(reader, row);
            row.StyleHint = _shadowSelectionHelper.SetStyleHint(row);
        }
    }


    #endregion

    #region Combined Sale Query
    [ArchiveProvider(ProviderName)]
    public class SaleSelectionCombinedProvider : CombinedSelectionProviderBase
    {
        public new const string ProviderName = "SaleSelectionCombined";

        /// <summary>
        /// The second argument names the static provider this combined provider uses.
        /// </summary>
        public SaleSelectionCombinedProvider() : base(false, "SaleStaticSelection") { }
    }

    [ArchiveProvider(ProviderName)]
    public class SaleShadowSelectionCombinedProvider : CombinedSelectionProviderBase
    {
        public new const string ProviderName = "SaleShadowSelectionCombined";

        public SaleShadowSelectionCombinedProvider() : base(true, "SaleShadowStaticSelection") { }
    }
    #endregion
    #endregion

    #region SaleSelection

    /// <summary>
    /// Static Archive list provider for sale rows based on a selection id.
    /// </summary>
    [ArchiveProvider(ProviderName)]
    public class SaleSelectionProvider : SaleSelectionProviderBase
    {
        public new const string ProviderName = "SaleSelection";

        /// <summary>
        /// Private constructor: instances come only through the ArchiveProvider registration under
        /// ProviderName.
        /// </summary>
        private SaleSelectionProvider() : base("SaleStaticSelection", "SaleDynamicSelection", "SaleSelectionCombined", false) 
        {
        }
    }

    #region Shadow

    [ArchiveProvider(ProviderName)]
    public class SaleShadowSelectionProvider : SaleSelectionProviderBase
    {
        public new const string ProviderName = "SaleShadowSelection";

        /// <summary>
        /// The Shadow variants of all three sub providers, with isShadow true so combined
        /// selections receive the flag.
        /// </summary>
        private SaleShadowSelectionProvider() : base("SaleShadowStaticSelection", "SaleShadowDynamicSelection", "SaleShadowSelectionCombined", true)
        {

        }
    }
    #endregion
    #endregion
}
