/*
 * Represents one row of the LicenceSatlLink table. Each column is held twice: a persisted value
 * read from a data reader and a current value that the properties return. Nested index classes
 * describe how rows are found: by satellite and module licence pair, by link id, or by a free
 * restriction. Converting an index to a row or to rows goes through ClassFactory, which builds the
 * object around that index and loads it. OnLoad fills the persisted fields and then Reset copies
 * them to the current ones, so a row has to be loaded before its properties mean anything. The
 * indexer setter and SetPrimaryKey throw, IsDirty is always false, and the save hooks are empty.
 */
namespace ZenreTix.CRM.Rows
{
	using System;
	using ZenreTix;
	using ZenreTix.Runtime;
	using ZenreTix.Reflection;
	using ZenreTix.Factory;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.Collections;
	using ZenreTix.Generic;
	using ZenreTix.Exceptions;
	
	using ZenreTix.CRM.Data;
	using ZenreTix.CRM.Security;
		
	/// <summary>
	/// A data row in the LicenceSatlLink table.
	/// </summary>
	public class LicenceSatlLinkRow : TableRowBase
	{
		/// <summary>
		/// Common base for every index bound to LicenceSatlLinkTableInfo. It turns any index into
		/// either a single loaded row or a collection.
		/// </summary>
		public abstract class LicenceSatlLinkRowIdxBase : IdxBase< LicenceSatlLinkTableInfo >
		{
			/// <summary>
			/// Each derived index gets its table info here, so derived constructors need not pass
			/// it.
			/// </summary>
			protected LicenceSatlLinkRowIdxBase() : 
					base( TablesInfo.GetLicenceSatlLinkTableInfo() )
			{}
			
			[Obsolete("Use the inherited TableInfo property instead.", false)]
			public LicenceSatlLinkTableInfo LicenceSatlLinkTableInfo { get { return TableInfo; } }
			
			public LicenceSatlLinkRow ToLicenceSatlLinkRow()
			{
				return ( LicenceSatlLinkRow )ToLicenceSatlLinkRow( null );
			}
			
			/// <summary>
			/// ClassFactory receives this index as its only constructor argument. The one-argument
			/// branch of PrivateLicenceSatlLinkRowFactory then builds the row around it. The
			/// handler may be null, as the parameterless overload passes.
			/// </summary>
			public LicenceSatlLinkRow ToLicenceSatlLinkRow( ITableRowLoadHandler handler )
			{
				LicenceSatlLinkRow row = ( LicenceSatlLinkRow )ClassFactory.Create( typeof( LicenceSatlLinkRow ), this );
				// Loading happens before the row is returned, so callers get a row already filled
				// from the query rather than an empty one.
				row.RowLoad( handler );
				return row;
			}
			
			/// <summary>
			/// This conversion is why the static GetFromIdx methods can return an index where a row
			/// is declared. Each conversion builds and loads a fresh row.
			/// </summary>
			public static implicit operator LicenceSatlLinkRow( LicenceSatlLinkRowIdxBase pThis )
			{
				return pThis.ToLicenceSatlLinkRow();
			}
			
			public LicenceSatlLinkRows ToLicenceSatlLinkRows()
			{
				return ( LicenceSatlLinkRows )ToLicenceSatlLinkRows( null );
			}
			
			public LicenceSatlLinkRows ToLicenceSatlLinkRows( ITableRowLoadHandlerFactory tableRowHandlerFactory )
			{
				// The index and the handler factory go to the factory as two arguments. The
				// collection constructor chosen there runs RowsLoad with that handler factory.
				LicenceSatlLinkRows rows = ( LicenceSatlLinkRows )ClassFactory.Create( typeof( LicenceSatlLinkRows ), this, tableRowHandlerFactory );
				return rows;
			}
			
			/// <summary>
			/// Like the row conversion, this builds and loads a new collection each time it runs.
			/// </summary>
			public static implicit operator LicenceSatlLinkRows( LicenceSatlLinkRowIdxBase pThis )
			{
				return pThis.ToLicenceSatlLinkRows();
			}
		}
		
