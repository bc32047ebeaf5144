/*
 * Represents one record of the company-domain table. Each of its four columns is kept as a
 * persisted value (last loaded or saved) and a current value (edited). Loading fills the persisted
 * values and copies them into the current ones. Setters change only current values, so `IsDirty`
 * compares the pairs and `InnerFieldValuePairs` turns them into insert or update parameters. After
 * a successful insert or update, `OnSavedAsync` copies current values back to persisted. The
 * nested index classes describe a restriction and load a single row or a collection, and persisted
 * reads are filtered by field read rights.
 */
using ZenreTix.Util;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.CD.DSL;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Globalization;
using ZenreTix.CRM.Security;
using ZenreTix.Util.Logging;
using ZenreTix.Collections;
using ZenreTix.Licensing;
using ZenreTix.CRM.Groupware;
using ZenreTix.Permissions;
using ZenreTix.ProcessOutcome;
using ZenreTix.Log;
using ZenreTix.CRM.Runtime;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using System.Threading;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.IO;
using Zomp.SyncMethodGenerator;
namespace ZenreTix.CRM.Rows
{
        [ExcludeFromCodeCoverage] 
	public partial class CompanyDomainRow : TableRowBase
	{
		/// <summary>
		/// A null idx falls back to the shared table info. Otherwise the row adopts the idx's table
		/// info, so it refers to the same table instance the idx queries.
		/// </summary>
		protected internal CompanyDomainRow(CompanyDomainRow.CompanyDomainRowIdxBase idx) : base (idx) 
		{ 
			if ( idx != null )
			{
				this._tableInfo = idx.TableInfo; 
			}
			else
			{
				this._tableInfo = TablesInfo.GetCompanyDomainTableInfo(); 
			}
		}

		/// <summary>
		/// The constructor is not public, so rows are obtained through `ClassFactory`. With no idx,
		/// the row starts with persisted and current id both 0, so it reports `IsNew` and is not
		/// dirty.
		/// </summary>
		public static CompanyDomainRow CreateNew()
		{
			return (CompanyDomainRow)ClassFactory.Create(typeof(CompanyDomainRow));
		}

		/// <summary>
		/// Names are lowercased and stripped of underscores before matching, so "Company_Id" and
		/// "COMPANYID" both reach "companyid", and "id" is an alias for the primary key. Any other
		/// name throws `ArgumentException`.
		/// </summary>
		public override object this[ string fieldName ]
		{
			get
			{
				switch ( fieldName.ToLowerInvariant().Replace("_", "") )
				{
					case "id":
					case "companydomainid": return this.CompanyDomainId; 
					case "companyid": return this.CompanyId; 
					case "domainname": return this.DomainName; 
					case "rank": return this.Rank; 
				}

				throw new ArgumentException( "Unknown field: " + fieldName );
			}
			// The casts unbox directly, so a boxed value of another numeric type (such as a long)
			// or null fails for the int columns. The primary key can never be set by name.
			set
			{
				switch ( fieldName.ToLowerInvariant().Replace("_", "") )
				{
					case "id":
					case "companydomainid": throw new SoException( "It is not possible assign a value to the primary key.", true ); 
					case "companyid": this.CompanyId = (int)value; return; 
					case "domainname": this.DomainName = (string)value; return; 
					case "rank": this.Rank = (int)value; return; 
				}

				throw new ArgumentException( "Unknown field: " + fieldName );
			}
		}

		/// <summary>
		/// Uses the same name normalization and casts as the indexer setter, and likewise rejects
		/// the primary key.
		/// </summary>
		protected override void InternalSetValue( string fieldName, object value )
		{
			switch ( fieldName.ToLowerInvariant().Replace("_", "") )
			{
				case "id":
				case "companydomainid": throw new SoException( "It is not possible assign a value to the primary key.", true ); 
				case "companyid": this.CompanyId = (int)value; return; 
				case "domainname": this.DomainName = (string)value; return; 
				case "rank": this.Rank = (int)value; return; 
			}

			throw new ArgumentException( "Unknown field: " + fieldName );
		}

