/*
 * Represents one row of the foreign-key table as twelve column values kept twice: a persisted copy
 * holding what was last loaded or saved, and a current copy that callers edit. Loading fills the
 * persisted copy from a reader and then Reset copies it into the current one. IsDirty compares the
 * two copies, and InnerFieldValuePairs turns them into INSERT or UPDATE values. OnSavedAsync
 * copies current back into persisted after a successful insert or update. Nested index classes
 * describe a query, build the row through ClassFactory with themselves as the constructor
 * argument, and then load it.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows {
    /// <summary>
    /// Row class for the foreign-key table. The persisted and current field pairs below are its
    /// only column state. IsNew is true whenever the persisted key is zero.
    /// </summary>
    [SuppressMessage("ReSharper", "RedundantExplicitArrayCreation")]
    [SuppressMessage("ReSharper", "RedundantNameQualifier")]
    [SuppressMessage("ReSharper", "RedundantExplicitCollectionCreation")]
    [SuppressMessage("ReSharper", "PartialTypeWithSinglePart")]
    [SuppressMessage("ReSharper", "RedundantLambdaParameterType")]
    [SuppressMessage("ReSharper", "RedundantAssignment")]
    [ExcludeFromCodeCoverage]
    public class ForeignKeyRow : TableRowBase {
        /// <summary>
        /// Table metadata used for every column lookup in this class. The constructor takes it from
        /// the index or from TablesInfo, and OnLoad replaces it with the table info the reader was
        /// loaded with.
        /// </summary>
        private ForeignKeyTableInfo _tableInfo;
        
        /// <summary>
        /// The field name is lowercased and its underscores are removed before matching, so
        /// "Foreign_Key_Id" and "FOREIGNKEYID" both reach the "foreignkeyid" case. The getter
        /// returns the current value, boxed. Any unmatched name throws ArgumentException.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                switch (fieldName.ToLowerInvariant().Replace("_", string.Empty)) {
				case "foreignkeyid":
				    return this.ForeignkeyId;
				case "foreigndeviceid":
				    return this.ForeigndeviceId;
				case "tableid":
				    return this.TableId;
				case "recordid":
				    return this.RecordId;
				case "seqno":
				    return this.Seqno;
				case "subkey":
				    return this.Subkey;
				case "subvalue":
				    return this.Subvalue;
				case "registered":
				    return this.Registered;
				case "registeredassociateid":
				    return this.RegisteredAssociateId;
				case "updated":
				    return this.Updated;
				case "updatedassociateid":
				    return this.UpdatedAssociateId;
				case "updatedcount":
				    return this.UpdatedCount;
				default:
				    throw new System.ArgumentException("Unknown field: " + fieldName);
				}
            }

            // The primary key cannot be set by name and throws SoException. The other cases unbox
            // directly, so the value must be boxed as the exact column type. For example, an int
            // boxed for TableId or UpdatedCount (both short) throws InvalidCastException.
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", string.Empty)) {
				case "foreignkeyid":
				    throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
				case "foreigndeviceid":
				    this.ForeigndeviceId = (int)value;
				    break;
				case "tableid":
				    this.TableId = (short)value;
				    break;
				case "recordid":
				    this.RecordId = (int)value;
				    break;
				case "seqno":
				    this.Seqno = (int)value;
				    break;
				case "subkey":
				    this.Subkey = (string)value;
				    break;
				case "subvalue":
				    this.Subvalue = (string)value;
				    break;
				case "registered":
				    this.Registered = (System.DateTime)value;
				    break;
				case "registeredassociateid":
				    this.RegisteredAssociateId = (int)value;
				    break;
				case "updated":
				    this.Updated = (System.DateTime)value;
				    break;
				case "updatedassociateid":
				    this.UpdatedAssociateId = (int)value;
				    break;
				case "updatedcount":
				    this.UpdatedCount = (short)value;
				    break;
				default:
				    throw new System.ArgumentException("Unknown field: " + fieldName);
				}
				
            }
        }

        /// <summary>
        /// Repeats the indexer setter's switch case for case, so any column added or retyped has to
        /// be changed in both places.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value) {
            switch (fieldName.ToLowerInvariant().Replace("_", string.Empty)) {
			case "foreignkeyid":
			    throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
			case "foreigndeviceid":
			    this.ForeigndeviceId = (int)value;
			    break;
			case "tableid":
			    this.TableId = (short)value;
			    break;
			case "recordid":
			    this.RecordId = (int)value;
			    break;
			case "seqno":
			    this.Seqno = (int)value;
			    break;
			case "subkey":
			    this.Subkey = (string)value;
			    break;
			case "subvalue":
			    this.Subvalue = (string)value;
			    break;
			case "registered":
			    this.Registered = (System.DateTime)value;
			    break;
			case "registeredassociateid":
			    this.RegisteredAssociateId = (int)value;
			    break;
			case "updated":
			    this.Updated = (System.DateTime)value;
			    break;
			case "updatedassociateid":
			    this.UpdatedAssociateId = (int)value;
			    break;
			case "updatedcount":
			    this.UpdatedCount = (short)value;
			    break;
			default:
			    throw new System.ArgumentException("Unknown field: " + fieldName);
			}
			
        }

        /// <summary>
        /// Returns null unless the field is on this very TableInfo instance and the row is loaded,
        /// or the field's table is the same table and the row is new. Past that guard, each column
        /// yields its persisted value when the field right from _sentries allows Read. Otherwise it
        /// yields that type's empty value: 0, (short)0, string.Empty or DateTime.MinValue. The
        /// (short)0 fallbacks make the boxed fallback match the short columns' type.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field) {
            // we can't work out all persisted values of other tables, since we don't know how they were loaded
            if (!((object)field.Parent == (object)this.TableInfo && !IsNew) && 
				!(field.Parent.IsSameTable(this.TableInfo) && IsNew)) return null;
			
			// Normalises field.Name the same way as the indexer, lowercased with underscores
			// removed. An unmatched name throws ArgumentException.
			switch (field.Name.ToLowerInvariant().Replace("_", string.Empty)) {
			case "foreignkeyid":
			    return this._sentries.FieldRight(this._tableInfo.ForeignkeyId).CanDo(EFieldRight.Read) ? this._persistedForeignkeyId : 0;
			case "foreigndeviceid":
			    return this._sentries.FieldRight(this._tableInfo.ForeigndeviceId).CanDo(EFieldRight.Read) ? this._persistedForeigndeviceId : 0;
			case "tableid":
			    return this._sentries.FieldRight(this._tableInfo.TableId).CanDo(EFieldRight.Read) ? this._persistedTableId : (short)0;
			case "recordid":
			    return this._sentries.FieldRight(this._tableInfo.RecordId).CanDo(EFieldRight.Read) ? this._persistedRecordId : 0;
			case "seqno":
			    return this._sentries.FieldRight(this._tableInfo.Seqno).CanDo(EFieldRight.Read) ? this._persistedSeqno : 0;
			case "subkey":
			    return this._sentries.FieldRight(this._tableInfo.Subkey).CanDo(EFieldRight.Read) ? this._persistedSubkey : string.Empty;
			case "subvalue":
			    return this._sentries.FieldRight(this._tableInfo.Subvalue).CanDo(EFieldRight.Read) ? this._persistedSubvalue : string.Empty;
			case "registered":
			    return this._sentries.FieldRight(this._tableInfo.Registered).CanDo(EFieldRight.Read) ? this._persistedRegistered : System.DateTime.MinValue;
			case "registeredassociateid":
			    return this._sentries.FieldRight(this._tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? this._persistedRegisteredAssociateId : 0;
			case "updated":
			    return this._sentries.FieldRight(this._tableInfo.Updated).CanDo(EFieldRight.Read) ? this._persistedUpdated : System.DateTime.MinValue;
			case "updatedassociateid":
			    return this._sentries.FieldRight(this._tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? this._persistedUpdatedAssociateId : 0;
			case "updatedcount":
			    return this._sentries.FieldRight(this._tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? this._persistedUpdatedCount : (short)0;
			default:
			    throw new System.ArgumentException("Unknown field: " + field.Name);
			}
            
        }

        /// <summary>
        /// Uses the same table guard and read-right checks as GetPersistedFieldValue, but answers
        /// with a bool. Unlike that method, an unknown field name returns false instead of
        /// throwing.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field) {
            if (!((object)field.Parent == (object)this.TableInfo && !IsNew) && 
				!(field.Parent.IsSameTable(this.TableInfo) && IsNew)) return false;
			
			switch (field.Name.ToLowerInvariant().Replace("_", string.Empty)) {
			case "foreignkeyid":
			    return this._sentries.FieldRight(this._tableInfo.ForeignkeyId).CanDo(EFieldRight.Read);
			case "foreigndeviceid":
			    return this._sentries.FieldRight(this._tableInfo.ForeigndeviceId).CanDo(EFieldRight.Read);
			case "tableid":
			    return this._sentries.FieldRight(this._tableInfo.TableId).CanDo(EFieldRight.Read);
			case "recordid":
			    return this._sentries.FieldRight(this._tableInfo.RecordId).CanDo(EFieldRight.Read);
			case "seqno":
			    return this._sentries.FieldRight(this._tableInfo.Seqno).CanDo(EFieldRight.Read);
			case "subkey":
			    return this._sentries.FieldRight(this._tableInfo.Subkey).CanDo(EFieldRight.Read);
			case "subvalue":
			    return this._sentries.FieldRight(this._tableInfo.Subvalue).CanDo(EFieldRight.Read);
			case "registered":
			    return this._sentries.FieldRight(this._tableInfo.Registered).CanDo(EFieldRight.Read);
			case "registeredassociateid":
			    return this._sentries.FieldRight(this._tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
			case "updated":
			    return this._sentries.FieldRight(this._tableInfo.Updated).CanDo(EFieldRight.Read);
			case "updatedassociateid":
			    return this._sentries.FieldRight(this._tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
			case "updatedcount":
			    return this._sentries.FieldRight(this._tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
			default:
			    return false;
			}
			
        }

        

        /// <summary>
        /// The persisted fields hold the values as last loaded or saved. A zero
        /// _persistedForeignkeyId is what makes IsNew true.
        /// </summary>
        protected int _persistedForeignkeyId = default;
        
        protected int _persistedForeigndeviceId = default;
        
        protected short _persistedTableId = default;
        
        protected int _persistedRecordId = default;
        
        protected int _persistedSeqno = default;
        
        protected string _persistedSubkey = string.Empty;
        
        protected string _persistedSubvalue = string.Empty;
        
        protected System.DateTime _persistedRegistered = System.DateTime.MinValue;
        
        protected int _persistedRegisteredAssociateId = default;
        
        protected System.DateTime _persistedUpdated = System.DateTime.MinValue;
        
        protected int _persistedUpdatedAssociateId = default;
        
        protected short _persistedUpdatedCount = default;
        
        /// <summary>
        /// The current fields hold the editable values behind the public properties. Reset
        /// overwrites them from the persisted fields, and IsDirty and the UPDATE path compare them
        /// against those fields.
        /// </summary>
        protected int _currentForeignkeyId = default;
        
        protected int _currentForeigndeviceId = default;
        
        protected short _currentTableId = default;
        
        protected int _currentRecordId = default;
        
        protected int _currentSeqno = default;
        
        protected string _currentSubkey = string.Empty;
        
        protected string _currentSubvalue = string.Empty;
        
        protected System.DateTime _currentRegistered = System.DateTime.MinValue;
        
        protected int _currentRegisteredAssociateId = default;
        
        protected System.DateTime _currentUpdated = System.DateTime.MinValue;
        
        protected int _currentUpdatedAssociateId = default;
        
        protected short _currentUpdatedCount = default;
        
        /// <summary>
        /// ClassFactory.Create passes the index in from ToForeignKeyRow or ToForeignKeyRowAsync, so
        /// the row shares the index's table info. With a null idx the table info comes from
        /// TablesInfo instead.
        /// </summary>
        protected internal ForeignKeyRow(ForeignKeyRowIdxBase idx) : base(idx) {
            if (idx != null) {
			    this._tableInfo = idx.TableInfo;
			    return;
			}
			this._tableInfo = TablesInfo.GetForeignKeyTableInfo();
        }

        /// <summary>
        /// Builds the row through ClassFactory rather than with new. The cast requires the factory
        /// to return a ForeignKeyRow or a subclass of it.
        /// </summary>
        public static ForeignKeyRow CreateNew() {
            return (ForeignKeyRow) ClassFactory.Create(typeof(ForeignKeyRow));
        }

        /// <summary>
        /// Loads the row only when the reader's primary-key column for this table is non-null.
        /// Otherwise the blank row is returned, with persisted key 0, so IsNew is true.
        /// </summary>
        public static ForeignKeyRow GetFromReader(SoDataReader reader, ForeignKeyTableInfo tableInfo) {
            ForeignKeyRow row = CreateNew();

			if (reader[tableInfo.ForeignkeyId] != null)	row.Load(reader, tableInfo);
			return row;
        }
        
        /// <summary>
        /// Passes the work to the query's own async loader. The attribute asks the sync method
        /// generator to emit a synchronous twin.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective=true)]
        public static async Task<ForeignKeyRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default){
                    return await query.ToForeignKeyRowAsync(cancellationToken);
        }

        /// <summary>
        /// Wraps the key in an IdxForeignkeyId and loads at most the one matching row. Unlike its
        /// neighbour, it carries no sync-generation attribute.
        /// </summary>
        public static async Task<ForeignKeyRow> GetFromIdxForeignkeyIdAsync(int foreignkeyId, CancellationToken cancellationToken = default){
                    IdxForeignkeyId idx = new IdxForeignkeyId(foreignkeyId);
                    return await idx.ToForeignKeyRowAsync(cancellationToken);
        }

        /// <summary>
        /// Base for query descriptions bound to the foreign-key table info. Its implicit
        /// conversions let an index be assigned straight to a ForeignKeyRow or ForeignKeyRows
        /// variable. That assignment runs the synchronous load, so the database access is hidden
        /// inside it.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class ForeignKeyRowIdxBase : IdxBase<ForeignKeyTableInfo> {
            public static implicit operator ForeignKeyRow(ForeignKeyRowIdxBase pThis)
            {
                return pThis.ToForeignKeyRow();
            }

            public static implicit operator ForeignKeyRows(ForeignKeyRowIdxBase pThis)
            {
                return pThis.ToForeignKeyRows();
            }

            /// <summary>
            /// Every index binds to the table info from TablesInfo at construction. Rows built from
            /// the index then reuse it through the row constructor.
            /// </summary>
            protected ForeignKeyRowIdxBase() : base(TablesInfo.GetForeignKeyTableInfo()) {}

            [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective=true)]
            public async System.Threading.Tasks.Task<ForeignKeyRow> ToForeignKeyRowAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken)) {
                return await this.ToForeignKeyRowAsync(null, cancellationToken);
            }

            /// <summary>
            /// Passing this index to the factory gives the row its table info before RowLoadAsync
            /// runs. The handler is null when this is reached through the overload without one.
            /// </summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective=true)]
            public async System.Threading.Tasks.Task<ForeignKeyRow> ToForeignKeyRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken)) {
                ForeignKeyRow row = (ForeignKeyRow) ClassFactory.Create(
					typeof(ForeignKeyRow), new object[] { this });
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective=true)]
            public async System.Threading.Tasks.Task<ForeignKeyRows> ToForeignKeyRowsAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken)) {
                return await this.ToForeignKeyRowsAsync(null, cancellationToken);
            }

            /// <summary>
            /// Builds the collection around this index and loads it with the optional handler
            /// factory. The overload without one passes null.
            /// </summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective=true)]
            public async System.Threading.Tasks.Task<ForeignKeyRows> ToForeignKeyRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken)) {
                ForeignKeyRows rows = new ForeignKeyRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
            }

            /// <summary>
            /// Returns the same object as TableInfo and is kept only as a typed alias.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
			public ForeignKeyTableInfo ForeignKeyTableInfo{get { return this.TableInfo; } }
            public ForeignKeyRow ToForeignKeyRow() {
                return this.ToForeignKeyRow((ITableRowLoadHandler) null);
            }

            /// <summary>
            /// Synchronous counterpart of the async loader above, written out by hand. Keep its
            /// creation and load steps in step with ToForeignKeyRowAsync.
            /// </summary>
            public ForeignKeyRow ToForeignKeyRow(ITableRowLoadHandler handler) {
                ForeignKeyRow row = (ForeignKeyRow) ClassFactory.Create(
					typeof(ForeignKeyRow), new object[] { this });
				row.RowLoad(handler);
				return row;
            }

            public ForeignKeyRows ToForeignKeyRows() {
                return this.ToForeignKeyRows((ITableRowLoadHandlerFactory) null);
            }

            /// <summary>
            /// Synchronous counterpart of ToForeignKeyRowsAsync. It builds and loads the collection
            /// in the same order.
            /// </summary>
            public ForeignKeyRows ToForeignKeyRows(ITableRowLoadHandlerFactory tableRowHandlerFactory) {
                ForeignKeyRows rows = new ForeignKeyRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
            }

        }

        
        /// <summary>
        /// Synchronous form of GetFromCustomSearchAsync.
        /// </summary>
        public static ForeignKeyRow GetFromCustomSearch(CustomSearch query) {
            return query.ToForeignKeyRow();
        }

        /// <summary>
        /// Common parent of IdxForeignkeyId and CustomSearch. It adds nothing beyond a protected
        /// constructor.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class ForeignKeyRowIdx : ForeignKeyRowIdxBase {
            protected ForeignKeyRowIdx() {}

        }

        /// <summary>
        /// Looks a row up by its primary key value.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxForeignkeyId : ForeignKeyRowIdx {
            private int _foreignkeyId;

            public IdxForeignkeyId(int foreignkeyId) {
                this._foreignkeyId = foreignkeyId;
            }

            /// <summary>
            /// Writes only the current key into the row and leaves the persisted key alone. A row
            /// that is never loaded therefore stays new, and with a nonzero id it also counts as
            /// dirty.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow) {
                ForeignKeyRow row = (ForeignKeyRow) baseRow;
                row._currentForeignkeyId = this._foreignkeyId;
            }

            /// <summary>
            /// Matches on ForeignkeyId equal to the id, passed as a query parameter rather than
            /// inlined.
            /// </summary>
            protected override Restriction InnerRestriction { 
			    get { return (Restriction) this.TableInfo.ForeignkeyId.Equal(S.Parameter(this._foreignkeyId)); 
				}
            }
        }

        /// <summary>
        /// Query whose restriction and ordering the caller builds. UpdateRow does nothing, so a row
        /// loaded through it gets no values from the search.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ForeignKeyRowIdx {
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// OrderBy has no setter, so callers change ordering by adding to the instance created
            /// here.
            /// </summary>
            public CustomSearch() {
                this._orderBy = PrivateSelect.CreateOrderBy();
            }

            public override void UpdateRow(TableRowBase row) {}

            /// <summary>
            /// Stays null until Restriction is set or RestrictionAnd or RestrictionOr is called.
            /// </summary>
            protected override Restriction InnerRestriction { 
			    get { return this._restriction; 
				}
            }

            protected override OrderBy InnerOrderBy { 
			    get { return this._orderBy; 
				}
            }

            public Restriction Restriction { 
			    get { return this._restriction; 
				}
				
                set { this._restriction = value; 
				}
            }

            public OrderBy OrderBy { 
			    get { return this._orderBy; 
				}
            }

            /// <summary>
            /// The first call just stores the restriction. Later calls combine it with the existing
            /// one, left to right in call order. For example, RestrictionAnd(a), RestrictionOr(b),
            /// RestrictionAnd(c) yields (a.Or(b)).And(c).
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide) {
                if (this._restriction == null) {
                    this._restriction = rightHandSide;
                    return;
                }
                this._restriction = this._restriction.And(rightHandSide);
            }

            /// <summary>
            /// Same first-call rule as RestrictionAnd, but combines with Or.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide) {
                if (this._restriction == null) {
                    this._restriction = rightHandSide;
                    return;
                }
                this._restriction = this._restriction.Or(rightHandSide);
            }

        }

        /// <summary>
        /// Exposes the table info the row currently uses, which OnLoad may replace.
        /// </summary>
        public override TableInfo TableInfo { get { return this._tableInfo; } }

        public ForeignKeyTableInfo ForeignKeyTableInfo{get { return this._tableInfo; } }

        /// <summary>
        /// The key comes from the current copy, which SetPrimaryKey or IdxForeignkeyId.UpdateRow
        /// may have set.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue { 
		    get { return S.Parameter(Convert.ToInt32(this._currentForeignkeyId)); 
			}
        }

        protected override FieldInfo InnerPrimaryKey { 
		    get { return this._tableInfo.ForeignkeyId; 
			}
        }

        /// <summary>
        /// Checks only the persisted key, so a row whose current key is set but never saved still
        /// counts as new.
        /// </summary>
        public override bool IsNew { 
		    get { return this._persistedForeignkeyId == 0; 
			}
        }

        /// <summary>
        /// Zeroes the persisted key so IsNew becomes true. Setting the current key to -1 makes it
        /// differ from 0, which forces IsDirty to true. The other columns keep their values.
        /// </summary>
        public override void SetRowAsNew() {
            this._persistedForeignkeyId = 0;
            this._currentForeignkeyId = -1;
        }

        /// <summary>
        /// True if any of the twelve current values differs from its persisted one. Strings compare
        /// by content. For example, a loaded row whose Seqno went from 3 to 4 is dirty, and setting
        /// it back to 3 makes it clean again.
        /// </summary>
        public override bool IsDirty { 
            get {
			    return this._currentForeignkeyId != this._persistedForeignkeyId || 
				    this._currentForeigndeviceId != this._persistedForeigndeviceId || 
				    this._currentTableId != this._persistedTableId || 
				    this._currentRecordId != this._persistedRecordId || 
				    this._currentSeqno != this._persistedSeqno || 
				    this._currentSubkey != this._persistedSubkey || 
				    this._currentSubvalue != this._persistedSubvalue || 
				    this._currentRegistered != this._persistedRegistered || 
				    this._currentRegisteredAssociateId != this._persistedRegisteredAssociateId || 
				    this._currentUpdated != this._persistedUpdated || 
				    this._currentUpdatedAssociateId != this._persistedUpdatedAssociateId || 
				    this._currentUpdatedCount != this._persistedUpdatedCount;
			}
        }

        /// <summary>
        /// A new row sends all twelve columns, the current key included. A loaded row must still
        /// have an unchanged key, and then sends only the columns whose current value differs. For
        /// example, a change to Seqno alone gives a one-entry collection, and an unchanged row
        /// gives an empty one.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs { 
            get {
			    ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();
			    if (this.IsNew) {
			        fieldValuePairs[this._tableInfo.ForeignkeyId] = S.Parameter(this._currentForeignkeyId);
			        fieldValuePairs[this._tableInfo.ForeigndeviceId] = S.Parameter(this._currentForeigndeviceId);
			        fieldValuePairs[this._tableInfo.TableId] = S.Parameter(this._currentTableId, true);
			        fieldValuePairs[this._tableInfo.RecordId] = S.Parameter(this._currentRecordId);
			        fieldValuePairs[this._tableInfo.Seqno] = S.Parameter(this._currentSeqno);
			        fieldValuePairs[this._tableInfo.Subkey] = S.Parameter(this._currentSubkey);
			        fieldValuePairs[this._tableInfo.Subvalue] = S.Parameter(this._currentSubvalue);
			        fieldValuePairs[this._tableInfo.Registered] = S.Parameter(this._currentRegistered);
			        fieldValuePairs[this._tableInfo.RegisteredAssociateId] = 
				        S.Parameter(this._currentRegisteredAssociateId);
			        fieldValuePairs[this._tableInfo.Updated] = S.Parameter(this._currentUpdated);
			        fieldValuePairs[this._tableInfo.UpdatedAssociateId] = 
				        S.Parameter(this._currentUpdatedAssociateId);
			        fieldValuePairs[this._tableInfo.UpdatedCount] = S.Parameter(this._currentUpdatedCount, true);
			        return fieldValuePairs;
			    }
			    // An UPDATE is addressed by the key, so a changed current key is refused before
			    // any column is added.
			    if (this._currentForeignkeyId != this._persistedForeignkeyId) {
			        throw new SoIllegalOperationException("The persisted and current primary key (e.g. " + 
						"ForeignKey.ForeignkeyId) should be the same for an SQL UPDATE command!", true);
			    }
			    if (this._currentForeigndeviceId != this._persistedForeigndeviceId) {
			        fieldValuePairs[this._tableInfo.ForeigndeviceId] = 
				        S.Parameter(this._currentForeigndeviceId);
			    }
			    if (this._currentTableId != this._persistedTableId) fieldValuePairs[this._tableInfo.TableId] = 
				    S.Parameter(this._currentTableId, true);
			    
			    if (this._currentRecordId != this._persistedRecordId) fieldValuePairs[this._tableInfo.RecordId] = 
				    S.Parameter(this._currentRecordId);
			    
			    if (this._currentSeqno != this._persistedSeqno) fieldValuePairs[this._tableInfo.Seqno] = 
				    S.Parameter(this._currentSeqno);
			    
			    if (this._currentSubkey != this._persistedSubkey) fieldValuePairs[this._tableInfo.Subkey] = 
				    S.Parameter(this._currentSubkey);
			    
			    if (this._currentSubvalue != this._persistedSubvalue) fieldValuePairs[this._tableInfo.Subvalue] = 
				    S.Parameter(this._currentSubvalue);
			    
			    if (this._currentRegistered != this._persistedRegistered) {
			        fieldValuePairs[this._tableInfo.Registered] = S.Parameter(this._currentRegistered);
			    }
			    if (this._currentRegisteredAssociateId != this._persistedRegisteredAssociateId) {
			        fieldValuePairs[this._tableInfo.RegisteredAssociateId] = 
				        S.Parameter(this._currentRegisteredAssociateId);
			    }
			    if (this._currentUpdated != this._persistedUpdated) fieldValuePairs[this._tableInfo.Updated] = 
				    S.Parameter(this._currentUpdated);
			    
			    if (this._currentUpdatedAssociateId != this._persistedUpdatedAssociateId) {
			        fieldValuePairs[this._tableInfo.UpdatedAssociateId] = 
				        S.Parameter(this._currentUpdatedAssociateId);
			    }
			    if (this._currentUpdatedCount != this._persistedUpdatedCount) {
			        fieldValuePairs[this._tableInfo.UpdatedCount] = S.Parameter(this._currentUpdatedCount, true);
			    }
			    return fieldValuePairs;
			}
        }

        /// <summary>
        /// Defaulting is handled entirely by RowDefaulter, with this row and the chosen strategy.
        /// </summary>
        public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken)) {
            await ZenreTix.CRM.Rows.RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Builds the text from the current values. Subkey and Subvalue are added only when not
        /// empty, each followed by ", ". For example, an unchanged loaded row with key 5, Subkey
        /// "k" and Subvalue "v" gives "ForeignKey (5) k, v, ".
        /// </summary>
        public override string ToString() {
            string text = "ForeignKey ";
            if (IsNew) text += "[New] ";
			if (IsDirty) text += "[Dirty] ";
			text += "(" + this.ForeignkeyId.ToString() + ") ";
            if (this._currentSubkey != string.Empty) text = text + this._currentSubkey + ", ";
			if (this._currentSubvalue != string.Empty) text = text + this._currentSubvalue + ", ";
			return text;
        }

        /// <summary>
        /// Has no setter. The current key changes only through SetPrimaryKey, SetRowAsNew,
        /// IdxForeignkeyId.UpdateRow, OnLoad or Reset.
        /// </summary>
        public virtual int ForeignkeyId { 
		    get { return this._currentForeignkeyId; 
			}
        }

        /// <summary>
        /// Like the other column setters below, this writes only the current copy. The inequality
        /// check just skips a same-value write. Dirtiness comes solely from comparing against the
        /// persisted copy.
        /// </summary>
        public virtual int ForeigndeviceId { 
		    get { return this._currentForeigndeviceId; 
			}
			
            set {
                if (this._currentForeigndeviceId != value) {
				    this._currentForeigndeviceId = value;
				}
			}
        }

        public virtual short TableId { 
		    get { return this._currentTableId; 
			}
			
            set {
                if (this._currentTableId != value) {
				    this._currentTableId = value;
				}
			}
        }

        public virtual int RecordId { 
		    get { return this._currentRecordId; 
			}
			
            set {
                if (this._currentRecordId != value) {
				    this._currentRecordId = value;
				}
			}
        }

        public virtual int Seqno { 
		    get { return this._currentSeqno; 
			}
			
            set {
                if (this._currentSeqno != value) {
				    this._currentSeqno = value;
				}
			}
        }

        public virtual string Subkey { 
		    get { return this._currentSubkey; 
			}
			
            set {
                if (this._currentSubkey != value) {
				    this._currentSubkey = value;
				}
			}
        }

        public virtual string Subvalue { 
		    get { return this._currentSubvalue; 
			}
			
            set {
                if (this._currentSubvalue != value) {
				    this._currentSubvalue = value;
				}
			}
        }

        public virtual System.DateTime Registered { 
		    get { return this._currentRegistered; 
			}
			
            set {
                if (this._currentRegistered != value) {
				    this._currentRegistered = value;
				}
			}
        }

        public virtual int RegisteredAssociateId { 
		    get { return this._currentRegisteredAssociateId; 
			}
			
            set {
                if (this._currentRegisteredAssociateId != value) {
				    this._currentRegisteredAssociateId = value;
				}
			}
        }

        public virtual System.DateTime Updated { 
		    get { return this._currentUpdated; 
			}
			
            set {
                if (this._currentUpdated != value) {
				    this._currentUpdated = value;
				}
			}
        }

        public virtual int UpdatedAssociateId { 
		    get { return this._currentUpdatedAssociateId; 
			}
			
            set {
                if (this._currentUpdatedAssociateId != value) {
				    this._currentUpdatedAssociateId = value;
				}
			}
        }

        public virtual short UpdatedCount { 
		    get { return this._currentUpdatedCount; 
			}
			
            set {
                if (this._currentUpdatedCount != value) {
				    this._currentUpdatedCount = value;
				}
			}
        }

        /// <summary>
        /// Discards unsaved edits by copying every persisted value over the current one. OnLoad
        /// calls it last, so the two copies match right after a load.
        /// </summary>
        protected override void Reset() {
            this._currentForeignkeyId = this._persistedForeignkeyId;
            this._currentForeigndeviceId = this._persistedForeigndeviceId;
            this._currentTableId = this._persistedTableId;
            this._currentRecordId = this._persistedRecordId;
            this._currentSeqno = this._persistedSeqno;
            this._currentSubkey = this._persistedSubkey;
            this._currentSubvalue = this._persistedSubvalue;
            this._currentRegistered = this._persistedRegistered;
            this._currentRegisteredAssociateId = this._persistedRegisteredAssociateId;
            this._currentUpdated = this._persistedUpdated;
            this._currentUpdatedAssociateId = this._persistedUpdatedAssociateId;
            this._currentUpdatedCount = this._persistedUpdatedCount;
        }

        /// <summary>
        /// Fills only the persisted copy, then Reset mirrors it into current. Each cast unboxes, so
        /// the reader must return exactly the column's type, such as short for TableId and
        /// UpdatedCount.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo) {
            this._tableInfo = (ForeignKeyTableInfo) tableInfo;
            this._persistedForeignkeyId = (int) reader[this._tableInfo.ForeignkeyId];
            this._persistedForeigndeviceId = (int) reader[this._tableInfo.ForeigndeviceId];
            this._persistedTableId = (short) reader[this._tableInfo.TableId];
            this._persistedRecordId = (int) reader[this._tableInfo.RecordId];
            this._persistedSeqno = (int) reader[this._tableInfo.Seqno];
            this._persistedSubkey = (string) reader[this._tableInfo.Subkey];
            this._persistedSubvalue = (string) reader[this._tableInfo.Subvalue];
            this._persistedRegistered = (DateTime) reader[this._tableInfo.Registered];
            this._persistedRegisteredAssociateId = (int) reader[this._tableInfo.RegisteredAssociateId];
            this._persistedUpdated = (DateTime) reader[this._tableInfo.Updated];
            this._persistedUpdatedAssociateId = (int) reader[this._tableInfo.UpdatedAssociateId];
            this._persistedUpdatedCount = (short) reader[this._tableInfo.UpdatedCount];
            this.Reset();
        }

        /// <summary>
        /// Sets only the current key. The persisted key catches up in OnSavedAsync once the save
        /// succeeds.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey) {
            this._currentForeignkeyId = primaryKey;
        }

        /// <summary>
        /// Adds nothing to the base save step.
        /// </summary>
        protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave) {
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// After a successful insert or update, copying current into persisted makes IsDirty false
        /// and, for a nonzero key, IsNew false. A failed save or any other SQL type leaves the
        /// persisted values as they were. The base handler runs last in all cases.
        /// </summary>
        protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded) {
            if (bSucceeded && (this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate)) {
                this._persistedForeignkeyId = this._currentForeignkeyId;
                this._persistedForeigndeviceId = this._currentForeigndeviceId;
                this._persistedTableId = this._currentTableId;
                this._persistedRecordId = this._currentRecordId;
                this._persistedSeqno = this._currentSeqno;
                this._persistedSubkey = this._currentSubkey;
                this._persistedSubvalue = this._currentSubvalue;
                this._persistedRegistered = this._currentRegistered;
                this._persistedRegisteredAssociateId = this._currentRegisteredAssociateId;
                this._persistedUpdated = this._currentUpdated;
                this._persistedUpdatedAssociateId = this._currentUpdatedAssociateId;
                this._persistedUpdatedCount = this._currentUpdatedCount;
            }
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Each current value goes to the validator by reference, so it can be changed in place.
        /// Persisted values are not validated.
        /// </summary>
        public override void Validate(RowValidator rowValidator) {
            rowValidator.ValidateField(ref this._currentForeignkeyId, this._tableInfo.ForeignkeyId);
            rowValidator.ValidateField(ref this._currentForeigndeviceId, this._tableInfo.ForeigndeviceId);
            rowValidator.ValidateField(ref this._currentTableId, this._tableInfo.TableId);
            rowValidator.ValidateField(ref this._currentRecordId, this._tableInfo.RecordId);
            rowValidator.ValidateField(ref this._currentSeqno, this._tableInfo.Seqno);
            rowValidator.ValidateField(ref this._currentSubkey, this._tableInfo.Subkey);
            rowValidator.ValidateField(ref this._currentSubvalue, this._tableInfo.Subvalue);
            rowValidator.ValidateField(ref this._currentRegistered, this._tableInfo.Registered);
            rowValidator.ValidateField(ref this._currentRegisteredAssociateId, this._tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref this._currentUpdated, this._tableInfo.Updated);
            rowValidator.ValidateField(ref this._currentUpdatedAssociateId, this._tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref this._currentUpdatedCount, this._tableInfo.UpdatedCount);
        }
    }

    /// <summary>
    /// Plain container for the same twelve columns, with the same empty-value defaults as the row's
    /// fields. Nothing here copies data into or out of it.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ForeignKeyRecordData {
        public int ForeignkeyId;
        public int ForeigndeviceId;
        public short TableId;
        public int RecordId;
        public int Seqno;
        public string Subkey = string.Empty;
        public string Subvalue = string.Empty;
        public System.DateTime Registered = System.DateTime.MinValue;
        public int RegisteredAssociateId;
        public System.DateTime Updated = System.DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
    }
}
