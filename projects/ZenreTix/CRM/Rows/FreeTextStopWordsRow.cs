/*
 * Keeps one stop-word row as persisted and current copies of its key and word. Comparing those
 * copies tells whether the row is new (persisted key zero) or dirty, and decides which columns go
 * into an insert or update. Rows are loaded through an index object, either a key lookup or a
 * custom restriction, or from a reader. OnLoad fills the persisted values and Reset copies them to
 * the current ones. After a successful insert or update, OnSavedAsync copies the current values
 * back, which clears IsDirty. Persisted-value reads return real data only where the field read
 * right allows it.
 */
#region Imports

using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.Schema;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

using Zomp.SyncMethodGenerator;

#endregion

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public partial class FreeTextStopWordsRow : TableRowBase
{
	#region Fields

	/// <summary>
	/// Table metadata used for every field lookup. The constructor sets it from the index or the
	/// default table info, and OnLoad replaces it.
	/// </summary>
	FreeTextStopWordsTableInfo _tableInfo;

	// data members
	protected int _persistedFreetextwordsId;
	/// <summary>
	/// Kept apart from the persisted key so IsDirty and the update guard in InnerFieldValuePairs
	/// can compare the two.
	/// </summary>
	protected int _currentFreetextwordsId;

	#endregion

	#region Public Methods

	/// <summary>
	///   Sugar syntax to get/set values by column name
	/// </summary>
	public override object this[string fieldName]
	{
		get
		{
			// Names match case-insensitively and ignore underscores, so "Freetextwords_Id" and
			// "FREETEXTWORDSID" both reach the first case.
			switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
			{
				case "freetextwordsid": return FreetextwordsId;
				case "word": return Word;

				default: throw new ArgumentException("Unknown field: " + fieldName);
			}
		}
		set
		{
			switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
			{
				// The key cannot be set by name. It changes only through SetPrimaryKey, an index's
				// UpdateRow, SetRowAsNew or a load.
				case "freetextwordsid": throw new SoException("It is not possible assign a value to the primary key.",
					true);
				case "word": Word = (string) value; break;

				default: throw new ArgumentException("Unknown field: " + fieldName);
			}
		}
	}

	/// <summary>
	/// Same name mapping as the indexer setter, including the refusal to write the key.
	/// </summary>
	protected override void InternalSetValue(string fieldName, object value)
	{
		switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
		{
			case "freetextwordsid": throw new SoException("It is not possible assign a value to the primary key.",
				true);
			case "word": Word = (string) value; break;
			default: throw new ArgumentException("Unknown field: " + fieldName);
		}
	}

	public override object GetPersistedFieldValue(FieldInfo field)
	{
		// Only fields of this row's table are answered. A loaded row requires the same table info
		// instance, while a new row accepts any table info that IsSameTable matches. Any other
		// field gets null.
		if ((field.Parent == TableInfo && !IsNew) ||
			(field.Parent.IsSameTable(TableInfo) && IsNew))
		{
			switch (field.Name.ToLowerInvariant().Replace("_", string.Empty))
			{
				case "freetextwordsid":
					// Without read right, the type's empty value is returned instead of the stored
					// one: 0 for the key, an empty string for the word.
					return _sentries.FieldRight(_tableInfo.FreetextwordsId).CanDo(EFieldRight.Read)
						? _persistedFreetextwordsId
						: (int) 0;
				case "word":
					return _sentries.FieldRight(_tableInfo.Word).CanDo(EFieldRight.Read)
						? _persistedWord
						: string.Empty;

				default: throw new ArgumentException("Unknown field: " + field.Name);
			}
		}
		else
		{
			return null;
		}
	}

	public override bool IsPersistedFieldValueKnown(FieldInfo field)
	{
		if ((field.Parent == TableInfo && !IsNew) ||
			(field.Parent.IsSameTable(TableInfo) && IsNew))
		{
			// Unknown names fall through to false here instead of throwing as
			// GetPersistedFieldValue does.
			switch (field.Name.ToLowerInvariant().Replace("_", string.Empty))
			{
				case "freetextwordsid":
					return _sentries.FieldRight(_tableInfo.FreetextwordsId)
						.CanDo(EFieldRight.Read);
				case "word": return _sentries.FieldRight(_tableInfo.Word).CanDo(EFieldRight.Read);
			}
		}

		return false;
	}

	#endregion

	#region Static Methods

	public static FreeTextStopWordsRow CreateNew() =>
		(FreeTextStopWordsRow) ClassFactory.Create(typeof(FreeTextStopWordsRow));

	public static FreeTextStopWordsRow GetFromReader(SoDataReader reader, FreeTextStopWordsTableInfo tableInfo)
	{
		FreeTextStopWordsRow row = CreateNew();
		// The row is loaded only when the reader's key column is non-null; otherwise a blank new
		// row is returned.
		if (reader[tableInfo.FreetextwordsId] != null)
		{
			row.Load(reader, tableInfo);
		}

		return row;
	}

	[CreateSyncVersion(OmitNullableDirective = true)]
	public static async Task<FreeTextStopWordsRow?> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default) =>
		await query.ToFreeTextStopWordsRowAsync(cancellationToken!);

	public static async Task<FreeTextStopWordsRow?> GetFromIdxFreetextwordsIdAsync(int freetextwordsId,
		CancellationToken cancellationToken = default)
	{
		// Searches by key equality and builds the row through the index's load path.
		var query = new IdxFreetextwordsId(freetextwordsId);
		return await query.ToFreeTextStopWordsRowAsync(cancellationToken);
	}

	#endregion

	#region Public Properties

	public override TableInfo TableInfo => _tableInfo;

	public FreeTextStopWordsTableInfo FreeTextStopWordsTableInfo => _tableInfo;

	#endregion

	#region Public Methods

	public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default) =>
		await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);

	public override string ToString()
	{
		// For example, a loaded, unchanged row with key 5 and word "the" gives "FreeTextStopWords
		// (5) the, ".
		string retVal = "FreeTextStopWords ";
		if (IsNew)
		{
			retVal += "[New] ";
		}

		if (IsDirty)
		{
			retVal += "[Dirty] ";
		}

		retVal += "(" + FreetextwordsId + ") ";
		if (_currentWord != string.Empty)
		{
			retVal += _currentWord + ", ";
		}

		return retVal;
	}

	#endregion

	#region Protected Properties

	protected override Parameter InnerPrimaryKeyValue => S.Parameter(_currentFreetextwordsId);

	protected override FieldInfo InnerPrimaryKey => _tableInfo.FreetextwordsId;

	/// <summary>
	/// A persisted key of zero marks a row that was never saved, so real keys must be non-zero.
	/// </summary>
	public override bool IsNew => _persistedFreetextwordsId == 0;

	public override void SetRowAsNew()
	{
		_persistedFreetextwordsId = 0;
		// A current key of -1 against a persisted 0 makes the row both new and dirty.
		_currentFreetextwordsId = -1;
	}

	public override bool IsDirty => _currentFreetextwordsId != _persistedFreetextwordsId ||
	                                _currentWord != _persistedWord;

	protected override ArgumentParameterCollection InnerFieldValuePairs
	{
		get
		{
			ArgumentParameterCollection retVal = new ArgumentParameterCollection();
			// A new row sends every column. A loaded row sends only the changed word, so an
			// unchanged loaded row yields an empty collection.
			if (IsNew)
			{
				retVal[_tableInfo.FreetextwordsId] = S.Parameter(_currentFreetextwordsId);
				retVal[_tableInfo.Word] = S.Parameter(_currentWord);
			}
			else
			{
				// Updates target the persisted key, so a current key that differs from it is
				// refused rather than silently written.
				if (_currentFreetextwordsId != _persistedFreetextwordsId)
				{
					throw new SoIllegalOperationException(
						"The persisted and current primary key (e.g. FreeTextStopWords.FreetextwordsId) should be the same for an SQL UPDATE command!",
						true
					);
				}

				if (_currentWord != _persistedWord)
				{
					retVal[_tableInfo.Word] = S.Parameter(_currentWord);
				}
			}

			return retVal;
		}
	}

	#endregion

	#region Public Properties

	public virtual int FreetextwordsId => _currentFreetextwordsId;

	public virtual string Word
	{
		get => _currentWord;
		set
		{
			if (_currentWord != value)
			{
				_currentWord = value;
			}
		}
	}

	#endregion

	#region Fields

	protected string _persistedWord = string.Empty;
	protected string _currentWord = string.Empty;

	#endregion

	#region Protected Methods / Functions

	protected override void Reset()
	{
		_currentFreetextwordsId = _persistedFreetextwordsId;
		_currentWord = _persistedWord;
	}

	/// <summary>
	/// Reset runs after the persisted values are read, so a freshly loaded row is not dirty, and it
	/// is not new unless the stored key is 0.
	/// </summary>
	protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
	{
		_tableInfo = (FreeTextStopWordsTableInfo) tableInfo;
		_persistedFreetextwordsId = (int) reader[_tableInfo.FreetextwordsId];
		_persistedWord = (string) reader[_tableInfo.Word];

		Reset();
	}

	protected override void SetPrimaryKey(int primaryKey)
	{
		_currentFreetextwordsId = primaryKey;
	}

	protected override async Task OnSaveAsync(BatchSave batchSave)
	{
		await base.OnSaveAsync(batchSave);
	}

	protected override async Task OnSavedAsync(bool bSucceeded)
	{
		if (bSucceeded)
		{
			// Persisted copies move forward only after a successful insert or update. After a
			// failure the row stays dirty.
			if ((SqlType == SqlType.IsInsert) || (SqlType == SqlType.IsUpdate))
			{
				_persistedFreetextwordsId = _currentFreetextwordsId;
				_persistedWord = _currentWord;
			}
		}

		await base.OnSavedAsync(bSucceeded);
	}

	public override void Validate(RowValidator rowValidator)
	{
		// Fields are passed by ref, which lets the validator change the current values in place.
		rowValidator.ValidateField(ref _currentFreetextwordsId, _tableInfo.FreetextwordsId);
		rowValidator.ValidateField(ref _currentWord, _tableInfo.Word);
	}

	#endregion

	#region Constructors

	/// <summary>
	/// When an index is given, its table info is used, so a row loaded through an index shares that
	/// table; without one the default table info applies.
	/// </summary>
	protected internal FreeTextStopWordsRow(FreeTextStopWordsRowIdxBase? idx) : base(idx)
	{
		// Initialize tableInfo
		if (idx != null)
		{
			_tableInfo = (FreeTextStopWordsTableInfo) idx.TableInfo;
		}
		else
		{
			_tableInfo = TablesInfo.GetFreeTextStopWordsTableInfo();
		}
	}

	#endregion

	#region Nested Classes

	[ExcludeFromCodeCoverage]
	public abstract partial class FreeTextStopWordsRowIdxBase : IdxBase<FreeTextStopWordsTableInfo>
	{
		/// <summary>
		/// Converting an index to a row or rows runs the synchronous load, so each conversion
		/// performs a fresh load.
		/// </summary>
		public static implicit operator FreeTextStopWordsRow(FreeTextStopWordsRowIdxBase pThis)
		{
		    return pThis.ToFreeTextStopWordsRow();
		}

		public static implicit operator FreeTextStopWordsRows(FreeTextStopWordsRowIdxBase pThis)
		{
		    return pThis.ToFreeTextStopWordsRows();
		}

		#region Constructors

		protected FreeTextStopWordsRowIdxBase() : base(TablesInfo.GetFreeTextStopWordsTableInfo()) { }

		#endregion

		#region Public Properties

		[Obsolete("Use the inherited TableInfo property instead.")]
		public FreeTextStopWordsTableInfo FreeTextStopWordsTableInfo => TableInfo;

		#endregion

		#region Public Methods

		[CreateSyncVersion(OmitNullableDirective = true)]
		public async Task<FreeTextStopWordsRow> ToFreeTextStopWordsRowAsync(
			CancellationToken cancellationToken = default
		)
		{
			// A null handler is passed on to the overload below.
			return await ToFreeTextStopWordsRowAsync(null!, cancellationToken);
		}

		[CreateSyncVersion(OmitNullableDirective = true)]
		public async Task<FreeTextStopWordsRow> ToFreeTextStopWordsRowAsync(
			ITableRowLoadHandler handler,
			CancellationToken cancellationToken = default
		)
		{
			// The index is passed as constructor argument, so the row takes its table info from
			// the index before RowLoadAsync runs.
			FreeTextStopWordsRow row =
				(FreeTextStopWordsRow) ClassFactory.Create(typeof(FreeTextStopWordsRow), [this]);
			await row.RowLoadAsync(handler, cancellationToken);
			return row;
		}

		[CreateSyncVersion(OmitNullableDirective = true)]
		public async Task<FreeTextStopWordsRows> ToFreeTextStopWordsRowsAsync(
			CancellationToken cancellationToken = default
		)
		{
			return await ToFreeTextStopWordsRowsAsync(null!, cancellationToken);
		}

		[CreateSyncVersion(OmitNullableDirective = true)]
		public async Task<FreeTextStopWordsRows> ToFreeTextStopWordsRowsAsync(
			ITableRowLoadHandlerFactory? tableRowHandlerFactory,
			CancellationToken cancellationToken = default
		)
		{
			// The rows collection is bound to this index, which supplies the restriction for the
			// load.
			FreeTextStopWordsRows rows = new FreeTextStopWordsRows(this);
			await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
			return rows;
		}

		#endregion
	}

	[ExcludeFromCodeCoverage]
	public abstract class FreeTextStopWordsRowIdx : FreeTextStopWordsRowIdxBase;

	[ExcludeFromCodeCoverage]
	public class IdxFreetextwordsId : FreeTextStopWordsRowIdx
	{
		#region Fields

		int _freetextwordsId;

		#endregion

		#region Public Methods

		/// <summary>
		/// Copies the searched key into the row's current key.
		/// </summary>
		public override void UpdateRow(TableRowBase baseRow) =>
			((FreeTextStopWordsRow) baseRow)._currentFreetextwordsId = _freetextwordsId;

		#endregion

		#region Properties

		/// <summary>
		/// Matches rows whose key equals the value given to the constructor.
		/// </summary>
		protected override Restriction InnerRestriction => TableInfo.FreetextwordsId.Equal(S.Parameter(_freetextwordsId));

		#endregion

		#region Constructors

		public IdxFreetextwordsId(int freetextwordsId) { _freetextwordsId = freetextwordsId; }

		#endregion
	}

	[ExcludeFromCodeCoverage]
	public sealed class CustomSearch : FreeTextStopWordsRowIdx
	{
		#region Fields

		Restriction _restriction;
		readonly OrderBy _orderBy;

		#endregion

		#region Constructors

		/// <summary>
		/// The order-by is created once, and callers add sort terms through the OrderBy property.
		/// </summary>
		public CustomSearch() { _orderBy = PrivateSelect.CreateOrderBy(); }

		#endregion

		#region Public Methods

		/// <summary>
		/// A custom search has no key to copy, so the row is left unchanged.
		/// </summary>
		public override void UpdateRow(TableRowBase row) { }

		/// <summary>
		/// The first restriction added becomes the whole restriction, and later ones are combined
		/// onto it. For example, a, then RestrictionOr b, then RestrictionAnd c builds (a Or b) And
		/// c.
		/// </summary>
		public void RestrictionAnd(Restriction rightHandSide)
		{
			if (_restriction == null)
			{
				_restriction = rightHandSide;
			}
			else
			{
				_restriction = _restriction.And(rightHandSide);
			}
		}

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

		#endregion

		#region Properties

		/// <summary>
		/// Null until a restriction is added or assigned through Restriction.
		/// </summary>
		protected override Restriction InnerRestriction => _restriction;

		protected override OrderBy InnerOrderBy => _orderBy;

		public Restriction Restriction
		{
			get => _restriction;
			set => _restriction = value;
		}

		public OrderBy OrderBy => _orderBy;

		#endregion
	}

	#endregion
}