		/// <summary>
		/// Returns the last loaded or saved value, not the edited one. The field must belong to
		/// this row's table: the same table info instance for a loaded row, or `IsSameTable` for a
		/// new row; otherwise the result is null. Without read right, the result is a placeholder
		/// matching the initial defaults: 0 for the key, -1 for ints, empty for the name.
		/// </summary>
		public override object GetPersistedFieldValue( FieldInfo field )
		{
			if ( ( (object)field.Parent == (object)this.TableInfo && this.IsNew == false ) ||
				 ( field.Parent.IsSameTable( this.TableInfo ) && this.IsNew ) )
			{
				switch ( field.Name.ToLowerInvariant().Replace("_", "") )
				{
					case "id":
						if ( !this._sentries.FieldRight( this._tableInfo.CompanyDomainId ).CanDo( EFieldRight.Read ) )
							return 0;
						else
							return this._persistedCompanyDomainId; 
					case "companyid":
						if ( !this._sentries.FieldRight( this._tableInfo.CompanyId ).CanDo( EFieldRight.Read ) )
							return -1;
						else
							return this._persistedCompanyId; 
					case "domainname":
						if ( !this._sentries.FieldRight( this._tableInfo.DomainName ).CanDo( EFieldRight.Read ) )
							return string.Empty;
						else
							return this._persistedDomainName; 
					case "rank":
						if ( !this._sentries.FieldRight( this._tableInfo.Rank ).CanDo( EFieldRight.Read ) )
							return -1;
						else
							return this._persistedRank; 
				}

				throw new ArgumentException( "Unknown field: " + field.Name );
			}

			return null;
		}

		/// <summary>
		/// Gives true only when the field belongs to this table and read right is granted. Unlike
		/// `GetPersistedFieldValue`, an unknown name yields false instead of throwing.
		/// </summary>
		public override bool IsPersistedFieldValueKnown( FieldInfo field )
		{
			if ( ( (object)field.Parent == (object)this.TableInfo && this.IsNew == false ) ||
				 ( field.Parent.IsSameTable( this.TableInfo ) && this.IsNew ) )
			{
				switch ( field.Name.ToLowerInvariant().Replace("_", "") )
				{
					case "id":
						return this._sentries.FieldRight( this._tableInfo.CompanyDomainId ).CanDo( EFieldRight.Read );
					case "companyid":
						return this._sentries.FieldRight( this._tableInfo.CompanyId ).CanDo( EFieldRight.Read );
					case "domainname":
						return this._sentries.FieldRight( this._tableInfo.DomainName ).CanDo( EFieldRight.Read );
					case "rank":
						return this._sentries.FieldRight( this._tableInfo.Rank ).CanDo( EFieldRight.Read );
				}
			}

			return false;
		}

		/// <summary>
		/// Concrete lookups such as `IdxCompanyDomainId` and `CustomSearch` derive from this.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class CompanyDomainRowIdx : CompanyDomainRowIdxBase
		{
		}

		[ExcludeFromCodeCoverage]
		public abstract partial class CompanyDomainRowIdxBase : IdxBase<CompanyDomainTableInfo>
		{
			/// <summary>
			/// Every index binds to the shared table info, which a row created from it then adopts
			/// in its constructor.
			/// </summary>
			protected CompanyDomainRowIdxBase() : base (TablesInfo.GetCompanyDomainTableInfo())
			{
			}

			[Obsolete( "Use the inherited TableInfo property instead.")]
			public CompanyDomainTableInfo CompanyDomainTableInfo
			{
				get { return this.TableInfo; }
			}

			/// <summary>
			/// Passing null means loading runs without a load handler.
			/// </summary>
			[CreateSyncVersion( OmitNullableDirective = true )]
			public async Task<CompanyDomainRow> ToCompanyDomainRowAsync( CancellationToken cancellationToken = default( CancellationToken ) )
			{
				return await this.ToCompanyDomainRowAsync( null, cancellationToken );
			}

			[CreateSyncVersion( OmitNullableDirective = true )]
			public async Task<CompanyDomainRow> ToCompanyDomainRowAsync( ITableRowLoadHandler handler, CancellationToken cancellationToken = default( CancellationToken ) )
			{
				// The idx is handed to the factory, so the row constructor receives it and takes
				// over its table info before `RowLoadAsync` runs the query.
				var row = (CompanyDomainRow)ClassFactory.Create( typeof( CompanyDomainRow ), this );
				await row.RowLoadAsync( handler, cancellationToken );
				return row;
			}

			[CreateSyncVersion( OmitNullableDirective = true )]
			public async Task<CompanyDomainRows> ToCompanyDomainRowsAsync( CancellationToken cancellationToken = default( CancellationToken ) )
			{
				return await this.ToCompanyDomainRowsAsync( null, cancellationToken );
			}

