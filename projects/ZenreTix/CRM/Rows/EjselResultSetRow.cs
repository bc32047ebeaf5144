/*
 * Represents one row of the EjselResultSet table, keeping a persisted copy and a current copy of
 * each of its three integer fields. Loading fills the persisted copies and copies them into the
 * current ones; edits change only the current ones; a successful insert or update copies current
 * back to persisted. IsNew and IsDirty come from comparing these copies, and InnerFieldValuePairs
 * uses the same comparison to build the values for an insert or an update. The nested index
 * classes describe which row to fetch, either by primary key or through a custom restriction, and
 * they create and load rows through ClassFactory.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using Zomp.SyncMethodGenerator;
using FieldInfo = ZenreTix.Data.SQL.FieldInfo;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage] 
	public partial class EjselResultSetRow : TableRowBase
	{
		/// <summary>
		/// Set in the constructor and replaced in OnLoad by the table info the row was read with.
		/// </summary>
		EjselResultSetTableInfo _tableInfo;
		/// <summary>
		/// A value of 0 marks the row as new (see IsNew); it becomes nonzero only through OnLoad or
		/// a successful save.
		/// </summary>
		protected int _persistedEjselResultSetId;
		protected int _currentEjselResultSetId;
		protected int _persistedMetaResult = -1;
		protected int _persistedRefId = -1;
		protected int _currentMetaResult = -1;
		protected int _currentRefId = -1;

		/// <summary>
		/// Retrieves a field's value. Make sure you use the field's logical name, and not the
		/// database column's name.
		/// </summary>
		/// <param name="fieldName">Logical name of the field.</param>
		/// <returns>Currently selected value.</returns>
		public override object this[ string fieldName ]
		{
			get
			{
				// Names are compared lower-cased with underscores removed, so "Meta_Result",
				// "METARESULT" and "metaresult" all pick the same field.
				switch( fieldName.ToLowerInvariant().Replace( "_", "" ) )
				{
					case "id":
					case "ejselresultsetid":
						return EjselResultSetId;

					case "metaresult":
						return MetaResult;

					case "refid":
						return RefId;

					default:
						throw new System.ArgumentException( "Unknown field: " + fieldName );
				}
			}
			set
			{
				switch( fieldName.ToLowerInvariant().Replace( "_", "" ) )
				{
					case "id":
					case "ejselresultsetid":
						// The primary key can only be set through SetPrimaryKey or an index's
						// UpdateRow, never through the indexer.
						throw new SoException( "It is not possible assign a value to the primary key.", true );

					case "metaresult":
						// The cast throws if value is not a boxed int; for example, a boxed long
						// will not unbox to int.
						MetaResult = (int)value;
						break;

					case "refid":
						RefId = (int)value;
						break;

					default:
						throw new System.ArgumentException( "Unknown field: " + fieldName );
				}
			}
		}

		/// <summary>
		/// <p>Can be used by MatchHandlers to set a field's value without throwing an exception in
		/// properties that are read-only. (Specifically, EjselResultSetId .)</p>
		/// <p>Note that this method is not for normal use, as to 
		/// circumvent the read-only status of the property directly.</p>
		/// </summary>
		/// <param name="fieldName">Logical name of the field.</param>
		/// <param name="value">Value to assign.</param>
		protected override void InternalSetValue( string fieldName, object value )
		{
			// Follows the same name matching and rules as the indexer setter, including the
			// refusal to assign the primary key.
			switch( fieldName.ToLowerInvariant().Replace( "_", "" ) )
			{
				case "id":
				case "ejselresultsetid":
					throw new SoException( "It is not possible assign a value to the primary key.", true );

				case "metaresult":
					MetaResult = (int)value;
					break;

				case "refid":
					RefId = (int)value;
					break;

				default:
					throw new System.ArgumentException( "Unknown field: " + fieldName );
			}
		}

		public override object GetPersistedFieldValue( FieldInfo field )
		{
			object returnValue;
            
			// A loaded row accepts only fields whose table info is this row's exact instance,
			// while a new row accepts any table info for the same table; any other field yields
			// null.
			if( ( ( field.Parent == TableInfo && !IsNew ) || ( field.Parent.IsSameTable( TableInfo ) && IsNew ) ) )
			{
				switch( field.Name.ToLowerInvariant().Replace( "_", "" ) )
				{
					case "id":
						// Without read right on the field, the value reported is the field's
						// default (0 for the id, -1 for the others), not the stored one.
						returnValue = _sentries.FieldRight( _tableInfo.EjselResultSetId ).CanDo( EFieldRight.Read ) ? _persistedEjselResultSetId : 0;
						break;

					case "metaresult":
						returnValue = _sentries.FieldRight( _tableInfo.MetaResult ).CanDo( EFieldRight.Read ) ? _persistedMetaResult : -1;
						break;

					case "refid":
						returnValue = _sentries.FieldRight( _tableInfo.RefId ).CanDo( EFieldRight.Read ) ? _persistedRefId : -1;
						break;

					default:
						throw new System.ArgumentException( "Unknown field: " + field.Name );
				}
			}
			else
			{
				returnValue = null;
			}

			return returnValue;
		}

        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // Uses the same table check as GetPersistedFieldValue, but returns false instead of
            // throwing for an unknown field name.
            if (((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew)))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        return _sentries.FieldRight(_tableInfo.EjselResultSetId).CanDo(EFieldRight.Read);

                    case "metaresult":
                        return _sentries.FieldRight(_tableInfo.MetaResult).CanDo(EFieldRight.Read);

                    case "refid":
                        return _sentries.FieldRight(_tableInfo.RefId).CanDo(EFieldRight.Read);

                    default:
                        return false;
                }
            }
            else
            {
                return false;
            }
        }

		// this class should be created by ZenreTix.Factory.ClassFactory
		// do not use a constructor with parameters, use LoadRow-methods on rows and tables
		protected internal EjselResultSetRow( EjselResultSetRowIdxBase idx )
			: base( idx )
		{
			// A row built without an index falls back to the shared table info for EjselResultSet.
			if( idx != null )
			{
				_tableInfo = idx.TableInfo;
			}
			else
			{
				_tableInfo = TablesInfo.GetEjselResultSetTableInfo();
			}
		}

		/// <summary>
		/// Creates a new and unsaved row with default values and a new, unused primary key.
		/// </summary>
		/// <returns>A new and unsaved row with default values and a new, unused primary key.</returns>
		public static EjselResultSetRow CreateNew() 
		{
			return (EjselResultSetRow)ClassFactory.Create( typeof( EjselResultSetRow ) );
		}

		public static EjselResultSetRow GetFromReader( SoDataReader reader, EjselResultSetTableInfo tableInfo )
		{
			EjselResultSetRow theRow = CreateNew();
			// If the reader gives null for the id column, the row is not loaded and a new,
			// unloaded row is returned.
			if( reader[tableInfo.EjselResultSetId] != null )
			{
				theRow.Load( reader, tableInfo );
			}
			return theRow;
		}

		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<EjselResultSetRow> GetFromCustomSearchAsync( CustomSearch query, CancellationToken cancellationToken = default )
		{
			return await query.ToEjselResultSetRowAsync(cancellationToken);
		}
		
		public static async Task<EjselResultSetRow> GetFromIdxEjselResultSetIdAsync( int ejselResultSetId, CancellationToken cancellationToken = default )
		{
			// The index restricts the query to rows whose EjselResultSetId equals the given id.
			IdxEjselResultSetId query = new IdxEjselResultSetId( ejselResultSetId );
			return await query.ToEjselResultSetRowAsync(cancellationToken);
		}

		[ExcludeFromCodeCoverage]
		public abstract partial class EjselResultSetRowIdxBase : IdxBase<EjselResultSetTableInfo>
		{
			/// <summary>
			/// An implicit conversion loads the row from the database, so a plain assignment from
			/// an index runs a query.
			/// </summary>
			public static implicit operator EjselResultSetRow(EjselResultSetRowIdxBase pThis)
			{
			    return pThis.ToEjselResultSetRow();
			}

			public static implicit operator EjselResultSetRows(EjselResultSetRowIdxBase pThis)
			{
			    return pThis.ToEjselResultSetRows();
			}

    		/// <summary>
    		/// Creates a new <c>EjselResultSetRowIdxBase</c>.
    		/// </summary>
			protected EjselResultSetRowIdxBase()
				: base( TablesInfo.GetEjselResultSetTableInfo() )
			{
			}

			[Obsolete("Use the inherited TableInfo property instead.")]
			public EjselResultSetTableInfo EjselResultSetTableInfo
			{
				get { return TableInfo; }
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<EjselResultSetRow> ToEjselResultSetRowAsync( CancellationToken cancellationToken = default )
			{
				return await ToEjselResultSetRowAsync( (ITableRowLoadHandler)null, cancellationToken );
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<EjselResultSetRow> ToEjselResultSetRowAsync( ITableRowLoadHandler handler, CancellationToken cancellationToken = default )
			{
				// Passing the index to the factory lets the constructor take the table info from
				// this index.
				EjselResultSetRow theRow = (EjselResultSetRow)ClassFactory.Create( typeof(EjselResultSetRow), this );

				// The handler may be null, which is what the parameterless overload passes.
				await theRow.RowLoadAsync(handler, cancellationToken);
								return theRow;
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<EjselResultSetRows> ToEjselResultSetRowsAsync( CancellationToken cancellationToken = default )
			{
				return await ToEjselResultSetRowsAsync( (ITableRowLoadHandlerFactory)null, cancellationToken );
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<EjselResultSetRows> ToEjselResultSetRowsAsync( ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default )
			{
				// The collection keeps this index as its query and is then filled by
				// RowsLoadAsync.
				EjselResultSetRows theRows = new EjselResultSetRows( this );
				await theRows.RowsLoadAsync( tableRowHandlerFactory, cancellationToken );
								return theRows;
			}
		}

		[ExcludeFromCodeCoverage]
		public abstract class EjselResultSetRowIdx : EjselResultSetRowIdxBase
		{
			protected EjselResultSetRowIdx()
			{
			}
		}

		[ExcludeFromCodeCoverage]
		public class IdxEjselResultSetId : EjselResultSetRowIdx
		{
			int _ejselResultSetId;

			public IdxEjselResultSetId( int ejselResultSetId )
			{
				_ejselResultSetId = ejselResultSetId;
			}

			/// <summary>
			/// Sets only the current id, so the persisted id stays unchanged until the row is
			/// loaded or saved.
			/// </summary>
			public override void UpdateRow( TableRowBase baseRow )
			{
				((EjselResultSetRow)baseRow)._currentEjselResultSetId = _ejselResultSetId;
			}

			protected override Restriction InnerRestriction
			{
				// The id is sent as a query parameter, for example id 42 gives "EjselResultSetId =
				// @p" with @p bound to 42.
				get { return TableInfo.EjselResultSetId.Equal( S.Parameter( _ejselResultSetId ) ); }
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : EjselResultSetRowIdx
		{
			Restriction _restriction;
			OrderBy _orderBy;

			/// <summary>
			/// The order-by is made at construction, and OrderBy has no setter, so callers add
			/// ordering to this object.
			/// </summary>
			public CustomSearch()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// A custom search has no key of its own to copy into the row, so nothing is updated.
			/// </summary>
			public override void UpdateRow( TableRowBase row )
			{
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

			public OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// The first call with no restriction set just stores the argument; later calls wrap
			/// it, so And(a), And(b) gives a.And(b).
			/// </summary>
			public void RestrictionAnd( Restriction rightHandSide )
			{
				if( _restriction == null )
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.And( rightHandSide );
				}
			}

			/// <summary>
			/// Combines with what is already set, so And(a) then Or(b) yields a.And... no, a.Or(b),
			/// with a first.
			/// </summary>
			public void RestrictionOr( Restriction rightHandSide )
			{
				if( _restriction == null )
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.Or( rightHandSide );
				}
			}
		}

		public override TableInfo TableInfo
		{
			get { return _tableInfo; }
		}

		public EjselResultSetTableInfo EjselResultSetTableInfo
		{
			get { return _tableInfo; }
		}

		public override async Task SetDefaultsAsync( DefaulterStrategy strategy, CancellationToken cancellationToken = default )
		{
			await RowDefaulter.SetDefaultsAsync( this, strategy, cancellationToken );
		}

		 public override string ToString()
		{
			// For example, a new row with current id 5 gives "EjselResultSet [New] [Dirty] (5) ",
			// since its persisted id is 0.
			string output = "EjselResultSet ";
			if( IsNew )
			{
				output += "[New] ";
			}
			if( IsDirty )
			{
				output += "[Dirty] ";
			}
			output += "(" + EjselResultSetId.ToString() + ") ";
			return output;
		}

		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				// Uses the current id, which is the one SetPrimaryKey or an index's UpdateRow
				// sets.
				return S.Parameter( Convert.ToInt32( _currentEjselResultSetId ) );
			}
		}

		protected override FieldInfo InnerPrimaryKey
		{
		    get
		    {
				return _tableInfo.EjselResultSetId;
			}
		}

		public override bool IsNew
		{
			get
			{
				// Persisted id 0 means no stored copy exists, so the default for a freshly created
				// row is new.
				return _persistedEjselResultSetId == 0;
			}
		}

		public override void SetRowAsNew()
		{
			// Setting current to -1 while persisted is 0 makes the row both new and dirty.
			_persistedEjselResultSetId = 0;
			_currentEjselResultSetId = -1;
		}

		public override bool IsDirty
		{
			get
			{
				// A change to any of the three fields counts; for example, persisted MetaResult 3
				// and current 4 make the row dirty.
				return ( _currentEjselResultSetId != _persistedEjselResultSetId
                             || _currentMetaResult != _persistedMetaResult
                             || _currentRefId != _persistedRefId );
			}
		}

		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();
				// An insert sends all three fields, while an update sends only the changed ones,
				// so an update where only RefId changed yields a single pair.
				if( IsNew )
				{

					fieldValuePairs[_tableInfo.EjselResultSetId] = S.Parameter( _currentEjselResultSetId );
					fieldValuePairs[_tableInfo.MetaResult] = S.Parameter( _currentMetaResult );
					fieldValuePairs[_tableInfo.RefId] = S.Parameter( _currentRefId );
				}
				else
				{
					// An update must keep the key the row was loaded with, so a changed current id
					// stops the update here.
					if( _currentEjselResultSetId != _persistedEjselResultSetId )
					{
						throw new SoIllegalOperationException( "The persisted and current primary key (e.g. EjselResultSet.EjselResultSetId) should be the same for an SQL UPDATE command!", true );
					}
					if( _currentMetaResult != _persistedMetaResult )
                    {
                        fieldValuePairs[_tableInfo.MetaResult] = S.Parameter( _currentMetaResult );
                    }
					if( _currentRefId != _persistedRefId )
                    {
                        fieldValuePairs[_tableInfo.RefId] = S.Parameter( _currentRefId );
                    }
				}
				return fieldValuePairs;
			}
		}

		/// <summary>
		/// No setter is exposed, which is why the indexer and InternalSetValue refuse to change the
		/// id.
		/// </summary>
		public virtual int EjselResultSetId
		{
			get
			{
				return _currentEjselResultSetId;
			}
			
		}

		public virtual int MetaResult
        {
            get
            {
                return _currentMetaResult;
            }
            set 
            {
                // Only the current value changes; the persisted value stays until a successful
                // save, which is what makes IsDirty true.
                if( _currentMetaResult != value )
                {
                    _currentMetaResult = value;
                }
            }
		}

		public virtual int RefId
        {
            get
            {
                return _currentRefId;
            }
            set 
            {
                if( _currentRefId != value )
                {
                    _currentRefId = value;
                }
            }
		}

		protected override void Reset()
		{
			// Drops every unsaved edit by copying the persisted values back into the current ones,
			// which also makes IsDirty false.
			_currentEjselResultSetId = _persistedEjselResultSetId;
			_currentMetaResult = _persistedMetaResult;
			_currentRefId = _persistedRefId;
		}

		protected override void OnLoad( SoDataReader reader, TableInfo tableInfo )
		{
			// The table info is replaced first because the column lookups below use it.
			_tableInfo = (EjselResultSetTableInfo)tableInfo;

			// Each value is unboxed straight to int, so the columns must come back as ints.
			_persistedEjselResultSetId = (int)reader[_tableInfo.EjselResultSetId];
			_persistedMetaResult = (int)reader[_tableInfo.MetaResult];
			_persistedRefId = (int)reader[_tableInfo.RefId];

			// Copies the just-read persisted values into the current fields, so a freshly loaded
			// row is not dirty.
			Reset();
		}

		protected override void SetPrimaryKey( int primaryKey )
		{
			// Only the current id changes; IsNew stays true until OnSavedAsync copies it into the
			// persisted id.
			_currentEjselResultSetId = primaryKey;
		}

		protected override async Task OnSaveAsync( BatchSave batchSave )
		{
			await base.OnSaveAsync( batchSave );


		}

		protected override async Task OnSavedAsync( bool bSucceeded )
		{
			if( bSucceeded )
			{
				// After a successful insert or update, current values become the persisted ones,
				// so the row is no longer dirty and, once its id is nonzero, no longer new.
				if( SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate )
				{
					_persistedEjselResultSetId = _currentEjselResultSetId;
					_persistedMetaResult = _currentMetaResult;
					_persistedRefId = _currentRefId;
				}
			}

			await base.OnSavedAsync( bSucceeded );
		}

        public override void Validate( RowValidator rowValidator )
        {
		    // The fields are passed by ref so the validator can change the current values in
		    // place.
		    rowValidator.ValidateField( ref _currentEjselResultSetId, _tableInfo.EjselResultSetId );
            rowValidator.ValidateField( ref _currentMetaResult, _tableInfo.MetaResult );
            rowValidator.ValidateField( ref _currentRefId, _tableInfo.RefId );
		}
	}
}
