using System;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using Rows = ZenreTix.CRM.Rows;
using ZenreTix.Exceptions;
using System.Threading.Tasks;
using System.Threading;
using Zomp.SyncMethodGenerator;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Generated row class for the SOURCEGROUPLINK table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class SourceGroupLinkRow : TableRowBase
    {
        private SourceGroupLinkTableInfo _tableInfo;
    
        /// <summary>Base class for <see cref="SourceGroupLinkRow" /> index classes</summary>
        [ExcludeFromCodeCoverage]
        public abstract class SourceGroupLinkRowIdxBase : IdxBase<SourceGroupLinkTableInfo>
        {
            public static implicit operator SourceGroupLinkRow(SourceGroupLinkRowIdxBase pThis)
            {
                return pThis.ToSourceGroupLinkRow();
            }

            public static implicit operator SourceGroupLinkRows(SourceGroupLinkRowIdxBase pThis)
            {
                return pThis.ToSourceGroupLinkRows();
            }

            /// <summary>Protected constructor</summary>
            protected SourceGroupLinkRowIdxBase()
                : base(TablesInfo.GetSourceGroupLinkTableInfo())
            {
            }
    
            /// <summary>
            /// Gets the SourceGroupLink table information definition
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public SourceGroupLinkTableInfo SourceGroupLinkTableInfo
            {
                get { return TableInfo; }
            }

            /// <summary>
            /// Creates and loads a SourceGroupLinkRow with this index
            /// </summary>
            /// <returns>The new row</returns>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SourceGroupLinkRow> ToSourceGroupLinkRowAsync(CancellationToken cancellationToken = default)
            {
                // The null handler keeps the default load behaviour, and the cast picks the
                // single-row overload.
                return await ToSourceGroupLinkRowAsync((ITableRowLoadHandler)null, cancellationToken);
            }

            /// <summary>
            /// Creates and loads a SourceGroupLinkRow with this index
            /// </summary>
            /// <param name="handler">The TableRowLoadHandler for customizing the load behaviour</param>
            /// <returns>The new row</returns>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SourceGroupLinkRow> ToSourceGroupLinkRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The row is made through ClassFactory with this index as its constructor
                // argument, so a registered subclass can replace SourceGroupLinkRow. The load then
                // uses this index's restriction.
                SourceGroupLinkRow row = (SourceGroupLinkRow)ClassFactory.Create(typeof(SourceGroupLinkRow), new object[] {this});
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            /// <summary>
            /// Creates and loads a SourceGroupLinkRows collection with this index
            /// </summary>
            /// <returns>The new rows collection</returns>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SourceGroupLinkRows> ToSourceGroupLinkRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToSourceGroupLinkRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
            }

            /// <summary>
            /// Creates and loads a SourceGroupLinkRows collection with this index
            /// </summary>
            /// <param name="tableRowHandlerFactory">The ITableRowLoadHandlerFactory used to create TableRowLoadHandlers that customize the load behaviour.</param>
            /// <returns>The new rows collection</returns>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SourceGroupLinkRows> ToSourceGroupLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection is constructed directly, not through ClassFactory, with this
                // index as its search.
                SourceGroupLinkRows rows = new SourceGroupLinkRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            /// <summary>
            /// Creates and loads a SourceGroupLinkRow with this index
            /// </summary>
            /// <returns>The new row</returns>
            public SourceGroupLinkRow ToSourceGroupLinkRow()
            {
                // The null handler keeps the default load behaviour, and the cast picks the
                // single-row overload.
                return ToSourceGroupLinkRow((ITableRowLoadHandler)null);
            }
    
            /// <summary>
            /// Creates and loads a SourceGroupLinkRow with this index
            /// </summary>
            /// <param name="handler">The TableRowLoadHandler for customizing the load behaviour</param>
            /// <returns>The new row</returns>
            public SourceGroupLinkRow ToSourceGroupLinkRow(ITableRowLoadHandler handler)
            {
                SourceGroupLinkRow row = (SourceGroupLinkRow)ClassFactory.Create(typeof(SourceGroupLinkRow), new object[] { this });
                row.RowLoad(handler);
                return row;
            }
    
            /// <summary>
            /// Creates and loads a SourceGroupLinkRows collection with this index
            /// </summary>
            /// <returns>The new rows collection</returns>
            public SourceGroupLinkRows ToSourceGroupLinkRows()
            {
                return ToSourceGroupLinkRows((ITableRowLoadHandlerFactory)null);
            }
    
            /// <summary>
            /// Creates and loads a SourceGroupLinkRows collection with this index
            /// </summary>
            /// <param name="tableRowHandlerFactory">The ITableRowLoadHandlerFactory used to create TableRowLoadHandlers that customize the load behaviour.</param>
            /// <returns>The new rows collection</returns>
            public SourceGroupLinkRows ToSourceGroupLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                SourceGroupLinkRows rows = new SourceGroupLinkRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }
    
        /// <summary>Base class for <see cref="SourceGroupLinkRow" /> index classes</summary>
        [ExcludeFromCodeCoverage]
        public abstract class SourceGroupLinkRowIdx : SourceGroupLinkRowIdxBase
        {
            /// <summary>Protected constructor</summary>
            protected SourceGroupLinkRowIdx()
            {
            }
        }
    
        /// <summary>
        /// IdxSourcegrouplinkId class
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxSourcegrouplinkId : SourceGroupLinkRowIdx
        {
            private int _sourcegrouplinkId;
            /// <summary>
            /// Constructor
            /// </summary>
            public IdxSourcegrouplinkId(int sourcegrouplinkId)
            {
                _sourcegrouplinkId = sourcegrouplinkId;
            }
    
            /// <summary>
            /// Updates the row specified with the seach parameters required to re-load the same row
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((SourceGroupLinkRow)baseRow)._currentSourcegrouplinkId = _sourcegrouplinkId;
            }
    
            /// <summary>
            /// Gets the inner search restriction.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    // The key is sent as a query parameter and is never written into the SQL text.
                    return TableInfo.SourcegrouplinkId.Equal(S.Parameter(_sourcegrouplinkId));
                }
            }
        }
    
        /// <summary>
        /// A class that enables you to specify your own SearchCriteria for finding <see cref="SourceGroupLinkRow"/> objects.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : SourceGroupLinkRowIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;
    
            /// <summary>
            /// Constructor
            /// </summary>
            public CustomSearch()
            {
                // The order-by is created empty up front, so OrderBy is never null and callers can
                // add to it directly. The restriction has no such default and starts as null.
                _orderBy = PrivateSelect.CreateOrderBy();
            }
    
            /// <summary>
            /// Does nothing on this object, as opposed to all the other indexes, where the restriction and any other stored data is updated.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                // A custom search has no single key to write back, so a row loaded through it
                // keeps whatever key it was given on load.
                return;
            }
    
            /// <summary>
            /// Gets the restriction provided.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    // The restriction may be null if none was ever set, and it is passed on as
                    // null.
                    return _restriction;
                }
            }
    
            /// <summary>
            /// Gets the order by provided.
            /// </summary>
            protected override OrderBy InnerOrderBy
            {
                get
                {
                    return _orderBy;
                }
            }
    
            /// <summary>
            /// Gets the search restriction
            /// </summary>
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
            /// Gets the orderby that has been provided.
            /// </summary>
            public OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// And's the restriction currently on the object, with the one provided.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // When no restriction exists yet, the first one is taken as it is, so And and Or
                // can be called from an empty search. For example, RestrictionAnd(a) then
                // RestrictionOr(b) gives a Or b.
                if (_restriction == null) 
                {
                    _restriction = rightHandSide;
                } 
                else 
                {
                    _restriction = _restriction.And(rightHandSide);
                }
            }
    
            /// <summary>
            /// Or's the restriction currently on the object, with the one provided.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null) 
                {
                    _restriction = rightHandSide;
                } 
                else 
                {
                    _restriction = _restriction.Or(rightHandSide);
                }
            }
        }

        #region Accessors

        /// <summary>The generic indexer for getting and setting field values by field name (<see cref="System.String" />)</summary>
        /// <exception cref="QuadaDorException" accessor="get">When a DB error occurs.</exception>
        /// <exception cref="SoException" accessor="get_set">When a DB/logic error occurs.</exception>
        /// <exception cref="System.ArgumentException">When fieldName is not a part of this class.</exception>
        public override object this[string fieldName]
        {
            get
            {
                // Names are matched case-insensitively and with underscores removed. For example
                // "Source_Id", "SOURCEID" and "sourceId" all select SourceId.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "sourcegrouplinkid":
                        return SourcegrouplinkId;
                    case "sourceid":
                        return SourceId;
                    case "groupid":
                        return GroupId;
                    case "registered":
                        return Registered;
                    case "registeredassociateid":
                        return RegisteredAssociateId;
                    case "updated":
                        return Updated;
                    case "updatedassociateid":
                        return UpdatedAssociateId;
                    case "updatedcount":
                        return UpdatedCount;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "sourcegrouplinkid":
                        // The primary key can be read but never assigned through the indexer. It
                        // changes only through SetPrimaryKey after an insert, or through
                        // SetRowAsNew.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "sourceid":
                        // The value is unboxed with a direct cast, so it must already be of the
                        // exact boxed type: int, DateTime or short. Passing a long, or an int for
                        // UpdatedCount, throws InvalidCastException, and so does null.
                        SourceId = (int) value;
                        break;
                    case "groupid":
                        GroupId = (int) value;
                        break;
                    case "registered":
                        Registered = (System.DateTime) value;
                        break;
                    case "registeredassociateid":
                        RegisteredAssociateId = (int) value;
                        break;
                    case "updated":
                        Updated = (System.DateTime) value;
                        break;
                    case "updatedassociateid":
                        UpdatedAssociateId = (int) value;
                        break;
                    case "updatedcount":
                        UpdatedCount = (short) value;
                        break;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>Internal: To allow for a higher performance internal Set"Field" operations, the provided type must be correct.</summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            // Mirrors the indexer setter and follows the same rules: the types must match exactly,
            // and the primary key is refused.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                    case "sourcegrouplinkid":
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "sourceid":
                        SourceId = (int)value;
                        break;
                    case "groupid":
                        GroupId = (int)value;
                        break;
                    case "registered":
                        Registered = (System.DateTime)value;
                        break;
                    case "registeredassociateid":
                        RegisteredAssociateId = (int)value;
                        break;
                    case "updated":
                        Updated = (System.DateTime)value;
                        break;
                    case "updatedassociateid":
                        UpdatedAssociateId = (int)value;
                        break;
                    case "updatedcount":
                        UpdatedCount = (short)value;
                        break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Gets the current (in-memory) value of the field.
        /// </summary>
        /// <param name="field">The name of the field.</param>
        /// <returns>The current (in-memory) value of a given field. If the field has changed but has not been persisted, the new value is returned.</returns>
        /// <exception cref="ArgumentException">If the field does not belong to the table.</exception>
        public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
        {
            // A field is accepted when it belongs to this exact table-info object on a loaded row,
            // or to the same table by IsSameTable on a new row. A field from any other table
            // returns null here and does not throw. The ArgumentException is thrown only for an
            // unknown name on a matching table.
            if ((field.Parent == TableInfo && IsNew == false) || (field.Parent.IsSameTable(TableInfo) && IsNew == true))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    // Despite the name, the values returned are the _persisted fields, which hold
                    // the last loaded or saved values. They are not the in-memory edits.
                    case "sourcegrouplinkid":
                        // Without read rights the caller gets the type's zero value: 0 for the
                        // ints, DateTime.MinValue for the dates and (short)0 for UpdatedCount. It
                        // does not get the stored value, so a result of 0 cannot be told apart
                        // from a hidden one. IsPersistedFieldValueKnown reports which case
                        // applies.
                        return _sentries.FieldRight(_tableInfo.SourcegrouplinkId).CanDo(EFieldRight.Read) ? _persistedSourcegrouplinkId : 0;
                    case "sourceid":
                        return _sentries.FieldRight(_tableInfo.SourceId).CanDo(EFieldRight.Read) ? _persistedSourceId : 0;
                    case "groupid":
                        return _sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read) ? _persistedGroupId : 0;
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            return null;
        }

        /// <summary>
        /// Tests whether the provided field has a valid value. If the row is not new, and not all fields have been loaded from the database, <br/>
        /// this can be false even for fields that you haven't specified as allowing <c>DbNull</c> values. <br/>
        /// This is due to the fact that a row that is not new are only loaded with the fields that you request. <br/>
        /// <br/>
        /// In general, you do not have to test whether or not you can get a specific field. For example, if you request <br/>
        /// a database table (row) containing the <c>lastname</c> and <c>firstname</c> columns, <br/>
        /// then accessing the <c>lastname</c> column (e.g. <c>Contact.Lastname</c>) through the <c>IsPersistedFieldValueKnown</c> method, <br/>
        /// will <b>always</b> return <c>true</c>. However, if you access a column that wasn't loaded in the query, and the row is not new, <br/>
        /// then the value is unknown and so <c>IsPersistedFieldValueKnown</c> will return <c>false</c>. <br/>
        /// <br/>
        /// It serves the purpose of a quick check to see if the value is available in the row, if you attempt to access a field <br/>
        /// that wasn't fetched from the database. This is especially true for accessing fields through Associate rows (e.g. <c>firstRow["contactAssociate"]</c>) since <br/>
        /// the underlying database row then might not have any information
        /// about that assocation. In these cases, you should use the row loader for the Contact row to fetch <br/>
        /// associated rows within the query.
        /// </summary>
        /// <param name="field">The name of the field.</param>
        /// <returns><c>true</c> if the field contains a valid value; otherwise <c>false</c></returns>
        /// <exception cref="ArgumentException">If the field does not belong to the table.</exception>
        public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
        {
            // The same table and new-row test as GetPersistedFieldValue decides whether to look at
            // rights at all. A field from another table, or an unknown name, gives false here
            // rather than an exception.
            if ((field.Parent == TableInfo && IsNew == false) || (field.Parent.IsSameTable(TableInfo) && IsNew == true))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "sourcegrouplinkid":
                        return _sentries.FieldRight(_tableInfo.SourcegrouplinkId).CanDo(EFieldRight.Read);
                    case "sourceid":
                        return _sentries.FieldRight(_tableInfo.SourceId).CanDo(EFieldRight.Read);
                    case "groupid":
                        return _sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read);
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the underlying database table's information object (<see cref="ZenreTix.Data.SQL.TableInfo" />)
        /// </summary>
        public override ZenreTix.Data.SQL.TableInfo TableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        /// <summary>
        /// Returns the underlying database table's information object (<see cref="ZenreTix.CRM.Data.SourceGroupLinkTableInfo" />)
        /// </summary>
        public SourceGroupLinkTableInfo SourceGroupLinkTableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Dates start at DateTime.MinValue, which is also the value a read without rights reports,
        /// so an unset date and a hidden one look alike.
        /// </summary>
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected DateTime _currentUpdated = DateTime.MinValue;

        /// <summary>
        /// Hidden constructor - python/jscript creates rows with new Row()
        /// </summary>
        protected internal SourceGroupLinkRow(SourceGroupLinkRowIdxBase idx):base(idx)
        {
            // A row built from an index takes that index's table info. A row built without one,
            // for example through CreateNew, falls back to the shared SourceGroupLink table info.
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
                return;
            }
            _tableInfo = TablesInfo.GetSourceGroupLinkTableInfo();
        }

        /// <summary>
        /// Creates a new row
        /// </summary>
        public static SourceGroupLinkRow CreateNew()
        {
            return (SourceGroupLinkRow)ClassFactory.Create(typeof(SourceGroupLinkRow));
        }

        /// <summary>
        /// Reads the values from the datareader into the row.
        /// </summary>
        /// <param name="reader">The SoDataReader</param>
        /// <param name="tableInfo">The table information</param>
        public static SourceGroupLinkRow GetFromReader(SoDataReader reader, SourceGroupLinkTableInfo tableInfo)
        {
            SourceGroupLinkRow row = CreateNew();
            // Only a non-null key column means the reader holds a record, for example after an
            // outer join. Otherwise the new, unloaded row is returned as it is, with IsNew true.
            if (reader[tableInfo.SourcegrouplinkId] != null)
            {
                row.Load(reader, tableInfo);
            }
            return row;
        }

        /// <summary>
        /// Creates and loads a SourceGroupLinkRow with this index
        /// </summary>
        /// <returns>The new row</returns>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<SourceGroupLinkRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {   
            // A custom search with a null restriction is passed to the load as it is.
            return(await query.ToSourceGroupLinkRowAsync(cancellationToken));
        }        /// <summary>
        /// Creates and loads a SourceGroupLinkRow with this index
        /// </summary>
        /// <returns>The new row</returns>
        public static SourceGroupLinkRow GetFromCustomSearch(CustomSearch query)
        {   
            return(query.ToSourceGroupLinkRow());
        }


        /// <summary>
        /// Creates and loads a SourceGroupLinkRow with this index
        /// </summary>
        /// <returns>The new row</returns>
        public static async Task<SourceGroupLinkRow> GetFromIdxSourcegrouplinkIdAsync(int sourcegrouplinkId, CancellationToken cancellationToken = default)
        {   
            IdxSourcegrouplinkId idx = new IdxSourcegrouplinkId(sourcegrouplinkId);
            return await idx.ToSourceGroupLinkRowAsync(cancellationToken);
        }



        /// <summary>
        /// Assigns default values for any field still having its default value after invoking <see cref="ZenreTix.CRM.Rows.RowDefaulter.SetDefaults" />.  
        /// Default values are found in SoProcdef.
        /// </summary>
        /// <param name="strategy">Specifies how/which default values should override existing completed row data</param>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// </summary>
        /// <returns>A string representation of the row.</returns>
        public override string ToString()
        {
            String s = "SourceGroupLink ";
            if (IsNew)
            {
                s += "[New] ";
            }
            if (IsDirty)
            {
                s += "[Dirty] ";
            }
            // The current key is shown. It is -1 after SetRowAsNew and 0 on a row that was never
            // loaded.
            s += "(" + SourcegrouplinkId + ") ";
            return s;
        }

        /// <summary>
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                // The current key, not the persisted one, identifies the row. InnerFieldValuePairs
                // has already required the two to be equal for an UPDATE.
                return S.Parameter(Convert.ToInt32(_currentSourcegrouplinkId));
            }
        }
       
        /// <summary>
        /// </summary>
        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                return _tableInfo.SourcegrouplinkId;
            }
        }

        /// <summary>
        /// </summary>
        public override bool IsNew
        {
            get
            {
                // A persisted key of 0 is what marks the row as new: a loaded row keeps its
                // database key here, and SetRowAsNew and a row never loaded both leave it at 0.
                // Saving copies the current key across, so after a successful insert the row stops
                // being new.
                return _persistedSourcegrouplinkId == 0;
            }
        }
        
        /// <summary>
        /// </summary>
        public override void SetRowAsNew()
        {
            // Clearing the persisted key turns the row back into a new one, so the next save
            // builds an INSERT with every column. The current key is set to -1 rather than 0 so
            // that current and persisted differ and IsDirty reports true even when no other field
            // has changed.
            _persistedSourcegrouplinkId = 0;
            _currentSourcegrouplinkId = -1;
        }

        /// <summary>
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // The row is dirty when any current field differs from its persisted copy. A
                // setter that writes back the original value makes the row clean again, since no
                // separate change flag is kept.
                return _currentSourcegrouplinkId != _persistedSourcegrouplinkId || _currentSourceId != _persistedSourceId || _currentGroupId != _persistedGroupId || _currentRegistered != _persistedRegistered || _currentRegisteredAssociateId != _persistedRegisteredAssociateId || _currentUpdated != _persistedUpdated || _currentUpdatedAssociateId != _persistedUpdatedAssociateId || _currentUpdatedCount != _persistedUpdatedCount;
            }
        }

        /// <summary>
        /// Gets all fields with values of a these types: bool, string, int, short, byte, char, float, decimal, double, DateTime
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();
                // A new row sends every column, including the key and fields still at their
                // default, because an INSERT needs the full record. An existing row sends only the
                // columns whose current value differs from the persisted one, so an unchanged row
                // produces an empty collection.
                if (IsNew)
                {
                    fieldValuePairs[_tableInfo.SourcegrouplinkId] = S.Parameter(_currentSourcegrouplinkId);
                    fieldValuePairs[_tableInfo.SourceId] = S.Parameter(_currentSourceId);
                    fieldValuePairs[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
                    fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    // UpdatedCount is the only short column, and the only one passed with the
                    // extra true flag. This happens both on insert and on update.
                    fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                else
                {
                    // An UPDATE is keyed on the persisted primary key, so a current key that
                    // differs would not match the record being written. Only SetPrimaryKey and
                    // SetRowAsNew change the current key after loading, and neither is expected
                    // before an UPDATE.
                    if (_currentSourcegrouplinkId != _persistedSourcegrouplinkId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. SourceGroupLink.SourcegrouplinkId) should be the same for an SQL UPDATE command!", true);
                    }

                    if (_currentSourceId != _persistedSourceId)
                    {
                        fieldValuePairs[_tableInfo.SourceId] = S.Parameter(_currentSourceId);
                    }
                    if (_currentGroupId != _persistedGroupId)
                    {
                        fieldValuePairs[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
                    }
                    if (_currentRegistered != _persistedRegistered)
                    {
                        fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    }
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    {
                        fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    }
                    if (_currentUpdated != _persistedUpdated)
                    {
                        fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    }
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    {
                        fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    }
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                    {
                        fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    }
                }
                return fieldValuePairs;
            }
        }
        #endregion

        #region Fields
        protected int _persistedSourcegrouplinkId;
        protected int _persistedSourceId;
        protected int _persistedGroupId;
        protected int _persistedRegisteredAssociateId;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;
        protected int _currentSourcegrouplinkId;
        protected int _currentSourceId;
        protected int _currentGroupId;
        protected int _currentRegisteredAssociateId;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;

        /// <summary>
        /// Gets the value for <see cref="ZenreTix.CRM.Data._SourceGroupLinkTable.SOURCEGROUPLINKID" />
        /// </summary>
        public virtual int SourcegrouplinkId
        {
            get
            {
                return _currentSourcegrouplinkId;
            }
        }

        /// <summary>
        /// Changes the value of <see cref="ZenreTix.CRM.Data._SourceGroupLinkTable.SOURCEID" />
        /// <para>
        /// If the row is re-loaded, then it is guaranteed that the value will siply be the value specified in the search used to load the row.
        /// </para>
        /// </summary>
        public virtual int SourceId
        {
            get
            {
                return _currentSourceId;
            }
            set
            {
                // The assignment is skipped when the value is unchanged. Dirtiness still comes
                // only from comparing with the persisted copy.
                if (_currentSourceId != value)
                {
                    _currentSourceId = value;
                }
            }
        }

        /// <summary>
        /// Changes the value of <see cref="ZenreTix.CRM.Data._SourceGroupLinkTable.GROUPID" />
        /// <para>
        /// If the row is re-loaded, then it is guaranteed that the value will siply be the value specified in the search used to load the row.
        /// </para>
        /// </summary>
        public virtual int GroupId
        {
            get
            {
                return _currentGroupId;
            }
            set
            {
                if (_currentGroupId != value)
                {
                    _currentGroupId = value;
                }
            }
        }

        /// <summary>
        /// Changes the value of <see cref="ZenreTix.CRM.Data._SourceGroupLinkTable.REGISTERED" />
        /// <para>
        /// If the row is re-loaded, then it is guaranteed that the value will siply be the value specified in the search used to load the row.
        /// </para>
        /// </summary>
        public virtual DateTime Registered
        {
            get
            {
                return _currentRegistered;
            }
            set
            {
                if (_currentRegistered != value)
                {
                    _currentRegistered = value;
                }
            }
        }

        /// <summary>
        /// Changes the value of <see cref="ZenreTix.CRM.Data._SourceGroupLinkTable.REGISTEREDASSOCIATEID" />
        /// <para>
        /// If the row is re-loaded, then it is guaranteed that the value will siply be the value specified in the search used to load the row.
        /// </para>
        /// </summary>
        public virtual int RegisteredAssociateId
        {
            get
            {
                return _currentRegisteredAssociateId;
            }
            set
            {
                if (_currentRegisteredAssociateId != value)
                {
                    _currentRegisteredAssociateId = value;
                }
            }
        }

        /// <summary>
        /// Changes the value of <see cref="ZenreTix.CRM.Data._SourceGroupLinkTable.UPDATED" />
        /// <para>
        /// If the row is re-loaded, then it is guaranteed that the value will siply be the value specified in the search used to load the row.
        /// </para>
        /// </summary>
        public virtual DateTime Updated
        {
            get
            {
                return _currentUpdated;
            }
            set
            {
                if (_currentUpdated != value)
                {
                    _currentUpdated = value;
                }
            }
        }

        /// <summary>
        /// Changes the value of <see cref="ZenreTix.CRM.Data._SourceGroupLinkTable.UPDATEDASSOCIATEID" />
        /// <para>
        /// If the row is re-loaded, then it is guaranteed that the value will siply be the value specified in the search used to load the row.
        /// </para>
        /// </summary>
        public virtual int UpdatedAssociateId
        {
            get
            {
                return _currentUpdatedAssociateId;
            }
            set
            {
                if (_currentUpdatedAssociateId != value)
                {
                    _currentUpdatedAssociateId = value;
                }
            }
        }

        /// <summary>
        /// Changes the value of <see cref="ZenreTix.CRM.Data._SourceGroupLinkTable.UPDATEDCOUNT" />
        /// <para>
        /// If the row is re-loaded, then it is guaranteed that the value will siply be the value specified in the search used to load the row.
        /// </para>
        /// </summary>
        public virtual short UpdatedCount
        {
            get
            {
                return _currentUpdatedCount;
            }
            set
            {
                if (_currentUpdatedCount != value)
                {
                    _currentUpdatedCount = value;
                }
            }
        }
        #endregion

        /// <summary>
        /// Resets the row to the state after it was loaded, and it iterates all the Associates resetting them also.
        /// </summary>
        protected override void Reset()
        {
            // Every field goes back to its persisted value, which discards unsaved edits. On a row
            // that was never loaded, this includes setting the key back to 0.
            _currentSourcegrouplinkId = _persistedSourcegrouplinkId;
            _currentSourceId = _persistedSourceId;
            _currentGroupId = _persistedGroupId;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        /// <summary>
        /// Called from the superclasses Load and RowLoad, to load the value of each field.
        /// </summary>
        /// <param name="reader">The SoDataReader which returned the row used to load the row and initialize the row.</param>
        /// <param name="tableInfo">The tableinformation object, that the reader was created from.</param>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The table info passed in replaces the one from construction, so later field lookups
            // use the info the reader was built from. This can be an aliased copy of the table.
            _tableInfo = (SourceGroupLinkTableInfo) tableInfo;
            // Each column is unboxed directly, so a DBNull or missing column in the reader throws
            // here. GetFromReader avoids this for an absent row by checking the key column first.
            _persistedSourcegrouplinkId = (int) reader[_tableInfo.SourcegrouplinkId];
            _persistedSourceId = (int) reader[_tableInfo.SourceId];
            _persistedGroupId = (int) reader[_tableInfo.GroupId];
            _persistedRegistered = (System.DateTime) reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int) reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (System.DateTime) reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int) reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short) reader[_tableInfo.UpdatedCount];
            // Reset must run after all the persisted fields are filled. It copies them into the
            // current fields, leaving a freshly loaded row clean.
            Reset();
        }

        /// <summary>
        /// Called after the successful insertion of a new row into the database. This is used to set the value for the primary key field.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current key is set here. The persisted key stays 0, so the row still counts
            // as new until OnSavedAsync copies the key across after a successful save.
            _currentSourcegrouplinkId = primaryKey;
        }

        /// <summary>
        /// Called after an INSERT or UPDATE command has been executed.
        /// </summary>
        /// <param name="bSucceeded">
        /// <c>true</c>: If the row is still dirty when <c>OnSavedAsync</c> is called, <see cref="Save()"/> </br>
        /// or <see cref="SaveAsync()"/> was called again while saving (recursively).  If that happens the changes made</br>
        /// after right <c>OnSavedAsync</c> has started will be left in an uncertain state.</br>
        /// <br></br>
        /// <c>false</c>: When <c>OnSavedAsync</c> is called, <c>true</c> is passed if the changes were successfully</br>
        /// saved, o.w, <c>false</c> is passed.></br>
        /// <br></br>
        /// To guarantee that the data is stored on disk, do a <see cref="TransactionBegin()"/> before calling Save.</br>
        /// and a <see cref="TransactionComplete()"/> after the last save.
        /// </param>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                // The current values are copied to the persisted ones only after a successful
                // insert or update. This makes the row clean and sets the persisted key. A failed
                // save keeps the old persisted values, so the edits stay dirty and are sent again.
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    _persistedSourcegrouplinkId = _currentSourcegrouplinkId;
                    _persistedSourceId = _currentSourceId;
                    _persistedGroupId = _currentGroupId;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }
            }
            // The base call runs after the persisted copy is updated, so any base-level handling
            // sees the row as already saved.
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Validates the row, and reports error using OnError.
        /// </summary>
        /// <exception cref="QuadaDorException">When some form of database error.</exception>
        /// <exception cref="SoException">When some form of logic error.</exception>
        public override void Validate(RowValidator rowValidator)
        {
            // Each field is passed by reference, so the validator may change the current value in
            // place, which can make the row dirty.
            rowValidator.ValidateField(ref _currentSourcegrouplinkId, _tableInfo.SourcegrouplinkId);
            rowValidator.ValidateField(ref _currentSourceId, _tableInfo.SourceId);
            rowValidator.ValidateField(ref _currentGroupId, _tableInfo.GroupId);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }

        /// <summary>
        /// Called before the SQL command is sent to the database.
        /// Leaves write lock as default, user is encouraged to check if this could lead to deadlock
        /// </summary>
        /// <param name="batchSave">the batchsave object, that has all the commands ready for execution - before the execution begin.</param>
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }
    }

    /// <summary>
    /// Strongly typed record data class for the SOURCEGROUPLINK table.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class SourceGroupLinkRecordData
    {
        public int SourcegrouplinkId;
        public int SourceId;
        public int GroupId;
        /// <summary>
        /// Dates default to DateTime.MinValue, the same as the row class uses.
        /// </summary>
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
    }
}