		public abstract class LicenceSatlLinkRowIdx : LicenceSatlLinkRowIdxBase
		{
			protected LicenceSatlLinkRowIdx() {}
		}
		
		/// <include file='Doc/LicenceSatlLinkRow.xml' path='LicenceSatlLinkRow/IdxSatelliteIdModuleLicenceId/Summary/*'/>
		public class IdxSatelliteIdModuleLicenceId : LicenceSatlLinkRowIdx
		{
			/// <include file='Doc/LicenceSatlLinkRow.xml' path='LicenceSatlLinkRow/IdxSatelliteIdModuleLicenceId/Constructor/*'/>
			public IdxSatelliteIdModuleLicenceId( 
					int satelliteId, 
					int moduleLicenceId)
			{
				_satelliteId = satelliteId;
				_moduleLicenceId = moduleLicenceId;
			}
			
			/// <summary>
			/// The key values are kept for both InnerRestriction and UpdateRow.
			/// </summary>
			private int _satelliteId;
			private int _moduleLicenceId;
			
			/// <summary>
			/// Only the current fields are set. The persisted id stays 0, so a row stamped by this
			/// index still reports IsNew until OnLoad runs.
			/// </summary>
			public override void UpdateRow( TableRowBase row )
			{
				LicenceSatlLinkRow row_Typed = ( LicenceSatlLinkRow )row;
				
				row_Typed._currentSatelliteId = _satelliteId;
				row_Typed._currentModuleLicenceId = _moduleLicenceId;
			}
			
			protected override Restriction InnerRestriction
			{
				get
				{
					// Builds SatelliteId = p1 AND ModuleLicenceId = p2 with both values as
					// parameters. For example, (3, 7) matches rows with SatelliteId 3 and
					// ModuleLicenceId 7.
					return TableInfo.SatelliteId.Equal( S.Parameter( _satelliteId ) ).And( TableInfo.ModuleLicenceId.Equal( S.Parameter( _moduleLicenceId ) ) );
				}
			}
		}
		
		/// <include file='Doc/LicenceSatlLinkRow.xml' path='LicenceSatlLinkRow/IdxLicenceSatlLinkId/Summary/*'/>
		public class IdxLicenceSatlLinkId : LicenceSatlLinkRowIdx
		{
			/// <include file='Doc/LicenceSatlLinkRow.xml' path='LicenceSatlLinkRow/IdxLicenceSatlLinkId/Constructor/*'/>
			public IdxLicenceSatlLinkId( 
					int licenceSatlLinkId)
			{
				_licenceSatlLinkId = licenceSatlLinkId;
			}
			
			private int _licenceSatlLinkId;
			
			public override void UpdateRow( TableRowBase row )
			{
				LicenceSatlLinkRow row_Typed = ( LicenceSatlLinkRow )row;
				
				// Only the current id is set. The persisted id stays 0, so the row remains new
				// until it is loaded.
				row_Typed._currentLicenceSatlLinkId = _licenceSatlLinkId;
			}
			
			protected override Restriction InnerRestriction
			{
				get
				{
					// A single-column match on the primary key, with the value passed as a
					// parameter.
					return TableInfo.LicenceSatlLinkId.Equal( S.Parameter( _licenceSatlLinkId ) );
				}
			}
		}
		
		/// <summary>
		/// Search whose restriction and order are built by the caller. UpdateRow does nothing
		/// because no column value follows from a free restriction.
		/// </summary>
		public sealed class CustomSearch : LicenceSatlLinkRowIdx
		{
			public CustomSearch()
			{
				// The order-by object is created up front, so OrderBy is never null and callers
				// can add terms to it directly.
				_orderBy = PrivateSelect.CreateOrderBy();
			}
			
			/// <summary>
			/// Stays null until it is set or combined. InnerRestriction then returns null.
			/// </summary>
			private Restriction _restriction;
			private OrderBy _orderBy;
			