			[CreateSyncVersion( OmitNullableDirective = true )]
			public async Task<CompanyDomainRows> ToCompanyDomainRowsAsync( ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default( CancellationToken ) )
			{
				// The collection is built around this idx and loads every matching row, with
				// per-row handlers taken from the optional factory.
				var rows = new CompanyDomainRows( this );
				await rows.RowsLoadAsync( tableRowHandlerFactory, cancellationToken );
				return rows;
			}
		}

		/// <summary>
		/// When the reader's key column is null, an unloaded new row is returned instead of null,
		/// so callers always get an object.
		/// </summary>
		public static CompanyDomainRow GetFromReader( SoDataReader reader, CompanyDomainTableInfo tableInfo )
		{
			var row = CompanyDomainRow.CreateNew();

			if ( reader[tableInfo.CompanyDomainId] != null )
			{    
				row.Load( reader, tableInfo );
			}

			return row;
		}

		public override TableInfo TableInfo 
		{ 
			get { return _tableInfo; }
		}

		public CompanyDomainTableInfo CompanyDomainTableInfo 
		{ 
			get { return this._tableInfo; }
		}

		/// <summary>
		/// Set in the constructor and replaced in `OnLoad` by the table info used for reading.
		/// </summary>
		private CompanyDomainTableInfo _tableInfo;

		[CreateSyncVersion( OmitNullableDirective = true )]
		public static async Task<CompanyDomainRow> GetFromCustomSearchAsync( CompanyDomainRow.CustomSearch query, CancellationToken cancellationToken = default( CancellationToken ) )
		{
			return await query.ToCompanyDomainRowAsync( cancellationToken );
		}

		public static async Task<CompanyDomainRow> GetFromIdxCompanyDomainIdAsync( int companyDomainId, CancellationToken cancellationToken = default( CancellationToken ) )
		{
			var idx = new IdxCompanyDomainId( companyDomainId );
			return await idx.ToCompanyDomainRowAsync( cancellationToken );
		}

		[ExcludeFromCodeCoverage]
		public class IdxCompanyDomainId : CompanyDomainRowIdx
		{
			private int _companyDomainId;
			
			public IdxCompanyDomainId( int companyDomainId )
			{
				this._companyDomainId = companyDomainId;
			}
			
			/// <summary>
			/// Writes only the current id. The persisted id is untouched, so this alone does not
			/// change `IsNew`.
			/// </summary>
			public override void UpdateRow( TableRowBase baseRow )
			{
				((CompanyDomainRow)baseRow)._currentCompanyDomainId = this._companyDomainId;
			}

