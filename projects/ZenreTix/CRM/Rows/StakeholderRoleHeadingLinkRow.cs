using System;

using ZenreTix.Factory;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;

using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Row class for the StakeholderRoleHeadingLink table.
    /// </summary>
    ///
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class StakeholderRoleHeadingLinkRow : TableRowBase
{
    StakeholderRoleHeadingLinkTableInfo _tableInfo;
    protected int _persistedStakeholderRoleHeadingLinkId;
    protected int _persistedStakeholderRoleId;
    protected int _persistedHeadingId;
    protected int _persistedRegisteredAssociateId;
    protected int _persistedUpdatedAssociateId;
    protected short _persistedUpdatedCount;
    protected int _currentStakeholderRoleHeadingLinkId;
    protected int _currentStakeholderRoleId;
    protected int _currentHeadingId;
    protected int _currentRegisteredAssociateId;
    protected int _currentUpdatedAssociateId;
    protected short _currentUpdatedCount;

    /// <summary>
    /// Returns the value of the field name specified as a string.
    /// </summary>
    /// <param name="fieldName">Fieldname for this row</param>
    /// <returns>value of the specified field</returns>
    /// <remarks>This property should be used when a field name is not known at compile time - Otherwise use the typed property to get a squiggily that indicates
    /// that the specified fieldname is wrong. 
    /// Unquoted strings will be matched regardless of case - eg. "RecordID" and "recordid". Also, fieldnames with underscore are also matched.</remarks>
    public override object this[string fieldName]
    {
        get
        {
            // Matching ignores case and underscores, so "Heading_Id", "HEADINGID" and "headingid"
            // all reach the same case. A null fieldName throws a NullReferenceException before the
            // switch.
            switch(fieldName.ToLowerInvariant().Replace("_", ""))
            {
                // 0 StakeholderRoleHeadingLinkId
                case "stakeholderroleheadinglinkid":
                    return StakeholderRoleHeadingLinkId;
                // 1 StakeholderRoleId
                case "stakeholderroleid":
                    return StakeholderRoleId;
                // 2 HeadingId
                case "headingid":
                    return HeadingId;
                // 3 Registered
                case "registered":
                    return Registered;
                // 4 RegisteredAssociateId
                case "registeredassociateid":
                    return RegisteredAssociateId;
                // 5 Updated
                case "updated":
                    return Updated;
                // 6 UpdatedAssociateId
                case "updatedassociateid":
                    return UpdatedAssociateId;
                // 7 UpdatedCount
                case "updatedcount":
                    return UpdatedCount;

                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }
        set
        {
            switch(fieldName.ToLowerInvariant().Replace("_", ""))
            {
                // 0 StakeholderRoleHeadingLinkId
                case "stakeholderroleheadinglinkid":
                    // The key can only be set through SetPrimaryKey, an index's UpdateRow, or
                    // loading. Assigning it by name always throws, which keeps the key consistent
                    // with the persisted key check made on update.
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                // 1 StakeholderRoleId
                case "stakeholderroleid":
                    // The value is unboxed with a direct cast, so it must already be the exact
                    // boxed type. For example, a boxed long or a short for this int field throws
                    // InvalidCastException.
                    StakeholderRoleId = (int)value;
                    break;
                // 2 HeadingId
                case "headingid":
                    HeadingId = (int)value;
                    break;
                // 3 Registered
                case "registered":
                    Registered = (DateTime)value;
                    break;
                // 4 RegisteredAssociateId
                case "registeredassociateid":
                    RegisteredAssociateId = (int)value;
                    break;
                // 5 Updated
                case "updated":
                    Updated = (DateTime)value;
                    break;
                // 6 UpdatedAssociateId
                case "updatedassociateid":
                    UpdatedAssociateId = (int)value;
                    break;
                // 7 UpdatedCount
                case "updatedcount":
                    // UpdatedCount is a short. A boxed int such as 5 fails this cast; it must be
                    // passed as (short)5.
                    UpdatedCount = (short)value;
                    break;

                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }
    }

    /// <summary>
    /// This is the non-public counterpart of the indexer setter and uses the same name matching and
    /// casts. Keep its cases in step with the indexer when a column is added.
    /// </summary>
    protected override void InternalSetValue(string fieldName, object value)
    {
        switch(fieldName.ToLowerInvariant().Replace("_", ""))
        {
            // 0 StakeholderRoleHeadingLinkId
            case "stakeholderroleheadinglinkid":
                throw new SoException("It is not possible assign a value to the primary key.", true);
            // 1 StakeholderRoleId
            case "stakeholderroleid":
                StakeholderRoleId = (int)value;
                break;
            // 2 HeadingId
            case "headingid":
                HeadingId = (int)value;
                break;
            // 3 Registered
            case "registered":
                Registered = (DateTime)value;
                break;
            // 4 RegisteredAssociateId
            case "registeredassociateid":
                RegisteredAssociateId = (int)value;
                break;
            // 5 Updated
            case "updated":
                Updated = (DateTime)value;
                break;
            // 6 UpdatedAssociateId
            case "updatedassociateid":
                UpdatedAssociateId = (int)value;
                break;
            // 7 UpdatedCount
            case "updatedcount":
                UpdatedCount = (short)value;
                break;

            default:
                throw new ArgumentException("Unknown field: " + fieldName);
        }
    }

    /// <summary>
    /// Get the value of a persisted field by it's field info.
    /// </summary>
    /// <param name="field">A FieldInfo instance</param>
    /// <returns>the value of the specified field</returns>
    ///
    /// <remarks>A more effective way to get the value of a persisted field without raising exceptions when the value are not known.
    /// You must remember to check the existance of the field first using <see cref="TableRowBase.IsPersistedFieldValueKnown(FieldInfo)">IsPersistedFieldValueKnown</see>. </remarks>
    public override object GetPersistedFieldValue(FieldInfo field)
    {
        // The persisted value is only reported for a field of this table. For a loaded row, the
        // field must belong to this exact TableInfo instance. For a new row, any instance
        // describing the same table is accepted. Otherwise null is returned.
        if(((  field.Parent == TableInfo) && (! IsNew)) || (field.Parent.IsSameTable(TableInfo) && (IsNew)))
        {
            switch(field.Name.ToLowerInvariant().Replace("_", ""))
            {
                // 0 StakeholderRoleHeadingLinkId
                case "stakeholderroleheadinglinkid":
                    // Without read rights the caller gets a type default instead of the stored
                    // value: 0, (short)0 or DateTime.MinValue. A returned zero is therefore
                    // ambiguous, and IsPersistedFieldValueKnown should be checked first.
                    return _sentries.FieldRight(_tableInfo.StakeholderRoleHeadingLinkId).CanDo(EFieldRight.Read) ? (object)_persistedStakeholderRoleHeadingLinkId : 0;
                // 1 StakeholderRoleId
                case "stakeholderroleid":
                    return _sentries.FieldRight(_tableInfo.StakeholderRoleId).CanDo(EFieldRight.Read) ? (object)_persistedStakeholderRoleId : 0;
                // 2 HeadingId
                case "headingid":
                    return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(EFieldRight.Read) ? (object)_persistedHeadingId : 0;
                // 3 Registered
                case "registered":
                    return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? (object)_persistedRegistered : DateTime.MinValue;
                // 4 RegisteredAssociateId
                case "registeredassociateid":
                    return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? (object)_persistedRegisteredAssociateId : 0;
                // 5 Updated
                case "updated":
                    return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? (object)_persistedUpdated : DateTime.MinValue;
                // 6 UpdatedAssociateId
                case "updatedassociateid":
                    return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? (object)_persistedUpdatedAssociateId : 0;
                // 7 UpdatedCount
                case "updatedcount":
                    return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? (object)_persistedUpdatedCount : (short) 0;

                default:
                    throw new ArgumentException("Unknown field: " + field.Name);
            }
        }
        return null;
    }

    /// <summary>
    /// Determines whether the persisted value of a certain field is known.
    /// </summary>
    /// <param name="field">A FieldInfo instance to check for existence</param>
    /// <returns><c>true</c>, if the value is known <c>false</c> if the value is not known.</returns>
    public override bool IsPersistedFieldValueKnown(FieldInfo field)
    {
        // This uses the same table match as GetPersistedFieldValue, so both methods agree on when
        // a persisted value is available. An unknown field name falls through to false here rather
        // than throwing.
        if(((  field.Parent == TableInfo) && (! IsNew)) || (field.Parent.IsSameTable(TableInfo) && (IsNew)))
        {
            switch(field.Name.ToLowerInvariant().Replace("_", ""))
            {
                // 0 StakeholderRoleHeadingLinkId
                case "stakeholderroleheadinglinkid":
                    return _sentries.FieldRight(_tableInfo.StakeholderRoleHeadingLinkId).CanDo(EFieldRight.Read);
                // 1 StakeholderRoleId
                case "stakeholderroleid":
                    return _sentries.FieldRight(_tableInfo.StakeholderRoleId).CanDo(EFieldRight.Read);
                // 2 HeadingId
                case "headingid":
                    return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(EFieldRight.Read);
                // 3 Registered
                case "registered":
                    return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                // 4 RegisteredAssociateId
                case "registeredassociateid":
                    return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                // 5 Updated
                case "updated":
                    return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                // 6 UpdatedAssociateId
                case "updatedassociateid":
                    return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                // 7 UpdatedCount
                case "updatedcount":
                    return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
            }
        }
        return false;
    }

    /// <summary>
    /// Base class for searching, loading and saving StakeholderRoleHeadingLinkRow objects.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public abstract class StakeholderRoleHeadingLinkRowIdxBase : IdxBase<StakeholderRoleHeadingLinkTableInfo>
    {
        public static implicit operator StakeholderRoleHeadingLinkRow(StakeholderRoleHeadingLinkRowIdxBase pThis)
        {
            return pThis.ToStakeholderRoleHeadingLinkRow();
        }

        public static implicit operator StakeholderRoleHeadingLinkRows(StakeholderRoleHeadingLinkRowIdxBase pThis)
        {
            return pThis.ToStakeholderRoleHeadingLinkRows();
        }

        /// <summary>
        /// Initializes a new instance of <code>StakeholderRoleHeadingLinkRowIdxBase</code>.
        /// </summary>
        ///
        protected StakeholderRoleHeadingLinkRowIdxBase() : base(TablesInfo.GetStakeholderRoleHeadingLinkTableInfo())
        { }

        /// <summary>
        /// Gets the StakeholderRoleHeadingLinkTableInfo.
        /// </summary>
        [Obsolete("Use the inherited TableInfo property instead.")]
        public StakeholderRoleHeadingLinkTableInfo StakeholderRoleHeadingLinkTableInfo { get { return TableInfo; } }

        /// <summary>
        /// Performs the get based on the query defined by the child class. If more that one record matches the query, only the first row is returned.
        /// Throws an exception of RowNotFound if no rows matches the query.
        /// </summary>
        /// <returns>Returns an instance of StakeholderRoleHeadingLinkRow set to the first matching row by the restriction.</returns>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public async System.Threading.Tasks.Task<StakeholderRoleHeadingLinkRow> ToStakeholderRoleHeadingLinkRowAsync(System.Threading.CancellationToken cancellationToken = default)
        {
            // The null handler means no load event is raised. A sync twin of this method is
            // generated from the attribute.
            return await ToStakeholderRoleHeadingLinkRowAsync(null, cancellationToken);
        }
        /// <summary>
        /// Performs the get based on the query defined by the child class. If more that one record matches the query, only the first row is returned.
        /// Throws an exception of RowNotFound if no rows matches the query.
        /// </summary>
        /// <param name="handler">Interface for subscribing to an event when a row is loaded in the StakeholderRoleHeadingLinkRow.</param>
        /// <returns>Returns an instance of StakeholderRoleHeadingLinkRow set to the first matching row by the restriction.</returns>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public async System.Threading.Tasks.Task<StakeholderRoleHeadingLinkRow> ToStakeholderRoleHeadingLinkRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
        {
            // The row is built through ClassFactory rather than with new, so a registered subclass
            // can be used instead. The index is passed in as the single constructor argument,
            // which supplies the row's TableInfo and its restriction for loading.
            StakeholderRoleHeadingLinkRow row = (StakeholderRoleHeadingLinkRow) ClassFactory.Create(typeof(StakeholderRoleHeadingLinkRow), new object[] {this});
            await row.RowLoadAsync(handler, cancellationToken);
            return row;
        }
        /// <summary>
        /// Performs the get based on the query defined by the child class.
        /// </summary>
        /// <returns>Returns an instance of StakeholderRoleHeadingLinkRows containing all the rows matched.</returns>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public async System.Threading.Tasks.Task<StakeholderRoleHeadingLinkRows> ToStakeholderRoleHeadingLinkRowsAsync(System.Threading.CancellationToken cancellationToken = default)
        {
            // The cast selects the factory overload, since a bare null would be ambiguous between
            // the two signatures.
            return await ToStakeholderRoleHeadingLinkRowsAsync((ITableRowLoadHandlerFactory) null, cancellationToken);
        }

        /// <summary>
        /// Performs the get based on the query defined by the child class.
        /// </summary>
        /// <param name="tableRowHandlerFactory">Interface for subscribing to an event when each row is loaded in the StakeholderRoleHeadingLinkRows collection.</param>
        /// <returns>Returns an instance of StakeholderRoleHeadingLinkRows containing all the rows matched.</returns>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public async System.Threading.Tasks.Task<StakeholderRoleHeadingLinkRows> ToStakeholderRoleHeadingLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
        {
            // The collection is handed this index and performs the query itself during RowsLoad.
            StakeholderRoleHeadingLinkRows rows = new StakeholderRoleHeadingLinkRows(this);
            await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
            return rows;
        }

        /// <summary>
        /// Performs the get based on the query defined by the child class. If more that one record matches the query, only the first row is returned.
        /// Throws an exception of RowNotFound if no rows matches the query.
        /// </summary>
        /// <returns>Returns an instance of StakeholderRoleHeadingLinkRow set to the first matching row by the restriction.</returns>
        public StakeholderRoleHeadingLinkRow ToStakeholderRoleHeadingLinkRow() 
        { 
            return ToStakeholderRoleHeadingLinkRow(null);
        }
        /// <summary>
        /// Performs the get based on the query defined by the child class. If more that one record matches the query, only the first row is returned.
        /// Throws an exception of RowNotFound if no rows matches the query.
        /// </summary>
        /// <param name="handler">Interface for subscribing to an event when a row is loaded in the StakeholderRoleHeadingLinkRow.</param>
        /// <returns>Returns an instance of StakeholderRoleHeadingLinkRow set to the first matching row by the restriction.</returns>
        public StakeholderRoleHeadingLinkRow ToStakeholderRoleHeadingLinkRow(ITableRowLoadHandler handler) 
        { 
            StakeholderRoleHeadingLinkRow row = (StakeholderRoleHeadingLinkRow) ClassFactory.Create(typeof(StakeholderRoleHeadingLinkRow), new object[] {this});
            row.RowLoad(handler);
            return row;
        }
        /// <summary>
        /// Performs the get based on the query defined by the child class.
        /// </summary>
        /// <returns>Returns an instance of StakeholderRoleHeadingLinkRows containing all the rows matched.</returns>
        public StakeholderRoleHeadingLinkRows ToStakeholderRoleHeadingLinkRows() 
        { 
            return ToStakeholderRoleHeadingLinkRows(null);
        }

        /// <summary>
        /// Performs the get based on the query defined by the child class.
        /// </summary>
        /// <param name="tableRowHandlerFactory">Interface for subscribing to an event when each row is loaded in the StakeholderRoleHeadingLinkRows collection.</param>
        /// <returns>Returns an instance of StakeholderRoleHeadingLinkRows containing all the rows matched.</returns>
        public StakeholderRoleHeadingLinkRows ToStakeholderRoleHeadingLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory) 
        { 
            StakeholderRoleHeadingLinkRows rows = new StakeholderRoleHeadingLinkRows(this);
            rows.RowsLoad(tableRowHandlerFactory);
            return rows;
        }

    }

    /// <summary>
    /// An index used for search, get and deleting StakeholderRoleHeadingLinkRow rows
    ///
    /// The primary key for StakeholderRoleHeadingLink is:
/*
	    "Stakeholder Role Heading Link Id"
 */
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public abstract class StakeholderRoleHeadingLinkRowIdx : StakeholderRoleHeadingLinkRowIdxBase
    {
        /// <summary>
        /// Initializes a new instance of <see cref="StakeholderRoleHeadingLinkRowIdx"/>.
        /// </summary>
        ///
        protected StakeholderRoleHeadingLinkRowIdx()
        {
        }
    }

    /// <summary>
    /// A typed class for searching, getting and deleting StakeholderRoleHeadingLinkRow rows using the primary key.
    /// 
    /// <para>
    /// The primary key for StakeholderRoleHeadingLink is:
    /// <code>
    /// StakeholderRoleHeadingLinkId
    /// </code>
    ///
    /// </para>
    /// </summary>
    ///
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class IdxStakeholderRoleHeadingLinkId : StakeholderRoleHeadingLinkRowIdx
    {
        int _stakeholderRoleHeadingLinkId;
        /// <summary>
        /// Initializes a new instance of <see cref="IdxStakeholderRoleHeadingLinkId"/>.
        /// </summary>
        /// <param name="stakeholderRoleHeadingLinkId">StakeholderRoleHeadingLinkId.</param>
        ///
        public IdxStakeholderRoleHeadingLinkId(int stakeholderRoleHeadingLinkId)
        {
            _stakeholderRoleHeadingLinkId = stakeholderRoleHeadingLinkId;
        }

        /// <summary>
        /// Update the StakeholderRoleHeadingLinkRow with the primary key index.
        /// </summary>
        /// <param name="baseRow">The TableRowBase row to update.</param>
        /// 
        /// <remarks>
        /// Internal method for IdxBase. 
        /// </remarks>
        public override void UpdateRow(TableRowBase baseRow)
        {
            ((StakeholderRoleHeadingLinkRow) baseRow)._currentStakeholderRoleHeadingLinkId = _stakeholderRoleHeadingLinkId;
        }

        /// <summary>
        /// Used to perform the search, get and delete.
        /// </summary>
        /// <value>
        /// The restriction to use when performing search, get or delete.
        /// </value>
        protected override Restriction InnerRestriction
        {
            // The key is sent as a bound parameter rather than as literal SQL text.
            get { return TableInfo.StakeholderRoleHeadingLinkId.Equal(S.Parameter(_stakeholderRoleHeadingLinkId)); }
        }
    }

    /// <summary>
    /// A general and customizable class for searching, getting and deleting StakeholderRoleHeadingLinkRow.
    /// Build up a restriction, assign it to the Restriction property and perform a get or search to set the Rows property.
    ///
    /// The range of columns to query can be limited by adding them to the select list. By default
    /// all columns are queried and only a subset should be selected.
    /// </summary>
    ///
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class CustomSearch : StakeholderRoleHeadingLinkRowIdx
    {
        Restriction _restriction;
        OrderBy _orderBy;

        /// <summary>
        /// Initializes a new instance of <see cref="CustomSearch"/>.
        /// </summary>
        ///
        public CustomSearch()
        {
            // The OrderBy object is created once and exposed read-only, so callers add sort terms
            // to it instead of replacing it.
            _orderBy = PrivateSelect.CreateOrderBy();
        }

        /// <summary>
        /// Update the row with the primary key index. This method is not used with this index.
        /// </summary>
        /// <param name="row">The TableRowBase row to update.</param>
        ///
        /// <remarks>
        /// Internal method for IdxBase. 
        /// </remarks>
        public override void UpdateRow(TableRowBase row)
        {
        }

        /// <summary>
        /// Used to restrict a query, get and delete.
        /// </summary>
        /// <value>
        /// The Restriction to apply to the index. The Restriction may be null and
        /// no restriction will occur. Also, order by can be used without a restriction.
        /// </value>
        protected override Restriction InnerRestriction
        {
            get
            {
                return _restriction;
            }
        }

        /// <summary>
        /// Defines an optional order by options.
        /// </summary>
        /// <value>
        /// The value of this property defines the order of a query.
        /// If no order is defined, the order of the query is undefined.
        /// </value>
        protected override OrderBy InnerOrderBy
        {
            get
            {
                 return _orderBy;
            }
        }

        /// <summary>Restricts the query.
        ///</summary>
        public Restriction Restriction
        {
            get
            {
                return _restriction;    
            }

            set
            {
                _restriction = value;
            }
        }

        /// <summary>
        /// Get the <code><a href='/help_ZenreTix_CRM.html?Rows-OrderBy.html' target='_blank'>OrderBy</a></code> property to order the result.
        /// </summary>
        public OrderBy OrderBy
        {
            get
            {
                return _orderBy;    
            }
        }


        /// <summary>
        /// This is a convenient method to compose restrictions. It is equivalent to performing <code>AND</code> with the parenthesises around. 
        /// </summary>
        /// <param name="rightHandSide">the <code>Restriction</code> to be ANDed with.</param>
        public void RestrictionAnd(Restriction rightHandSide)
        {
            // When there is no restriction yet, the first call adopts the right-hand side as it
            // is. For example, RestrictionAnd(a) followed by RestrictionAnd(b) gives a AND b.
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.And(rightHandSide);
        }

        /// <summary>
        /// This is a convenient method to compose restrictions. It is equivalent to performing <code>OR</code> with the parenthesises around. 
        /// </summary>
        /// <param name="rightHandSide">the <code>Restriction</code> to be ORed with.</param>
        public void RestrictionOr(Restriction rightHandSide)
        {
            // Mixing this with RestrictionAnd combines in call order. For example, And(a), Or(b),
            // And(c) gives ((a OR b) AND c).
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.Or(rightHandSide);
        }
    }

    /// <summary>
    /// These DateTime fields start at MinValue. A fresh row whose dates were never set therefore
    /// compares equal on both sides and does not count as dirty because of them.
    /// </summary>
    protected System.DateTime _persistedRegistered = DateTime.MinValue;
    protected System.DateTime _persistedUpdated = DateTime.MinValue;
    protected System.DateTime _currentRegistered = DateTime.MinValue;
    protected System.DateTime _currentUpdated = DateTime.MinValue;

    /// <summary>
    /// Gets the StakeholderRoleHeadingLinkTableInfo.
    /// </summary>
    public override TableInfo TableInfo
    {
        get
        {
            return _tableInfo;
        }
    }

    /// <summary>
    /// Gets the StakeholderRoleHeadingLinkTableInfo.
    /// </summary>
    public StakeholderRoleHeadingLinkTableInfo StakeholderRoleHeadingLinkTableInfo
    {
        get
        {
            return _tableInfo;
        }
    }

    /// <summary>
    /// Set the defaults for fields as specified in the implicit defaults table.
    /// </summary>
    /// <param name="strategy">strategy defining how the fields should be overridden when a field already has an assigned value.</param>
    public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
    {
        await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
    }

    /// <summary>
    /// Returns a string that represents the current <code>StakeholderRoleHeadingLinkRow</code>.
    /// </summary>
    /// <returns>A string that represents the current object.</returns>
    public override string ToString()
    {
        string logInfo = "StakeholderRoleHeadingLink ";

        if(IsNew)
            logInfo += "[New] ";
        if(IsDirty)
            logInfo += "[Dirty] ";

        logInfo += "(" + StakeholderRoleHeadingLinkId + ") ";

        return logInfo;
    }

    protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
    {
        get
        {
            // The key is already an int, so Convert.ToInt32 leaves it unchanged. The parameter
            // carries the current key, which matches the persisted key for any row that can be
            // updated.
            return S.Parameter(Convert.ToInt32(this._currentStakeholderRoleHeadingLinkId));
        }
    }

    protected override FieldInfo InnerPrimaryKey
    {
        get { return this._tableInfo.StakeholderRoleHeadingLinkId; }
    }

    public static StakeholderRoleHeadingLinkRow CreateNew()
    {
        return (StakeholderRoleHeadingLinkRow)ClassFactory.Create(typeof(StakeholderRoleHeadingLinkRow));
    }

    /// <summary>
    /// If the key column in the reader is null, as when an outer join finds no match, an empty new
    /// row is returned instead of loading. Callers get an IsNew row rather than null.
    /// </summary>
    public static StakeholderRoleHeadingLinkRow GetFromReader(SoDataReader reader, StakeholderRoleHeadingLinkTableInfo tableInfo)
    {
        StakeholderRoleHeadingLinkRow ret = CreateNew();

        // Only the key column is checked for null. The other columns are cast directly in OnLoad
        // and must be non-null when the key is present.
        if(reader[tableInfo.StakeholderRoleHeadingLinkId] != null)
        {
            ret.Load(reader, tableInfo);
        }

        return ret;
    }
    /// <summary>
    /// Gets a new instance of a <code>StakeholderRoleHeadingLink</code> based on a custom search.
    /// </summary>
    [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
    public static async System.Threading.Tasks.Task<StakeholderRoleHeadingLinkRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
    {
        return await query.ToStakeholderRoleHeadingLinkRowAsync(cancellationToken);
    }

    /// <summary>
    /// Gets a new instance of a <code>StakeholderRoleHeadingLink</code> based on an index of <code>IdxStakeholderRoleHeadingLinkId</code>.
    /// </summary>
    ///
    public static async System.Threading.Tasks.Task<StakeholderRoleHeadingLinkRow> GetFromIdxStakeholderRoleHeadingLinkIdAsync(int stakeholderRoleHeadingLinkId, System.Threading.CancellationToken cancellationToken = default)
    {
        // The key index restricts by key, so at most one row matches. RowNotFound follows from the
        // load when the key is absent.
        IdxStakeholderRoleHeadingLinkId c = new IdxStakeholderRoleHeadingLinkId(stakeholderRoleHeadingLinkId);
        return await c.ToStakeholderRoleHeadingLinkRowAsync(cancellationToken);
    }

    /// <summary>
    /// Gets a new instance of a <code>StakeholderRoleHeadingLink</code> based on a custom search.
    /// </summary>
    public static StakeholderRoleHeadingLinkRow GetFromCustomSearch(CustomSearch query) 
    { 
        return query.ToStakeholderRoleHeadingLinkRow();
    }

    /// <summary>
    /// Checks whether the row has not been saved yet.
    /// </summary>
    public override bool IsNew
    {
        get
        {
            // A row counts as new only while its persisted key is zero. OnLoad sets the key from
            // the database and a successful insert copies the current key across, so any non-zero
            // persisted key means UPDATE is used on save instead of INSERT.
            return _persistedStakeholderRoleHeadingLinkId == 0;
        }
    }

    /// <summary>
    /// Checks whether the row has been changed since it was last loaded or saved.
    /// </summary>
    public override bool IsDirty
    {
        get
        {
            return 
                _currentStakeholderRoleHeadingLinkId != _persistedStakeholderRoleHeadingLinkId ||
                _currentStakeholderRoleId != _persistedStakeholderRoleId ||
                _currentHeadingId != _persistedHeadingId ||
                _currentRegistered != _persistedRegistered ||
                _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                _currentUpdated != _persistedUpdated ||
                _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                _currentUpdatedCount != _persistedUpdatedCount
            ;
        }
    }

    protected override ArgumentParameterCollection InnerFieldValuePairs
    {
        get
        {
            ArgumentParameterCollection FieldValuePairs = new ArgumentParameterCollection();
            // A new row sends every column, including the key and unchanged zero or MinValue
            // values. An existing row sends only columns whose current value differs from the
            // persisted one. If nothing changed, this returns an empty collection.
            if(IsNew)
            {
                FieldValuePairs[_tableInfo.StakeholderRoleHeadingLinkId] = S.Parameter(this._currentStakeholderRoleHeadingLinkId);
                FieldValuePairs[_tableInfo.StakeholderRoleId] = S.Parameter(this._currentStakeholderRoleId);
                FieldValuePairs[_tableInfo.HeadingId] = S.Parameter(this._currentHeadingId);
                FieldValuePairs[_tableInfo.Registered] = S.Parameter(this._currentRegistered);
                FieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(this._currentRegisteredAssociateId);
                FieldValuePairs[_tableInfo.Updated] = S.Parameter(this._currentUpdated);
                FieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(this._currentUpdatedAssociateId);
                // UpdatedCount is the only column passed to S.Parameter with the extra true
                // argument, both here and in the update branch. Keep the two calls the same if
                // either one changes.
                FieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(this._currentUpdatedCount, true);
            }
            else
            {
                // An UPDATE is addressed by the primary key. If the current key had drifted from
                // the persisted one, the statement would target a different record, so this case
                // is rejected before any column is collected.
                if(this._currentStakeholderRoleHeadingLinkId != _persistedStakeholderRoleHeadingLinkId)
                {
                    throw new SoIllegalOperationException("The persisted and current primary key (e.g. StakeholderRoleHeadingLink.StakeholderRoleHeadingLinkId) should be the same for an SQL UPDATE command!", true);
                }

                if(this._currentStakeholderRoleId != _persistedStakeholderRoleId)
                {
                    FieldValuePairs[_tableInfo.StakeholderRoleId] = S.Parameter(this._currentStakeholderRoleId);
                }
                if(this._currentHeadingId != _persistedHeadingId)
                {
                    FieldValuePairs[_tableInfo.HeadingId] = S.Parameter(this._currentHeadingId);
                }
                if(this._currentRegistered != _persistedRegistered)
                {
                    FieldValuePairs[_tableInfo.Registered] = S.Parameter(this._currentRegistered);
                }
                if(this._currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                {
                    FieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(this._currentRegisteredAssociateId);
                }
                if(this._currentUpdated != _persistedUpdated)
                {
                    FieldValuePairs[_tableInfo.Updated] = S.Parameter(this._currentUpdated);
                }
                if(this._currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                {
                    FieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(this._currentUpdatedAssociateId);
                }
                if(this._currentUpdatedCount != _persistedUpdatedCount)
                {
                    FieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(this._currentUpdatedCount, true);
                }
            }
            return FieldValuePairs;
        }
    }

    ///<summary>Sets the row to an new status. Prepares it for a clean insert into the target.</summary> 
    public override void SetRowAsNew()
    {
        // Zeroing the persisted key makes IsNew true, so the next save builds the full insert
        // column list. The current key is set to -1 rather than 0, so the row also reads as dirty
        // and the old key is not reused.
        this._persistedStakeholderRoleHeadingLinkId = 0;
        this._currentStakeholderRoleHeadingLinkId = -1;
    }

    ///<summary>Gets the current value of <c>StakeholderRoleHeadingLinkId</c>.</summary> 
    ///
    public virtual int StakeholderRoleHeadingLinkId
    {
        get
        {
            return this._currentStakeholderRoleHeadingLinkId;
        }
    }

    ///<summary>Gets or sets the current value of <c>StakeholderRoleId</c>.</summary> 
    ///
    public virtual int StakeholderRoleId
    {
        get
        {
            return this._currentStakeholderRoleId;
        }
        set
        {
            // The guard only skips assigning a value that is already there. Dirtiness is always
            // worked out by comparing current with persisted, not tracked by these setters.
            if(this._currentStakeholderRoleId != value)
            {
                this._currentStakeholderRoleId = value;
            }
        }
    }

    ///<summary>Gets or sets the current value of <c>HeadingId</c>.</summary> 
    ///
    public virtual int HeadingId
    {
        get
        {
            return this._currentHeadingId;
        }
        set
        {
            if(this._currentHeadingId != value)
            {
                this._currentHeadingId = value;
            }
        }
    }

    ///<summary>Gets or sets the current value of <c>Registered</c>.</summary> 
    ///
    public virtual System.DateTime Registered
    {
        get
        {
            return this._currentRegistered;
        }
        set
        {
            if(this._currentRegistered != value)
            {
                this._currentRegistered = value;
            }
        }
    }

    ///<summary>Gets or sets the current value of <c>RegisteredAssociateId</c>.</summary> 
    ///
    public virtual int RegisteredAssociateId
    {
        get
        {
            return this._currentRegisteredAssociateId;
        }
        set
        {
            if(this._currentRegisteredAssociateId != value)
            {
                this._currentRegisteredAssociateId = value;
            }
        }
    }

    ///<summary>Gets or sets the current value of <c>Updated</c>.</summary> 
    ///
    public virtual System.DateTime Updated
    {
        get
        {
            return this._currentUpdated;
        }
        set
        {
            if(this._currentUpdated != value)
            {
                this._currentUpdated = value;
            }
        }
    }

    ///<summary>Gets or sets the current value of <c>UpdatedAssociateId</c>.</summary> 
    ///
    public virtual int UpdatedAssociateId
    {
        get
        {
            return this._currentUpdatedAssociateId;
        }
        set
        {
            if(this._currentUpdatedAssociateId != value)
            {
                this._currentUpdatedAssociateId = value;
            }
        }
    }

    ///<summary>Gets or sets the current value of <c>UpdatedCount</c>.</summary> 
    ///
    public virtual System.Int16 UpdatedCount
    {
        get
        {
            return this._currentUpdatedCount;
        }
        set
        {
            if(this._currentUpdatedCount != value)
            {
                this._currentUpdatedCount = value;
            }
        }
    }

    protected override void Reset()
    {
        this._currentStakeholderRoleHeadingLinkId = _persistedStakeholderRoleHeadingLinkId;
        this._currentStakeholderRoleId = _persistedStakeholderRoleId;
        this._currentHeadingId = _persistedHeadingId;
        this._currentRegistered = _persistedRegistered;
        this._currentRegisteredAssociateId = _persistedRegisteredAssociateId;
        this._currentUpdated = _persistedUpdated;
        this._currentUpdatedAssociateId = _persistedUpdatedAssociateId;
        this._currentUpdatedCount = _persistedUpdatedCount;
    }

    ///<summary>Loads the values from the underlying data into the row.</summary> 
    ///
    protected override void OnLoad(SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo)
    {
        this._tableInfo = (StakeholderRoleHeadingLinkTableInfo)tableInfo;
        // Each column is unboxed directly, so the reader must supply int, DateTime and Int16
        // values exactly as typed here.
        _persistedStakeholderRoleHeadingLinkId = (int)reader[this._tableInfo.StakeholderRoleHeadingLinkId];
        this._persistedStakeholderRoleId = (int)reader[this._tableInfo.StakeholderRoleId];
        this._persistedHeadingId = (int)reader[this._tableInfo.HeadingId];
        this._persistedRegistered = (System.DateTime)reader[this._tableInfo.Registered];
        this._persistedRegisteredAssociateId = (int)reader[this._tableInfo.RegisteredAssociateId];
        this._persistedUpdated = (System.DateTime)reader[this._tableInfo.Updated];
        this._persistedUpdatedAssociateId = (int)reader[this._tableInfo.UpdatedAssociateId];
        this._persistedUpdatedCount = (System.Int16)reader[this._tableInfo.UpdatedCount];
        // Loading fills only the persisted side. Reset then copies it to the current side, so a
        // freshly loaded row is never dirty.
        Reset();
    }


    /// <summary>
    /// Sets the primary key of the row.
    /// </summary>
    protected override void SetPrimaryKey(Int32 primaryKey)
    {
        this._currentStakeholderRoleHeadingLinkId = primaryKey;
    }

    /// <summary>
    /// Will be raised when the row is saved.
    /// </summary>
    protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
    {
        await base.OnSaveAsync(batchSave);
    }

    /// <summary>
    /// Will be raised when the row has been saved.
    /// </summary>
    protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
    {
        if(bSucceeded)
        {
            // Both inserts and updates leave the database equal to the current values, so both
            // copy current to persisted. Any other SqlType leaves the persisted side unchanged.
            if(( this.SqlType == ZenreTix.Data.SQL.SqlType.IsInsert ) || ( this.SqlType == ZenreTix.Data.SQL.SqlType.IsUpdate ))
            {
                this._persistedStakeholderRoleHeadingLinkId = this._currentStakeholderRoleHeadingLinkId;
                this._persistedStakeholderRoleId = this._currentStakeholderRoleId;
                this._persistedHeadingId = this._currentHeadingId;
                this._persistedRegistered = this._currentRegistered;
                this._persistedRegisteredAssociateId = this._currentRegisteredAssociateId;
                this._persistedUpdated = this._currentUpdated;
                this._persistedUpdatedAssociateId = this._currentUpdatedAssociateId;
                this._persistedUpdatedCount = this._currentUpdatedCount;
            }
        }
        await base.OnSavedAsync(bSucceeded);
    } 

    /// <summary>
    /// Performs the validation of the row. Throws RowInconcistentException if there are errors.
    /// </summary>
    /// <param name="rowValidator">Indicates whether exceptions should be thrown if an error occurs</param>
    public override void Validate(RowValidator rowValidator)
    {
        // Each current value is passed by reference, so the validator can change it in place, for
        // example to normalise it.
        rowValidator.ValidateField(ref _currentStakeholderRoleHeadingLinkId, _tableInfo.StakeholderRoleHeadingLinkId);
        rowValidator.ValidateField(ref _currentStakeholderRoleId, _tableInfo.StakeholderRoleId);
        rowValidator.ValidateField(ref _currentHeadingId, _tableInfo.HeadingId);
        rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
        rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
        rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
        rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
        rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
    }

    protected internal StakeholderRoleHeadingLinkRow(StakeholderRoleHeadingLinkRowIdxBase idx) : base(idx)
    {
        // With no index, as with CreateNew through the factory, the shared table info is used.
        // Otherwise the index's TableInfo is used, so the row matches the query that produced it.
        if(idx != null)
        {
            this._tableInfo = idx.TableInfo;
        }
        else
        {
            this._tableInfo = TablesInfo.GetStakeholderRoleHeadingLinkTableInfo();
        }
    }
}

/// <summary>
/// This is a plain field container with the same columns and defaults as the row. It has no change
/// tracking.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class StakeholderRoleHeadingLinkRecordData
{ 
    public int StakeholderRoleHeadingLinkId;
    public int StakeholderRoleId;
    public int HeadingId;
    public System.DateTime Registered = DateTime.MinValue;
    public int RegisteredAssociateId;
    public System.DateTime Updated = DateTime.MinValue;
    public int UpdatedAssociateId;
    public System.Int16 UpdatedCount;
}
}