			public override void UpdateRow( TableRowBase row )
			{
				// Empty implementation.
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
			/// The first call on a null restriction just adopts the argument. Later calls wrap what
			/// is already there, so grouping runs left to right: And(A), And(B), Or(C) gives (A And
			/// B) Or C.
			/// </summary>
			public void RestrictionAnd( Restriction rightHandSide )
			{
				if( _restriction == null )
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And( rightHandSide );
			}
			
			/// <summary>
			/// Same adoption rule as RestrictionAnd. The result depends on call order: Or(A),
			/// And(B) gives (A Or B) And B.
			/// </summary>
			public void RestrictionOr( Restriction rightHandSide )
			{
				if( _restriction == null )
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or( rightHandSide );
			}
		}
		
		/// <summary>
		/// Set from the index, or from TablesInfo, in the constructor. OnLoad replaces it with the
		/// table info passed by the reader. Column lookups, TableInfo and the primary key all read
		/// it.
		/// </summary>
		private LicenceSatlLinkTableInfo _tableInfo;
		
		#region fields
		
		/// <summary>
		/// Values as last read by OnLoad. Until then they hold zero, MinValue or empty. A persisted
		/// id of 0 is exactly what IsNew tests.
		/// </summary>
		protected int _persistedLicenceSatlLinkId = 0;
		protected int _persistedModuleLicenceId = 0;
		protected int _persistedSatelliteId = 0;
		protected DateTime _persistedValidFrom = DateTime.MinValue;
		protected DateTime _persistedValidTo = DateTime.MinValue;
		protected uint _persistedLicenceNumber = 0;
		protected string _persistedComment = String.Empty;
		protected string _persistedEncryptedCheck = String.Empty;
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected int _persistedRegisteredAssociateId = 0;
		protected DateTime _persistedUpdated = DateTime.MinValue;
		protected int _persistedUpdatedAssociateId = 0;
		protected short _persistedUpdatedCount = 0;
		
		/// <summary>
		/// Values returned by the properties, ToString and the indexer. They are set by Reset from
		/// the persisted fields and by an index's UpdateRow, and Validate passes them by ref.
		/// </summary>
		protected int _currentLicenceSatlLinkId = 0;
		protected int _currentModuleLicenceId = 0;
		protected int _currentSatelliteId = 0;
		protected DateTime _currentValidFrom = DateTime.MinValue;
		protected DateTime _currentValidTo = DateTime.MinValue;
		protected uint _currentLicenceNumber = 0;
		protected string _currentComment = String.Empty;
		protected string _currentEncryptedCheck = String.Empty;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected int _currentRegisteredAssociateId = 0;
		protected DateTime _currentUpdated = DateTime.MinValue;
		protected int _currentUpdatedAssociateId = 0;
		protected short _currentUpdatedCount = 0;
		#endregion
		
		#region construction
		
		// Checkstyle: off
		/// <exclude/>
		protected internal LicenceSatlLinkRow( LicenceSatlLinkRowIdxBase idx ) :
				base( idx )
		{
			// A null index comes from the factory's zero-argument branch, used by CreateNew. Table
			// info is then fetched directly.
			if( idx != null )
			{
				_tableInfo = idx.TableInfo;
			}
			else
			{
				_tableInfo = TablesInfo.GetLicenceSatlLinkTableInfo();
			}
		}
		// Checkstyle: on
		
		public static LicenceSatlLinkRow CreateNew()
		{
			// No constructor arguments, so the factory builds the row with a null index: a new,
			// unloaded row.
			LicenceSatlLinkRow result = ( LicenceSatlLinkRow )ClassFactory.Create( typeof( LicenceSatlLinkRow ) );
			return result;
		}
		
