using System;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Sentries;
using ZenreTix.CRM;
using ZenreTix.CRM.Internal;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows.Validation;
using ZenreTix.Data;
using ZenreTix.Data.Schema;
using ZenreTix.Data.Database;
using ZenreTix.Data.SQL;
using ZenreTix.Logging;
using ZenreTix.Util;

namespace ZenreTix.CRM.Rows
{
    #pragma warning restore 1591
    /// <summary>
    /// Represents a row in the TicketType table.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
    public partial class TicketTypeRow: TableRowBase
    {
        #region Abstract search classes
        /// <summary>
        /// An SQL data reader that returns rows from the TicketType table.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        public abstract partial class TicketTypeRowIdxBase: IdxBase<TicketTypeTableInfo>
        {
            public static implicit operator TicketTypeRow(TicketTypeRowIdxBase pThis)
            {
                return pThis.ToTicketTypeRow();
            }

            public static implicit operator TicketTypeRows(TicketTypeRowIdxBase pThis)
            {
                return pThis.ToTicketTypeRows();
            }

            /// <summary>
            /// Constructor
            /// </summary>
            protected TicketTypeRowIdxBase() : base(ZenreTix.Data.TablesInfo.GetTicketTypeTableInfo())
            {
            }

            /// <summary>
            /// The TableInfo object describes the TicketType table.
            /// </summary>
            [global::System.ObsoleteAttribute("Use the inherited TableInfo property instead.", false)]
            public ZenreTix.CRM.Data.TicketTypeTableInfo TicketTypeTableInfo
            {
                // This cast always succeeds, since the constructor passes the ticket-type table
                // info to the base class.
                get { return (ZenreTix.CRM.Data.TicketTypeTableInfo)TableInfo; }
            }

            /// <summary>
            /// Runs an SQL query and returns the first row it creates (or null if the query did not return any rows).
            /// </summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<TicketTypeRow> ToTicketTypeRowAsync(CancellationToken cancellationToken = default)
            {
                return await ToTicketTypeRowAsync(null, cancellationToken);
            }

            /// <summary>
            /// Runs an SQL query and returns the first row it creates (or null if the query did not return any rows).
            /// </summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<TicketTypeRow> ToTicketTypeRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The row is created through the class factory with this idx, so the row takes its
                // TableInfo from the idx. Even when the query matches nothing, a row object is
                // returned, not null.
                var row = (TicketTypeRow)ClassFactory.Create(typeof(TicketTypeRow), this);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            /// <summary>
            /// Runs an SQL query and returns all rows it creates (or an empty rows collection if the query did not return any rows).
            /// </summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<TicketTypeRows> ToTicketTypeRowsAsync(CancellationToken cancellationToken = default)
            {
                // The cast selects the handler-factory overload, because a bare null would be
                // ambiguous between the two overloads.
                return await ToTicketTypeRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
            }

            /// <summary>
            /// Runs an SQL query and returns all rows it creates (or an empty rows collection if the query did not return any rows).
            /// </summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<TicketTypeRows> ToTicketTypeRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection is returned even when it is empty. A null handler factory is
                // passed on unchanged to RowsLoadAsync.
                var rows = new TicketTypeRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

        }
        /// <summary>
        /// A full row idx. To add indexes, use the By<i>&lt;FieldName&gt;</i> methods.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        public abstract class TicketTypeRowIdx: TicketTypeRowIdxBase
        {
            #region W2.X
            /// <summary>
            /// Protected TicketType constructor according to description in w2x file
            /// </summary>
            protected TicketTypeRowIdx() : base()
            {
            }
            #endregion
        }


        /// <summary>
        /// An idx that returns a row from the TicketType table based on its primary key. (The primary key is the TicketTypeId column.)
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        public class IdxTicketTypeId: TicketTypeRowIdx
        {
            private int _ticketTypeId;

            /// <summary>
            /// Initializes the IdxTicketTypeId class with column retrieval value
            /// </summary>
            public IdxTicketTypeId(int ticketTypeId)
            {
                _ticketTypeId = ticketTypeId;
            }

            /// <summary>
            /// Used by the <see cref="TicketTypeRowIdxBase.ToTicketTypeRowAsync(CancellationToken)"/> method to fill row columns with idx values.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((TicketTypeRow)baseRow)._currentTicketTypeId = _ticketTypeId;
            }
            #pragma warning restore 1591

