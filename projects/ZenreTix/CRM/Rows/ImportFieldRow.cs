/*
 * Maps rows of the ImportField table to objects that keep two copies of every column: the
 * persisted values last read or saved, and the current values callers edit. Index classes nested
 * in the row describe which rows to fetch, either by primary key or by a restriction and order the
 * caller builds. Each index turns into a loaded row or row collection, synchronously or
 * asynchronously. Loading fills the persisted fields from a reader and then copies them into the
 * current ones, so a fresh row starts clean, and IsDirty and the update parameter list come from
 * comparing the two copies. After a successful insert or update the current values are copied back
 * into the persisted ones, which also makes IsNew false once the key is non-zero.
 */
namespace ZenreTix.CRM.Rows
{
    using System;
    using ZenreTix.Exceptions;
    using System.Diagnostics.CodeAnalysis;
    using System.Threading;
    using System.Threading.Tasks;
    
    using Exceptions;
    using Data;
    using CRM.Internal;
    using CRM.Collections;
    using CRM.Data;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Factory;
using ZenreTix.CRM.Archive;

	/// <summary>
	/// Plain record with one public field per ImportField column. Strings start empty and dates
	/// start at DateTime.MinValue rather than null, matching the defaults of the row class below.
	/// </summary>
	[ExcludeFromCodeCoverage()]
    public class ImportFieldRecordData
	{
		#region Members of /ImportField/

        public int ImportFieldId;
        public int ImportObjectId;
        public int DbFieldId;
        public int GuiCategory;
        public string Tag = string.Empty;
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
        public short IsBuiltin;

		#endregion
    }

	[ExcludeFromCodeCoverage()]
    public class ImportFieldRow: TableRowBase
    {
        /// <summary>
        /// Shared base for every index of this table: it binds the index to the ImportField table
        /// info and turns the index into a loaded row or row collection.
        /// </summary>
        [ExcludeFromCodeCoverage()]
        public abstract class ImportFieldRowIdxBase: IdxBase<ImportFieldTableInfo>
        {
            /// <summary>
            /// Converting an index to a row calls ToImportFieldRow, so this implicit cast runs a
            /// synchronous load with no handler; it is not just a change of type.
            /// </summary>
            public static implicit operator ImportFieldRow(ImportFieldRowIdxBase pThis)
            {
                return pThis.ToImportFieldRow();
            }

            /// <summary>
            /// Same for collections: the cast builds an ImportFieldRows over this index and loads
            /// it synchronously.
            /// </summary>
            public static implicit operator ImportFieldRows(ImportFieldRowIdxBase pThis)
            {
                return pThis.ToImportFieldRows();
            }

            /// <summary>
            /// Every index takes its table info from TablesInfo, and the row constructor later
            /// reads it back through idx.TableInfo.
            /// </summary>
            protected ImportFieldRowIdxBase()
                : base(TablesInfo.GetImportFieldTableInfo())
            {
            }

            /// <summary>
            /// Returns the same object as the inherited TableInfo, typed as ImportFieldTableInfo.
            /// </summary>
            [Obsolete( "Use the inherited TableInfo property instead.")]
            public ImportFieldTableInfo ImportFieldTableInfo
            {
                get { return TableInfo; }
            }

            /// <summary>
            /// Delegates with a null handler; the cast selects the handler overload so the null is
            /// not ambiguous.
            /// </summary>
            public async Task<ImportFieldRow> ToImportFieldRowAsync( CancellationToken cancellationToken = default ) =>
                await ToImportFieldRowAsync ( (ITableRowLoadHandler)null, cancellationToken );

            /// <summary>
            /// Creates the row through ClassFactory, handing it this index, then awaits the load
            /// and returns the row in whatever state the load left it.
            /// </summary>
            public async Task<ImportFieldRow> ToImportFieldRowAsync( ITableRowLoadHandler handler, CancellationToken cancellationToken = default )
            {
                ImportFieldRow row =  (ImportFieldRow)ClassFactory.Create( typeof( ImportFieldRow ), this );
                await row.RowLoadAsync( handler, cancellationToken );
                return row;
            }

