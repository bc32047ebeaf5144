using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using System.Threading;
using ZenreTix;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;

namespace ZenreTix.CRM.Rows
{
	// A quick command to get the design of DBTableRowsBase:
	// sViewTypeSimple freetextwords 4 'This table contains the words that has been indexed for free text search .'
		
	// ------------------------------------------------------------
	// ------------------- Row: FreeTextWordsRow -------------------
	// ------------------------------------------------------------
	
	/// <summary cref="FreeTextWordsRow">
	/// This row represents a single record/instance in the FreeTextWords table.
	/// </summary>
	/// <example>
	/// <code source="..\..\..\..\SoTestUnit\crm\tRows\tFreeTextWords.cs"/>
	/// </example>
	[ExcludeFromCodeCoverage]
	public partial class FreeTextWordsRow : TableRowBase
	{
		FreeTextWordsTableInfo _tableInfo;
		// Db persisted value fields, also act as a backup in case the changes are discarded:
		protected int _persistedFreetextwordsId;
		// Current value fields:
		protected int _currentFreetextwordsId;

		public override object this[ string fieldName ]
		{
			get
			{
				// Field names match without regard to case or underscores, so "SOUND_EX",
				// "soundex" and "SoundEx" all name the same field.
				switch ( fieldName.ToLowerInvariant().Replace( "_", "" ) )
				{
					case "freetextwordsid":
						return FreetextwordsId;
					case "word":
						return Word;
					case "soundex":
						return SoundEx;
					default:
						throw new ArgumentException( "Unknown field: " + fieldName );
				}
			}
			set
			{
				switch ( fieldName.ToLowerInvariant().Replace( "_", "" ) )
				{
					case "freetextwordsid":
						// The key is assigned only by SetPrimaryKey or an index's UpdateRow, never
						// through the indexer.
						throw new SoException( "It is not possible assign a value to the primary key.", true );
					case "word":
						Word = ( string )value;
						return;
					case "soundex":
						SoundEx = ( string )value;
						return;
					default:
						throw new ArgumentException( "Unknown field: " + fieldName );
				}
			}
		}

		protected override void InternalSetValue( string fieldName, object value )
		{
			switch ( fieldName.ToLowerInvariant().Replace( "_", "" ) )
			{
				case "freetextwordsid":
					throw new SoException( "It is not possible assign a value to the primary key.", true );
				case "word":
					Word = ( string )value;
					return;
				case "soundex":
					SoundEx = ( string )value;
					return;
				default:
					throw new ArgumentException( "Unknown field: " + fieldName );
			}
		}

