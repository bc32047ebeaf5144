using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Settings;
using ZenreTix.CRM.Tooltips;
using ZenreTix.CRM.Globalization;
using ZenreTix.Data;
using ZenreTix.Data.Schema;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.SRArchive;
using ZenreTix.SRArchive.Provider;
using ZenreTix.Urql;
using ZenreTix.Urql.Data.Query;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    #region TicketSelection

    /// <summary>
    /// Static Archive list provider for ticket rows based on a selection id.
    /// </summary>
    public abstract class TicketSelectionProviderBase : SelectionProviderBase
    {

        public TicketSelectionProviderBase(string staticProvidername, string dynamicProviderName, string combinedProviderName, bool isShadow)
            : base(staticProvidername, dynamicProviderName, combinedProviderName, isShadow)
        {

        }
        public static IEnumerable<ArchiveRow> GetTicketSelectionMembersRows(int selectionId, string[] returnColumns)
        {
            var selectionIdStr = selectionId.ToString();

            var restrictions = new List<ArchiveRestrictionInfo>() { new ArchiveRestrictionInfo(ColumnSelectionId, "=", selectionIdStr) };
            var archiveProvider = ArchiveProviderFactory.Create(TicketSelectionProvider.ProviderName);
            archiveProvider.SetOrderBy(new ArchiveOrderByInfo("ticketId", OrderBySortType.Ascending));
            archiveProvider.SetDesiredColumns(returnColumns);
            archiveProvider.SetRestriction(restrictions.ToArray());
            archiveProvider.SetPagingInfo(int.MaxValue, 0);
            return archiveProvider.GetRows(string.Empty);
        }
    }

    /// <summary>
    /// Show static selection members as a list of Tickets.
    /// </summary>
    [ArchiveProvider(ProviderName)]
    public class TicketSelectionStaticProvider : TypedQueryProviderBase<ArchiveRow, TicketSelectionMemberExtender>
    {
        /// <summary>
        /// The system name for this provider
        /// </summary>
        public const string ProviderName = "TicketStaticSelection";

        private const string _ticketEntityName = "ticket";

        /// <summary>
        /// Create an instance of this provider
        /// </summary>
        /// <remarks>
        /// The only purpose of this constructor is to publish the right entity.  There is no database backing/table so it 
        /// is one notch above abstract.
        /// </remarks>
        public TicketSelectionStaticProvider() : base(new ArchiveRowTypeInfo("ticket", "[SR_SINGULAR_TICKET]", false), new TicketSelectionMemberExtender())
        {
        }

        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            base.InnerPopulateRowFromReader(reader, row);

            var table = TableToExtend as TicketTableInfo;
            // The base URL is URL-encoded because it is nested inside this link as the url
            // parameter.
            row.AddLinkHint("nav=ticket&ticket_id=" + reader.GetInt32(table.TicketId) + "&person_id=" + reader.GetInt32(table.CustId) + "&url=" + HttpUtility.UrlEncode(CustomerService.GetBaseUrl(_ticketEntityName, CustomerService.CsUrlType.Internal)));
        }
    }

    /// <summary>
    /// Show shadow static selection members as a list of Tickets.
    /// </summary>
    [ArchiveProvider(ProviderName)]
    public class TicketShadowSelectionStaticProvider : TicketSelectionStaticProvider
    {
        /// <summary>
        /// The system name for this provider
        /// </summary>
        public new const string ProviderName = "TicketShadowStaticSelection";
        private ShadowSelectionHelper _shadowSelectionHelper;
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

    #region Dynamic Ticket Query

    [ArchiveProvider(ProviderName)]
    public class TicketSelectionDynamicProvider : DynamicSelectionProviderBase<ArchiveRow, TicketTicketExtender>
    {
        public new const string ProviderName = "TicketDynamicSelection";

        /// <summary>
        /// The entity name used when generating urls.
        /// </summary>
        /// <remarks>Because of security reasons, "ticket" is hard coded here instead of using GetArchiveEntityDescription() to get the name </remarks>
        private const string _ticketEntityName = "ticket";

        private ArchiveColumnData _selectionId;
        private ArchiveColumnData _rowKind;

        protected ArchiveColumnInfo _colSelectionId = new ArchiveColumnInfo("selectionId", "[SR_SELECTION_ID]", "[SR_SELECTION_ID_TOOLTIP]", "int", false, false, "8c", "int");
        protected ArchiveColumnInfo _colRowKind = new ArchiveColumnInfo("rowKind", "[SR_SELECTION_ROWKIND]", "[SR_SELECTION_ROWKIND_TOOLTIP]", "icon", false, true, "3c");

        /// <summary>
        /// Create an instance of the ticket archive list provider.
        /// </summary>
        public TicketSelectionDynamicProvider() : base(new ArchiveRowTypeInfo("ticket", "[SR_PL_TICKETS]", false), new TicketTicketExtender())
        {
        }
        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            // Every row shows the same selection id and "dynamic" kind, built once in
            // SetRestriction.
            row.AddOverlappingColumn(_colSelectionId.Name, _selectionId).SetRawValue(_selectionId.RawValue);
            row.AddOverlappingColumn(_colRowKind.Name, _rowKind);

            var table = TableToExtend as TicketTableInfo;
            // Replaces any nav link the extender added with one to the ticket, its person and the
            // internal ticket URL.
            row.RemoveLinkHint("nav");
            row.AddLinkHint("nav=ticket&ticket_id=" + reader.GetInt32(table.TicketId) + "&person_id=" + reader.GetInt32(table.CustId) + "&url=" + HttpUtility.UrlEncode(CustomerService.GetBaseUrl(_ticketEntityName, CustomerService.CsUrlType.Internal)));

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
    public class TicketShadowSelectionDynamicProvider : TicketSelectionDynamicProvider
    {
        public new const string ProviderName = "TicketShadowDynamicSelection";
        private ShadowSelectionHelper _shadowSelectionHelper;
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
            base.SetDesiredColumns(ShadowSelectionHelper.AddContactAndPersonColumns(columnIds));
        }

        /// <summary>
        /// Determines whether this reader is to be accepted It's important that we change as little as possible
        /// for paginating because it uses the same sql and we don't have a filter on row index level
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

    #endregion

    #region Combined Ticket Query
    [ArchiveProvider(ProviderName)]
    public class TicketSelectionCombinedProvider : CombinedSelectionProviderBase
    {
        public new const string ProviderName = "TicketSelectionCombined";

        public TicketSelectionCombinedProvider() : base(false, "TicketStaticSelection") { }
    }

    [ArchiveProvider(ProviderName)]
    public class TicketShadowSelectionCombinedProvider : CombinedSelectionProviderBase
    {
        public new const string ProviderName = "TicketShadowSelectionCombined";

        public TicketShadowSelectionCombinedProvider() : base(true, "TicketShadowStaticSelection") { }
    }
    #endregion
    #endregion

    #region TicketSelection

    /// <summary>
    /// Static Archive list provider for Ticket rows based on a selection id.
    /// </summary>
    [ArchiveProvider(ProviderName)]
    public class TicketSelectionProvider : TicketSelectionProviderBase
    {
        public new const string ProviderName = "TicketSelection";

        /// <summary>
        /// Private constructor: instances come only through the ArchiveProvider registration under
        /// ProviderName.
        /// </summary>
        private TicketSelectionProvider() : base("TicketStaticSelection", "TicketDynamicSelection", "TicketSelectionCombined", false)
        {
        }
    }

    #region Shadow

    [ArchiveProvider(ProviderName)]
    public class TicketShadowSelectionProvider : TicketSelectionProviderBase
    {
        public new const string ProviderName = "TicketShadowSelection";

        /// <summary>
        /// The Shadow variants of all three sub providers, with isShadow true so combined
        /// selections receive the flag.
        /// </summary>
        private TicketShadowSelectionProvider() : base("TicketShadowStaticSelection", "TicketShadowDynamicSelection", "TicketShadowSelectionCombined", true)
        {

        }
    }
    #endregion 
    #endregion
}