            /// <summary>
            /// Delegates with a null handler factory, cast for the same reason as the single-row
            /// overload.
            /// </summary>
            public async Task<ImportFieldRows> ToImportFieldRowsAsync( CancellationToken cancellationToken = default )  =>
                await ToImportFieldRowsAsync( (ITableRowLoadHandlerFactory)null, cancellationToken );

            /// <summary>
            /// Builds the collection directly over this index, not through ClassFactory, and awaits
            /// its load with the optional handler factory.
            /// </summary>
            public async Task<ImportFieldRows> ToImportFieldRowsAsync( ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default )
            {
                ImportFieldRows rows = new ImportFieldRows( this );
                await rows.RowsLoadAsync( tableRowHandlerFactory, cancellationToken );
                return rows;
            }

            /// <summary>
            /// Synchronous twin of the async overload without a handler.
            /// </summary>
            public ImportFieldRow ToImportFieldRow()
            {
                return ToImportFieldRow( (ITableRowLoadHandler)null );
            }

            /// <summary>
            /// Synchronous twin of ToImportFieldRowAsync: the same creation through ClassFactory,
            /// followed by a blocking RowLoad.
            /// </summary>
            public ImportFieldRow ToImportFieldRow( ITableRowLoadHandler handler )
            {
                ImportFieldRow row =  (ImportFieldRow)ClassFactory.Create( typeof( ImportFieldRow ), this );
                row.RowLoad( handler );
                return row;
            }

            public ImportFieldRows ToImportFieldRows()
            {
                return ToImportFieldRows( (ITableRowLoadHandlerFactory)null );
            }

            /// <summary>
            /// Synchronous twin of ToImportFieldRowsAsync, using RowsLoad in place of the awaited
            /// load.
            /// </summary>
            public ImportFieldRows ToImportFieldRows( ITableRowLoadHandlerFactory tableRowHandlerFactory )
            {
                ImportFieldRows rows = new ImportFieldRows( this );
                rows.RowsLoad( tableRowHandlerFactory );
                return rows;
            }
        }

        /// <summary>
        /// Empty intermediate base from which the concrete indexes below derive.
        /// </summary>
        [ExcludeFromCodeCoverage()]
        public abstract class ImportFieldRowIdx: ImportFieldRowIdxBase
        {
        }

        /// <summary>
        /// Index that selects the row whose ImportFieldId equals the value it was built with.
        /// </summary>
        [ExcludeFromCodeCoverage()]
        public class IdxImportFieldId: ImportFieldRowIdx
        {
            private int _importFieldId;

            public IdxImportFieldId( int importFieldId)
            {
                _importFieldId = importFieldId;
            }

            /// <summary>
            /// Writes the searched key into the row's current key field and touches nothing else;
            /// the persisted values stay as they were.
            /// </summary>
            public override void UpdateRow( TableRowBase baseRow )
            {
                ((ImportFieldRow)baseRow)._currentImportFieldId = _importFieldId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                // Compares the key column with a parameter built from the stored value, so new
                // IdxImportFieldId(12) restricts the search to ImportFieldId = 12.
                return TableInfo.ImportFieldId.Equal( S.Parameter( _importFieldId ) );
                }
            }
        }

        /// <summary>
        /// Index whose restriction and order are built by the caller. While no restriction has been
        /// set, InnerRestriction returns null.
        /// </summary>
        [ExcludeFromCodeCoverage()]
        public sealed class CustomSearch : ImportFieldRowIdx
        {
            /// <summary>
            /// Stays null until it is assigned or built up through RestrictionAnd or RestrictionOr.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
            {
                // The order object exists from construction and has no setter, so callers add sort
                // terms to the instance returned by OrderBy.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Unlike IdxImportFieldId, this index writes nothing from the search into the row.
            /// </summary>
            public override void UpdateRow( TableRowBase row )
            {
                // No special update needed.
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                return _restriction;
                }
            }

            protected override OrderBy InnerOrderBy
            {
                get
                {
                return _orderBy;
                }
            }