		public override object GetPersistedFieldValue(FieldInfo field) 
		{
			// Values are given for this exact TableInfo instance once the row is persisted, but
			// for any instance of the same table while the row is new. Otherwise null is returned.
			if ( field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew ) 
			{
				switch ( field.Name.ToLowerInvariant().Replace( "_", "" ) ) 
				{
					case "freetextwordsid":
						// Without read rights the caller gets a blank value (0 or empty string)
						// instead of the stored one, and IsPersistedFieldValueKnown reports false
						// for the same field.
						return _sentries.FieldRight(_tableInfo.FreetextwordsId).CanDo(EFieldRight.Read) ? 
							(object)_persistedFreetextwordsId : 0;
					case "word":
						return _sentries.FieldRight(_tableInfo.Word).CanDo(EFieldRight.Read) ? 
							(object)_persistedWord : string.Empty;
					case "soundex":
						return _sentries.FieldRight(_tableInfo.SoundEx).CanDo(EFieldRight.Read) ? 
							(object)_persistedSoundEx : string.Empty;
					default: 
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			return null;
		}

		public override bool IsPersistedFieldValueKnown(FieldInfo field) 
		{
			if ( field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew ) 
			{
				switch ( field.Name.ToLowerInvariant().Replace( "_", "" ) ) 
				{
					case "freetextwordsid":
						return _sentries.FieldRight(_tableInfo.FreetextwordsId).CanDo(EFieldRight.Read);
					case "word":
						return _sentries.FieldRight(_tableInfo.Word).CanDo(EFieldRight.Read);
					case "soundex":
						return _sentries.FieldRight(_tableInfo.SoundEx).CanDo(EFieldRight.Read);
					default:
						return false;
				}
			}
			return false;
		}

		// Db persisted value fields, also act as a backup in case the changes are discarded:
		protected string _persistedWord = string.Empty;
		protected string _persistedSoundEx = string.Empty;
		// Current value fields:
		protected string _currentWord = string.Empty;
		protected string _currentSoundEx = string.Empty;

		protected internal FreeTextWordsRow( FreeTextWordsRow.FreeTextWordsRowIdxBase idx )
			: base( idx )
		{
			// The index's TableInfo is used when there is one, so a row built for an index shares
			// the table instance its restrictions were built on.
			if ( idx != null )
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetFreeTextWordsTableInfo();
		}

		/// <summary cref="CreateNew()">
		/// Creates a new FreeTextWordsRow.
		/// </summary>
		public static FreeTextWordsRow CreateNew()
		{
			return (FreeTextWordsRow)(ZenreTix.Factory.ClassFactory.Create( typeof( FreeTextWordsRow ) ));
		}

		/// <summary>
		/// Loads a database row as a FreeTextWordsRow object.
		/// </summary>
		public static FreeTextWordsRow GetFromReader( SoDataReader reader, FreeTextWordsTableInfo tableInfo )
		{
			FreeTextWordsRow item = CreateNew();

			// A null key column means the join or select returned no record; the row is then left
			// unloaded and IsNew stays true.
			if ( reader[ tableInfo.FreetextwordsId ] != null )
				item.Load( reader, tableInfo );

			return item;
		}

		/// <summary>
		/// Asynchronously Loads a FreeTextWordsRow from the database using a custom query.
		/// </summary>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<FreeTextWordsRow> GetFromCustomSearchAsync( FreeTextWordsRow.CustomSearch query, CancellationToken cancellationToken = default )
		{
			return await query.ToFreeTextWordsRowAsync( cancellationToken ).ConfigureAwait(false);
		}

		/// <summary>
		/// Asynchronously loads a FreeTextWordsRow from freetextwordsId.
		/// </summary>
		public static async Task<FreeTextWordsRow> GetFromIdxFreetextwordsIdAsync( int freetextwordsId, CancellationToken cancellationToken = default )
		{
			FreeTextWordsRow.IdxFreetextwordsId indexer = new FreeTextWordsRow.IdxFreetextwordsId( freetextwordsId );
			return await indexer.ToFreeTextWordsRowAsync( cancellationToken ).ConfigureAwait(false);
		}

		// -----------------------------
		// ---------- Properties ----------
		// -----------------------------

		/// <summary>
		/// <inheritdoc cref="DslQueryableColumnBase.TableInfo" />
		/// </summary>
		public override TableInfo TableInfo
		{
			get { return _tableInfo; }
		}

		/// <summary>
		/// <inheritdoc cref="FreeTextWordsTableInfo" />
		/// </summary>
		public FreeTextWordsTableInfo FreeTextWordsTableInfo
		{
			get { return _tableInfo; }
		}

		// -----------------------------
		// ---------- Methods ----------
		// -----------------------------

		/// <summary>
		/// <inheritdoc cref="TableRowBase.SetDefaultsAsync(DefaulterStrategy, CancellationToken)" />
		/// </summary>
		public override async Task SetDefaultsAsync( DefaulterStrategy strategy, CancellationToken cancellationToken = default )
		{
			await RowDefaulter.SetDefaultsAsync( this, strategy, cancellationToken ).ConfigureAwait(false);
		}

		/// <summary cref="ToString"/>
		public override string ToString()
		{
			string sRow = "FreeTextWords ";
			if ( IsNew )
				sRow += "[New] ";
			if ( IsDirty )
				sRow += "[Dirty] ";
			sRow += "(" + this.FreetextwordsId.ToString() + ") ";

			if ( _currentWord != string.Empty )
				sRow += _currentWord + ", ";
			if ( _currentSoundEx != string.Empty )
				sRow += _currentSoundEx + ", ";

			return sRow;
		}

		protected override Parameter InnerPrimaryKeyValue
		{
			get { return S.Parameter(Convert.ToInt32(_currentFreetextwordsId)); }
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.FreetextwordsId; }
		}

		/// <summary cref="IsNew" />
		/// <remarks><inheritdoc cref="TableRowBase.IsNew"/></remarks>
		public override bool IsNew
		{
			// A persisted id of 0 is the rule for "not yet in the database"; SetRowAsNew and
			// OnLoad both keep to it.
			get { return _persistedFreetextwordsId == 0; }
		}

		/// <summary cref="SetRowAsNew" />
		/// <remarks><inheritdoc cref="TableRowBase.SetRowAsNew"/></remarks>
		public override void SetRowAsNew()
		{
			_persistedFreetextwordsId = 0;
			// The current id is -1 while the persisted id is 0, so a row reset as new is always
			// dirty and will be inserted.
			_currentFreetextwordsId = -1;
		}

		/// <summary cref="IsDirty" />
		/// <remarks><inheritdoc cref="TableRowBase.IsDirty"/></remarks>
		public override bool IsDirty
		{
			get
			{
				return
					(_currentFreetextwordsId != _persistedFreetextwordsId) ||
					(_currentWord != _persistedWord) ||
					(_currentSoundEx != _persistedSoundEx);
			}
		}

		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection values = new ArgumentParameterCollection();

				if ( IsNew )
				{
					//Set auto incrementing field value:
					values[_tableInfo.FreetextwordsId] = S.Parameter(_currentFreetextwordsId);
					
					values[_tableInfo.Word] = S.Parameter(_currentWord);
					
					values[_tableInfo.SoundEx] = S.Parameter(_currentSoundEx);
				}
				else
				{
						// If this is interlace update and the current and persisted key values are different. Then restrictions may not work!!!
						if ( _currentFreetextwordsId != _persistedFreetextwordsId )
							throw new SoIllegalOperationException( "The persisted and current primary key (e.g. FreeTextWords.FreetextwordsId) should be the same for an SQL UPDATE command!", true );

					// Only changed columns go into an UPDATE; if nothing changed the collection is
					// empty.
					if ( _currentWord != _persistedWord )
						values[_tableInfo.Word] = S.Parameter(_currentWord);
					
					if ( _currentSoundEx != _persistedSoundEx )
						values[_tableInfo.SoundEx] = S.Parameter(_currentSoundEx);
				}

				return values;
			}
		}

