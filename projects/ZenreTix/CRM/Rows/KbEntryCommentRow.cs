/*
 * Maps one KbEntryComment record onto an object that keeps two copies of every column: persisted
 * values, as last read from or saved to the database, and current values that callers edit.
 * IsDirty compares the pairs, InnerFieldValuePairs turns them into insert or update parameters,
 * OnSavedAsync copies current into persisted after a successful insert or update, and Reset copies
 * persisted back into current. Rows come from a reader, from the primary-key index
 * IdxKbEntryCommentId, or from a CustomSearch whose restriction and ordering the caller builds.
 * The nested index classes create the row through ClassFactory, handing themselves to its
 * constructor, and then load it. KbEntryCommentRecordData is a separate plain holder with the same
 * columns and defaults.
 */
using System;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Plain field bag with the same columns as the row. Its defaults match the row's fields: -1
	/// for the id columns other than KbEntryCommentId, DateTime.MinValue for dates and empty
	/// strings for text, while KbEntryCommentId and PublishStatus start at 0.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class KbEntryCommentRecordData
	{
		public int KbEntryCommentId;
		public short PublishStatus;
		public int KbEntryId = (int)-1;
		public global::System.DateTime TimePosted = DateTime.MinValue;
		public string Author = string.Empty;
		public int CustomerId = (int)-1;
		public string Body = string.Empty;
		public int DbiAgentId = (int)-1;
		public string DbiKey = string.Empty;
		public global::System.DateTime DbiLastSyncronized = DateTime.MinValue;
		public global::System.DateTime DbiLastModified = DateTime.MinValue;
		public KbEntryCommentRecordData()
		{
		}
	}

	 [ExcludeFromCodeCoverage]
   public class KbEntryCommentRow : TableRowBase
   {

		#region Private data

		/// <summary>
		/// Set by the constructor and replaced in OnLoad by the table info passed to the load.
		/// Every FieldInfo used for parameters, validation and rights checks is taken from it.
		/// </summary>
		private ZenreTix.CRM.Data.KbEntryCommentTableInfo _tableInfo;

		/// <summary>
		/// Persisted values, as last loaded or saved. A _persistedKbEntryCommentId of 0 is the sole
		/// test behind IsNew.
		/// </summary>
		protected int _persistedKbEntryCommentId;
		protected int _persistedKbEntryId = (int)-1;
		protected DateTime _persistedTimePosted = DateTime.MinValue;
		protected short _persistedPublishStatus;
		protected string _persistedAuthor = string.Empty;
		protected int _persistedCustomerId = (int)-1;
		protected string _persistedBody = string.Empty;
		protected int _persistedDbiAgentId = (int)-1;
		protected string _persistedDbiKey = string.Empty;
		protected DateTime _persistedDbiLastSyncronized = DateTime.MinValue;
		protected DateTime _persistedDbiLastModified = DateTime.MinValue;

		/// <summary>
		/// Current values that callers edit. Any difference from the persisted copy makes the row
		/// dirty and, for an existing row, becomes an update parameter.
		/// </summary>
		protected int _currentKbEntryCommentId;
		protected int _currentKbEntryId = (int)-1;
		protected DateTime _currentTimePosted = DateTime.MinValue;
		protected short _currentPublishStatus;
		protected string _currentAuthor = string.Empty;
		protected int _currentCustomerId = (int)-1;
		protected string _currentBody = string.Empty;
		protected int _currentDbiAgentId = (int)-1;
		protected string _currentDbiKey = string.Empty;
		protected DateTime _currentDbiLastSyncronized = DateTime.MinValue;
		protected DateTime _currentDbiLastModified = DateTime.MinValue;
		#endregion

		#region Construction
		/// <summary>
		/// With an index, the row shares the index's table info, so the fields it reads match those
		/// the query used. Without one, it falls back to the shared KbEntryComment table info.
		/// </summary>
		protected internal KbEntryCommentRow(KbEntryCommentRowIdxBase idx) : base(idx)
		{
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetKbEntryCommentTableInfo();
		}

		/// <summary>
		/// Goes through ClassFactory because the constructor is protected internal. As constructed,
		/// the persisted id is 0, so the row reports IsNew until it is loaded or saved.
		/// </summary>
		public static KbEntryCommentRow CreateNew()
		{
			return (KbEntryCommentRow)ClassFactory.Create(typeof(KbEntryCommentRow));
		}

		/// <summary>
		/// A null KbEntryCommentId in the reader leaves the row unloaded, returning a new, empty
		/// row instead of loading values from that record.
		/// </summary>
		public static KbEntryCommentRow GetFromReader(SoDataReader reader, KbEntryCommentTableInfo tableInfo)
		{
			KbEntryCommentRow row = CreateNew();

			// To avoid exceptions on subitems
			if (reader[tableInfo.KbEntryCommentId] != null)
				row.Load(reader, tableInfo);

			return row;
		}
		/// <summary>
		/// The attribute asks the sync-method generator to produce a synchronous counterpart;
		/// GetFromCustomSearch further down is a hand-written one. Loading is delegated to the
		/// search itself.
		/// </summary>
		[Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
        public static async global::System.Threading.Tasks.Task<KbEntryCommentRow> GetFromCustomSearchAsync(CustomSearch query, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
          {return await query.ToKbEntryCommentRowAsync(cancellationToken);}


		/// <summary>
		/// Wraps the key in a primary-key index and lets the index create and load the row.
		/// </summary>
		public static async global::System.Threading.Tasks.Task<KbEntryCommentRow> GetFromIdxKbEntryCommentIdAsync(int kbEntryCommentId, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
		{
			IdxKbEntryCommentId idx = new IdxKbEntryCommentId(kbEntryCommentId);
			return await idx.ToKbEntryCommentRowAsync(cancellationToken);
		}


		#endregion

		#region Public properties

		/// <summary>
		/// Both properties return the same object; the second is the typed view used throughout
		/// this class.
		/// </summary>
		public override TableInfo TableInfo => _tableInfo;
		public KbEntryCommentTableInfo KbEntryCommentTableInfo => _tableInfo;
		#endregion
        /// <summary>
        /// Default values are filled in by RowDefaulter according to the given strategy.
        /// </summary>
        public override async global::System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
		  {await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);}


		#region Public methods
		/// <summary>
		/// Builds a debugging label from the flags, the current id and the non-empty text fields,
		/// in that order, each followed by ", ". For example, a loaded row with id 42 whose Author
		/// was changed to "x" while Body and DbiKey are empty yields "KbEntryComment [Dirty] (42)
		/// x, ".
		/// </summary>
		public override string ToString()
		{
			string s = "KbEntryComment ";
			if (IsNew)
			{
				s += "[New] ";
			}
			if (IsDirty)
			{
				s += "[Dirty] ";
			}
			s += "(" + KbEntryCommentId.ToString() + ") ";

			if (_currentAuthor != string.Empty) s += _currentAuthor + ", ";
			if (_currentBody != string.Empty) s += _currentBody + ", ";
			if (_currentDbiKey != string.Empty) s += _currentDbiKey + ", ";

			return s;
		}

		#endregion

		#region Protected properties

		/// <summary>
		/// Uses the current id, so after SetPrimaryKey the key value already names the newly
		/// assigned key.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue => S.Parameter((int)this._currentKbEntryCommentId);
		protected override FieldInfo InnerPrimaryKey => _tableInfo.KbEntryCommentId;
		/// <summary>
		/// Only the persisted id decides newness; none of the other columns matter.
		/// </summary>
		public override bool IsNew => (_persistedKbEntryCommentId == 0);


		/// <summary>
		/// Persisted id 0 makes the row new, and current id -1 differs from it, so the row is also
		/// dirty. The other persisted values are left as they were, but a new row sends all its
		/// current values anyway.
		/// </summary>
		public override void SetRowAsNew()
		{
			this._persistedKbEntryCommentId = 0;
			this._currentKbEntryCommentId = -1;
		}
		/// <summary>
		/// Dirtiness is derived entirely from comparing the eleven pairs; the property setters
		/// record nothing. Strings compare by value, so assigning an equal string does not make the
		/// row dirty.
		/// </summary>
		public override bool IsDirty => (
			(_currentKbEntryCommentId != _persistedKbEntryCommentId) ||
			(_currentKbEntryId != _persistedKbEntryId) ||
			(_currentTimePosted != _persistedTimePosted) ||
			(_currentPublishStatus != _persistedPublishStatus) ||
			(_currentAuthor != _persistedAuthor) ||
			(_currentCustomerId != _persistedCustomerId) ||
			(_currentBody != _persistedBody) ||
			(_currentDbiAgentId != _persistedDbiAgentId) ||
			(_currentDbiKey != _persistedDbiKey) ||
			(_currentDbiLastSyncronized != _persistedDbiLastSyncronized) ||
			(_currentDbiLastModified != _persistedDbiLastModified));
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			// For a new row every column is sent, including the current id. For an existing row
			// only the changed columns are sent: a loaded row where just Body was edited yields a
			// single Body parameter, and an unchanged row yields an empty collection. The second
			// argument used for PublishStatus is passed in both branches.
			get
			{
				// If this object has not been newly created, only the values that have changed should
				// be saved.  If this object is newly created, have_changed is ignored.

				ArgumentParameterCollection parameters = new ArgumentParameterCollection();

				if (IsNew)
				{
					parameters[_tableInfo.KbEntryCommentId] = S.Parameter(_currentKbEntryCommentId);
					parameters[_tableInfo.KbEntryId] = S.Parameter(_currentKbEntryId);
					parameters[_tableInfo.TimePosted] = S.Parameter(_currentTimePosted);
					parameters[_tableInfo.PublishStatus] = S.Parameter(_currentPublishStatus, true);
					parameters[_tableInfo.Author] = S.Parameter(_currentAuthor);
					parameters[_tableInfo.CustomerId] = S.Parameter(_currentCustomerId);
					parameters[_tableInfo.Body] = S.Parameter(_currentBody);
					parameters[_tableInfo.DbiAgentId] = S.Parameter(_currentDbiAgentId);
					parameters[_tableInfo.DbiKey] = S.Parameter(_currentDbiKey);
					parameters[_tableInfo.DbiLastSyncronized] = S.Parameter(_currentDbiLastSyncronized);
					parameters[_tableInfo.DbiLastModified] = S.Parameter(_currentDbiLastModified);
				}
				else
				{
					// The update identifies its row by the key from InnerPrimaryKeyValue, which
					// reads the current id. A changed key is therefore refused rather than sent as
					// an update.
					if (_currentKbEntryCommentId != _persistedKbEntryCommentId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. KbEntryComment.KbEntryCommentId) should be the same for an SQL UPDATE command!", true);
					if (_currentKbEntryId != _persistedKbEntryId)
						parameters[_tableInfo.KbEntryId] = S.Parameter(_currentKbEntryId);
					if (_currentTimePosted != _persistedTimePosted)
						parameters[_tableInfo.TimePosted] = S.Parameter(_currentTimePosted);
					if (_currentPublishStatus != _persistedPublishStatus)
						parameters[_tableInfo.PublishStatus] = S.Parameter(_currentPublishStatus, true);
					if (_currentAuthor != _persistedAuthor)
						parameters[_tableInfo.Author] = S.Parameter(_currentAuthor);
					if (_currentCustomerId != _persistedCustomerId)
						parameters[_tableInfo.CustomerId] = S.Parameter(_currentCustomerId);
					if (_currentBody != _persistedBody)
						parameters[_tableInfo.Body] = S.Parameter(_currentBody);
					if (_currentDbiAgentId != _persistedDbiAgentId)
						parameters[_tableInfo.DbiAgentId] = S.Parameter(_currentDbiAgentId);
					if (_currentDbiKey != _persistedDbiKey)
						parameters[_tableInfo.DbiKey] = S.Parameter(_currentDbiKey);
					if (_currentDbiLastSyncronized != _persistedDbiLastSyncronized)
						parameters[_tableInfo.DbiLastSyncronized] = S.Parameter(_currentDbiLastSyncronized);
					if (_currentDbiLastModified != _persistedDbiLastModified)
						parameters[_tableInfo.DbiLastModified] = S.Parameter(_currentDbiLastModified);
				}

				return parameters;
			}
		}

		#endregion

		#region Properties
		/// <summary>
		/// Read-only here. The current id changes only through SetPrimaryKey, SetRowAsNew, Reset,
		/// Validate and IdxKbEntryCommentId.UpdateRow.
		/// </summary>
		public virtual int KbEntryCommentId => this._currentKbEntryCommentId;


		/// <summary>
		/// Each setter here and below only assigns when the value differs and raises nothing;
		/// whether the row needs saving is worked out later by IsDirty.
		/// </summary>
		public virtual int KbEntryId
		{
			get => this._currentKbEntryId;
			set
			{
				if (this._currentKbEntryId != value)
				{
					this._currentKbEntryId = value;
				}
			}
		}

		public virtual DateTime TimePosted
		{
			get => this._currentTimePosted;
			set
			{
				if (this._currentTimePosted != value)
				{
					this._currentTimePosted = value;
				}
			}
		}

		public virtual short PublishStatus
		{
			get => this._currentPublishStatus;
			set
			{
				if (this._currentPublishStatus != value)
				{
					this._currentPublishStatus = value;
				}
			}
		}

		public virtual string Author
		{
			get => this._currentAuthor;
			set
			{
				if (this._currentAuthor != value)
				{
					this._currentAuthor = value;
				}
			}
		}

		public virtual int CustomerId
		{
			get => this._currentCustomerId;
			set
			{
				if (this._currentCustomerId != value)
				{
					this._currentCustomerId = value;
				}
			}
		}

		public virtual string Body
		{
			get => this._currentBody;
			set
			{
				if (this._currentBody != value)
				{
					this._currentBody = value;
				}
			}
		}

		public virtual int DbiAgentId
		{
			get => this._currentDbiAgentId;
			set
			{
				if (this._currentDbiAgentId != value)
				{
					this._currentDbiAgentId = value;
				}
			}
		}

		public virtual string DbiKey
		{
			get => this._currentDbiKey;
			set
			{
				if (this._currentDbiKey != value)
				{
					this._currentDbiKey = value;
				}
			}
		}

		public virtual DateTime DbiLastSyncronized
		{
			get => this._currentDbiLastSyncronized;
			set
			{
				if (this._currentDbiLastSyncronized != value)
				{
					this._currentDbiLastSyncronized = value;
				}
			}
		}

		public virtual DateTime DbiLastModified
		{
			get => this._currentDbiLastModified;
			set
			{
				if (this._currentDbiLastModified != value)
				{
					this._currentDbiLastModified = value;
				}
			}
		}
		#endregion

		#region Protected methods
		/// <summary>
		/// Discards unsaved edits by copying every persisted value back into the current one. After
		/// this, IsDirty is false.
		/// </summary>
		protected override void Reset()
		{
			_currentKbEntryCommentId = _persistedKbEntryCommentId;
			_currentKbEntryId = _persistedKbEntryId;
			_currentTimePosted = _persistedTimePosted;
			_currentPublishStatus = _persistedPublishStatus;
			_currentAuthor = _persistedAuthor;
			_currentCustomerId = _persistedCustomerId;
			_currentBody = _persistedBody;
			_currentDbiAgentId = _persistedDbiAgentId;
			_currentDbiKey = _persistedDbiKey;
			_currentDbiLastSyncronized = _persistedDbiLastSyncronized;
			_currentDbiLastModified = _persistedDbiLastModified;
		}


		/// <summary>
		/// Each column is unboxed with a direct cast into the persisted copy, so a null or
		/// differently typed value in any column makes the load throw. The call to Reset at the end
		/// makes the current copy match, so a freshly loaded row is not dirty.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			_tableInfo = (KbEntryCommentTableInfo)tableInfo;
			_persistedKbEntryCommentId = (int)reader[_tableInfo.KbEntryCommentId];
			_persistedKbEntryId = (int)reader[_tableInfo.KbEntryId];
			_persistedTimePosted = (global::System.DateTime)reader[_tableInfo.TimePosted];
			_persistedPublishStatus = (short)reader[_tableInfo.PublishStatus];
			_persistedAuthor = (string)reader[_tableInfo.Author];
			_persistedCustomerId = (int)reader[_tableInfo.CustomerId];
			_persistedBody = (string)reader[_tableInfo.Body];
			_persistedDbiAgentId = (int)reader[_tableInfo.DbiAgentId];
			_persistedDbiKey = (string)reader[_tableInfo.DbiKey];
			_persistedDbiLastSyncronized = (global::System.DateTime)reader[_tableInfo.DbiLastSyncronized];
			_persistedDbiLastModified = (global::System.DateTime)reader[_tableInfo.DbiLastModified];

			Reset();
		}

		/// <summary>
		/// Sets only the current id. The persisted id follows in OnSavedAsync after a successful
		/// insert, and only then does IsNew turn false.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			this._currentKbEntryCommentId = primaryKey;
		}
        /// <summary>
        /// Adds nothing of its own and forwards to the base save.
        /// </summary>
        protected override async global::System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);}

        /// <summary>
        /// Only a successful insert or update copies current into persisted; failures and other SQL
        /// types leave both copies as they were, so the row stays dirty. For example, a new row
        /// given key 17 through SetPrimaryKey and inserted ends with persisted id 17, so it is no
        /// longer new. The copy happens before the base call, so the base sees the saved state.
        /// </summary>
        protected override async global::System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
        {
			if (bSucceeded)
			{
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					_persistedKbEntryCommentId = _currentKbEntryCommentId;
					_persistedKbEntryId = _currentKbEntryId;
					_persistedTimePosted = _currentTimePosted;
					_persistedPublishStatus = _currentPublishStatus;
					_persistedAuthor = _currentAuthor;
					_persistedCustomerId = _currentCustomerId;
					_persistedBody = _currentBody;
					_persistedDbiAgentId = _currentDbiAgentId;
					_persistedDbiKey = _currentDbiKey;
					_persistedDbiLastSyncronized = _currentDbiLastSyncronized;
					_persistedDbiLastModified = _currentDbiLastModified;
				}
			}
			await base.OnSavedAsync(bSucceeded);}

		/// <summary>
		/// Each current field is passed by reference so the validator can replace its value.
		/// Persisted values are untouched, so any change the validator makes leaves the row dirty.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			rowValidator.ValidateField(ref _currentKbEntryCommentId, _tableInfo.KbEntryCommentId);
			rowValidator.ValidateField(ref _currentKbEntryId, _tableInfo.KbEntryId);
			rowValidator.ValidateField(ref _currentTimePosted, _tableInfo.TimePosted);
			rowValidator.ValidateField(ref _currentPublishStatus, _tableInfo.PublishStatus);
			rowValidator.ValidateField(ref _currentAuthor, _tableInfo.Author);
			rowValidator.ValidateField(ref _currentCustomerId, _tableInfo.CustomerId);
			rowValidator.ValidateField(ref _currentBody, _tableInfo.Body);
			rowValidator.ValidateField(ref _currentDbiAgentId, _tableInfo.DbiAgentId);
			rowValidator.ValidateField(ref _currentDbiKey, _tableInfo.DbiKey);
			rowValidator.ValidateField(ref _currentDbiLastSyncronized, _tableInfo.DbiLastSyncronized);
			rowValidator.ValidateField(ref _currentDbiLastModified, _tableInfo.DbiLastModified);
		}
		#endregion

		#region GetFieldValue

		/// <summary>
		/// Names are matched case-insensitively with underscores removed: "Kb_Entry_Id" and
		/// "KBENTRYID" both select KbEntryId, and "id" is an alias for the key. The getter returns
		/// the boxed current value, and an unknown name throws ArgumentException.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					case "kbentrycommentid":
						return KbEntryCommentId;
					case "kbentryid":
						return KbEntryId;
					case "timeposted":
						return TimePosted;
					case "publishstatus":
						return PublishStatus;
					case "author":
						return Author;
					case "customerid":
						return CustomerId;
					case "body":
						return Body;
					case "dbiagentid":
						return DbiAgentId;
					case "dbikey":
						return DbiKey;
					case "dbilastsyncronized":
						return DbiLastSyncronized;
					case "dbilastmodified":
						return DbiLastModified;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			// The key cannot be set by name. The other casts unbox, so the boxed value must be of
			// exactly the field's type: a boxed int given for "publishstatus" throws
			// InvalidCastException, because it cannot be unboxed as short.
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					case "kbentrycommentid":
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "kbentryid":
						KbEntryId = (int)value;
						break;
					case "timeposted":
						TimePosted = (DateTime)value;
						break;
					case "publishstatus":
						PublishStatus = (short)value;
						break;
					case "author":
						Author = (string)value;
						break;
					case "customerid":
						CustomerId = (int)value;
						break;
					case "body":
						Body = (string)value;
						break;
					case "dbiagentid":
						DbiAgentId = (int)value;
						break;
					case "dbikey":
						DbiKey = (string)value;
						break;
					case "dbilastsyncronized":
						DbiLastSyncronized = (DateTime)value;
						break;
					case "dbilastmodified":
						DbiLastModified = (DateTime)value;
						break;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}
		/// <summary>
		/// Uses the same name mapping, the same key refusal and the same exact-type unboxing as the
		/// indexer setter.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "id":
				case "kbentrycommentid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "kbentryid":
					KbEntryId = (int)value;
					break;
				case "timeposted":
					TimePosted = (DateTime)value;
					break;
				case "publishstatus":
					PublishStatus = (short)value;
					break;
				case "author":
					Author = (string)value;
					break;
				case "customerid":
					CustomerId = (int)value;
					break;
				case "body":
					Body = (string)value;
					break;
				case "dbiagentid":
					DbiAgentId = (int)value;
					break;
				case "dbikey":
					DbiKey = (string)value;
					break;
				case "dbilastsyncronized":
					DbiLastSyncronized = (DateTime)value;
					break;
				case "dbilastmodified":
					DbiLastModified = (DateTime)value;
					break;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// For a loaded row, the field must belong to this very TableInfo object; for a new row,
		/// IsSameTable is enough. A field of any other table gives null. A matched field returns
		/// its persisted value only when _sentries grants Read on it; otherwise it returns this
		/// class's default for that type (0, -1, DateTime.MinValue or an empty string).
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			bool thisTable = false;
			if (ReferenceEquals(field.Parent, this.TableInfo) && !IsNew)
			{
				thisTable = true;
			}
			if (field.Parent.IsSameTable(this.TableInfo) && IsNew)
			{
				thisTable = true;
			}
			if (thisTable)
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
						return _sentries.FieldRight(_tableInfo.KbEntryCommentId).CanDo(EFieldRight.Read) ? _persistedKbEntryCommentId : 0;
					case "kbentryid":
						return _sentries.FieldRight(_tableInfo.KbEntryId).CanDo(EFieldRight.Read) ? _persistedKbEntryId : -1;
					case "timeposted":
						return _sentries.FieldRight(_tableInfo.TimePosted).CanDo(EFieldRight.Read) ? _persistedTimePosted : DateTime.MinValue;
					case "publishstatus":
						return _sentries.FieldRight(_tableInfo.PublishStatus).CanDo(EFieldRight.Read) ? _persistedPublishStatus : (short)0;
					case "author":
						return _sentries.FieldRight(_tableInfo.Author).CanDo(EFieldRight.Read) ? _persistedAuthor : string.Empty;
					case "customerid":
						return _sentries.FieldRight(_tableInfo.CustomerId).CanDo(EFieldRight.Read) ? _persistedCustomerId : -1;
					case "body":
						return _sentries.FieldRight(_tableInfo.Body).CanDo(EFieldRight.Read) ? _persistedBody : string.Empty;
					case "dbiagentid":
						return _sentries.FieldRight(_tableInfo.DbiAgentId).CanDo(EFieldRight.Read) ? _persistedDbiAgentId : -1;
					case "dbikey":
						return _sentries.FieldRight(_tableInfo.DbiKey).CanDo(EFieldRight.Read) ? _persistedDbiKey : string.Empty;
					case "dbilastsyncronized":
						return _sentries.FieldRight(_tableInfo.DbiLastSyncronized).CanDo(EFieldRight.Read) ? _persistedDbiLastSyncronized : DateTime.MinValue;
					case "dbilastmodified":
						return _sentries.FieldRight(_tableInfo.DbiLastModified).CanDo(EFieldRight.Read) ? _persistedDbiLastModified : DateTime.MinValue;
					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			return null;
		}

		/// <summary>
		/// Uses the same table match as GetPersistedFieldValue and reports whether Read is granted.
		/// Unlike that method, an unmatched name or another table returns false instead of
		/// throwing.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			bool thisTable = false;
			if (ReferenceEquals(field.Parent, this.TableInfo) && !IsNew)
			{
				thisTable = true;
			}
			if (field.Parent.IsSameTable(this.TableInfo) && IsNew)
			{
				thisTable = true;
			}

			if (thisTable)
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
						return _sentries.FieldRight(_tableInfo.KbEntryCommentId).CanDo(EFieldRight.Read);
					case "kbentryid":
						return _sentries.FieldRight(_tableInfo.KbEntryId).CanDo(EFieldRight.Read);
					case "timeposted":
						return _sentries.FieldRight(_tableInfo.TimePosted).CanDo(EFieldRight.Read);
					case "publishstatus":
						return _sentries.FieldRight(_tableInfo.PublishStatus).CanDo(EFieldRight.Read);
					case "author":
						return _sentries.FieldRight(_tableInfo.Author).CanDo(EFieldRight.Read);
					case "customerid":
						return _sentries.FieldRight(_tableInfo.CustomerId).CanDo(EFieldRight.Read);
					case "body":
						return _sentries.FieldRight(_tableInfo.Body).CanDo(EFieldRight.Read);
					case "dbiagentid":
						return _sentries.FieldRight(_tableInfo.DbiAgentId).CanDo(EFieldRight.Read);
					case "dbikey":
						return _sentries.FieldRight(_tableInfo.DbiKey).CanDo(EFieldRight.Read);
					case "dbilastsyncronized":
						return _sentries.FieldRight(_tableInfo.DbiLastSyncronized).CanDo(EFieldRight.Read);
					case "dbilastmodified":
						return _sentries.FieldRight(_tableInfo.DbiLastModified).CanDo(EFieldRight.Read);
				}
			}
			return false;
		}

		#endregion
		#region GetFromCustomSearch
		/// <summary>
		/// Synchronous counterpart of GetFromCustomSearchAsync.
		/// </summary>
		public static KbEntryCommentRow GetFromCustomSearch(CustomSearch query)
		{
			return query.ToKbEntryCommentRow();
		}
		#endregion

		#region Idx

		/// <summary>
		/// Base of every lookup on the KbEntryComment table, bound to its shared table info. The
		/// implicit conversions run a synchronous load, so assigning an index to a
		/// KbEntryCommentRow or KbEntryCommentRows variable queries the database.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class KbEntryCommentRowIdxBase(): IdxBase<ZenreTix.CRM.Data.KbEntryCommentTableInfo>(TablesInfo.GetKbEntryCommentTableInfo())
		{
			public static implicit operator KbEntryCommentRow(KbEntryCommentRowIdxBase pThis)
			{
			    return pThis.ToKbEntryCommentRow();
			}

			public static implicit operator KbEntryCommentRows(KbEntryCommentRowIdxBase pThis)
			{
			    return pThis.ToKbEntryCommentRows();
			}

			[Obsolete("Use the inherited TableInfo property instead.")]
			public ZenreTix.CRM.Data.KbEntryCommentTableInfo KbEntryCommentTableInfo => TableInfo;
		/// <summary>
		/// A null handler is passed on to the overload below.
		/// </summary>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public async global::System.Threading.Tasks.Task<KbEntryCommentRow> ToKbEntryCommentRowAsync(global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) {
			return await ToKbEntryCommentRowAsync(null, cancellationToken);
		}
		/// <summary>
		/// The row is created with this index, so its constructor adopts the index's table info.
		/// The load then runs with the optional handler.
		/// </summary>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public async global::System.Threading.Tasks.Task<KbEntryCommentRow> ToKbEntryCommentRowAsync(ITableRowLoadHandler handler, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
		{
			KbEntryCommentRow row = (KbEntryCommentRow)ClassFactory.Create(typeof(KbEntryCommentRow), this);
			await row.RowLoadAsync(handler, cancellationToken);
			return row;
		}
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public async global::System.Threading.Tasks.Task<KbEntryCommentRows> ToKbEntryCommentRowsAsync(global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) {
			return await ToKbEntryCommentRowsAsync(null, cancellationToken);
		}
		/// <summary>
		/// The collection is built from this index and loaded with the optional handler factory.
		/// </summary>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public async global::System.Threading.Tasks.Task<KbEntryCommentRows> ToKbEntryCommentRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
		{
			KbEntryCommentRows rows = new KbEntryCommentRows(this);
			await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
			return rows;
		}
			/// <summary>
			/// The synchronous variants from here on follow the same steps as the async ones above.
			/// </summary>
			public KbEntryCommentRow ToKbEntryCommentRow() {
      return ToKbEntryCommentRow(null);
			}
			public KbEntryCommentRow ToKbEntryCommentRow(ITableRowLoadHandler handler)
			{
				KbEntryCommentRow row = (KbEntryCommentRow)ClassFactory.Create(typeof(KbEntryCommentRow), this);
				row.RowLoad(handler);
				return row;
			}
			public KbEntryCommentRows ToKbEntryCommentRows() {
      return ToKbEntryCommentRows(null);
			}
			public KbEntryCommentRows ToKbEntryCommentRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				KbEntryCommentRows rows = new KbEntryCommentRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}

		[ExcludeFromCodeCoverage]
		public abstract class KbEntryCommentRowIdx : KbEntryCommentRowIdxBase
		{
		}

		/// <summary>
		/// Looks up a row by its key through an equality restriction on KbEntryCommentId.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxKbEntryCommentId(int kbEntryCommentId) : KbEntryCommentRowIdx
		{
			private int _kbEntryCommentId = kbEntryCommentId;

			/// <summary>
			/// Writes the key into the row's current id only and leaves the persisted id alone. The
			/// cast requires the row to be a KbEntryCommentRow.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((KbEntryCommentRow)baseRow)._currentKbEntryCommentId = _kbEntryCommentId;
			}

			protected override Restriction InnerRestriction => TableInfo.KbEntryCommentId.Equal(S.Parameter(_kbEntryCommentId));
		}

		#endregion
		#region CustomSearch

		/// <summary>
		/// Free-form query whose restriction starts as null and whose ordering starts as a fresh
		/// OrderBy from PrivateSelect. UpdateRow does nothing, so no field of the loaded row is set
		/// from the search.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : KbEntryCommentRowIdx
		{
			private Restriction _restriction;
			private OrderBy      _orderBy;

			public CustomSearch()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			public override void UpdateRow(TableRowBase row)
			{
			}

			protected override Restriction InnerRestriction => _restriction;
			protected override OrderBy InnerOrderBy => _orderBy;

			public Restriction Restriction
			{
				set => _restriction = value;
				get => _restriction;
			}
			public OrderBy OrderBy => _orderBy;
			/// <summary>
			/// The first call adopts the given restriction; later calls wrap what is already there.
			/// For example, RestrictionAnd(a), then RestrictionOr(b), then RestrictionAnd(c) builds
			/// (a OR b) AND c, nesting from left to right.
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

			/// <summary>
			/// Works like RestrictionAnd but joins with Or. Mixing the two calls follows call
			/// order, not operator precedence.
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
		#endregion
	}
}