            /// <summary>
            /// The column criteria used when running the SQL query for this row.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                // The id is sent as a query parameter rather than written into the SQL text.
                get { return TableInfo.TicketTypeId.Equal(S.Parameter(_ticketTypeId)); }
            }
        }

        /// <summary>
        /// An idx that returns rows from the TicketType table based on its Name field.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        public class IdxName: TicketTypeRowIdx
        {
            private string _name;

            /// <summary>
            /// Initializes the IdxName class with column retrieval value
            /// </summary>
            public IdxName(string name)
            {
                _name = name;
            }

            /// <summary>
            /// Used by the <see cref="TicketTypeRowIdxBase.ToTicketTypeRowAsync(CancellationToken)"/> method to fill row columns with idx values.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((TicketTypeRow)baseRow)._currentName = _name;
            }
            #pragma warning restore 1591

            /// <summary>
            /// The column criteria used when running the SQL query for this row.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                // Matching is by equality on Name. If several rows share a name,
                // ToTicketTypeRowAsync loads only one of them.
                get { return TableInfo.Name.Equal(S.Parameter(_name)); }
            }
        }

        /// <summary>
        /// A custom idx, where you control the Restriction and OrderBy clauses as you wish. To query the database, simply construct an instance and call common methods like ToTicketTypeRow() or ToTicketTypeRows().
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        public sealed class CustomSearch : TicketTypeRowIdx
        {
            /// <summary>
            /// This stays null until it is set or added to.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// Custom idx constructor. Consider not using this method, but prefer the Methods for field-specific Clause construction.
            /// </summary>
            public CustomSearch() : base()
            {
                // The OrderBy is created once at construction and exposed read-only, so callers
                // add sort terms to this instance rather than replacing it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }
            #pragma warning restore 1591

            /// <summary>
            /// Used by the <see cref="TicketTypeRowIdxBase.ToTicketTypeRowAsync(CancellationToken)"/> method to fill row columns with idx values.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }
            #pragma warning restore 1591

            /// <summary>
            /// The column criteria used when running the SQL query for this row.
            /// </summary>
            protected override Restriction InnerRestriction { get { return _restriction; } }

            #pragma warning restore 1591

            /// <summary>
            /// A set of data sorting criteria.  Set at construction time to an empty OrderBy.
            /// </summary>
            protected override OrderBy InnerOrderBy { get { return _orderBy; } }

            /// <summary>
            /// Gets or sets the restriction used when running the SQL query.
            /// </summary>
            public Restriction Restriction { get { return _restriction; } set { _restriction = value; } }

            /// <summary>
            /// A set of data sorting criteria.
            /// </summary>
            public OrderBy OrderBy { get { return _orderBy; } }

            /// <summary>
            /// Adds restriction to the main restrictions using an and-operator.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first restriction added becomes the whole restriction. Later ones are
                // combined with it, so RestrictionAnd(a) followed by RestrictionOr(b) yields (a
                // AND b)... more precisely a OR b with a kept as the left side. While no
                // restriction has been added, InnerRestriction returns null.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Adds restriction to the main restrictions using an or-operator.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // The same seeding rule applies as in RestrictionAnd. Calls build left to right,
                // for example ((a AND b) OR c).
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }

        }

        #endregion

        /// <summary>
        /// Set in the constructor and replaced on each load.
        /// </summary>
        private TicketTypeTableInfo _tableInfo;
        #pragma warning restore 1591

        #region Persisted/Current Value Members

        // These fields hold the actual data contained within the row
        #region Persisted/Current Field Declarations
        /// <summary>
        /// Contains the TicketTypeId column value in the database.
        /// </summary>
        protected int _persistedTicketTypeId;
        /// <summary>
        /// Contains the Name column value in the database.
        /// </summary>
        protected string _persistedName = string.Empty;
        /// <summary>
        /// Contains the Rank column value in the database.
        /// </summary>
        protected short _persistedRank;
        /// <summary>
        /// Contains the Tooltip column value in the database.
        /// </summary>
        protected string _persistedTooltip = string.Empty;
        /// <summary>
        /// Contains the Icon column value in the database.
        /// </summary>
        protected string _persistedIcon = string.Empty;
        /// <summary>
        /// Contains the DefaultStatus column value in the database.
        /// </summary>
        protected int _persistedDefaultStatus;
        /// <summary>
        /// Contains the DefaultPriority column value in the database.
        /// </summary>
        protected int _persistedDefaultPriority;
        /// <summary>
        /// Contains the ReplyTemplate column value in the database.
        /// </summary>
        protected int _persistedReplyTemplate;
        /// <summary>
        /// Contains the IsExternal column value in the database.
        /// </summary>
        protected short _persistedIsExternal;
        /// <summary>
        /// Contains the Registered column value in the database.
        /// </summary>
        protected DateTime _persistedRegistered = DateTime.MinValue;
        /// <summary>
        /// Contains the RegisteredAssociateId column value in the database.
        /// </summary>
        protected int _persistedRegisteredAssociateId;
        /// <summary>
        /// Contains the Updated column value in the database.
        /// </summary>
        protected DateTime _persistedUpdated = DateTime.MinValue;
        /// <summary>
        /// Contains the UpdatedAssociateId column value in the database.
        /// </summary>
        protected int _persistedUpdatedAssociateId;
        /// <summary>
        /// Contains the UpdatedCount column value in the database.
        /// </summary>
        protected short _persistedUpdatedCount;
        /// <summary>
        /// Contains the IsDefault column value in the database.
        /// </summary>
        protected short _persistedIsDefault;
        /// <summary>
        /// Contains the ShowInNew column value in the database.
        /// </summary>
        protected short _persistedShowInNew;
        /// <summary>
        /// Contains the ExcludeSignature column value in the database.
        /// </summary>
        protected short _persistedExcludeSignature;
        /// <summary>
        /// Contains the ExcludeEmailRecipients column value in the database.
        /// </summary>
        protected short _persistedExcludeEmailRecipients;
        /// <summary>
        /// Contains the ExternalAsDefault column value in the database.
        /// </summary>
        protected short _persistedExternalAsDefault;
        /// <summary>
        /// Contains the VisibleForGroups column value in the database.
        /// </summary>
        protected int[] _persistedVisibleForGroups = new int[0];
        /// <summary>
        /// Contains the ReplyForwardNoSignature column value in the database.
        /// </summary>
        protected short _persistedReplyForwardNoSignature;
        /// <summary>
        /// Contains the ReplyExternalAsDefault column value in the database.
        /// </summary>
        protected short _persistedReplyExternalAsDefault;
        /// <summary>
        /// Contains the TicketTypeId column value in memory.
        /// </summary>
        protected int _currentTicketTypeId;
        /// <summary>
        /// Contains the Name column value in memory.
        /// </summary>
        protected string _currentName = string.Empty;
        /// <summary>
        /// Contains the Rank column value in memory.
        /// </summary>
        protected short _currentRank;
        /// <summary>
        /// Contains the Tooltip column value in memory.
        /// </summary>
        protected string _currentTooltip = string.Empty;
        /// <summary>
        /// Contains the Icon column value in memory.
        /// </summary>
        protected string _currentIcon = string.Empty;
        /// <summary>
        /// Contains the DefaultStatus column value in memory.
        /// </summary>
        protected int _currentDefaultStatus;
        /// <summary>
        /// Contains the DefaultPriority column value in memory.
        /// </summary>
        protected int _currentDefaultPriority;
        /// <summary>
        /// Contains the ReplyTemplate column value in memory.
        /// </summary>
        protected int _currentReplyTemplate;
        /// <summary>
        /// Contains the IsExternal column value in memory.
        /// </summary>
        protected short _currentIsExternal;
        /// <summary>
        /// Contains the Registered column value in memory.
        /// </summary>
        protected DateTime _currentRegistered = DateTime.MinValue;
        /// <summary>
        /// Contains the RegisteredAssociateId column value in memory.
        /// </summary>
        protected int _currentRegisteredAssociateId;
        /// <summary>
        /// Contains the Updated column value in memory.
        /// </summary>
        protected DateTime _currentUpdated = DateTime.MinValue;
        /// <summary>
        /// Contains the UpdatedAssociateId column value in memory.
        /// </summary>
        protected int _currentUpdatedAssociateId;
        /// <summary>
        /// Contains the UpdatedCount column value in memory.
        /// </summary>
        protected short _currentUpdatedCount;
        /// <summary>
        /// Contains the IsDefault column value in memory.
        /// </summary>
        protected short _currentIsDefault;
        /// <summary>
        /// Contains the ShowInNew column value in memory.
        /// </summary>
        protected short _currentShowInNew;
        /// <summary>
        /// Contains the ExcludeSignature column value in memory.
        /// </summary>
        protected short _currentExcludeSignature;
        /// <summary>
        /// Contains the ExcludeEmailRecipients column value in memory.
        /// </summary>
        protected short _currentExcludeEmailRecipients;
        /// <summary>
        /// Contains the ExternalAsDefault column value in memory.
        /// </summary>
        protected short _currentExternalAsDefault;
        /// <summary>
        /// Contains the VisibleForGroups column value in memory.
        /// </summary>
        protected int[] _currentVisibleForGroups = new int[0];
        /// <summary>
        /// Contains the ReplyForwardNoSignature column value in memory.
        /// </summary>
        protected short _currentReplyForwardNoSignature;
        /// <summary>
        /// Contains the ReplyExternalAsDefault column value in memory.
        /// </summary>
        protected short _currentReplyExternalAsDefault;
        #endregion


        #endregion

        #region Field access by name

        /// <summary>
        /// Normalizes a field name for lookup: lower case, without underscores.
        /// </summary>
        private static string NormalizeFieldName(string fieldName)
        {
            // Lookup ignores case and underscores, so "Ticket_Type_Id", "TICKETTYPEID" and
            // "ticketTypeId" all map to "tickettypeid". A field name of null throws a
            // NullReferenceException here.
            return fieldName.ToLowerInvariant().Replace("_", "");
        }

        /// <summary>
        /// True if the current user may read the given field.
        /// </summary>
        private bool CanRead(ZenreTix.Data.SQL.FieldInfo field)
        {
            // Read rights are asked of the sentries for each field on every call. Nothing is
            // cached in this class.
            return _sentries.FieldRight(field).CanDo(EFieldRight.Read);
        }

        /// <summary>
        /// True if the field belongs to the table of this row.
        /// </summary>
        private bool IsOwnField(ZenreTix.Data.SQL.FieldInfo field)
        {
            // A loaded row only accepts field objects from its own TableInfo instance. A new row
            // accepts any field of the same table, since it may still hold a default TableInfo
            // that differs from the one a caller built its fields from.
            return (ReferenceEquals(field.Parent, TableInfo) && !IsNew)
                || (field.Parent.IsSameTable(TableInfo) && IsNew);
        }

        /// <summary>
        /// Gets or sets the current value of a field by its name.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                // Getters return the current in-memory value, not the stored one. No read-right
                // check is made on this path.
                switch (NormalizeFieldName(fieldName))
                {
                    case "tickettypeid": return TicketTypeId;
                    case "name": return Name;
                    case "rank": return Rank;
                    case "tooltip": return Tooltip;
                    case "icon": return Icon;
                    case "defaultstatus": return DefaultStatus;
                    case "defaultpriority": return DefaultPriority;
                    case "replytemplate": return ReplyTemplate;
                    case "isexternal": return IsExternal;
                    case "registered": return Registered;
                    case "registeredassociateid": return RegisteredAssociateId;
                    case "updated": return Updated;
                    case "updatedassociateid": return UpdatedAssociateId;
                    case "updatedcount": return UpdatedCount;
                    case "isdefault": return IsDefault;
                    case "showinnew": return ShowInNew;
                    case "excludesignature": return ExcludeSignature;
                    case "excludeemailrecipients": return ExcludeEmailRecipients;
                    case "externalasdefault": return ExternalAsDefault;
                    case "visibleforgroups": return VisibleForGroups;
                    case "replyforwardnosignature": return ReplyForwardNoSignature;
                    case "replyexternalasdefault": return ReplyExternalAsDefault;
                    default:
                        // An unknown name throws, unlike IsPersistedFieldValueKnown, which answers
                        // false.
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                // Values are cast directly, not converted, so a boxed int passed for a short
                // column throws InvalidCastException. For example, (short)(object)5 fails because
                // the literal 5 is an int.
                switch (NormalizeFieldName(fieldName))
                {
                    // The primary key cannot be set by name. It changes only through loading,
                    // SetPrimaryKey or SetRowAsNew.
                    case "tickettypeid":
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "name": Name = (string)value; break;
                    case "rank": Rank = (short)value; break;
                    case "tooltip": Tooltip = (string)value; break;
                    case "icon": Icon = (string)value; break;
                    case "defaultstatus": DefaultStatus = (int)value; break;
                    case "defaultpriority": DefaultPriority = (int)value; break;
                    case "replytemplate": ReplyTemplate = (int)value; break;
                    case "isexternal": IsExternal = (short)value; break;
                    case "registered": Registered = (DateTime)value; break;
                    case "registeredassociateid": RegisteredAssociateId = (int)value; break;
                    case "updated": Updated = (DateTime)value; break;
                    case "updatedassociateid": UpdatedAssociateId = (int)value; break;
                    case "updatedcount": UpdatedCount = (short)value; break;
                    case "isdefault": IsDefault = (short)value; break;
                    case "showinnew": ShowInNew = (short)value; break;
                    case "excludesignature": ExcludeSignature = (short)value; break;
                    case "excludeemailrecipients": ExcludeEmailRecipients = (short)value; break;
                    case "externalasdefault": ExternalAsDefault = (short)value; break;
                    case "visibleforgroups": VisibleForGroups = (int[])value; break;
                    case "replyforwardnosignature": ReplyForwardNoSignature = (short)value; break;
                    case "replyexternalasdefault": ReplyExternalAsDefault = (short)value; break;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Sets the current value of a field by its name.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            // This keeps the same mapping and casts as the indexer setter. A column added in one
            // place must be added in both.
            switch (NormalizeFieldName(fieldName))
            {
                case "tickettypeid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "name": Name = (string)value; break;
                case "rank": Rank = (short)value; break;
                case "tooltip": Tooltip = (string)value; break;
                case "icon": Icon = (string)value; break;
                case "defaultstatus": DefaultStatus = (int)value; break;
                case "defaultpriority": DefaultPriority = (int)value; break;
                case "replytemplate": ReplyTemplate = (int)value; break;
                case "isexternal": IsExternal = (short)value; break;
                case "registered": Registered = (DateTime)value; break;
                case "registeredassociateid": RegisteredAssociateId = (int)value; break;
                case "updated": Updated = (DateTime)value; break;
                case "updatedassociateid": UpdatedAssociateId = (int)value; break;
                case "updatedcount": UpdatedCount = (short)value; break;
                case "isdefault": IsDefault = (short)value; break;
                case "showinnew": ShowInNew = (short)value; break;
                case "excludesignature": ExcludeSignature = (short)value; break;
                case "excludeemailrecipients": ExcludeEmailRecipients = (short)value; break;
                case "externalasdefault": ExternalAsDefault = (short)value; break;
                case "visibleforgroups": VisibleForGroups = (int[])value; break;
                case "replyforwardnosignature": ReplyForwardNoSignature = (short)value; break;
                case "replyexternalasdefault": ReplyExternalAsDefault = (short)value; break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Returns the persisted value of a field of this table, or an empty value if the user may not read it; null for fields of other tables.
        /// </summary>
        public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
        {
            // Fields of other tables give null rather than an exception. This lets callers walk
            // mixed field lists.
            if (!IsOwnField(field))
                return null;

            switch (NormalizeFieldName(field.Name))
            {
                // When the user lacks read rights, an empty value of the column type is returned
                // instead of the stored one: 0, the empty string, DateTime.MinValue or an empty
                // array. Callers cannot tell a hidden value from a stored empty one, so use
                // IsPersistedFieldValueKnown to distinguish them.
                case "tickettypeid": return CanRead(_tableInfo.TicketTypeId) ? _persistedTicketTypeId : 0;
                case "name": return CanRead(_tableInfo.Name) ? _persistedName : string.Empty;
                case "rank": return CanRead(_tableInfo.Rank) ? _persistedRank : (short)0;
                case "tooltip": return CanRead(_tableInfo.Tooltip) ? _persistedTooltip : string.Empty;
                case "icon": return CanRead(_tableInfo.Icon) ? _persistedIcon : string.Empty;
                case "defaultstatus": return CanRead(_tableInfo.DefaultStatus) ? _persistedDefaultStatus : 0;
                case "defaultpriority": return CanRead(_tableInfo.DefaultPriority) ? _persistedDefaultPriority : 0;
                case "replytemplate": return CanRead(_tableInfo.ReplyTemplate) ? _persistedReplyTemplate : 0;
                case "isexternal": return CanRead(_tableInfo.IsExternal) ? _persistedIsExternal : (short)0;
                case "registered": return CanRead(_tableInfo.Registered) ? _persistedRegistered : DateTime.MinValue;
                case "registeredassociateid": return CanRead(_tableInfo.RegisteredAssociateId) ? _persistedRegisteredAssociateId : 0;
                case "updated": return CanRead(_tableInfo.Updated) ? _persistedUpdated : DateTime.MinValue;
                case "updatedassociateid": return CanRead(_tableInfo.UpdatedAssociateId) ? _persistedUpdatedAssociateId : 0;
                case "updatedcount": return CanRead(_tableInfo.UpdatedCount) ? _persistedUpdatedCount : (short)0;
                case "isdefault": return CanRead(_tableInfo.IsDefault) ? _persistedIsDefault : (short)0;
                case "showinnew": return CanRead(_tableInfo.ShowInNew) ? _persistedShowInNew : (short)0;
                case "excludesignature": return CanRead(_tableInfo.ExcludeSignature) ? _persistedExcludeSignature : (short)0;
                case "excludeemailrecipients": return CanRead(_tableInfo.ExcludeEmailRecipients) ? _persistedExcludeEmailRecipients : (short)0;
                case "externalasdefault": return CanRead(_tableInfo.ExternalAsDefault) ? _persistedExternalAsDefault : (short)0;
                case "visibleforgroups": return CanRead(_tableInfo.VisibleForGroups) ? _persistedVisibleForGroups : new int[0];
                case "replyforwardnosignature": return CanRead(_tableInfo.ReplyForwardNoSignature) ? _persistedReplyForwardNoSignature : (short)0;
                case "replyexternalasdefault": return CanRead(_tableInfo.ReplyExternalAsDefault) ? _persistedReplyExternalAsDefault : (short)0;
                default:
                    throw new ArgumentException("Unknown field: " + field.Name);
            }
        }

        /// <summary>
        /// True if the persisted value of a field of this table may be read by the current user.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
        {
            // Unlike GetPersistedFieldValue, this method answers false for unknown or foreign
            // fields instead of throwing.
            if (!IsOwnField(field))
                return false;

            switch (NormalizeFieldName(field.Name))
            {
                case "tickettypeid": return CanRead(_tableInfo.TicketTypeId);
                case "name": return CanRead(_tableInfo.Name);
                case "rank": return CanRead(_tableInfo.Rank);
                case "tooltip": return CanRead(_tableInfo.Tooltip);
                case "icon": return CanRead(_tableInfo.Icon);
                case "defaultstatus": return CanRead(_tableInfo.DefaultStatus);
                case "defaultpriority": return CanRead(_tableInfo.DefaultPriority);
                case "replytemplate": return CanRead(_tableInfo.ReplyTemplate);
                case "isexternal": return CanRead(_tableInfo.IsExternal);
                case "registered": return CanRead(_tableInfo.Registered);
                case "registeredassociateid": return CanRead(_tableInfo.RegisteredAssociateId);
                case "updated": return CanRead(_tableInfo.Updated);
                case "updatedassociateid": return CanRead(_tableInfo.UpdatedAssociateId);
                case "updatedcount": return CanRead(_tableInfo.UpdatedCount);
                case "isdefault": return CanRead(_tableInfo.IsDefault);
                case "showinnew": return CanRead(_tableInfo.ShowInNew);
                case "excludesignature": return CanRead(_tableInfo.ExcludeSignature);
                case "excludeemailrecipients": return CanRead(_tableInfo.ExcludeEmailRecipients);
                case "externalasdefault": return CanRead(_tableInfo.ExternalAsDefault);
                case "visibleforgroups": return CanRead(_tableInfo.VisibleForGroups);
                case "replyforwardnosignature": return CanRead(_tableInfo.ReplyForwardNoSignature);
                case "replyexternalasdefault": return CanRead(_tableInfo.ReplyExternalAsDefault);
                default:
                    // An unknown field name gives false rather than an ArgumentException.
                    return false;
            }
        }

        #endregion

        /// <summary>
        /// Creates a new empty row and assigns its TableIdxSearch object. Used internally by the SearchEngine.
        /// </summary>
        #pragma warning disable 1591
        protected internal TicketTypeRow(TicketTypeRow.TicketTypeRowIdxBase idx) : base(idx)
        {
            // When an idx is supplied, its TableInfo is used so that restrictions built on that
            // instance match this row in IsOwnField. Without one, the shared table info is
            // fetched.
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
                return;
            }
            // This fallback is used when rows are created without an idx, as CreateNew does.
            _tableInfo = TablesInfo.GetTicketTypeTableInfo();
        }
        #pragma warning restore 1591

        /// <summary>
        /// Constructor called by ClassFactory
        /// </summary>
        public static TicketTypeRow CreateNew()
        {
            // The factory may return a subclass registered for TicketTypeRow. The cast requires
            // that it derive from this class.
            return (TicketTypeRow) ZenreTix.Factory.ClassFactory.Create(typeof (TicketTypeRow));
        }

        /// <summary>
        /// Constructor called by collections to populate from sqlResult
        /// </summary>
        public static TicketTypeRow GetFromReader(SoDataReader reader, TicketTypeTableInfo tableInfo)
        {
            TicketTypeRow newRow = TicketTypeRow.CreateNew();
            // A null id in the reader means no row was matched, and the empty new row is returned
            // unloaded. Its stored id stays 0, so it reports IsNew.
            if (reader[tableInfo.TicketTypeId] != null)
                newRow.Load(reader, tableInfo);
            return newRow;
        }


        /// <summary>
        /// Retrieves a TicketTypeRow based on a custom search.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<TicketTypeRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            // A null query throws NullReferenceException. The result is a row object even when
            // nothing matched, so check IsNew.
            return await query.ToTicketTypeRowAsync(cancellationToken);
        }

        /// <summary>
        /// Retrieves a TicketTypeRow based on the TicketTypeId index.
        /// </summary>
        public static async Task<TicketTypeRow> GetFromIdxTicketTypeIdAsync(int ticketTypeId, CancellationToken cancellationToken = default)
        {
                        // The returned row is never null. When no type has the id, it stays new
                        // with id 0.
                        var idx = new IdxTicketTypeId(ticketTypeId);
            return await idx.ToTicketTypeRowAsync(cancellationToken);
        }



        /// <summary>
        /// Retrieves a TicketTypeRow based on the Name index.
        /// </summary>
        public static async Task<TicketTypeRow> GetFromIdxNameAsync(string name, CancellationToken cancellationToken = default)
        {
                        // When more than one type has the name, only one is loaded.
                        var idx = new IdxName(name);
            return await idx.ToTicketTypeRowAsync(cancellationToken);
        }



        #region Table and column information

        /// <summary>
        /// The TableInfo object describes the TicketType table.
        /// </summary>
        public override ZenreTix.Data.SQL.TableInfo TableInfo
        {
            // This is the instance that IsOwnField compares fields against.
            get { return _tableInfo; }
        }

        /// <summary>
        /// The TableInfo object describes the TicketType table.
        /// </summary>
        public TicketTypeTableInfo TicketTypeTableInfo
        {
            get { return _tableInfo; }
        }
        #endregion

        #region Set/get methods

        /// <summary>
        /// Sets default values on this row based on an IRowDefaultProvider implementation.
        /// </summary>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            // Defaults come from the strategy through RowDefaulter. They are applied to the
            // current values only, and nothing is saved here.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }
        #endregion

         /// <summary>
        /// For debugging purposes only
        /// </summary>
        public override string ToString()
        {
            string text =  "TicketType ";
            if (IsNew)
                text += "[New] ";
            if (IsDirty)
                text += "[Dirty] ";
            text += "(" + this.TicketTypeId.ToString() + ") ";
            // Only non-empty text fields are appended. For a new row with only Name "Bug" set, and
            // the id still 0, the result is "TicketType [New] [Dirty] (0) Bug, ".
            if (_currentName != string.Empty)
                text += _currentName + ", ";
            if (_currentTooltip != string.Empty)
                text += _currentTooltip + ", ";
            if (_currentIcon != string.Empty)
                text += _currentIcon + ", ";
            return text;
        }

        /// <summary>
        /// Returns the value of the primary key column for this row.
        /// </summary>
        protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
        {
            // The id is already an int. The conversion leaves its value unchanged.
            get { return ZenreTix.Data.S.Parameter(Convert.ToInt32(_currentTicketTypeId)); }
        }
        /// <summary>
        /// Returns the primary key column for the table this row belongs to.
        /// </summary>
        protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.TicketTypeId; }
        }

        /// <summary>
        /// True if the row has never been saved to the database.
        /// </summary>
        public override bool IsNew
        {
            // A row counts as new exactly when its stored id is zero, so the id field doubles as
            // the insert-or-update switch. OnLoad and OnSavedAsync set it from stored data;
            // SetRowAsNew clears it.
            get { return this._persistedTicketTypeId == 0; }
        }

        /// <summary>
        /// Sets the SetValueRow object to a state where the row will be inserted on next save operation.
        /// </summary>
        public override void SetRowAsNew()
        {
            // Clearing the stored id makes IsNew true, so the next save sends every column, as it
            // would for an insert.
            this._persistedTicketTypeId = 0;
            // The current id becomes -1, which differs from the stored 0. IsDirty therefore
            // reports true even when no other field has been edited.
            this._currentTicketTypeId = -1;
        }

        /// <summary>
        /// True if there are any differences between the persisted and current version of this row.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                bool isDirty =   _currentTicketTypeId != _persistedTicketTypeId
                    || _currentName != _persistedName
                    || _currentRank != _persistedRank
                    || _currentTooltip != _persistedTooltip
                    || _currentIcon != _persistedIcon
                    || _currentDefaultStatus != _persistedDefaultStatus
                    || _currentDefaultPriority != _persistedDefaultPriority
                    || _currentReplyTemplate != _persistedReplyTemplate
                    || _currentIsExternal != _persistedIsExternal
                    || _currentRegistered != _persistedRegistered
                    || _currentRegisteredAssociateId != _persistedRegisteredAssociateId
                    || _currentUpdated != _persistedUpdated
                    || _currentUpdatedAssociateId != _persistedUpdatedAssociateId
                    || _currentUpdatedCount != _persistedUpdatedCount
                    || _currentIsDefault != _persistedIsDefault
                    || _currentShowInNew != _persistedShowInNew
                    || _currentExcludeSignature != _persistedExcludeSignature
                    || _currentExcludeEmailRecipients != _persistedExcludeEmailRecipients
                    || _currentExternalAsDefault != _persistedExternalAsDefault
                    || !CollectionOps.ArraysEquivalent(_currentVisibleForGroups, _persistedVisibleForGroups)
                    || _currentReplyForwardNoSignature != _persistedReplyForwardNoSignature
                    || _currentReplyExternalAsDefault != _persistedReplyExternalAsDefault
                ;
                // Because a new row's current id is normally not 0, a row with no other edits can
                // still report dirty.
                return isDirty;
            }
        }

        /// <summary>
        /// Returns an ArgumentParameterCollection containing field names paired with either a default or current argument.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                var pairs = new ArgumentParameterCollection();
                // A new row sends every column with its current value. An existing row sends only
                // the columns whose current value differs from the stored one. For example, if
                // only Name and Rank were edited, the update carries just those two pairs.
                if (IsNew)
                {
                    // The id is sent for a new row as well. For a row reset by SetRowAsNew, that
                    // value is -1.
                    pairs[_tableInfo.TicketTypeId] = ZenreTix.Data.S.Parameter(this._currentTicketTypeId);
                    pairs[_tableInfo.Name] = ZenreTix.Data.S.Parameter(this._currentName);
                    // Every short column passes true as a second argument to S.Parameter, while
                    // int, string, DateTime and array columns do not. Keep this split when adding
                    // columns of the same types.
                    pairs[_tableInfo.Rank] = ZenreTix.Data.S.Parameter(this._currentRank, true);
                    pairs[_tableInfo.Tooltip] = ZenreTix.Data.S.Parameter(this._currentTooltip);
                    pairs[_tableInfo.Icon] = ZenreTix.Data.S.Parameter(this._currentIcon);
                    pairs[_tableInfo.DefaultStatus] = ZenreTix.Data.S.Parameter(this._currentDefaultStatus);
                    pairs[_tableInfo.DefaultPriority] = ZenreTix.Data.S.Parameter(this._currentDefaultPriority);
                    pairs[_tableInfo.ReplyTemplate] = ZenreTix.Data.S.Parameter(this._currentReplyTemplate);
                    pairs[_tableInfo.IsExternal] = ZenreTix.Data.S.Parameter(this._currentIsExternal, true);
                    pairs[_tableInfo.Registered] = ZenreTix.Data.S.Parameter(this._currentRegistered);
                    pairs[_tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(this._currentRegisteredAssociateId);
                    pairs[_tableInfo.Updated] = ZenreTix.Data.S.Parameter(this._currentUpdated);
                    pairs[_tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(this._currentUpdatedAssociateId);
                    pairs[_tableInfo.UpdatedCount] = ZenreTix.Data.S.Parameter(this._currentUpdatedCount, true);
                    pairs[_tableInfo.IsDefault] = ZenreTix.Data.S.Parameter(this._currentIsDefault, true);
                    pairs[_tableInfo.ShowInNew] = ZenreTix.Data.S.Parameter(this._currentShowInNew, true);
                    pairs[_tableInfo.ExcludeSignature] = ZenreTix.Data.S.Parameter(this._currentExcludeSignature, true);
                    pairs[_tableInfo.ExcludeEmailRecipients] = ZenreTix.Data.S.Parameter(this._currentExcludeEmailRecipients, true);
                    pairs[_tableInfo.ExternalAsDefault] = ZenreTix.Data.S.Parameter(this._currentExternalAsDefault, true);
                    // The array is cast to object so that S.Parameter is called with the whole
                    // array as one value.
                    pairs[_tableInfo.VisibleForGroups] = ZenreTix.Data.S.Parameter((object)this._currentVisibleForGroups);
                    pairs[_tableInfo.ReplyForwardNoSignature] = ZenreTix.Data.S.Parameter(this._currentReplyForwardNoSignature, true);
                    pairs[_tableInfo.ReplyExternalAsDefault] = ZenreTix.Data.S.Parameter(this._currentReplyExternalAsDefault, true);

                }
                else
                {
                    // An update is keyed on the primary key. If the current id has drifted from
                    // the stored one, the command is refused rather than run.
                    if (this._currentTicketTypeId != this._persistedTicketTypeId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. TicketType.TicketTypeId) should be the same for an SQL UPDATE command!", true);

                    if (this._currentName != this._persistedName)
                        pairs[_tableInfo.Name] = ZenreTix.Data.S.Parameter(this._currentName);
                    if (this._currentRank != this._persistedRank)
                        pairs[_tableInfo.Rank] = ZenreTix.Data.S.Parameter(this._currentRank, true);
                    if (this._currentTooltip != this._persistedTooltip)
                        pairs[_tableInfo.Tooltip] = ZenreTix.Data.S.Parameter(this._currentTooltip);
                    if (this._currentIcon != this._persistedIcon)
                        pairs[_tableInfo.Icon] = ZenreTix.Data.S.Parameter(this._currentIcon);
                    if (this._currentDefaultStatus != this._persistedDefaultStatus)
                        pairs[_tableInfo.DefaultStatus] = ZenreTix.Data.S.Parameter(this._currentDefaultStatus);
                    if (this._currentDefaultPriority != this._persistedDefaultPriority)
                        pairs[_tableInfo.DefaultPriority] = ZenreTix.Data.S.Parameter(this._currentDefaultPriority);
                    if (this._currentReplyTemplate != this._persistedReplyTemplate)
                        pairs[_tableInfo.ReplyTemplate] = ZenreTix.Data.S.Parameter(this._currentReplyTemplate);
                    if (this._currentIsExternal != this._persistedIsExternal)
                        pairs[_tableInfo.IsExternal] = ZenreTix.Data.S.Parameter(this._currentIsExternal, true);
                    if (this._currentRegistered != this._persistedRegistered)
                        pairs[_tableInfo.Registered] = ZenreTix.Data.S.Parameter(this._currentRegistered);
                    if (this._currentRegisteredAssociateId != this._persistedRegisteredAssociateId)
                        pairs[_tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(this._currentRegisteredAssociateId);
                    if (this._currentUpdated != this._persistedUpdated)
                        pairs[_tableInfo.Updated] = ZenreTix.Data.S.Parameter(this._currentUpdated);
                    if (this._currentUpdatedAssociateId != this._persistedUpdatedAssociateId)
                        pairs[_tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(this._currentUpdatedAssociateId);
                    if (this._currentUpdatedCount != this._persistedUpdatedCount)
                        pairs[_tableInfo.UpdatedCount] = ZenreTix.Data.S.Parameter(this._currentUpdatedCount, true);
                    if (this._currentIsDefault != this._persistedIsDefault)
                        pairs[_tableInfo.IsDefault] = ZenreTix.Data.S.Parameter(this._currentIsDefault, true);
                    if (this._currentShowInNew != this._persistedShowInNew)
                        pairs[_tableInfo.ShowInNew] = ZenreTix.Data.S.Parameter(this._currentShowInNew, true);
                    if (this._currentExcludeSignature != this._persistedExcludeSignature)
                        pairs[_tableInfo.ExcludeSignature] = ZenreTix.Data.S.Parameter(this._currentExcludeSignature, true);
                    if (this._currentExcludeEmailRecipients != this._persistedExcludeEmailRecipients)
                        pairs[_tableInfo.ExcludeEmailRecipients] = ZenreTix.Data.S.Parameter(this._currentExcludeEmailRecipients, true);
                    if (this._currentExternalAsDefault != this._persistedExternalAsDefault)
                        pairs[_tableInfo.ExternalAsDefault] = ZenreTix.Data.S.Parameter(this._currentExternalAsDefault, true);
                    // This comparison checks array references, not contents, whereas IsDirty
                    // compares contents through ArraysEquivalent. Assigning a new array keeps the
                    // column in the update pair list.
                    if (this._currentVisibleForGroups != this._persistedVisibleForGroups)
                        pairs[_tableInfo.VisibleForGroups] = ZenreTix.Data.S.Parameter((object)this._currentVisibleForGroups);
                    if (this._currentReplyForwardNoSignature != this._persistedReplyForwardNoSignature)
                        pairs[_tableInfo.ReplyForwardNoSignature] = ZenreTix.Data.S.Parameter(this._currentReplyForwardNoSignature, true);
                    if (this._currentReplyExternalAsDefault != this._persistedReplyExternalAsDefault)
                        pairs[_tableInfo.ReplyExternalAsDefault] = ZenreTix.Data.S.Parameter(this._currentReplyExternalAsDefault, true);
                }

                // For an update in which nothing differs, the collection is returned empty.
                return pairs;
            }
        }

        /// <summary>
        /// Persisted and/or Current value of the ticket type's unique id.
        /// </summary>
        public virtual int TicketTypeId
        {
            // There is no setter. The id changes only through the idx, loading, SetPrimaryKey,
            // SetRowAsNew or Reset.
            get { return _currentTicketTypeId; }
        }
        /// <summary>
        /// Persisted and/or Current value of the ticket type's name.
        /// </summary>
        public virtual string Name
        {
            get { return _currentName; }
            set
            {
                // Assigning an equal value is skipped. The result is the same either way, since
                // IsDirty always compares current values against stored ones.
                if (_currentName != value)
                {
                    _currentName = value;
                }
            }
        }
        /// <summary>
        /// Persisted and/or Current value of the ticket type's order.
        /// </summary>
        public virtual short Rank
        {
            get { return _currentRank; }
            set
            {
                if (_currentRank != value)
                {
                    _currentRank = value;
                }
            }
        }
        /// <summary>
        /// Persisted and/or Current value of the ticket type's tooltip which is displayed when pointing on it if something was given.
        /// </summary>
        public virtual string Tooltip
        {
            get { return _currentTooltip; }
            set
            {
                if (_currentTooltip != value)
                {
                    _currentTooltip = value;
                }
            }
        }
        /// <summary>
        /// Persisted and/or Current value of the ticket type's icon representing it.
        /// </summary>
        public virtual string Icon
        {
            get { return _currentIcon; }
            set
            {
                if (_currentIcon != value)
                {
                    _currentIcon = value;
                }
            }
        }
        /// <summary>
        /// Persisted and/or Current value of the ticket type's default status which is set when creating new tickets with the given type - not when using ticket presets.
        /// </summary>
        public virtual int DefaultStatus
        {
            get { return _currentDefaultStatus; }
            set
            {
                if (_currentDefaultStatus != value)
                {
                    _currentDefaultStatus = value;
                }
            }
        }
        /// <summary>
        /// Persisted and/or Current value of the ticket type's default priority which is set when creating new tickets with the given ticket type - not when using ticket presets.
        /// </summary>
        public virtual int DefaultPriority
        {
            get { return _currentDefaultPriority; }
            set
            {
                if (_currentDefaultPriority != value)
                {
                    _currentDefaultPriority = value;
                }
            }
        }
        /// <summary>
        /// Persisted and/or Current value of the ticket type's default reply template which is set when using the reply forward logic with the given ticket type.
        /// </summary>
        public virtual int ReplyTemplate
        {
            get { return _currentReplyTemplate; }
            set
            {
                if (_currentReplyTemplate != value)
                {
                    _currentReplyTemplate = value;
                }
            }
        }
        /// <summary>
        /// Persisted and/or Current value of whether the ticket type is for external ticket for from an email then appears in external service portal or an internal ticket made inside the ZenreTix program.
        /// </summary>
        public virtual short IsExternal
        {
            get { return _currentIsExternal; }
            set
            {
                if (_currentIsExternal != value)
                {
                    _currentIsExternal = value;
                }
            }
        }
        /// <summary>
        /// Persisted and/or Current value of the ticket type's registered date automatically set when the ticket type is created.
        /// </summary>
        public virtual DateTime Registered
        {
            // Registered is a plain field here and is set only by callers or the defaulter. This
            // class does not fill it in on save.
            get { return _currentRegistered; }
            set
            {
                if (_currentRegistered != value)
                {
                    _currentRegistered = value;
                }
            }
        }
        /// <summary>
        /// Persisted and/or Current value of the ticket type's registered associate ID.
        /// </summary>
        public virtual int RegisteredAssociateId
        {
            get { return _currentRegisteredAssociateId; }
            set
            {
                if (_currentRegisteredAssociateId != value)
                {
                    _currentRegisteredAssociateId = value;
                }
            }
        }
        /// <summary>
        /// Persisted and/or Current value of the ticket type's updated date automatically set when the ticket type is updated.
        /// </summary>
        public virtual DateTime Updated
        {
            // Updated is not changed automatically by this class. Callers or the defaulter must
            // set it.
            get { return _currentUpdated; }
            set
            {
                if (_currentUpdated != value)
                {
                    _currentUpdated = value;
                }
            }
        }
        /// <summary>
        /// Persisted and/or Current value of the ticket type's updated associate ID.
        /// </summary>
        public virtual int UpdatedAssociateId
        {
            get { return _currentUpdatedAssociateId; }
            set
            {
                if (_currentUpdatedAssociateId != value)
                {
                    _currentUpdatedAssociateId = value;
                }
            }
        }
        /// <summary>
        /// Persisted and/or Current value of the ticket types's number of updates.
        /// </summary>
        public virtual short UpdatedCount
        {
            // UpdatedCount is a short, so it cannot exceed 32767. No increment happens in this
            // class.
            get { return _currentUpdatedCount; }
            set
            {
                if (_currentUpdatedCount != value)
                {
                    _currentUpdatedCount = value;
                }
            }
        }
        /// <summary>
        /// Persisted and/or Current value of whether this ticket type is the default one.
        /// </summary>
        public virtual short IsDefault
        {
            get { return _currentIsDefault; }
            set
            {
                if (_currentIsDefault != value)
                {
                    _currentIsDefault = value;
                }
            }
        }
        /// <summary>
        /// Persisted and/or Current value of whether the ticket type should be shown in the new form popup in ticket program.
        /// </summary>
        public virtual short ShowInNew
        {
            get { return _currentShowInNew; }
            set
            {
                if (_currentShowInNew != value)
                {
                    _currentShowInNew = value;
                }
            }
        }
        /// <summary>
        /// Persisted and/or Current value of whether signature for the associate sending the reply forward should be prevented. Only accepted for IsExternal=1.
        /// </summary>
        public virtual short ExcludeSignature
        {
            get { return _currentExcludeSignature; }
            set
            {
                if (_currentExcludeSignature != value)
                {
                    _currentExcludeSignature = value;
                }
            }
        }
        /// <summary>
        /// Persisted and/or Current value of whether ticket's email recipients should be excluded or not for reply forward and copy logic and should only show associate email. Only accepted for IsExternal=1.
        /// </summary>
        public virtual short ExcludeEmailRecipients
        {
            get { return _currentExcludeEmailRecipients; }
            set
            {
                if (_currentExcludeEmailRecipients != value)
                {
                    _currentExcludeEmailRecipients = value;
                }
            }
        }
        /// <summary>
        /// Persisted and/or Current value of whether TD Email Program (in ticket program) external as default logic or TD reply/forward logic external as default should be used.
        /// </summary>
        public virtual short ExternalAsDefault
        {
            get { return _currentExternalAsDefault; }
            set
            {
                if (_currentExternalAsDefault != value)
                {
                    _currentExternalAsDefault = value;
                }
            }
        }
        /// <summary>
        /// Persisted and/or Current value of the all the associates visible for group ID's that should be able to see the ticket type if VISIBLE_FOR_GROUPS is 1.
        /// </summary>
        public virtual int[] VisibleForGroups
        {
            // The array is returned directly, so callers can change it in place.
            get { return _currentVisibleForGroups; }
            set
            {
                // The comparison is by reference, so a new array with equal contents still
                // replaces the old one. A null assignment is accepted here.
                if (_currentVisibleForGroups != value)
                {
                    _currentVisibleForGroups = value;
                }
            }
        }
        /// <summary>
        /// Persisted and/or Current value of whether what should be run the reply/forward when clicking on the button: True: only reply/reply all and remove any original email, False: reply and include email/reply all and include email.
        /// </summary>
        public virtual short ReplyForwardNoSignature
        {
            get { return _currentReplyForwardNoSignature; }
            set
            {
                if (_currentReplyForwardNoSignature != value)
                {
                    _currentReplyForwardNoSignature = value;
                }
            }
        }
        /// <summary>
        /// Persisted and/or Current value of whether TD Reply/Forward or Email Program (in ticket program) external as default logic should be used.
        /// </summary>
        public virtual short ReplyExternalAsDefault
        {
            get { return _currentReplyExternalAsDefault; }
            set
            {
                if (_currentReplyExternalAsDefault != value)
                {
                    _currentReplyExternalAsDefault = value;
                }
            }
        }
        /// <summary>
        /// Resets current value on this (data modified) row.
        /// </summary>
        protected override void Reset()
        {
            // Reset restores the in-memory values, including the id, to what is stored. It also
            // undoes the -1 id set by SetRowAsNew, provided the stored id has not changed.
            this._currentTicketTypeId = _persistedTicketTypeId;
            this._currentName = _persistedName;
            this._currentRank = _persistedRank;
            this._currentTooltip = _persistedTooltip;
            this._currentIcon = _persistedIcon;
            this._currentDefaultStatus = _persistedDefaultStatus;
            this._currentDefaultPriority = _persistedDefaultPriority;
            this._currentReplyTemplate = _persistedReplyTemplate;
            this._currentIsExternal = _persistedIsExternal;
            this._currentRegistered = _persistedRegistered;
            this._currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            this._currentUpdated = _persistedUpdated;
            this._currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            this._currentUpdatedCount = _persistedUpdatedCount;
            this._currentIsDefault = _persistedIsDefault;
            this._currentShowInNew = _persistedShowInNew;
            this._currentExcludeSignature = _persistedExcludeSignature;
            this._currentExcludeEmailRecipients = _persistedExcludeEmailRecipients;
            this._currentExternalAsDefault = _persistedExternalAsDefault;
            // The array reference is shared, not copied, so changing elements in place changes the
            // stored copy too, and IsDirty will not see the change.
            this._currentVisibleForGroups = _persistedVisibleForGroups;
            this._currentReplyForwardNoSignature = _persistedReplyForwardNoSignature;
            this._currentReplyExternalAsDefault = _persistedReplyExternalAsDefault;
        }

        /// <summary>
        /// Sets persisted value equivalent to that of reader.
        /// </summary>
        protected override void OnLoad(ZenreTix.Data.SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo)
        {
            // TableInfo is replaced with the one the reader was built on, so later field lookups
            // and IsOwnField use that instance.
            _tableInfo = (TicketTypeTableInfo)tableInfo;
            // Each column is cast directly from the reader value. A database null or a differing
            // column type throws InvalidCastException.
            this._persistedTicketTypeId = (int)reader[_tableInfo.TicketTypeId];
            this._persistedName = (string)reader[_tableInfo.Name];
            this._persistedRank = (short)reader[_tableInfo.Rank];
            this._persistedTooltip = (string)reader[_tableInfo.Tooltip];
            this._persistedIcon = (string)reader[_tableInfo.Icon];
            this._persistedDefaultStatus = (int)reader[_tableInfo.DefaultStatus];
            this._persistedDefaultPriority = (int)reader[_tableInfo.DefaultPriority];
            this._persistedReplyTemplate = (int)reader[_tableInfo.ReplyTemplate];
            this._persistedIsExternal = (short)reader[_tableInfo.IsExternal];
            this._persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            this._persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            this._persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            this._persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            this._persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            this._persistedIsDefault = (short)reader[_tableInfo.IsDefault];
            this._persistedShowInNew = (short)reader[_tableInfo.ShowInNew];
            this._persistedExcludeSignature = (short)reader[_tableInfo.ExcludeSignature];
            this._persistedExcludeEmailRecipients = (short)reader[_tableInfo.ExcludeEmailRecipients];
            this._persistedExternalAsDefault = (short)reader[_tableInfo.ExternalAsDefault];
            this._persistedVisibleForGroups = (int[])reader[_tableInfo.VisibleForGroups];
            this._persistedReplyForwardNoSignature = (short)reader[_tableInfo.ReplyForwardNoSignature];
            this._persistedReplyExternalAsDefault = (short)reader[_tableInfo.ReplyExternalAsDefault];
            // After loading, the current values are copied from the stored ones, so a freshly
            // loaded row is not dirty.
            Reset();
        }
        /// <summary>
        /// Changes the state of this TableRowBase instance to a new state where the specified value is viewed as its primary key.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current id is set here. The stored id follows in OnSavedAsync after a
            // successful save.
            this._currentTicketTypeId = primaryKey;
        }

        /// <summary>
        /// Performs custom actions before the database update operation (if any)
        /// </summary>
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            // Nothing is added before saving. The base class behaviour runs unchanged.
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// Performs custom actions after the database operation (if any) is completed.
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            // The stored values are taken over only after a successful insert or update. After a
            // failure, or a save of any other type, the stored values stay as they were, so the
            // row stays dirty and can be retried.
            if (bSucceeded)
            {
                // Saves of other types, such as deletes, leave the stored values untouched.
                if (SqlType == ZenreTix.Data.SQL.SqlType.IsInsert || SqlType == ZenreTix.Data.SQL.SqlType.IsUpdate)
                {
                    // Taking over the current id marks an inserted row as no longer new, provided
                    // SetPrimaryKey has given it the key from the database.
                    this._persistedTicketTypeId = _currentTicketTypeId;
                    this._persistedName = _currentName;
                    this._persistedRank = _currentRank;
                    this._persistedTooltip = _currentTooltip;
                    this._persistedIcon = _currentIcon;
                    this._persistedDefaultStatus = _currentDefaultStatus;
                    this._persistedDefaultPriority = _currentDefaultPriority;
                    this._persistedReplyTemplate = _currentReplyTemplate;
                    this._persistedIsExternal = _currentIsExternal;
                    this._persistedRegistered = _currentRegistered;
                    this._persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    this._persistedUpdated = _currentUpdated;
                    this._persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    this._persistedUpdatedCount = _currentUpdatedCount;
                    this._persistedIsDefault = _currentIsDefault;
                    this._persistedShowInNew = _currentShowInNew;
                    this._persistedExcludeSignature = _currentExcludeSignature;
                    this._persistedExcludeEmailRecipients = _currentExcludeEmailRecipients;
                    this._persistedExternalAsDefault = _currentExternalAsDefault;
                    // The array reference is shared between the stored and current values after a
                    // save, in the same way as in Reset.
                    this._persistedVisibleForGroups = _currentVisibleForGroups;
                    this._persistedReplyForwardNoSignature = _currentReplyForwardNoSignature;
                    this._persistedReplyExternalAsDefault = _currentReplyExternalAsDefault;
                }
            }
            // The base class is called whether or not the save succeeded, and only after the
            // stored values have been updated.
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>Validates row's current values</summary>
        public override void Validate(RowValidator rowValidator)
        {
            // Each current value is passed by reference, so the validator may replace it, for
            // example to trim or correct it, before saving.
            rowValidator.ValidateField(ref _currentTicketTypeId, _tableInfo.TicketTypeId);
            rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
            rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
            rowValidator.ValidateField(ref _currentTooltip, _tableInfo.Tooltip);
            rowValidator.ValidateField(ref _currentIcon, _tableInfo.Icon);
            rowValidator.ValidateField(ref _currentDefaultStatus, _tableInfo.DefaultStatus);
            rowValidator.ValidateField(ref _currentDefaultPriority, _tableInfo.DefaultPriority);
            rowValidator.ValidateField(ref _currentReplyTemplate, _tableInfo.ReplyTemplate);
            rowValidator.ValidateField(ref _currentIsExternal, _tableInfo.IsExternal);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
            rowValidator.ValidateField(ref _currentIsDefault, _tableInfo.IsDefault);
            rowValidator.ValidateField(ref _currentShowInNew, _tableInfo.ShowInNew);
            rowValidator.ValidateField(ref _currentExcludeSignature, _tableInfo.ExcludeSignature);
            rowValidator.ValidateField(ref _currentExcludeEmailRecipients, _tableInfo.ExcludeEmailRecipients);
            rowValidator.ValidateField(ref _currentExternalAsDefault, _tableInfo.ExternalAsDefault);
            rowValidator.ValidateField(ref _currentVisibleForGroups, _tableInfo.VisibleForGroups);
            rowValidator.ValidateField(ref _currentReplyForwardNoSignature, _tableInfo.ReplyForwardNoSignature);
            rowValidator.ValidateField(ref _currentReplyExternalAsDefault, _tableInfo.ReplyExternalAsDefault);
        }

    }
}