            /// <summary>
            /// Assigning replaces any restriction built so far, and assigning null clears it.
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// The first call just stores rightHandSide, and later calls wrap the existing
            /// restriction, so terms group left to right: RestrictionAnd(a), RestrictionAnd(b),
            /// RestrictionOr(c) gives a.And(b).Or(c), that is (a AND b) OR c.
            /// </summary>
            public void RestrictionAnd( Restriction rightHandSide )
            {
                if ( _restriction == null )
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.And( rightHandSide );
                }
            }

            /// <summary>
            /// Same accumulation with Or. Both methods share the one _restriction, so mixed calls
            /// apply strictly in call order.
            /// </summary>
            public void RestrictionOr( Restriction rightHandSide )
            {
                if ( _restriction == null )
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.Or( rightHandSide );
                }
            }
        }

        #region Members of /ImportField/
        /// <summary>
        /// Values as last read from or saved to the database; IsNew, IsDirty and the update
        /// parameters all compare against these.
        /// </summary>
        protected int	_persistedImportFieldId;
        protected int	_persistedImportObjectId;
        protected int	_persistedDbFieldId;
        protected int	_persistedGuiCategory;
        protected string	_persistedTag = string.Empty;
        protected DateTime	_persistedRegistered = DateTime.MinValue;
        protected int	_persistedRegisteredAssociateId;
        protected DateTime	_persistedUpdated = DateTime.MinValue;
        protected int	_persistedUpdatedAssociateId;
        protected short	_persistedUpdatedCount;
        protected short	_persistedIsBuiltin;

        /// <summary>
        /// Values that callers read and edit through the properties; OnLoad and Reset copy the
        /// persisted values in here.
        /// </summary>
        protected int	_currentImportFieldId;
        protected int	_currentImportObjectId;
        protected int	_currentDbFieldId;
        protected int	_currentGuiCategory;
        protected string	_currentTag = string.Empty;
        protected DateTime	_currentRegistered = DateTime.MinValue;
        protected int	_currentRegisteredAssociateId;
        protected DateTime	_currentUpdated = DateTime.MinValue;
        protected int	_currentUpdatedAssociateId;
        protected short	_currentUpdatedCount;
        protected short	_currentIsBuiltin;
        #endregion

        /// <summary>
        /// Table info used to look up columns, field rights and reader values. OnLoad replaces it
        /// with the table info it was called with.
        /// </summary>
        private ImportFieldTableInfo _tableInfo;

        /// <summary>
        /// Takes the table info from the index when one is given, and otherwise falls back to the
        /// shared ImportField table info, so a row built without an index still has one.
        /// </summary>
        protected internal ImportFieldRow( ImportFieldRowIdxBase idx ) : base( idx )
        {
			if ( idx != null )
			{
				_tableInfo = idx.TableInfo;
			}
			else
			{
				_tableInfo = TablesInfo.GetImportFieldTableInfo();
			}
        }

        /// <summary>
        /// Hides the base CreateNew with a typed version that builds the row through ClassFactory.
        /// </summary>
        public static new ImportFieldRow CreateNew()
        {
            return (ImportFieldRow)ClassFactory.Create(typeof(ImportFieldRow));
        }

        /// <summary>
        /// Loads only when the reader's key column is not null. Otherwise the caller gets a fresh
        /// row whose persisted key is zero, so IsNew is true and every value is at its default.
        /// </summary>
        public static ImportFieldRow GetFromReader( SoDataReader reader, ImportFieldTableInfo tableInfo )
        {
            ImportFieldRow row = ImportFieldRow.CreateNew();
   
            if (reader[tableInfo.ImportFieldId] != null)
            {
                row.Load(reader, tableInfo);
            }

            return row;
        }

        /// <summary>
        /// Awaits the search's own conversion to a row, with no load handler.
        /// </summary>
        public static async Task<ImportFieldRow> GetFromCustomSearchAsync( CustomSearch query, CancellationToken cancellationToken = default ) =>
            await query.ToImportFieldRowAsync( cancellationToken );

        /// <summary>
        /// Builds a key index for the given id and awaits the load of the matching row.
        /// </summary>
        public static async Task<ImportFieldRow> GetFromIdxImportFieldIdAsync( int importFieldId, CancellationToken cancellationToken = default )
        {
            IdxImportFieldId idx = new IdxImportFieldId( importFieldId);
            return await idx.ToImportFieldRowAsync( cancellationToken );
        }
      

        /// <summary>
        /// Looks fields up by name after lower-casing it and dropping underscores, so
        /// "Import_Field_Id", "IMPORTFIELDID" and "importFieldId" all reach the same case. An
        /// unknown name throws ArgumentException, and a null name fails on ToLowerInvariant before
        /// the switch is reached.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
            switch ( fieldName.ToLowerInvariant().Replace("_", "") )
				{
					case "importfieldid":
						return ImportFieldId;
					case "importobjectid":
						return ImportObjectId;
					case "dbfieldid":
						return DbFieldId;
					case "guicategory":
						return GuiCategory;
					case "tag":
						return Tag;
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
					case "isbuiltin":
						return IsBuiltin;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
            set
            {
            // The casts unbox to the exact column type, so an int column given a boxed long, or a
            // short column given a boxed int, throws InvalidCastException.
            switch ( fieldName.ToLowerInvariant().Replace("_", "") )
				{
					case "importfieldid":
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "importobjectid":
						ImportObjectId = (int)value; break;
					case "dbfieldid":
						DbFieldId = (int)value; break;
					case "guicategory":
						GuiCategory = (int)value; break;
					case "tag":
						Tag = (string)value; break;
					case "registered":
						Registered = (DateTime)value; break;
					case "registeredassociateid":
						RegisteredAssociateId = (int)value; break;
					case "updated":
						Updated = (DateTime)value; break;
					case "updatedassociateid":
						UpdatedAssociateId = (int)value; break;
					case "updatedcount":
						UpdatedCount = (short)value; break;
					case "isbuiltin":
						IsBuiltin = (short)value; break;

					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
        }

        /// <summary>
        /// Uses the same name normalisation and casts as the indexer setter, including refusing the
        /// key, so the two switches must be kept in step whenever a column is added.
        /// </summary>
        protected override void InternalSetValue( string fieldName, object value )
        {
            switch ( fieldName.ToLowerInvariant().Replace("_", "") )
				{
					case "importfieldid":
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "importobjectid":
						ImportObjectId = (int)value; break;
					case "dbfieldid":
						DbFieldId = (int)value; break;
					case "guicategory":
						GuiCategory = (int)value; break;
					case "tag":
						Tag = (string)value; break;
					case "registered":
						Registered = (DateTime)value; break;
					case "registeredassociateid":
						RegisteredAssociateId = (int)value; break;
					case "updated":
						Updated = (DateTime)value; break;
					case "updatedassociateid":
						UpdatedAssociateId = (int)value; break;
					case "updatedcount":
						UpdatedCount = (short)value; break;
					case "isbuiltin":
						IsBuiltin = (short)value; break;

					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
		}

        /// <summary>
        /// Answers only for fields of this table. A saved row needs the very same TableInfo
        /// instance, while a new row accepts any TableInfo that IsSameTable matches; any other
        /// field gets null.
        /// </summary>
        public override object GetPersistedFieldValue( FieldInfo field )
        {
            if ( ( ( field.Parent == TableInfo ) && !IsNew ) || ( field.Parent.IsSameTable( TableInfo ) && IsNew ) )
            {
                switch ( field.Name.ToLowerInvariant().Replace("_", "") )
                {
                    case "importfieldid":
                        // Without read right on the column, the type's default comes back instead
                        // of the value: 0 here, string.Empty for Tag and DateTime.MinValue for the
                        // dates. A caller therefore needs IsPersistedFieldValueKnown to tell a
                        // hidden value from a stored default.
                        return _sentries.FieldRight(_tableInfo.ImportFieldId).CanDo( EFieldRight.Read ) ? _persistedImportFieldId : 0;
					case "importobjectid":
                        return _sentries.FieldRight(_tableInfo.ImportObjectId).CanDo( EFieldRight.Read ) ? _persistedImportObjectId : 0;
					case "dbfieldid":
                        return _sentries.FieldRight(_tableInfo.DbFieldId).CanDo( EFieldRight.Read ) ? _persistedDbFieldId : 0;
					case "guicategory":
                        return _sentries.FieldRight(_tableInfo.GuiCategory).CanDo( EFieldRight.Read ) ? _persistedGuiCategory : 0;
					case "tag":
                        return _sentries.FieldRight(_tableInfo.Tag).CanDo( EFieldRight.Read ) ? _persistedTag : string.Empty;
					case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo( EFieldRight.Read ) ? _persistedRegistered : DateTime.MinValue;
					case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo( EFieldRight.Read ) ? _persistedRegisteredAssociateId : 0;
					case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo( EFieldRight.Read ) ? _persistedUpdated : DateTime.MinValue;
					case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo( EFieldRight.Read ) ? _persistedUpdatedAssociateId : 0;
					case "updatedcount":
                        // The explicit cast keeps the fallback a short, so the boxed result has
                        // the column's type either way.
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo( EFieldRight.Read ) ? _persistedUpdatedCount : (short)0;
					case "isbuiltin":
                        return _sentries.FieldRight(_tableInfo.IsBuiltin).CanDo( EFieldRight.Read ) ? _persistedIsBuiltin : (short)0;

					default:
						throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Uses the same table test as GetPersistedFieldValue and reports whether the read right
        /// lets the value be seen. Unlike that method, an unknown name falls through to false
        /// instead of throwing.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "importfieldid":
                        return _sentries.FieldRight(_tableInfo.ImportFieldId).CanDo(EFieldRight.Read);
                    case "importobjectid":
                        return _sentries.FieldRight(_tableInfo.ImportObjectId).CanDo(EFieldRight.Read);
                    case "dbfieldid":
                        return _sentries.FieldRight(_tableInfo.DbFieldId).CanDo(EFieldRight.Read);
                    case "guicategory":
                        return _sentries.FieldRight(_tableInfo.GuiCategory).CanDo(EFieldRight.Read);
                    case "tag":
                        return _sentries.FieldRight(_tableInfo.Tag).CanDo(EFieldRight.Read);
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
                    case "isbuiltin":
                        return _sentries.FieldRight(_tableInfo.IsBuiltin).CanDo(EFieldRight.Read);
                }
            }
            return false;
	}

        /// <summary>
        /// This property and ImportFieldTableInfo both return _tableInfo, so after OnLoad they
        /// reflect the table info the row was loaded with.
        /// </summary>
        public override TableInfo TableInfo
        {
            get { return _tableInfo; }
        }

        public ImportFieldTableInfo ImportFieldTableInfo
        {
            get { return _tableInfo; }
        }

        /// <summary>
        /// Defaulting is handed to RowDefaulter together with this row and the chosen strategy.
        /// </summary>
        public override async Task SetDefaultsAsync( DefaulterStrategy strategy, CancellationToken cancellationToken = default ) =>
            await RowDefaulter.SetDefaultsAsync( this, strategy, cancellationToken );
    

        /// <summary>
        /// Builds a short label from the state flags, the current key and the tag. For example, a
        /// clean loaded row with key 12 and tag "abc" gives "ImportField (12) abc, ", and a row
        /// after SetRowAsNew with an empty tag gives "ImportField [New] [Dirty] (-1) ".
        /// </summary>
        public override string ToString()
        {
            string strTemp = "ImportField ";
            if( IsNew )
                strTemp += "[New] ";
            if( IsDirty )
                strTemp += "[Dirty] ";
            strTemp += "(" + ImportFieldId.ToString() + ") "; 
            if( _currentTag != string.Empty )
                strTemp += _currentTag + ", ";
            return strTemp;
        }

        /// <summary>
        /// The key parameter is built from the current value; Convert.ToInt32 of an int returns it
        /// unchanged.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                return S.Parameter( Convert.ToInt32( _currentImportFieldId ) );
            }
        }
        
        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                return _tableInfo.ImportFieldId;
            }
        }

        /// <summary>
        /// A persisted key of zero means the row has not been loaded with a key or saved; any
        /// non-zero persisted key, even a negative one, counts as existing.
        /// </summary>
        public override bool IsNew
        {
            get { return _persistedImportFieldId == default; }
        }

        /// <summary>
        /// Clearing the persisted key makes IsNew true, and setting the current key to -1 makes the
        /// two keys differ, so the row also reads as dirty. The other fields keep their values, and
        /// InnerFieldValuePairs will then list every one of them.
        /// </summary>
        public override void SetRowAsNew()
        {
		    _persistedImportFieldId = default;
            _currentImportFieldId = -1;
		}
        
        /// <summary>
        /// The row is dirty when any current value differs from its persisted one. Setting a field
        /// back to its old value removes that field's part, because no separate record of edits
        /// exists. Tag uses string equality, so a null current tag differs from an empty persisted
        /// one.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
               return ( _currentImportFieldId != _persistedImportFieldId ) || ( _currentImportObjectId != _persistedImportObjectId ) || ( _currentDbFieldId != _persistedDbFieldId ) || ( _currentGuiCategory != _persistedGuiCategory ) || ( _currentTag != _persistedTag ) || ( _currentRegistered != _persistedRegistered ) || ( _currentRegisteredAssociateId != _persistedRegisteredAssociateId ) || ( _currentUpdated != _persistedUpdated ) || ( _currentUpdatedAssociateId != _persistedUpdatedAssociateId ) || ( _currentUpdatedCount != _persistedUpdatedCount ) || ( _currentIsBuiltin != _persistedIsBuiltin );
            }
        }

        /// <summary>
        /// For a new row, every column including the key is listed from the current values. For an
        /// existing row, only the columns whose current value differs from the persisted one are
        /// listed, so a clean row yields an empty collection.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection apc = new ArgumentParameterCollection();

                if (IsNew)
                {

                    apc[_tableInfo.ImportFieldId] = S.Parameter(_currentImportFieldId);
                    apc[_tableInfo.ImportObjectId] = S.Parameter(_currentImportObjectId);
                    apc[_tableInfo.DbFieldId] = S.Parameter(_currentDbFieldId);
                    apc[_tableInfo.GuiCategory] = S.Parameter(_currentGuiCategory);
                    apc[_tableInfo.Tag] = S.Parameter(_currentTag);
                    apc[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    apc[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    apc[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    apc[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    apc[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    apc[_tableInfo.IsBuiltin] = S.Parameter(_currentIsBuiltin, true);
                }
                else
                {
                    if ( _currentImportFieldId != _persistedImportFieldId )
                    {
                        // This should not be possible, since the primary keys for the table is not 
                        // supposed to be editable, and therefore should always have the same 
                        // value for current and persisted.
                        throw new SoIllegalOperationException(@"The persisted and current primary key (e.g. ImportField.ImportFieldId) should be the same for an SQL UPDATE command!", true);
                    }

                    if ( _currentImportObjectId != _persistedImportObjectId )
                    {
                        apc[ _tableInfo.ImportObjectId ] = S.Parameter( _currentImportObjectId );
                    }

                    if ( _currentDbFieldId != _persistedDbFieldId )
                    {
                        apc[ _tableInfo.DbFieldId ] = S.Parameter( _currentDbFieldId );
                    }

                    if ( _currentGuiCategory != _persistedGuiCategory )
                    {
                        apc[ _tableInfo.GuiCategory ] = S.Parameter( _currentGuiCategory );
                    }

                    if ( _currentTag != _persistedTag )
                    {
                        apc[ _tableInfo.Tag ] = S.Parameter( _currentTag );
                    }

                    if ( _currentRegistered != _persistedRegistered )
                    {
                        apc[ _tableInfo.Registered ] = S.Parameter( _currentRegistered );
                    }

                    if ( _currentRegisteredAssociateId != _persistedRegisteredAssociateId )
                    {
                        apc[ _tableInfo.RegisteredAssociateId ] = S.Parameter( _currentRegisteredAssociateId );
                    }

                    if ( _currentUpdated != _persistedUpdated )
                    {
                        apc[ _tableInfo.Updated ] = S.Parameter( _currentUpdated );
                    }

                    if ( _currentUpdatedAssociateId != _persistedUpdatedAssociateId )
                    {
                        apc[ _tableInfo.UpdatedAssociateId ] = S.Parameter( _currentUpdatedAssociateId );
                    }

                    if ( _currentUpdatedCount != _persistedUpdatedCount )
                    {
                        apc[ _tableInfo.UpdatedCount ] = S.Parameter( _currentUpdatedCount, true ) ;
                    }

                    if ( _currentIsBuiltin != _persistedIsBuiltin )
                    {
                        apc[ _tableInfo.IsBuiltin ] = S.Parameter( _currentIsBuiltin, true ) ;
                    }

                }
                return apc;
            }
        }

        /// <summary>
        /// The key has no setter here; it changes through SetPrimaryKey,
        /// IdxImportFieldId.UpdateRow, Reset, SetRowAsNew or OnLoad.
        /// </summary>
        public virtual int ImportFieldId
        {
            get { return _currentImportFieldId; }
        }

        /// <summary>
        /// Each setter writes only when the value differs and records nothing else, so IsDirty
        /// always recomputes dirtiness from the two copies.
        /// </summary>
        public virtual int ImportObjectId
        {
            get { return _currentImportObjectId; }
			set 
			{
				if ( _currentImportObjectId != value )
				{
					_currentImportObjectId = value;
				}
			}
        }

        public virtual int DbFieldId
        {
            get { return _currentDbFieldId; }
			set 
			{
				if ( _currentDbFieldId != value )
				{
					_currentDbFieldId = value;
				}
			}
        }

        public virtual int GuiCategory
        {
            get { return _currentGuiCategory; }
			set 
			{
				if ( _currentGuiCategory != value )
				{
					_currentGuiCategory = value;
				}
			}
        }

        /// <summary>
        /// The setter does not check for null, so a null tag is stored and then compares as
        /// different from a non-null persisted tag.
        /// </summary>
        public virtual string Tag
        {
            get { return _currentTag; }
			set 
			{
				if ( _currentTag != value )
				{
					_currentTag = value;
				}
			}
        }

        public virtual DateTime Registered
        {
            get { return _currentRegistered; }
			set 
			{
				if ( _currentRegistered != value )
				{
					_currentRegistered = value;
				}
			}
        }

        public virtual int RegisteredAssociateId
        {
            get { return _currentRegisteredAssociateId; }
			set 
			{
				if ( _currentRegisteredAssociateId != value )
				{
					_currentRegisteredAssociateId = value;
				}
			}
        }

        public virtual DateTime Updated
        {
            get { return _currentUpdated; }
			set 
			{
				if ( _currentUpdated != value )
				{
					_currentUpdated = value;
				}
			}
        }

        public virtual int UpdatedAssociateId
        {
            get { return _currentUpdatedAssociateId; }
			set 
			{
				if ( _currentUpdatedAssociateId != value )
				{
					_currentUpdatedAssociateId = value;
				}
			}
        }

        public virtual short UpdatedCount
        {
            get { return _currentUpdatedCount; }
			set 
			{
				if ( _currentUpdatedCount != value )
				{
					_currentUpdatedCount = value;
				}
			}
        }

        public virtual short IsBuiltin
        {
            get { return _currentIsBuiltin; }
			set 
			{
				if ( _currentIsBuiltin != value )
				{
					_currentIsBuiltin = value;
				}
			}
        }

        /// <summary>
        /// Throws away edits by copying every persisted value into its current twin, after which
        /// IsDirty is false.
        /// </summary>
        protected override void Reset()
        {
            _currentImportFieldId = _persistedImportFieldId;
            _currentImportObjectId = _persistedImportObjectId;
            _currentDbFieldId = _persistedDbFieldId;
            _currentGuiCategory = _persistedGuiCategory;
            _currentTag = _persistedTag;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
            _currentIsBuiltin = _persistedIsBuiltin;
        }

        /// <summary>
        /// The table info is replaced first because every column lookup below goes through it. Each
        /// value uses a direct cast, so the load fails if the reader returns a value that is not
        /// exactly the column's type, or null for a value-type column.
        /// </summary>
        protected override void OnLoad( SoDataReader reader, TableInfo tableInfo )
        {
            _tableInfo = (ImportFieldTableInfo)tableInfo;
            _persistedImportFieldId = (int)reader[_tableInfo.ImportFieldId];
            _persistedImportObjectId = (int)reader[_tableInfo.ImportObjectId];
            _persistedDbFieldId = (int)reader[_tableInfo.DbFieldId];
            _persistedGuiCategory = (int)reader[_tableInfo.GuiCategory];
            _persistedTag = (string)reader[_tableInfo.Tag];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            _persistedIsBuiltin = (short)reader[_tableInfo.IsBuiltin];

            // Copies the freshly read persisted values into the current ones so that a newly
            // loaded row is clean.
            Reset();
        }

        /// <summary>
        /// Only the current key is set. The persisted key stays zero until OnSavedAsync copies it
        /// over after a successful save, so IsNew holds until then.
        /// </summary>
        protected override void SetPrimaryKey( int primaryKey )
        {
            _currentImportFieldId = primaryKey;
        }

        /// <summary>
        /// Adds nothing to the base save.
        /// </summary>
        protected override async Task OnSaveAsync ( BatchSave batchSave )
        {
            await base.OnSaveAsync ( batchSave );
        }

        /// <summary>
        /// On a successful insert or update, the current values become the persisted ones before
        /// the base runs, so the row is clean and IsNew turns false when the key is non-zero. A
        /// failed save, or any other SqlType, leaves both copies as they were.
        /// </summary>
        protected override async Task OnSavedAsync ( bool bSucceeded )
        {
            if ( bSucceeded )
            {                
                if ( SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate )
                {
                    _persistedImportFieldId = _currentImportFieldId;
                    _persistedImportObjectId = _currentImportObjectId;
                    _persistedDbFieldId = _currentDbFieldId;
                    _persistedGuiCategory = _currentGuiCategory;
                    _persistedTag = _currentTag;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                    _persistedIsBuiltin = _currentIsBuiltin;
                }
            }

            await base.OnSavedAsync ( bSucceeded );
        }

        /// <summary>
        /// Validates all the primitive fields that have restrictions that need to be externally validated, the
        /// restrictions are then rechecked when the request hits the database.
        /// </summary>
        public override void Validate( RowValidator rowValidator )
        {

            // Each current field is passed by ref, so the validator can replace its value in
            // place. The persisted copies are left alone, so such a change makes the row dirty.
            rowValidator.ValidateField( ref _currentImportFieldId, _tableInfo.ImportFieldId );
            rowValidator.ValidateField( ref _currentImportObjectId, _tableInfo.ImportObjectId );
            rowValidator.ValidateField( ref _currentDbFieldId, _tableInfo.DbFieldId );
            rowValidator.ValidateField( ref _currentGuiCategory, _tableInfo.GuiCategory );
            rowValidator.ValidateField( ref _currentTag, _tableInfo.Tag );
            rowValidator.ValidateField( ref _currentRegistered, _tableInfo.Registered );
            rowValidator.ValidateField( ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId );
            rowValidator.ValidateField( ref _currentUpdated, _tableInfo.Updated );
            rowValidator.ValidateField( ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId );
            rowValidator.ValidateField( ref _currentUpdatedCount, _tableInfo.UpdatedCount );
            rowValidator.ValidateField( ref _currentIsBuiltin, _tableInfo.IsBuiltin );
        }

        /// <summary>
        /// Synchronous form of GetFromCustomSearchAsync, going through the search's blocking
        /// ToImportFieldRow.
        /// </summary>
        public static ImportFieldRow GetFromCustomSearch( CustomSearch query )
        {
            return query.ToImportFieldRow();
        }        
    }
}