		public static LicenceSatlLinkRow GetFromReader( SoDataReader reader, LicenceSatlLinkTableInfo tableInfo )
		{
			LicenceSatlLinkRow result = CreateNew();
			// If the primary key column reads as null, Load is skipped and the returned row stays
			// new with default values.
			if( reader[ tableInfo.LicenceSatlLinkId ] != null )
				result.Load( reader, tableInfo );
			return result;
		}
		
		public static LicenceSatlLinkRow GetFromCustomSearch( CustomSearch query )
		{
			// The cast runs the implicit operator on the index base, which builds the row and
			// loads it from the search.
			LicenceSatlLinkRow result = ( LicenceSatlLinkRow )query;
			return result;
		}
		
		public static LicenceSatlLinkRow GetFromIdxSatelliteIdModuleLicenceId
		(
			int satelliteId,
			int moduleLicenceId
		)
		{
			// The returned index is converted implicitly to a row, so every call builds the row
			// and loads it.
			return new IdxSatelliteIdModuleLicenceId(  satelliteId, moduleLicenceId );
		}
		
		public static LicenceSatlLinkRow GetFromIdxLicenceSatlLinkId
		(
			int licenceSatlLinkId
		)
		{
			return new IdxLicenceSatlLinkId(  licenceSatlLinkId );
		}
		#endregion
		
		public override TableInfo TableInfo
		{
			get
			{
				return _tableInfo;
			}
		}
		
		public LicenceSatlLinkTableInfo LicenceSatlLinkTableInfo
		{
			get
			{
				return _tableInfo;
			}
		}
		
		/// <summary>
		/// Defaults come from RowDefaulter rather than from this class.
		/// </summary>
		public override void SetDefaults()
		{
			RowDefaulter.SetDefaults( this );
		}
		
