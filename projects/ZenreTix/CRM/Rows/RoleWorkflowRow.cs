/*
 * Keeps one role-workflow table row as two copies of its fields: the values last read from or
 * saved to the database, and the values currently being edited. OnLoad fills the persisted copy
 * and then Reset copies it into the current one. The property setters change only the current
 * copy, so IsDirty and InnerFieldValuePairs can find edits by comparing the two. After a
 * successful insert or update, OnSavedAsync copies current into persisted again. The nested index
 * classes build the query that selects rows, create each row through ClassFactory with the index
 * itself, and then call the row's load.
 */
namespace ZenreTix.CRM.Rows
{
    using ZenreTix.CRM.Data;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Exceptions;
    using ZenreTix.Factory;

    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Threading.Tasks;

    using Zomp.SyncMethodGenerator;

    using CancellationToken = System.Threading.CancellationToken;

    [ExcludeFromCodeCoverage]
    public partial class RoleWorkflowRow : TableRowBase
    {
        #region Table Info
        /// <summary>
        /// Column metadata used for every field lookup. It comes from the index that created the
        /// row, or from TablesInfo when there is no index, and OnLoad replaces it with the table
        /// info passed in.
        /// </summary>
        RoleWorkflowTableInfo _tableInfo;

        /// <summary>
        /// Values as last read from or saved to the database. A persisted key of 0 is what makes
        /// IsNew true.
        /// </summary>
        protected int _persistedRoleWorkflowId;
        protected int _persistedWorkflowAccess;
        protected int _persistedCrmRole;

        /// <summary>
        /// Values as being edited. Comparing these with the persisted fields gives IsDirty and the
        /// update column list.
        /// </summary>
        protected int _currentRoleWorkflowId;
        protected int _currentWorkflowAccess;
        protected int _currentCrmRole;

        /// <summary>
        /// Accessor by column name. "Role_Workflow_Id", "ROLEWORKFLOWID" and "id" all reach the
        /// key, because the name is lower-cased and its underscores removed before matching.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    case "roleworkflowid":
                        return RoleWorkflowId;
                    case "role":
                        return Role;
                    case "workflowid":
                        return WorkflowId;
                    case "workflowaccess":
                        return WorkflowAccess;
                    case "crmrole":
                        return CrmRole;