			protected override Restriction InnerRestriction  
			{ 
				// Matches exactly the row whose key equals the stored id, sent as a parameter.
				get { return TableInfo.CompanyDomainId.Equal( ZenreTix.Data.S.Parameter( this._companyDomainId ) ); }
			}
		}
		
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : CompanyDomainRowIdx
		{
			/// <summary>
			/// Null until set. `RestrictionAnd` and `RestrictionOr` treat null as "nothing yet".
			/// </summary>
			private Restriction _restriction;
			private OrderBy _orderBy;
			
			public CustomSearch() : base()
			{
				// Created up front so the `OrderBy` getter never returns null and callers can add
				// sort terms to it.
				this._orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// A custom search has no single key to copy into the row, so nothing is written.
			/// </summary>
			public override void UpdateRow( TableRowBase row )
			{
			}

			protected override Restriction InnerRestriction  
			{ 
				get { return this._restriction; }
			}

			protected override OrderBy InnerOrderBy  
			{ 
				get { return this._orderBy; }
			}

			public Restriction Restriction
			{
				get { return this._restriction; }
				set { this._restriction = value; }
			}
			
			public OrderBy OrderBy
			{
				get { return this._orderBy; }
			}
			
			/// <summary>
			/// Example: the first call with A stores A, and a second call with B stores A.And(B).
			/// </summary>
			public void RestrictionAnd( Restriction rightHandSide )
			{
				if ( this._restriction == null ) this._restriction = rightHandSide;
				else this._restriction = this._restriction.And( rightHandSide );
			}
			
			public void RestrictionOr( Restriction rightHandSide )
			{
				if ( this._restriction == null ) this._restriction = rightHandSide;
				else this._restriction = this._restriction.Or( rightHandSide );
			}

			
		} // end of custom search

		#region Defaulting

		/// <summary>
		/// Defaulting is delegated entirely to `RowDefaulter` with the given strategy.
		/// </summary>
		public async override Task SetDefaultsAsync( DefaulterStrategy strategy, CancellationToken cancellationToken = default( CancellationToken ) )
		{
			await RowDefaulter.SetDefaultsAsync( this, strategy, cancellationToken );
		}
		#endregion

		/// <summary>
		/// Returns a string the describes this CompanyDomainRow; including its state.
		/// </summary>
		/// <returns>A string describing this CompanyDomainRow</returns>
		public override string ToString()
		{
			// Example: a fresh row gives "CompanyDomain [New] (0) ", and a loaded row with id 7,
			// edited name "a.com", gives "CompanyDomain [Dirty] (7) a.com, ".
			string str = "CompanyDomain ";

			if ( IsNew )
				str += "[New] ";

			if ( IsDirty )
				str += "[Dirty] ";

			str += "(" + this.CompanyDomainId.ToString() + ") ";
			if ( this._currentDomainName != string.Empty ) str += this._currentDomainName + ", ";
			return str;
		}

		// --- infrastructure - boring plumbing stuff starts here ---
		protected int _persistedCompanyDomainId; 
		/// <summary>
		/// Edited key. It is changed by `SetPrimaryKey`, `UpdateRow`, `SetRowAsNew`, `Reset` and
		/// `OnLoad`.
		/// </summary>
		protected int _currentCompanyDomainId; 

		/// <summary>
		/// Built from the current key, so it reflects a key assigned after insert.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue { get { return ZenreTix.Data.S.Parameter( System.Convert.ToInt32(this._currentCompanyDomainId) ); } }
		protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey { get { return this._tableInfo.CompanyDomainId; } }

		#region Stubs to fulfill TableRowBase contract

		/// <summary>
		/// A persisted key of 0 is what marks a row as never stored.
		/// </summary>
		public override bool IsNew { get { return this._persistedCompanyDomainId == 0; } }

		/// <summary>
		/// Current id -1 differs from persisted 0, so the row becomes both new and dirty.
		/// </summary>
		public override void SetRowAsNew()
		{
			this._persistedCompanyDomainId = 0;
			this._currentCompanyDomainId = -1; 
		}

		/// <summary>
		/// A change to any one of the four column pairs makes the row dirty. Strings compare by
		/// value.
		/// </summary>
		public override bool IsDirty
		{ 
			get 
			{ 
				return
					( this._currentCompanyDomainId != this._persistedCompanyDomainId ) ||
					( this._currentCompanyId != this._persistedCompanyId ) || 
					( this._currentDomainName != this._persistedDomainName ) || 
					( this._currentRank != this._persistedRank ) 
				; 
			} 
		}

		#endregion Stubs to fulfill TableRowBase contract

		/// <summary>
		/// A new row sends all four columns, including the current key. An existing row sends only
		/// changed columns. Example: a loaded row whose `Rank` went from 3 to 5 yields just the
		/// `Rank` parameter.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs 
		{ 
			get 
			{ 
				var argParams = new ArgumentParameterCollection();
				if ( this.IsNew )
				{
					argParams[ this._tableInfo.CompanyDomainId ] = ZenreTix.Data.S.Parameter( this._currentCompanyDomainId );
					argParams[ this._tableInfo.CompanyId ] = ZenreTix.Data.S.Parameter( this._currentCompanyId ); 
					argParams[ this._tableInfo.DomainName ] = ZenreTix.Data.S.Parameter( this._currentDomainName ); 
					argParams[ this._tableInfo.Rank ] = ZenreTix.Data.S.Parameter( this._currentRank ); 
				}
				else
				{
					// An update targets the row by its key, so a current key differing from the
					// stored one is refused rather than sent.
					if ( this._currentCompanyDomainId != this._persistedCompanyDomainId ) throw new SoIllegalOperationException( "The persisted and current primary key (e.g. CompanyDomain.CompanyDomainId) should be the same for an SQL UPDATE command!", true );

					if ( this._currentCompanyId != this._persistedCompanyId )
						argParams[ this._tableInfo.CompanyId ] = ZenreTix.Data.S.Parameter( this._currentCompanyId ); 
					if ( this._currentDomainName != this._persistedDomainName )
						argParams[ this._tableInfo.DomainName ] = ZenreTix.Data.S.Parameter( this._currentDomainName ); 
					if ( this._currentRank != this._persistedRank )
						argParams[ this._tableInfo.Rank ] = ZenreTix.Data.S.Parameter( this._currentRank ); 
				}

				return argParams;
			}
		}

		/// <summary>
		/// Read-only, because assigning the key by name or property is not allowed.
		/// </summary>
		public virtual int CompanyDomainId 
		{
			get { return this._currentCompanyDomainId; } 
		} 

		/// <summary>
		/// Persisted defaults equal the current defaults, so an untouched row is not dirty.
		/// </summary>
		protected int _persistedCompanyId = -1;
		public virtual int CompanyId 
		{
			get { return this._currentCompanyId; } 
			set 
			{
				// Only the current value changes; the persisted value stays as the baseline for
				// `IsDirty`.
				if ( this._currentCompanyId != value )
					this._currentCompanyId = value;
			}
		} 

		protected string _persistedDomainName = string.Empty;
		public virtual string DomainName 
		{
			get { return this._currentDomainName; } 
			set 
			{
				if ( this._currentDomainName != value )
					this._currentDomainName = value;
			}
		} 

		protected int _persistedRank = -1;
		public virtual int Rank 
		{
			get { return this._currentRank; } 
			set 
			{
				if ( this._currentRank != value )
					this._currentRank = value;
			}
		} 

		protected int _currentCompanyId = -1;
		protected string _currentDomainName = string.Empty;
		protected int _currentRank = -1;
		/// <summary>
		/// Discards edits by copying every persisted value into its current counterpart. `OnLoad`
		/// relies on this to start clean.
		/// </summary>
		protected override void Reset()
		{
			this._currentCompanyDomainId = this._persistedCompanyDomainId;
			this._currentCompanyId = this._persistedCompanyId; 
			this._currentDomainName = this._persistedDomainName; 
			this._currentRank = this._persistedRank; 
		}

		/// <summary>
		/// The passed table info replaces the stored one, so later field lookups and the reference
		/// check in `GetPersistedFieldValue` use the instance that was read.
		/// </summary>
		protected override void OnLoad( SoDataReader reader, TableInfo tableInfo )
		{
			this._tableInfo = (CompanyDomainTableInfo)tableInfo;
			this._persistedCompanyDomainId = (int)reader[this._tableInfo.CompanyDomainId];
			this._persistedCompanyId = (int)reader[this._tableInfo.CompanyId]; 
			this._persistedDomainName = (string)reader[this._tableInfo.DomainName]; 
			this._persistedRank = (int)reader[this._tableInfo.Rank]; 
			this.Reset();
		}

		/// <summary>
		/// Only the current key is set. The persisted key catches up in `OnSavedAsync`, which then
		/// ends `IsNew`.
		/// </summary>
		protected override void SetPrimaryKey( int primaryKey )
		{
			this._currentCompanyDomainId = primaryKey;
		}

		protected override async Task OnSaveAsync( BatchSave batchSave )
		{
			await base.OnSaveAsync( batchSave );
		}

		/// <summary>
		/// Only a successful insert or update adopts current values as persisted. After a failure
		/// the row stays dirty, and other SQL types leave the values as they are.
		/// </summary>
		protected override async Task OnSavedAsync( bool bSucceeded )
		{
			if ( bSucceeded )
			{
				if ( this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate )
				{
					this._persistedCompanyDomainId = this._currentCompanyDomainId;
					this._persistedCompanyId = this._currentCompanyId;
					this._persistedDomainName = this._currentDomainName;
					this._persistedRank = this._currentRank;
				}
			}

			await base.OnSavedAsync( bSucceeded );
		}

		/// <summary>
		/// Fields go by reference so the validator can adjust current values in place.
		/// </summary>
		public override void Validate( RowValidator rowValidator )
		{
			rowValidator.ValidateField( ref this._currentCompanyDomainId, this._tableInfo.CompanyDomainId );
			rowValidator.ValidateField( ref this._currentCompanyId, this._tableInfo.CompanyId );
			rowValidator.ValidateField( ref this._currentDomainName, this._tableInfo.DomainName );
			rowValidator.ValidateField( ref this._currentRank, this._tableInfo.Rank );
		}

	}
}

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Carries the same four columns with the same defaults as the row's fields, and the id starts
	/// at 0.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class CompanyDomainRecordData
	{
		public int CompanyDomainId;

		public int CompanyId = -1;
		public string DomainName = string.Empty;
		public int Rank = -1;
	}
}