		public override string ToString()
		{
			// Please, don't localize this string.
			string result = "LicenceSatlLink ";
			
			if( IsNew )
				result += "[New] ";
			
			// IsDirty is always false, so this branch never adds text.
			if( IsDirty )
				result += "[Dirty] ";
		
			result += "(" + _currentLicenceSatlLinkId + ") ";
		
			// Empty comment and check strings are left out of the result.
			if( _currentComment != string.Empty )
				result += _currentComment + ", ";
		
			if( _currentEncryptedCheck != string.Empty )
				result += _currentEncryptedCheck + ", ";
		
			return result;
		}
		
		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				// The current id, not the persisted one, is what becomes the key parameter.
				return S.Parameter( Convert.ToInt32( _currentLicenceSatlLinkId ) );
			}
		}
		
		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.LicenceSatlLinkId;
			}
		}

		/// <summary>
		/// Depends only on the persisted id. Index UpdateRow sets only current fields, so such rows
		/// stay new until OnLoad assigns a nonzero id.
		/// </summary>
		public override bool IsNew
		{
			get
			{
				// The primary key is zero - this table row must be new!
				if( _persistedLicenceSatlLinkId == 0 )
					return true;		
		
				return false;
			}
		}
		
		public override bool IsDirty
		{
			get
			{
				return false;
			}
		}

		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				// An empty collection is returned, so no field and value pairs are offered for
				// writing.
				ArgumentParameterCollection result = new ArgumentParameterCollection();
				return result;
			}
		}
		
		public override object this[ string fieldName ]
		{
			get
			{
				// The name is normalised by removing underscores and lower-casing it, so
				// "Licence_Satl_Link_Id" and "LICENCESATLLINKID" both match. Any other name
				// throws.
				switch( fieldName.Replace( "_", string.Empty ).ToLowerInvariant() )
				{
					case "licencesatllinkid" : return LicenceSatlLinkId;
					case "modulelicenceid" : return ModuleLicenceId;
					case "satelliteid" : return SatelliteId;
					case "validfrom" : return ValidFrom;
					case "validto" : return ValidTo;
					case "licencenumber" : return LicenceNumber;
					case "comment" : return Comment;
					case "encryptedcheck" : return EncryptedCheck;
					case "registered" : return Registered;
					case "registeredassociateid" : return RegisteredAssociateId;
					case "updated" : return Updated;
					case "updatedassociateid" : return UpdatedAssociateId;
					case "updatedcount" : return UpdatedCount;
					default : throw new SoException( "Unknown field: " + fieldName );
				}
			}
			// Checkstyle: off
			set
			{
				// Every assignment through the indexer throws, whatever the field or value.
				throw new SoException( "It is not possible assign values to the read-only table LicenceSatlLink." );
			}
			// Checkstyle: on
		}
		
		public virtual int LicenceSatlLinkId
		{
			get
			{
				return _currentLicenceSatlLinkId;
			}
		}

		public virtual int ModuleLicenceId
		{
			get
			{
				return _currentModuleLicenceId;
			}
		}

		public virtual int SatelliteId
		{
			get
			{
				return _currentSatelliteId;
			}
		}

		public virtual DateTime ValidFrom
		{
			get
			{
				return _currentValidFrom;
			}
		}

		public virtual DateTime ValidTo
		{
			get
			{
				return _currentValidTo;
			}
		}

		public virtual uint LicenceNumber
		{
			get
			{
				return _currentLicenceNumber;
			}
		}

		public virtual string Comment
		{
			get
			{
				return _currentComment;
			}
		}

		public virtual string EncryptedCheck
		{
			get
			{
				return _currentEncryptedCheck;
			}
		}

		public virtual DateTime Registered
		{
			get
			{
				return _currentRegistered;
			}
		}

		public virtual int RegisteredAssociateId
		{
			get
			{
				return _currentRegisteredAssociateId;
			}
		}

		public virtual DateTime Updated
		{
			get
			{
				return _currentUpdated;
			}
		}

		public virtual int UpdatedAssociateId
		{
			get
			{
				return _currentUpdatedAssociateId;
			}
		}

		public virtual short UpdatedCount
		{
			get
			{
				return _currentUpdatedCount;
			}
		}
		
		#region Load/Save

		/// <summary>
		/// Copies every persisted value into its current field. OnLoad calls it last, so the
		/// properties reflect the row just read.
		/// </summary>
		protected override void Reset()
		{
			_currentLicenceSatlLinkId = _persistedLicenceSatlLinkId;
			_currentModuleLicenceId = _persistedModuleLicenceId;
			_currentSatelliteId = _persistedSatelliteId;
			_currentValidFrom = _persistedValidFrom;
			_currentValidTo = _persistedValidTo;
			_currentLicenceNumber = _persistedLicenceNumber;
			_currentComment = _persistedComment;
			_currentEncryptedCheck = _persistedEncryptedCheck;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

		protected override void OnLoad( SoDataReader reader, TableInfo tableInfo )
		{
			// The passed table info replaces the stored one before any column is read, so the
			// lookups below use it.
			_tableInfo = ( LicenceSatlLinkTableInfo )tableInfo;
			// The casts unbox directly. A value of another type, or null in a value-type column,
			// throws instead of being defaulted.
			_persistedLicenceSatlLinkId = ( int )reader[ _tableInfo.LicenceSatlLinkId ];
			_persistedModuleLicenceId = ( int )reader[ _tableInfo.ModuleLicenceId ];
			_persistedSatelliteId = ( int )reader[ _tableInfo.SatelliteId ];
			_persistedValidFrom = ( DateTime )reader[ _tableInfo.ValidFrom ];
			_persistedValidTo = ( DateTime )reader[ _tableInfo.ValidTo ];
			_persistedLicenceNumber = ( uint )reader[ _tableInfo.LicenceNumber ];
			_persistedComment = ( string )reader[ _tableInfo.Comment ];
			_persistedEncryptedCheck = ( string )reader[ _tableInfo.EncryptedCheck ];
			_persistedRegistered = ( DateTime )reader[ _tableInfo.Registered ];
			_persistedRegisteredAssociateId = ( int )reader[ _tableInfo.RegisteredAssociateId ];
			_persistedUpdated = ( DateTime )reader[ _tableInfo.Updated ];
			_persistedUpdatedAssociateId = ( int )reader[ _tableInfo.UpdatedAssociateId ];
			_persistedUpdatedCount = ( short )reader[ _tableInfo.UpdatedCount ];

			Reset();
		}
		
		// Checkstyle: off
		/// <exclude/>
		public override object GetPersistedFieldValue( FieldInfo field )
		{
			// A field counts when its parent is this very TableInfo object for a loaded row, or
			// any instance of the same table for a new row. Otherwise the method returns null.
			if( ( ( object )field.Parent == ( object )TableInfo && ! IsNew ) ||
				(   field.Parent.IsSameTable( TableInfo ) && IsNew ) )
			{
				switch( field.Name.Replace( "_", string.Empty ).ToLowerInvariant() )
				{
					// Each field needs read rights in _sentries. Without them the type default (0,
					// MinValue, empty or (short)0) is returned instead of the stored value.
					case "licencesatllinkid" : return ( _sentries.FieldRight( _tableInfo.LicenceSatlLinkId ).CanDo( EFieldRight.Read ) ? _persistedLicenceSatlLinkId : 0 );
					case "modulelicenceid" : return ( _sentries.FieldRight( _tableInfo.ModuleLicenceId ).CanDo( EFieldRight.Read ) ? _persistedModuleLicenceId : 0 );
					case "satelliteid" : return ( _sentries.FieldRight( _tableInfo.SatelliteId ).CanDo( EFieldRight.Read ) ? _persistedSatelliteId : 0 );
					case "validfrom" : return ( _sentries.FieldRight( _tableInfo.ValidFrom ).CanDo( EFieldRight.Read ) ? _persistedValidFrom : DateTime.MinValue );
					case "validto" : return ( _sentries.FieldRight( _tableInfo.ValidTo ).CanDo( EFieldRight.Read ) ? _persistedValidTo : DateTime.MinValue );
					case "licencenumber" : return ( _sentries.FieldRight( _tableInfo.LicenceNumber ).CanDo( EFieldRight.Read ) ? _persistedLicenceNumber : 0 );
					case "comment" : return ( _sentries.FieldRight( _tableInfo.Comment ).CanDo( EFieldRight.Read ) ? _persistedComment : string.Empty );
					case "encryptedcheck" : return ( _sentries.FieldRight( _tableInfo.EncryptedCheck ).CanDo( EFieldRight.Read ) ? _persistedEncryptedCheck : string.Empty );
					case "registered" : return ( _sentries.FieldRight( _tableInfo.Registered ).CanDo( EFieldRight.Read ) ? _persistedRegistered : DateTime.MinValue );
					case "registeredassociateid" : return ( _sentries.FieldRight( _tableInfo.RegisteredAssociateId ).CanDo( EFieldRight.Read ) ? _persistedRegisteredAssociateId : 0 );
					case "updated" : return ( _sentries.FieldRight( _tableInfo.Updated ).CanDo( EFieldRight.Read ) ? _persistedUpdated : DateTime.MinValue );
					case "updatedassociateid" : return ( _sentries.FieldRight( _tableInfo.UpdatedAssociateId ).CanDo( EFieldRight.Read ) ? _persistedUpdatedAssociateId : 0 );
					case "updatedcount" : return ( _sentries.FieldRight( _tableInfo.UpdatedCount ).CanDo( EFieldRight.Read ) ? _persistedUpdatedCount : ( short )0 );
					default : throw new SoException( "Unknown field: " + field.Name );
				}
			}

			return null;
		}
		// Checkstyle: on
		
		// Checkstyle: off
		/// <exclude/>
		public override bool IsPersistedFieldValueKnown( FieldInfo field )
		{
			// This uses the same gate as GetPersistedFieldValue. The result is true only when read
			// rights exist, and an unknown name falls through to false rather than throwing.
			if( ( ( object )field.Parent == ( object )TableInfo && ! IsNew ) ||
				(   field.Parent.IsSameTable( TableInfo ) && IsNew ) )
			{
				switch( field.Name.Replace( "_", string.Empty ).ToLowerInvariant() )
				{
					case "licencesatllinkid" : return _sentries.FieldRight( _tableInfo.LicenceSatlLinkId ).CanDo( EFieldRight.Read );
					case "modulelicenceid" : return _sentries.FieldRight( _tableInfo.ModuleLicenceId ).CanDo( EFieldRight.Read );
					case "satelliteid" : return _sentries.FieldRight( _tableInfo.SatelliteId ).CanDo( EFieldRight.Read );
					case "validfrom" : return _sentries.FieldRight( _tableInfo.ValidFrom ).CanDo( EFieldRight.Read );
					case "validto" : return _sentries.FieldRight( _tableInfo.ValidTo ).CanDo( EFieldRight.Read );
					case "licencenumber" : return _sentries.FieldRight( _tableInfo.LicenceNumber ).CanDo( EFieldRight.Read );
					case "comment" : return _sentries.FieldRight( _tableInfo.Comment ).CanDo( EFieldRight.Read );
					case "encryptedcheck" : return _sentries.FieldRight( _tableInfo.EncryptedCheck ).CanDo( EFieldRight.Read );
					case "registered" : return _sentries.FieldRight( _tableInfo.Registered ).CanDo( EFieldRight.Read );
					case "registeredassociateid" : return _sentries.FieldRight( _tableInfo.RegisteredAssociateId ).CanDo( EFieldRight.Read );
					case "updated" : return _sentries.FieldRight( _tableInfo.Updated ).CanDo( EFieldRight.Read );
					case "updatedassociateid" : return _sentries.FieldRight( _tableInfo.UpdatedAssociateId ).CanDo( EFieldRight.Read );
					case "updatedcount" : return _sentries.FieldRight( _tableInfo.UpdatedCount ).CanDo( EFieldRight.Read );
				}
			}
			
			return false;
		}
		// Checkstyle: on

		protected override void SetPrimaryKey( int primaryKey )
		{
			// This always throws, so the key of this row type cannot be assigned.
			throw new SoIllegalOperationException( "The persisted and current primary key (e.g. LicenceSatlLink.UpdatedCount) should be the same for an SQL UPDATE command!" );
		}

		protected override void OnSave( BatchSave batchSave )
		{
			// Empty implementation.
		}

		protected override void OnSaved( bool bSucceeded )
		{
			// Empty implementation.
		}
		#endregion
		
		#region Validate
		
		public override void Validate( RowValidator rowValidator )
		{
			// Each current field is passed by ref, in column order, so the validator may change
			// values in place.
			rowValidator.ValidateField( ref _currentLicenceSatlLinkId, _tableInfo.LicenceSatlLinkId );
			rowValidator.ValidateField( ref _currentModuleLicenceId, _tableInfo.ModuleLicenceId );
			rowValidator.ValidateField( ref _currentSatelliteId, _tableInfo.SatelliteId );
			rowValidator.ValidateField( ref _currentValidFrom, _tableInfo.ValidFrom );
			rowValidator.ValidateField( ref _currentValidTo, _tableInfo.ValidTo );
			rowValidator.ValidateField( ref _currentLicenceNumber, _tableInfo.LicenceNumber );
			rowValidator.ValidateField( ref _currentComment, _tableInfo.Comment );
			rowValidator.ValidateField( ref _currentEncryptedCheck, _tableInfo.EncryptedCheck );
			rowValidator.ValidateField( ref _currentRegistered, _tableInfo.Registered );
			rowValidator.ValidateField( ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId );
			rowValidator.ValidateField( ref _currentUpdated, _tableInfo.Updated );
			rowValidator.ValidateField( ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId );
			rowValidator.ValidateField( ref _currentUpdatedCount, _tableInfo.UpdatedCount );
		}
		#endregion
	}
}