                    default:
                        throw new ArgumentException($"Unknown field: {fieldName}");
                }
            }
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    // The key can be read by name but never written this way. It is set only
                    // through SetPrimaryKey, IdxRoleWorkflowId.UpdateRow or OnLoad.
                    case "id":
                    case "roleworkflowid":
                        {
                            throw new SoException("It is not possible assign a value to the primary key.");
                        }
                    case "role":
                        {
                            // Unboxing with (int) only works for a boxed int. A long, a short or a
                            // string throws InvalidCastException instead of being converted.
                            Role = (int)value;
                            break;
                        }
                    case "workflowid":
                        {
                            WorkflowId = (int)value;
                            break;
                        }
                    case "workflowaccess":
                        {
                            WorkflowAccess = (int)value;
                            break;
                        }
                    case "crmrole":
                        {
                            CrmRole = (int)value;
                            break;
                        }
                    default:
                        throw new ArgumentException($"Unknown field: {fieldName}");
                }
            }
        }

        /// <summary>
        /// Same name matching and casts as the indexer setter, reached through the base class
        /// instead of the indexer.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "id":
                case "roleworkflowid":
                    {
                        throw new SoException("It is not possible assign a value to the primary key.");
                    }
                case "role":
                    {
                        Role = (int)value;
                        break;
                    }
                case "workflowid":
                    {
                        WorkflowId = (int)value;
                        break;
                    }
                case "workflowaccess":
                    {
                        WorkflowAccess = (int)value;
                        break;
                    }
                case "crmrole":
                    {
                        CrmRole = (int)value;
                        break;
                    }
                default:
                    throw new ArgumentException($"Unknown field: {fieldName}");
            }
        }

        /// <summary>
        /// Returns the stored value of a field only when the field belongs to this row's table and
        /// the field's read right allows it. If the right is denied it returns a fallback: 0 for
        /// the key, WorkflowAccess and CrmRole, and -1 for Role and WorkflowId.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // A loaded row needs the very same TableInfo instance. A new row only needs
            // IsSameTable to be true, so a field taken from another instance describing this table
            // still matches.
            if ((Object.ReferenceEquals(field.Parent, TableInfo) && !IsNew) ||
                (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        return _sentries.FieldRight(_tableInfo.RoleWorkflowId).CanDo(EFieldRight.Read)
                            ? _persistedRoleWorkflowId
                            : 0;
                    case "role":
                        return _sentries.FieldRight(_tableInfo.Role).CanDo(EFieldRight.Read)
                            ? _persistedRole
                            : -1;
                    case "workflowid":
                        return _sentries.FieldRight(_tableInfo.WorkflowId).CanDo(EFieldRight.Read)
                            ? _persistedWorkflowId
                            : -1;
                    case "workflowaccess":
                        return _sentries.FieldRight(_tableInfo.WorkflowAccess).CanDo(EFieldRight.Read)
                            ? _persistedWorkflowAccess
                            : 0;
                    case "crmrole":
                        return _sentries.FieldRight(_tableInfo.CrmRole).CanDo(EFieldRight.Read)
                            ? _persistedCrmRole
                            : 0;
                    default:
                        throw new ArgumentException($"Unknown field: {field.Name}");
                }
            }
            // A field from any other table gives null rather than throwing.
            return null;
        }

        /// <summary>
        /// Reports whether GetPersistedFieldValue would return the real stored value rather than a
        /// fallback. Fields of other tables and unmatched names give false instead of an exception.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if ((Object.ReferenceEquals(field.Parent, TableInfo) && !IsNew) ||
                (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        return _sentries.FieldRight(_tableInfo.RoleWorkflowId).CanDo(EFieldRight.Read);
                    case "role":
                        return _sentries.FieldRight(_tableInfo.Role).CanDo(EFieldRight.Read);
                    case "workflowid":
                        return _sentries.FieldRight(_tableInfo.WorkflowId).CanDo(EFieldRight.Read);
                    case "workflowaccess":
                        return _sentries.FieldRight(_tableInfo.WorkflowAccess).CanDo(EFieldRight.Read);
                    case "crmrole":
                        return _sentries.FieldRight(_tableInfo.CrmRole).CanDo(EFieldRight.Read);
                }
            }
            return false;
        }
        #endregion

        #region Business logic

        /// <summary>
        /// Role and WorkflowId start at -1 in both copies, while the remaining fields start at 0. A
        /// new row therefore sends -1 for these two columns unless they are set first.
        /// </summary>
        protected int _persistedRole = -1;

        protected int _persistedWorkflowId = -1;

        protected int _currentRole = -1;

        protected int _currentWorkflowId = -1;
        #endregion

        #region Constructors
        /// <summary>
        /// Should be called by the inner class in the other rows only.
        /// </summary>
        protected internal RoleWorkflowRow(RoleWorkflowRowIdxBase idx) : base(idx)
        {
            // A null index happens when the row is built directly, as CreateNew does, rather than
            // through an index's ToRoleWorkflowRowAsync.
            if (idx != null)
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = TablesInfo.GetRoleWorkflowTableInfo();
        }

        /// <summary>
        /// Create a new RoleWorkflowRow.
        /// </summary>
        public static RoleWorkflowRow CreateNew()
        {
            // The row is built through ClassFactory, so the object returned may be a registered
            // subclass of RoleWorkflowRow.
            return (RoleWorkflowRow)ClassFactory.Create(typeof(RoleWorkflowRow));
        }

        /// <summary>
        /// Internal method only.
        /// </summary>
        public static RoleWorkflowRow GetFromReader(SoDataReader reader, RoleWorkflowTableInfo tableInfo)
        {
            RoleWorkflowRow row = CreateNew();

            // When the key column in the reader is null, for example on a row with no match, the
            // caller gets an unloaded new row instead of an exception.
            if (reader[tableInfo.RoleWorkflowId] != null)
                row.Load(reader, tableInfo);

            return row;
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<RoleWorkflowRow> GetFromCustomSearchAsync
        (
            CustomSearch query,
            CancellationToken cancellationToken = default(CancellationToken)
        )
        {
            // Returns whatever row the custom search's load produces for the restriction and
            // ordering set on the query.
            return await query.ToRoleWorkflowRowAsync(cancellationToken);
        }

        public static async Task<RoleWorkflowRow> GetFromIdxRoleWorkflowIdAsync
        (
            int roleWorkflowId,
            CancellationToken cancellationToken = default(CancellationToken)
        )
        {
            // Example: GetFromIdxRoleWorkflowIdAsync(12) restricts the query to RoleWorkflowId =
            // 12 and loads the matching row.
            IdxRoleWorkflowId idx = new IdxRoleWorkflowId(roleWorkflowId);
            return await idx.ToRoleWorkflowRowAsync(cancellationToken);
        }
        #endregion

        /// <summary>
        /// Strongly typed access to the TableInfo.
        /// If you need access to general TableInfo then use TableInfo property.
        /// </summary>
        public RoleWorkflowTableInfo RoleWorkflowTableInfo
        {
            get { return _tableInfo; }
        }

        /// <summary>
        /// Abstraction override to get the right TableInfo type.
        /// </summary>
        public override TableInfo TableInfo
        {
            get { return _tableInfo; }
        }

        /// <summary>
        /// Asynchronously sets default values for the row according to the provided behavior strategy.
        /// </summary>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
        {
            // Default values are worked out by RowDefaulter according to the strategy, not by this
            // class.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Example: a clean loaded row with key 12 gives "RoleWorkflow (12) ", and after Role is
        /// changed it gives "RoleWorkflow [Dirty] (12) ".
        /// </summary>
        public override string ToString()
        {
            string strState = "RoleWorkflow ";
            if (IsNew) strState += "[New] ";
            if (IsDirty) strState += "[Dirty] ";
            strState += "(" + this.RoleWorkflowId.ToString() + ") ";
            return strState;
        }

        protected override Parameter InnerPrimaryKeyValue
        {
            // Wraps the current key, not the persisted one, as the query parameter for the primary
            // key.
            get { return S.Parameter(Convert.ToInt32(_currentRoleWorkflowId)); }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.RoleWorkflowId; }
        }

        public override bool IsNew
        {
            // Newness depends only on the persisted key being 0. Nothing on this row other than
            // SetRowAsNew, OnLoad or a successful save changes it.
            get { return (_persistedRoleWorkflowId == 0); }
        }

        public override void SetRowAsNew()
        {
            // Setting current to -1 while persisted is 0 makes the key fields differ. The row then
            // counts as both new and dirty, even with no other field changed.
            _persistedRoleWorkflowId = 0;
            _currentRoleWorkflowId = -1;
        }

        public override bool IsDirty
        {
            get
            {
                // Any difference between a current and a persisted field, the key included, makes
                // the row dirty.
                return
                    _currentRoleWorkflowId != _persistedRoleWorkflowId ||
                    _currentRole != _persistedRole ||
                    _currentWorkflowId != _persistedWorkflowId ||
                    _currentWorkflowAccess != _persistedWorkflowAccess ||
                    _currentCrmRole != _persistedCrmRole ||
                    false;
            }
        }

        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                // For an insert the list holds the key and every column. For an update it holds
                // only the changed columns and never the key.
                ArgumentParameterCollection argList = new ArgumentParameterCollection();

                // pk
                if (IsNew)
                    argList[_tableInfo.RoleWorkflowId] = S.Parameter(_currentRoleWorkflowId);
                else if (_currentRoleWorkflowId != _persistedRoleWorkflowId)
                    throw new SoIllegalOperationException("The persisted and current primary key (e.g. RoleWorkflow.RoleWorkflowId) should be the same for an SQL UPDATE command!");

                // rest of fields
                if (IsNew)
                {
                    // An insert sends all four columns even if unchanged, so untouched Role and
                    // WorkflowId go out as -1.
                    argList[_tableInfo.Role] = S.Parameter(_currentRole);
                    argList[_tableInfo.WorkflowId] = S.Parameter(_currentWorkflowId);
                    argList[_tableInfo.WorkflowAccess] = S.Parameter(_currentWorkflowAccess);
                    argList[_tableInfo.CrmRole] = S.Parameter(_currentCrmRole);
                }
                else
                {
                    // Example: a loaded row with Role 3 and WorkflowAccess 1, after Role is set to
                    // 4, yields a list with only Role = 4. A row with no changes yields an empty
                    // list.
                    if (_currentRole != _persistedRole)
                        argList[_tableInfo.Role] = S.Parameter(_currentRole);
                    if (_currentWorkflowId != _persistedWorkflowId)
                        argList[_tableInfo.WorkflowId] = S.Parameter(_currentWorkflowId);
                    if (_currentWorkflowAccess != _persistedWorkflowAccess)
                        argList[_tableInfo.WorkflowAccess] = S.Parameter(_currentWorkflowAccess);
                    if (_currentCrmRole != _persistedCrmRole)
                        argList[_tableInfo.CrmRole] = S.Parameter(_currentCrmRole);
                }

                return argList;
            }
        }

        public virtual int RoleWorkflowId
        {
            get { return _currentRoleWorkflowId; }
        }

        public virtual int Role
        {
            get { return _currentRole; }
            set
            {
                // Assigning the value already held does nothing, and no change is tracked apart
                // from the current value itself.
                if (_currentRole != value)
                {
                    _currentRole = value;
                }
            }
        }

        public virtual int WorkflowId
        {
            get { return _currentWorkflowId; }
            set
            {
                if (_currentWorkflowId != value)
                {
                    _currentWorkflowId = value;
                }
            }
        }

        public virtual int WorkflowAccess
        {
            get { return _currentWorkflowAccess; }
            set
            {
                if (_currentWorkflowAccess != value)
                {
                    _currentWorkflowAccess = value;
                }
            }
        }

        public virtual int CrmRole
        {
            get { return _currentCrmRole; }
            set
            {
                if (_currentCrmRole != value)
                {
                    _currentCrmRole = value;
                }
            }
        }

        /// <summary>
        /// Throws away edits by copying every persisted value back over the current ones. The key
        /// is included.
        /// </summary>
        protected override void Reset()
        {
            _currentRoleWorkflowId = _persistedRoleWorkflowId;
            _currentRole = _persistedRole;
            _currentWorkflowId = _persistedWorkflowId;
            _currentWorkflowAccess = _persistedWorkflowAccess;
            _currentCrmRole = _persistedCrmRole;
        }

        /// <summary>
        /// Expects all five columns in the reader as Int32 values, and keeps the given table info
        /// so that later lookups use the same instance.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            _tableInfo = (RoleWorkflowTableInfo)tableInfo;
            _persistedRoleWorkflowId = (Int32)reader[_tableInfo.RoleWorkflowId];
            _persistedRole = (Int32)reader[_tableInfo.Role];
            _persistedWorkflowId = (Int32)reader[_tableInfo.WorkflowId];
            _persistedWorkflowAccess = (Int32)reader[_tableInfo.WorkflowAccess];
            _persistedCrmRole = (Int32)reader[_tableInfo.CrmRole];
            // The row is clean straight after loading, because the current values are copied from
            // the persisted ones.
            Reset();
        }

        protected override void SetPrimaryKey(int primaryKey)
        {
            // Changes only the current key. The persisted key, and with it IsNew, changes when
            // OnSavedAsync runs after a successful save.
            _currentRoleWorkflowId = primaryKey;
        }

        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            // No save work of its own is done for this row. The call is handed straight to the
            // base class.
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// After a failed save, or a save that is neither an insert nor an update, the persisted
        /// copy stays as it was. The row then keeps its dirty state and the same changes are sent
        /// again on a later save.
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                // After an insert, copying the current key makes the persisted key non-zero, so
                // IsNew turns false.
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    _persistedRoleWorkflowId = _currentRoleWorkflowId;
                    _persistedRole = _currentRole;
                    _persistedWorkflowId = _currentWorkflowId;
                    _persistedWorkflowAccess = _currentWorkflowAccess;
                    _persistedCrmRole = _currentCrmRole;
                }
            }

            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Validation routine for RoleWorkflowRow.
        /// </summary>
        /// <param name="rowValidator">The validatator to use.</param>
        public override void Validate(RowValidator rowValidator)
        {
            // Fields are passed by reference, so the validator can change the current values in
            // place. Such a change then shows up in IsDirty.
            rowValidator.ValidateField(ref _currentRoleWorkflowId, _tableInfo.RoleWorkflowId);
            rowValidator.ValidateField(ref _currentRole, _tableInfo.Role);
            rowValidator.ValidateField(ref _currentWorkflowId, _tableInfo.WorkflowId);
            rowValidator.ValidateField(ref _currentWorkflowAccess, _tableInfo.WorkflowAccess);
            rowValidator.ValidateField(ref _currentCrmRole, _tableInfo.CrmRole);
        }
        #region Row based idx classes

        /// <summary>
        /// Base class for the custom index for the row.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract partial class RoleWorkflowRowIdxBase : IdxBase<RoleWorkflowTableInfo>
        {
            /// <summary>
            /// Every index starts from the shared table info given by TablesInfo, and rows built
            /// from the index inherit it through the row constructor.
            /// </summary>
            protected RoleWorkflowRowIdxBase() : base(TablesInfo.GetRoleWorkflowTableInfo())
            {
            }

            [Obsolete( "Use the inherited TableInfo property instead.")]
            public RoleWorkflowTableInfo RoleWorkflowTableInfo
            {
                get { return TableInfo; }
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<RoleWorkflowRow> ToRoleWorkflowRowAsync(CancellationToken cancellationToken = default(CancellationToken))
            {
                // A null handler means the row is loaded with no load handler.
                return await ToRoleWorkflowRowAsync(null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<RoleWorkflowRow> ToRoleWorkflowRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Passing this index to ClassFactory gives the row its table info, and
                // RowLoadAsync then runs the index's restriction.
                RoleWorkflowRow row = (RoleWorkflowRow)ClassFactory.Create(typeof(RoleWorkflowRow), this);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<RoleWorkflowRows> ToRoleWorkflowRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
            {
                return await ToRoleWorkflowRowsAsync(null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<RoleWorkflowRows> ToRoleWorkflowRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The rows collection keeps this index and uses it to run the query in
                // RowsLoadAsync.
                RoleWorkflowRows rows = new RoleWorkflowRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }
        }

        /// <summary>
        /// Abstract index for the row.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class RoleWorkflowRowIdx : RoleWorkflowRowIdxBase
        { }

        #region Implemented indices
        /// <summary>
        /// Search for one specific RoleWorkflow by target primary key value.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxRoleWorkflowId : RoleWorkflowRowIdx
        {
            #region FieldVariables

            /// <summary>
            /// Key to look up. It becomes both the query parameter and the current key of the
            /// created row.
            /// </summary>
            private int _roleWorkflowId;
            #endregion

            public IdxRoleWorkflowId(int roleWorkflowId)
            {
                _roleWorkflowId = roleWorkflowId;
            }

            /// <summary>
            /// Override to add additional initialization code for the generated row.
            /// </summary>
            /// <param name="baseRow">The base row to update.</param>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((RoleWorkflowRow)baseRow)._currentRoleWorkflowId = _roleWorkflowId;
            }

            /// <summary>
            /// Selects only the row whose key equals the value given to the constructor.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get { return this.TableInfo.RoleWorkflowId.Equal(S.Parameter(_roleWorkflowId)); }
            }
        }

        #region Custom index
        /// <summary>
        /// This index is a custom search index which can be manually tailored to restrict or target a specific set of rows.
        /// A "Restriction" and possibly an "OrderBy" clause should be provided to generate a valid SQL Server query.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : RoleWorkflowRowIdx
        {
            #region FieldVariables

            /// <summary>
            /// Starts as null until Restriction is assigned or RestrictionAnd or RestrictionOr is
            /// called.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;
            #endregion

            /// <summary>
            /// Creates a new custom search idx.
            /// </summary>
            public CustomSearch() : base()
            {
                // The ordering object exists from construction and is only read through the
                // property, so callers add clauses to it rather than replacing it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Override to add additional initialization code for the generated row.
            /// </summary>
            /// <param name="row">The base row to update.</param>
            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <summary>
            /// Hands back whatever restriction has been built, which may still be null.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Assign your SQL restriction here. Almost all SQL restriction operators are supported. (e.g. AND, OR, >, &lt;, BETWEEN, IN etc.)
            /// Note: If you want to use more than one restriction (e.g. col1 = p1 AND col2 = p2 ...) then use the utility function RestrictionAnd.
            /// Example: (Column1 == 100.And(Column2 == 400)
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            /// <summary>
            /// Ordering of the rows in the returned set of rows. Combined may different OrderByClause instances to get the result you want.
            /// Example: OrderBy.Add(RoleWorkflowTableInfo.Column1, OrderDirection.Descending)
            /// </summary>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Logically ands the left and what ever you provide as a right hand side restriction.
            /// Note: If your left hand side is null, then the rightHandSide becomes the new restriction. You basically lose any existing restrictions if any exists.
            /// </summary>
            /// <param name="rightHandSide">What to "And" together with the left hand side.</param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // Example: with no restriction, RestrictionAnd(a) sets it to a. A later
                // RestrictionAnd(b) makes it a.And(b).
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Logically "Or" the left and what ever you provide as a right hand side restriction.
            /// Note: If your left hand side is null, then the rightHandSide becomes the new restriction. You basically lose any existing restrictions if any exists.
            /// </summary>
            /// <param name="rightHandSide">What to "Or" together with the left hand side.</param>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Same as RestrictionAnd but combines with Or. With a restriction a,
                // RestrictionOr(b) makes it a.Or(b).
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
        #endregion

        #endregion

        #endregion
    }

    /// <summary>
    /// Plain holder for one row's column values with public fields.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class RoleWorkflowRecordData
    {
        public int RoleWorkflowId;       // Primary key
        public int WorkflowAccess;
        public int CrmRole;
        /// <summary>
        /// Role and WorkflowId start at -1, matching the starting values of the row class. The
        /// other fields start at 0.
        /// </summary>
        public int Role = -1;
        public int WorkflowId = -1;

        public RoleWorkflowRecordData()
        { }
    }
}