		/// <summary cref="FreetextwordsId"/>
		public virtual int FreetextwordsId
		{
			get { return _currentFreetextwordsId; }
		}

		/// <summary cref="Word"/>
		public virtual string Word
		{
			get { return _currentWord; }
			set
			{
				// The setters do no further work; a value counts as changed only through IsDirty
				// comparing it with the persisted copy.
				if ( _currentWord != value )
				{
					_currentWord = value;
				}
			}
		}

		/// <summary cref="SoundEx"/>
		public virtual string SoundEx
		{
			get { return _currentSoundEx; }
			set
			{
				if ( _currentSoundEx != value )
				{
					_currentSoundEx = value;
				}
			}
		}

		protected override void Reset()
		{
			_currentFreetextwordsId = _persistedFreetextwordsId;
			_currentWord = _persistedWord;
			_currentSoundEx = _persistedSoundEx;
		}

		protected override void OnLoad( SoDataReader reader, TableInfo tableInfo )
		{
			_tableInfo = (FreeTextWordsTableInfo)tableInfo;
			// The direct casts expect non-null column values of these types; a DBNull or another
			// type throws here.
			_persistedFreetextwordsId = (int)reader[ _tableInfo.FreetextwordsId ];
			_persistedWord = (string)reader[ _tableInfo.Word ];
			_persistedSoundEx = (string)reader[ _tableInfo.SoundEx ];
			// Reset copies the persisted values into the current ones, so a freshly loaded row is
			// never dirty.
			Reset();
		}

