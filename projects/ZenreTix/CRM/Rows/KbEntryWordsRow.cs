using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Row definition for the <see cref="KbEntryWordsViewpointBase"/> table.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public partial class KbEntryWordsRow : TableRowBase
	{
		KbEntryWordsTableInfo _tableInfo;

		protected int _persistedKbEntryWordsId;

		protected string _persistedWord = string.Empty;

		protected int _persistedScore;

		protected short _persistedEntryOrigin;

		/// <summary>
		/// Gets or sets the value for the <c>ZenreTix.CRM.Rows.KbEntryWordsRow</c> instance with the name specified in <paramref name="fieldName"/>.
		/// The <paramref name="fieldName"/> is case insenstive and underscores (_) are ignored.
		/// The value is returned or set as an object.
		/// </summary>
		/// <param name="fieldName">The name of the field to get or set</param>
		/// <exception cref="System.ArgumentException">If <paramref name="fieldName"/> does not exist.</exception>
		/// <value>
		/// The value that for the current <c>ZenreTix.CRM.Rows.KbEntryWordsRow</c> instance.
		/// </value>
		public override object this[string fieldName]
		{
			get
			{
				// Names are lowered and stripped of underscores, so "Entry_Origin" and
				// "ENTRYORIGIN" both match "entryorigin".
				switch(fieldName.ToLowerInvariant().Replace("_", string.Empty))
				{
					case "id":
					case "kbentrywordsid": return KbEntryWordsId;
					case "word": return Word;
					case "score": return Score;
					case "origin":
					case "entryorigin": return EntryOrigin;
					default: throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				switch(fieldName.ToLowerInvariant().Replace("_", string.Empty))
				{
					case "id":
					// The key is never set through the indexer; it changes only by loading,
					// SetPrimaryKey, SetRowAsNew or an index's UpdateRow.
					case "kbentrywordsid": throw new SoException("It is not possible assign a value to the primary key.", true);
					// The casts are exact, so a boxed value of another numeric type, such as a
					// long for Score, throws an InvalidCastException.
					case "word": Word = (string)value; break;
					case "score": Score = (int)value; break;
					case "origin":
					case "entryorigin": EntryOrigin = (short)value; break;
					default: throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		protected override void InternalSetValue(string fieldName, object value)
		{
			switch(fieldName.ToLowerInvariant().Replace("_", string.Empty))
			{
				case "id":
				case "kbentrywordsid": throw new SoException("It is not possible assign a value to the primary key.", true);
				case "word": Word = (string)value; break;
				case "score": Score = (int)value; break;
				case "origin":
				case "entryorigin": EntryOrigin = (short)value; break;
				default: throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// <para>Gets the database persisted value from the entity, row or column class.</para>
		/// </summary>
		/// <param name="field">The field from which to get the value from.</param>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// The persisted value is only answered for a field of this exact table info on a saved
			// row, or of the same underlying table on a new row; any other field gets null.
			if((field.Parent == TableInfo && IsNew == false) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				// Unlike the indexer, the persisted lookups accept only "id" and "origin", not
				// "kbentrywordsid" or "entryorigin".
				switch(field.Name.ToLowerInvariant().Replace("_", string.Empty))
				{
					// Without read right on the field this returns the type's default, 0 or an
					// empty string, rather than the stored value, so callers cannot tell a hidden
					// value from a stored default.
					case "id": if(_sentries.FieldRight(_tableInfo.KbEntryWordsId).CanDo(EFieldRight.Read)){ return _persistedKbEntryWordsId; } else { return 0; }
					case "word": if(_sentries.FieldRight(_tableInfo.Word).CanDo(EFieldRight.Read)){ return _persistedWord; } else { return string.Empty; }
					case "score": if(_sentries.FieldRight(_tableInfo.Score).CanDo(EFieldRight.Read)){ return _persistedScore; } else { return 0; }
					case "origin": if(_sentries.FieldRight(_tableInfo.EntryOrigin).CanDo(EFieldRight.Read)){ return _persistedEntryOrigin; } else { return (short)0; }
					default: throw new ArgumentException("Unknown field: " + field.Name);
				}
			}

			return null;
		}

		/// <summary>
		/// <para>Has the database persisted value from the entity, row or column class been set.</para>
		/// </summary>
		/// <param name="field">The field from which to test whether the value has been set.</param>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Same table test as GetPersistedFieldValue; a field that passes it is known only when
			// the user may read it.
			if((field.Parent == TableInfo && IsNew == false) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch(field.Name.ToLowerInvariant().Replace("_", string.Empty))
				{
					case "id": return _sentries.FieldRight(_tableInfo.KbEntryWordsId).CanDo(EFieldRight.Read);
					case "word": return _sentries.FieldRight(_tableInfo.Word).CanDo(EFieldRight.Read);
					case "score": return _sentries.FieldRight(_tableInfo.Score).CanDo(EFieldRight.Read);
					case "origin": return _sentries.FieldRight(_tableInfo.EntryOrigin).CanDo(EFieldRight.Read);
				}
			}

			// Unknown field names also land here and give false instead of throwing.
			return false;
		}

		protected string _currentWord = string.Empty;

		protected int _currentKbEntryWordsId;

		protected int _currentScore;

		protected short _currentEntryOrigin;


		////	WARNING! THIS CODE IS GENERATED - DO NOT CHANGE.
		
		/// <summary>
		/// Initializes a new instance of <see cref="KbEntryWordsRow"/> based on a <see cref="KbEntryWordsRowIdxBase"/> index.
		/// </summary>
		/// <param name="idx">The index that defines the row to be instantiated.</param>
		protected internal KbEntryWordsRow(KbEntryWordsRowIdxBase idx) : 
			base(idx)
		{
			// A null index falls back to the shared table info for this table.
			if(idx != null)
			{
				_tableInfo = idx.TableInfo;
			}
			else
			{
				_tableInfo = TablesInfo.GetKbEntryWordsTableInfo();
			}
		}

		/// <summary>
		/// Creates a new <see cref="KbEntryWordsRow"/> row, ready to be persisted.
		/// </summary>
		public static KbEntryWordsRow CreateNew()
		{
			return (KbEntryWordsRow)ClassFactory.Create(typeof(KbEntryWordsRow));
		}

		/// <summary>
		/// Create and populate a new <see cref="KbEntryWordsRow"/> from a data reader and its underlying table information.
		/// </summary>
		/// <param name="reader">The data reader which wraps the database query result.</param>
		/// <param name="tableInfo">The table info that was used to get this reader.</param>
		public static KbEntryWordsRow GetFromReader(SoDataReader reader, KbEntryWordsTableInfo tableInfo)
		{
			KbEntryWordsRow row = KbEntryWordsRow.CreateNew();
			// A reader whose key column is null leaves the row unloaded, so the returned row is
			// still new with default values.
			if(reader[tableInfo.KbEntryWordsId] != null)
			{
				row.Load(reader, tableInfo);
			}

			return row;
		}

		/// <summary>
		/// Create and populate a new <see cref="KbEntryWordsRow"/>, based on the specified custom search object.
		/// </summary>
		/// <param name="query">The custom search object. It must be of type <see cref="KbEntryWordsRow.CustomSearch"/>.</param>
		/// <param name="cancellationToken">Optional. A cancellation token.</param>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<KbEntryWordsRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToKbEntryWordsRowAsync(cancellationToken);
		}

		
		/// <summary>
		/// Create and populate a new <see cref="KbEntryWordsRow"/>, based on an index on <c>KbEntryWordsId</c>.
		/// </summary>
		/// <param name="kbEntryWordsId"><c>KbEntryWordsId</c> to use.</param>
		/// <param name="cancellationToken">Optional. A cancellation token.</param>
		public static async Task<KbEntryWordsRow> GetFromIdxKbEntryWordsIdAsync(int kbEntryWordsId, CancellationToken cancellationToken = default)
		{
			var index = new IdxKbEntryWordsId(kbEntryWordsId);
			return await index.ToKbEntryWordsRowAsync(cancellationToken);
		}

		
		////	END OF WARNING
		
		/// <summary>
		/// Gets <c>ZenreTix.Data.SQL.TableInfo</c>.
		/// </summary>
		public override TableInfo TableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		/// <summary>
		/// Gets <c>ZenreTix.CRM.Data.KbEntryWordsTableInfo</c>.
		/// </summary>
		public KbEntryWordsTableInfo KbEntryWordsTableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		/// <summary>
		/// Set default values for the current <see cref="KbEntryWordsRow"/>.
		/// </summary>
		/// <param name="strategy"></param>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		/// <summary>
		/// Returns an informative string for the current <see cref="KbEntryWordsRow"/>.
		/// </summary>
		public override string ToString()
		{
			string result = "KbEntryWords ";
			if(this.IsNew)
			{
				result += "[New] ";
			}

			if(this.IsDirty)
			{
				result += "[Dirty] ";
			}

			result = result + "(" + KbEntryWordsId.ToString() + ") ";
			// The word is shown only when it is not empty; note the trailing separator stays on
			// the string.
			if(_currentWord != string.Empty)
			{
				result = result + _currentWord + ", ";
			}

			return result;
		}

		/// <summary>
		/// The value of the <c>PRIMARY KEY</c> field for the current <c>ZenreTix.CRM.Rows.KbEntryWordsRow</c> instance.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				// S.Parameter is given the current key, which on a row marked as new is -1.
				return S.Parameter(Convert.ToInt32(_currentKbEntryWordsId));
			}
		}

		/// <summary>
		/// The <c>ZenreTix.CRM.Rows.KbEntryWordsRow</c> instance's table's primary key defined as a <c>ZenreTix.Data.SQL.FieldInfo</c>.
		/// </summary>
		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.KbEntryWordsId;
			}
		}

		/// <summary>
		/// Represents if the row instance is new.
		/// </summary>
		/// <value>True if it is a new row, false otherwise.</value>
		public override bool IsNew
		{
			get
			{
				// A row counts as new exactly while its persisted key is 0, so a loaded row whose
				// key reads 0 would also be treated as new and saved with an INSERT.
				return (_persistedKbEntryWordsId == 0);
			}
		}

		/// <summary>
		/// Marks the row instance as new. Any subsequent call to Save() will result in a new transaction (INSERT).
		/// </summary>
		public override void SetRowAsNew()
		{
			_persistedKbEntryWordsId = 0;
			// The current key becomes -1 so it differs from the persisted 0, which keeps IsDirty
			// true and makes the next save an INSERT even when no other field changed.
			_currentKbEntryWordsId = -1;
		}

		/// <summary>
		/// Gets whether there are unsaved changes in the current <c>ZenreTix.CRM.Rows.KbEntryWordsRow</c> instance.
		/// </summary>
		/// <remarks>
		/// In most cases, there is no need to check whether a row is dirty before invoking Save(). 
		/// Save() will silently ignore unnecessary calls.
		/// </remarks>
		public override bool IsDirty
		{
			get
			{
				return (_currentKbEntryWordsId != _persistedKbEntryWordsId
						|| _currentWord != _persistedWord
						|| _currentScore != _persistedScore
						|| _currentEntryOrigin != _persistedEntryOrigin);
			}
		}

		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection pairs = new ArgumentParameterCollection();
				if(IsNew)
				{
					// A new row sends every column, including the key, because no persisted values
					// exist to compare against.
					pairs[_tableInfo.KbEntryWordsId] =  S.Parameter(_currentKbEntryWordsId);
					pairs[_tableInfo.Word] =  S.Parameter(_currentWord);
					pairs[_tableInfo.Score] =  S.Parameter(_currentScore);
					pairs[_tableInfo.EntryOrigin] =  S.Parameter(_currentEntryOrigin, true);

				}
				else
				{
					// An UPDATE is keyed on the persisted id, so a current key that differs from
					// it would be written to the wrong row; this throws instead.
					if(_currentKbEntryWordsId != _persistedKbEntryWordsId)
					{
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. KbEntryWords.KbEntryWordsId) should be the same for an SQL UPDATE command!", true);
					}

					// For an existing row only columns whose current value differs from the
					// persisted one are sent, so an unchanged row yields an empty collection.
					if(_currentWord != _persistedWord)
					{
						pairs[_tableInfo.Word] =  S.Parameter(_currentWord);
					}

					if(_currentScore != _persistedScore)
					{
						pairs[_tableInfo.Score] =  S.Parameter(_currentScore);
					}

					if(_currentEntryOrigin != _persistedEntryOrigin)
					{
						pairs[_tableInfo.EntryOrigin] =  S.Parameter(_currentEntryOrigin, true);
					}

				}

				return pairs;
			}
		}

		/// <summary>
		/// Gets a value indicating the current KbEntryWordsId 
		/// </summary>
		public virtual int KbEntryWordsId
		{
			get { return _currentKbEntryWordsId; }
		}

		/// <summary>
		/// The value of the database field Word,
		/// with current value of the current <c>ZenreTix.CRM.Rows.KbEntryWordsRow</c> instance.
		/// </summary>
		public virtual string Word
		{
			get { return _currentWord; }
			set 
			{ 
				// The comparison only skips a redundant assignment; dirtiness is worked out from
				// current versus persisted values, not from setter calls.
				if(_currentWord != value)
				{
					_currentWord = value; 
				}
			}
		}

		/// <summary>
		/// The value of the database field Score,
		/// with current value of the current <c>ZenreTix.CRM.Rows.KbEntryWordsRow</c> instance.
		/// </summary>
		public virtual int Score
		{
			get { return _currentScore; }
			set 
			{ 
				if(_currentScore != value)
				{
					_currentScore = value; 
				}
			}
		}

		/// <summary>
		/// The value of the database field EntryOrigin,
		/// with current value of the current <c>ZenreTix.CRM.Rows.KbEntryWordsRow</c> instance.
		/// </summary>
		public virtual short EntryOrigin
		{
			get { return _currentEntryOrigin; }
			set 
			{ 
				if(_currentEntryOrigin != value)
				{
					_currentEntryOrigin = value; 
				}
			}
		}

		/// <summary>
		/// Resets any changes made in the  <c>ZenreTix.CRM.Rows.KbEntryWordsRow</c> instance.
		/// </summary>
		protected override void Reset()
		{
			_currentKbEntryWordsId = _persistedKbEntryWordsId;
			_currentWord = _persistedWord;
			_currentScore = _persistedScore;
			_currentEntryOrigin = _persistedEntryOrigin;
		}

		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The table info is replaced by the one the reader was built from, so later field
			// lookups use that instance.
			_tableInfo = (KbEntryWordsTableInfo)tableInfo;
			_persistedKbEntryWordsId = (int)reader[_tableInfo.KbEntryWordsId];
			_persistedWord = (string)reader[_tableInfo.Word];
			_persistedScore = (int)reader[_tableInfo.Score];
			_persistedEntryOrigin = (short)reader[_tableInfo.EntryOrigin];
			// Reset copies the persisted values into the current ones, so a freshly loaded row is
			// not dirty.
			Reset();
		}

		/// <summary>
		/// Set the new primary key.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentKbEntryWordsId = primaryKey;
		}

		protected async override Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		protected async override Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				// The current values are copied into the persisted ones only for an unset SQL type
				// or an update; for any other type they stay as they were.
				if((int)SqlType == 0 || SqlType == SqlType.IsUpdate)
				{
					// After this copy IsDirty is false again, and a row that was new stops being
					// new once its key is no longer 0.
					_persistedKbEntryWordsId = _currentKbEntryWordsId;
					_persistedWord = _currentWord;
					_persistedScore = _currentScore;
					_persistedEntryOrigin = _currentEntryOrigin;
				}
			}

			await base.OnSavedAsync(bSucceeded);
		}
		
		public override void Validate(RowValidator rowValidator)
		{
			rowValidator.ValidateField(ref _currentKbEntryWordsId, _tableInfo.KbEntryWordsId);
			rowValidator.ValidateField(ref _currentWord, _tableInfo.Word);
			rowValidator.ValidateField(ref _currentScore, _tableInfo.Score);
			rowValidator.ValidateField(ref _currentEntryOrigin, _tableInfo.EntryOrigin);
		}
		
		

		/// <summary>
		/// Base class for specifying search criteria on <c>ZenreTix.CRM.Rows.KbEntryWordsRow</c>.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract partial class KbEntryWordsRowIdxBase : IdxBase<KbEntryWordsTableInfo>
		{
			public static implicit operator KbEntryWordsRow(KbEntryWordsRowIdxBase pThis)
			{
			    return pThis.ToKbEntryWordsRow();
			}

			public static implicit operator KbEntryWordsRows(KbEntryWordsRowIdxBase pThis)
			{
			    return pThis.ToKbEntryWordsRows();
			}

			/// <summary>
			/// Returns a newly instantiated <c>KbEntryWordsRowIdxBase</c> object.
			/// </summary>
			protected KbEntryWordsRowIdxBase() : base(TablesInfo.GetKbEntryWordsTableInfo())
			{
			}

			/// <summary>
			/// Gets the table information for the type-safe index.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public KbEntryWordsTableInfo KbEntryWordsTableInfo
			{
				get
				{
					return this.TableInfo;
				}
			}
			
			/// <summary>
			/// Creates a new <see cref="KbEntryWordsRow"/> based on the search criteria defined by this index.
			/// </summary>
			/// <param name="cancellationToken">Optional. A cancellation token.</param>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<KbEntryWordsRow> ToKbEntryWordsRowAsync(CancellationToken cancellationToken = default)
			{
				return await this.ToKbEntryWordsRowAsync((ITableRowLoadHandler)null, cancellationToken);
			}

			/// <summary>
			/// Creates a new <see cref="KbEntryWordsRow"/> based on the search criteria defined by this index.
			/// </summary>
			/// <param name="handler">Provides information during loading.</param>
			/// <param name="cancellationToken">Optional. A cancellation token.</param>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<KbEntryWordsRow> ToKbEntryWordsRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				KbEntryWordsRow row = (KbEntryWordsRow)ClassFactory.Create(typeof(KbEntryWordsRow), this);
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			/// <summary>
			/// Creates a new <see cref="KbEntryWordsRows" /> collection, based on the search criteria defined by this index.
			/// </summary>
			/// <param name="cancellationToken">Optional. A cancellation token.</param>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<KbEntryWordsRows> ToKbEntryWordsRowsAsync(CancellationToken cancellationToken = default)
			{
				return await this.ToKbEntryWordsRowsAsync(null, cancellationToken);
			}

			/// <summary>
			/// Creates a new <see cref="KbEntryWordsRows" /> collection, based on the search criteria defined by this index.
			/// </summary>
			/// <param name="cancellationToken">Optional. A cancellation token.</param>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<KbEntryWordsRows> ToKbEntryWordsRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				KbEntryWordsRows collection = new KbEntryWordsRows(this);
				await collection.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return collection;
			}
		}

		/// <summary>
		/// Base class for search criteria on <c>ZenreTix.CRM.Rows.KbEntryWordsRow</c> which uses the primary key in the query.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class KbEntryWordsRowIdx : KbEntryWordsRowIdxBase
		{
			/// <summary>
			/// Protected constructor, to make sure it is extended before use.
			/// </summary>
			protected KbEntryWordsRowIdx() : base()
			{	
			}
		}

		/// <summary>
		/// Index for searching on KbEntryWordsId.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxKbEntryWordsId : KbEntryWordsRowIdx
		{
			private int _kbEntryWordsId;

			/// <summary>
			/// Constructs the index using the a KbEntryWordsId.
			/// </summary>
			/// <param name="kbEntryWordsId">The KbEntryWordsId to use.</param>
			public IdxKbEntryWordsId(int kbEntryWordsId)
			{
				_kbEntryWordsId = kbEntryWordsId;
			}

			/// <summary>
			/// Requests the index to update the row with new values (normally a new primary key that has been assigned by the database).
			/// </summary>
			/// <param name="row">The existing row to update.</param>
			/// <remarks>
			/// This method is only called once, after Save() has been
			/// successfully executed.
			/// </remarks>
			public override void UpdateRow(TableRowBase baseRow)
			{
				KbEntryWordsRow row = (KbEntryWordsRow)baseRow;
				// The row's current key is set to the index's id, so a row created from this index
				// starts out pointing at that id.
				row._currentKbEntryWordsId = _kbEntryWordsId;
			}

			protected override Restriction InnerRestriction
			{
				get { return TableInfo.KbEntryWordsId.Equal(S.Parameter(_kbEntryWordsId)); }
			}
		}

		/// <summary>
		/// Search criteria class where the restriction can be overridden and the order by clause can be extended.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : KbEntryWordsRowIdx
		{
			private Restriction _restriction;

			private OrderBy _orderBy;

			/// <summary>
			/// Constructs the index using no restrictions. 
			/// </summary>
			/// <remarks>
			/// This index can only be used for inserting new rows.
			/// </remarks>
			public CustomSearch()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Requests the index to update the row with new values (normally a new primary key that has been assigned by the database).
			/// </summary>
			/// <param name="row">The existing row to update.</param>
			/// <remarks>
			/// This method is only called once, after Save() has been
			/// successfully executed.
			/// </remarks>
			public override void UpdateRow(TableRowBase row)
			{
			}

			protected override Restriction InnerRestriction
			{
				get { return _restriction; }
			}

			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// Gets or sets the search criteria.
			/// </summary>
			public Restriction Restriction 
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			/// <summary>
			/// Gets the order by clause.
			/// </summary>
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// And the existing restriction with the right-hand restriction.
			/// </summary>
			/// <param name="rightHandSide">The right hand side of the AND expression.</param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first call simply adopts the given restriction; later calls combine it with
				// And, for example A then B gives A And B.
				if(_restriction == null)
				{
					_restriction = rightHandSide;
					return;
				}

				_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Or the existing restriction with the right-hand restriction.
			/// </summary>
			/// <param name="rightHandSide">The right hand side of the OR expression.</param>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// The first call adopts the given restriction; later calls combine with Or, and
				// mixing And and Or calls nests in call order.
				if(_restriction == null)
				{
					_restriction = rightHandSide;
					return;
				}

				_restriction = _restriction.Or(rightHandSide);
			}
		}
	}
}