		protected override void SetPrimaryKey( int primaryKey )
		{
			_currentFreetextwordsId = primaryKey;
		}

		protected override async Task OnSaveAsync( BatchSave batchSave )
		{
			await base.OnSaveAsync( batchSave ).ConfigureAwait(false);
		}

		protected override async Task OnSavedAsync( bool bSucceeded )
		{
			if ( bSucceeded )
				if ( SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate )
				{
					// This happens before the base call, so anything the base does on save already
					// sees IsNew as false.
					_persistedFreetextwordsId = _currentFreetextwordsId;
					_persistedWord = _currentWord;
					_persistedSoundEx = _currentSoundEx;

				}

			await base.OnSavedAsync( bSucceeded ).ConfigureAwait(false);
		}

		public override void Validate( RowValidator rowValidator )
		{
			// Each field is passed by ref so the validator can change the current value in place.
			rowValidator.ValidateField( ref _currentFreetextwordsId, _tableInfo.FreetextwordsId );
			rowValidator.ValidateField( ref _currentWord, _tableInfo.Word );
			rowValidator.ValidateField( ref _currentSoundEx, _tableInfo.SoundEx );
		}

		//-------------------------------------------------
		// -------------Restriction: FreeTextWordsRow.CustomSearch------------
		//-------------------------------------------------
		
		// ------------------------------
		// ------------ Idx:FreeTextWordsRowIdxBase ------------
		// ------------------------------
		
		/// <summary>
		/// Represents an <see cref="IdxBase{TTableInfo}" /> that can be used to load FreeTextWordsRow from the database.
		/// </summary>
		/// <example>
		/// For example:
		/// <code>
		/// FreeTextWordsRow freeTextWordsRow =
		///   new FreeTextWordsRow.FreeTextWordsRowIdx.Something( ... ).ToFreeTextWordsRowAsync(cancellationToken).ConfigureAwait(false);
		///   
		/// freeTextWordsRow.SetDefaults( DefaulterStrategy.OnlyEmpty );
		/// </code>
		/// </example>
		[ExcludeFromCodeCoverage]
		public abstract partial class FreeTextWordsRowIdxBase : IdxBase<FreeTextWordsTableInfo>
		{
			public static implicit operator FreeTextWordsRow(FreeTextWordsRowIdxBase pThis)
			{
			    return pThis.ToFreeTextWordsRow();
			}

			public static implicit operator FreeTextWordsRows(FreeTextWordsRowIdxBase pThis)
			{
			    return pThis.ToFreeTextWordsRows();
			}

			protected FreeTextWordsRowIdxBase()
				: base( TablesInfo.GetFreeTextWordsTableInfo() )
			{
			}

			/// <summary>
			/// Deprecated use TableInfo instead.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public FreeTextWordsTableInfo FreeTextWordsTableInfo { get { return TableInfo; } }

			/// <summary>
			/// Asynchronously loads the row. (This method is 'Synchronous Capable')
			/// </summary>
			/// <example>
			/// <code>
			/// <![CDATA[
			/// FreeTextWordsRow freeTextWordsRow =
			///   new FreeTextWordsRow.FreeTextWordsRowIdx.Something( ... ).ToFreeTextWordsRowAsync(cancellationToken).ConfigureAwait(false);
			/// 
			/// freeTextWordsRow.SetDefaults( DefaulterStrategy.OnlyEmpty );
			/// ]]>
			/// </code>
			/// </example>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<FreeTextWordsRow> ToFreeTextWordsRowAsync(CancellationToken cancellationToken = default)
				=> await ToFreeTextWordsRowAsync((ITableRowLoadHandler)null, cancellationToken).ConfigureAwait(false);

			/// <summary>
			/// Asynchronously loads the row and applies the provided <paramref name="handler"/>. (This method is 'Synchronous Capable')
			/// </summary>
			/// <example>
			/// <code>
			/// <![CDATA[
			/// FreeTextWordsRow freeTextWordsRow =
			///   new FreeTextWordsRow.FreeTextWordsRowIdx.Something( ... ).ToFreeTextWordsRowAsync(new MyRowLoadHandler(...), cancellationToken).ConfigureAwait(false);
			/// 	
			/// freeTextWordsRow.SetDefaults( DefaulterStrategy.OnlyEmpty );
			/// ]]>
			/// </code>
			/// </example>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<FreeTextWordsRow> ToFreeTextWordsRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				// The row is made with this index as constructor argument, so it takes this
				// index's TableInfo and loads through its restriction.
				var row = (FreeTextWordsRow)ClassFactory.Create(typeof(FreeTextWordsRow), new object[] { this } );
				await row.RowLoadAsync(handler, cancellationToken).ConfigureAwait(false);
				return row;
			}
			/// <summary>
			/// Asynchronously loads the row collection. (This method is 'Synchronous Capable')
			/// </summary>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<FreeTextWordsRows> ToFreeTextWordsRowsAsync(CancellationToken cancellationToken = default)
				=> await ToFreeTextWordsRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken).ConfigureAwait(false);

			/// <summary>
			/// Asynchronously loads the row collection and applies the provided <paramref name="tableRowHandlerFactory"/>. (This method is 'Synchronous Capable')
			/// </summary>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<FreeTextWordsRows> ToFreeTextWordsRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				// The collection keeps this index, so rows later added with AddNew get the index's
				// key values.
				var rows = new FreeTextWordsRows( this );
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken).ConfigureAwait(false);
				return rows;
			}
		}

		// ------------------------------
		// ------------ Idx:FreeTextWordsRowIdx ------------
		// ------------------------------
		[ExcludeFromCodeCoverage]
		public abstract class FreeTextWordsRowIdx : FreeTextWordsRowIdxBase
		{
		}

		// ------------------------------
		// ------------ Idx:FreeTextWordsRowIdxS ------------
		// ------------------------------
		
		// -------------------- IdxFreetextwordsId --------------------
		/// <summary>
		/// Provides indexing of FreeTextWordsRows based on the table field 'FreetextwordsId'.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxFreetextwordsId : FreeTextWordsRow.FreeTextWordsRowIdx
		{
			private int _freetextwordsId;
			
			public IdxFreetextwordsId(int freetextwordsId)
			{
				_freetextwordsId = freetextwordsId;
			}

			/// <summary>
			/// Sets the FreetextwordsId property of the <paramref name="baseRow"/>.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((FreeTextWordsRow)baseRow)._currentFreetextwordsId = _freetextwordsId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.FreetextwordsId.Equal(S.Parameter(_freetextwordsId));
				}
			}
		}

		// -------------------- CustomSearch --------------------
		/// <summary>
		/// Class to represent an (nearby) free form query of FreeTextWordsRow.
		/// </summary>
		/// <remarks>If you encounter the situation where you are having to add two restrictions
		/// with an OR operator, use RestrictionOr(...) instead! Example: 
		/// <code>
		/// search.RestrictionAnd(searchA.Restriction);
		/// search.RestrictionOr(searchB.Restriction);
		/// </code>
		/// </remarks>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : FreeTextWordsRow.FreeTextWordsRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
				: base()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// A free-form restriction gives no single value to copy, so rows are left untouched.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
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
			/// <summary>
			/// Gets/sets the search restriction.
			/// </summary>
			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			/// <summary>
			/// Gets the OrderBy.
			/// </summary>
			public OrderBy OrderBy { get { return _orderBy; } }
			
			/// <summary>
			/// Adds an AND restriction to the query.
			/// </summary>
			/// <param name="rightHandSide">The added restriciton.</param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first restriction becomes the root. Later calls wrap the whole tree, so the
				// order of And and Or calls decides how they group.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}
			
			/// <summary>
			/// Adds an OR restriction to the query.
			/// </summary>
			/// <param name="rightHandSide">The added restriciton.</param>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
	}

	/// <summary>
	/// This class holds the data in the structure to TD_FREETEXT_WORDS.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class FreeTextWordsRecordData
	{
		public int FreetextwordsId;
		public string Word = string.Empty;
		public string SoundEx = string.Empty;
	}
}
