using System;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// A representation of a row in the ReplyTemplateBody table in the database.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
	public class ReplyTemplateBodyRow
	: TableRowBase
	{
		//
		// Store persisted fieldvalues as fields for optimal performance.
		//
		private ReplyTemplateBodyTableInfo _tableInfo;
		protected int _persistedReplyTemplateBodyId;
		/// <summary>
		/// -1 is the initial value for an unset foreign id. The current value, the fallback in
		/// GetPersistedFieldValue and the record data all use it, and they must agree.
		/// </summary>
		protected int _persistedReplyTemplateId = -1;
		protected int _persistedLanguageId = -1;
		protected ReplyTemplateBodyFlags _persistedFlags;
		protected string _persistedBodyPlain = string.Empty;
		protected string _persistedBodyHtml = string.Empty;
		protected string _persistedSubject = string.Empty;
		protected string _persistedHeaders = string.Empty;
		protected string _persistedBodySms = string.Empty;
		#region Validation status fields
		//
		// Store fieldvalues as fields for optimal performance.
		//
		protected int _currentReplyTemplateBodyId;
		protected int _currentReplyTemplateId = -1;
		protected int _currentLanguageId = -1;
		protected ReplyTemplateBodyFlags _currentFlags;
		protected string _currentBodyPlain = string.Empty;
		protected string _currentBodyHtml = string.Empty;
		protected string _currentSubject = string.Empty;
		protected string _currentHeaders = string.Empty;
		protected string _currentBodySms = string.Empty;
		#endregion
		#region Constructor

		/// <summary>
		/// Use this constructor when creating a new row in the database.
		/// </summary>
		protected internal ReplyTemplateBodyRow(ReplyTemplateBodyRowIdxBase idx)
		: base(idx)
		{
			if (idx != null)
			{
				// The index passes in its own TableInfo so that its queries and this row use the
				// same table instance. The persisted-field checks that compare by instance depend
				// on that.
				_tableInfo = idx.TableInfo;
			}
			else
			{
				_tableInfo = TablesInfo.GetReplyTemplateBodyTableInfo();
			}
		}
		#endregion
		#region Static methods
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ReplyTemplateBodyRow"/> class.
		/// To ensure that the correct instance is returned in both people's code and
		/// in the factory-built methods belowe this method is hooked into the factory
		/// so that any call to the constructor is re-directed to this method. This way,
		/// this method or any subclass to this class will always be the one instantiated
		/// and executed.
		/// </summary>
		/// <returns></returns>
		public static ReplyTemplateBodyRow CreateNew()
		{
			// Creation goes through the factory so that a registered subclass is built instead of
			// this class. This is why the instance may be a subtype.
			return (ReplyTemplateBodyRow)ClassFactory.Create(typeof(ReplyTemplateBodyRow));
		}
		/// <summary>
		/// Use this factory method when instantiating a row from bundle data
		/// </summary>
		public static ReplyTemplateBodyRow GetFromReader(SoDataReader reader, ReplyTemplateBodyTableInfo tableInfo)
		{
			ReplyTemplateBodyRow row = CreateNew();
			// A null in the id column means the reader holds no row here, for example an outer
			// join with no match. The row is then returned unloaded and IsNew stays true.
			if (reader[tableInfo.ReplyTemplateBodyId] != null)
				row.Load(reader, tableInfo);
			return row;
		}
		[global::Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective=true)]
		public static async System.Threading.Tasks.Task<ReplyTemplateBodyRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
		{
			return await query.ToReplyTemplateBodyRowAsync(cancellationToken);
		}
		public static async System.Threading.Tasks.Task<ReplyTemplateBodyRow> GetFromIdxReplyTemplateBodyIdAsync(int replyTemplateBodyId, System.Threading.CancellationToken cancellationToken = default)
		{
			IdxReplyTemplateBodyId q = new IdxReplyTemplateBodyId(replyTemplateBodyId);
			return await q.ToReplyTemplateBodyRowAsync(cancellationToken);
		}
		#endregion
		#region TableInfo access
		public override TableInfo TableInfo
		{
			get { return _tableInfo; }
		}

		public ReplyTemplateBodyTableInfo ReplyTemplateBodyTableInfo
		{
			get { return _tableInfo; }
		}
		#endregion
		#region Determine row status
		/// <summary>
		/// Fills in default values (in code) of certain fields.
		/// </summary>
		/// <param name="strategy">Defaulter strategy</param>
		public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
		{	
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		} 

		public override string ToString()
		{
			string retString = "ReplyTemplateBody ";
			if (IsNew) { retString += "[New] ";}
			if (IsDirty) { retString += "[Dirty] ";}
			// Only non-empty text fields are added, each followed by ", ". A new unsaved row with
			// all texts empty prints as "ReplyTemplateBody [New] (0) ".
			retString += "(" + this.ReplyTemplateBodyId + ") "
				+ (_currentBodyPlain != String.Empty?_currentBodyPlain + ", ":"") + (_currentBodyHtml != String.Empty?_currentBodyHtml + ", ":"") + (_currentSubject != String.Empty?_currentSubject + ", ":"") + (_currentHeaders != String.Empty?_currentHeaders + ", ":"") + (_currentBodySms != String.Empty?_currentBodySms + ", ":"");
			return retString;
		}

		/// <summary>
		/// Save() needs this to construct the correct SQL statement.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			// The id is sent as a parameter so the key value goes to SQL as a parameter rather
			// than as literal text.
			get { return S.Parameter(Convert.ToInt32(_currentReplyTemplateBodyId)); }
		}

		/// <summary>
		/// Save() needs this to construct the correct SQL statement.
		/// </summary>
		protected override FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.ReplyTemplateBodyId; }
		}

		public override bool IsNew 
		{ 
			// A row counts as new exactly while the persisted id is 0. A fresh row starts at 0,
			// and OnLoad and OnSavedAsync are the only places that set it to a stored value.
			get { return (_persistedReplyTemplateBodyId==0); } 
		}

		public override void SetRowAsNew()
		{
			// With the persisted id at 0 and the current id at -1, the row is both new and dirty.
			// IsDirty then reports true even when no other field has been touched.
			_persistedReplyTemplateBodyId = 0;
			_currentReplyTemplateBodyId = -1;
		}

		public override bool IsDirty 
		{ 
			get 
			{
				return (
					_currentReplyTemplateBodyId != _persistedReplyTemplateBodyId || _currentReplyTemplateId != _persistedReplyTemplateId || _currentLanguageId != _persistedLanguageId || _currentFlags != _persistedFlags || _currentBodyPlain != _persistedBodyPlain || _currentBodyHtml != _persistedBodyHtml || _currentSubject != _persistedSubject || _currentHeaders != _persistedHeaders || _currentBodySms != _persistedBodySms		
					);
			} 
		}

		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				var valuePairs = new ArgumentParameterCollection();
				if (IsNew)
				{
					// An insert sends every column, including the current id, whatever the save
					// path does with it. On a row that was never loaded that id is 0, or -1 after
					// SetRowAsNew.
					valuePairs[_tableInfo.ReplyTemplateBodyId] = S.Parameter(_currentReplyTemplateBodyId);
					valuePairs[_tableInfo.ReplyTemplateId] = S.Parameter(_currentReplyTemplateId);
					valuePairs[_tableInfo.LanguageId] = S.Parameter(_currentLanguageId);
					// Flags goes out as a signed int, but OnLoad reads it back through uint. Both
					// casts must stay in step with the column type.
					valuePairs[_tableInfo.Flags] = S.Parameter((int)_currentFlags);
					valuePairs[_tableInfo.BodyPlain] = S.Parameter(_currentBodyPlain);
					valuePairs[_tableInfo.BodyHtml] = S.Parameter(_currentBodyHtml);
					valuePairs[_tableInfo.Subject] = S.Parameter(_currentSubject);
					valuePairs[_tableInfo.Headers] = S.Parameter(_currentHeaders);
					valuePairs[_tableInfo.BodySms] = S.Parameter(_currentBodySms);
				}
				else
				{
					// An UPDATE keys on the primary key, so an id that differs from the one loaded
					// would hit a different row or none at all. Only UpdateRow and SetPrimaryKey
					// write the current id, and this throws rather than send it.
					if (_currentReplyTemplateBodyId != _persistedReplyTemplateBodyId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. ReplyTemplateBody.ReplyTemplateBodyId) should be the same for an SQL UPDATE command!", true);
					// An update sends only the columns whose current value differs from the
					// persisted one. If the primary key is the only thing set, the collection
					// comes back empty.
					if (_currentReplyTemplateId != _persistedReplyTemplateId)
						valuePairs[_tableInfo.ReplyTemplateId] = S.Parameter(_currentReplyTemplateId);
					if (_currentLanguageId != _persistedLanguageId)
						valuePairs[_tableInfo.LanguageId] = S.Parameter(_currentLanguageId);
					if (_currentFlags != _persistedFlags)
						valuePairs[_tableInfo.Flags] = S.Parameter((int)_currentFlags);
					if (_currentBodyPlain != _persistedBodyPlain)
						valuePairs[_tableInfo.BodyPlain] = S.Parameter(_currentBodyPlain);
					if (_currentBodyHtml != _persistedBodyHtml)
						valuePairs[_tableInfo.BodyHtml] = S.Parameter(_currentBodyHtml);
					if (_currentSubject != _persistedSubject)
						valuePairs[_tableInfo.Subject] = S.Parameter(_currentSubject);
					if (_currentHeaders != _persistedHeaders)
						valuePairs[_tableInfo.Headers] = S.Parameter(_currentHeaders);
					if (_currentBodySms != _persistedBodySms)
						valuePairs[_tableInfo.BodySms] = S.Parameter(_currentBodySms);
				}
				return valuePairs;
			}
		}
		#endregion
		#region Get methods
		public virtual int ReplyTemplateBodyId
		{
			get { return _currentReplyTemplateBodyId; }
		}

		public virtual int ReplyTemplateId
		{
			get { return _currentReplyTemplateId; }
			set
			{
				// The setters only store the value and raise no change events. Dirtiness comes
				// from comparing with the persisted snapshot, so setting a field back to its old
				// value makes the row clean again.
				if (_currentReplyTemplateId!=value)
				{
					_currentReplyTemplateId = value;
				}
			}
		}

		public virtual int LanguageId
		{
			get { return _currentLanguageId; }
			set
			{
				if (_currentLanguageId!=value)
				{
					_currentLanguageId = value;
				}
			}
		}

		public virtual ReplyTemplateBodyFlags Flags
		{
			get { return _currentFlags; }
			set
			{
				if (_currentFlags!=value)
				{
					_currentFlags = value;
				}
			}
		}

		public virtual string BodyPlain
		{
			get { return _currentBodyPlain; }
			set
			{
				if (_currentBodyPlain!=value)
				{
					_currentBodyPlain = value;
				}
			}
		}

		public virtual string BodyHtml
		{
			get { return _currentBodyHtml; }
			set
			{
				if (_currentBodyHtml!=value)
				{
					_currentBodyHtml = value;
				}
			}
		}

		public virtual string Subject
		{
			get { return _currentSubject; }
			set
			{
				if (_currentSubject!=value)
				{
					_currentSubject = value;
				}
			}
		}

		public virtual string Headers
		{
			get { return _currentHeaders; }
			set
			{
				if (_currentHeaders!=value)
				{
					_currentHeaders = value;
				}
			}
		}

		public virtual string BodySms
		{
			get { return _currentBodySms; }
			set
			{
				if (_currentBodySms!=value)
				{
					_currentBodySms = value;
				}
			}
		}
		#endregion

		/// <summary>
		/// Get or set the value of a field in the row.
		/// Using get/set methods to access values are recommended because it is safer (type checking etc).
		/// If fieldName==null an exception is thrown.
		/// </summary>
		/// <param name="fieldName">Name of column, write "this['ReplyTemplateBody']" if you are unsure</param>
		public override object this[string fieldName]
		{
			get
			{
			   // The name is matched case-insensitively with underscores removed, so "Body_Html"
			   // and "BODYHTML" both work. A null name throws a NullReferenceException at this
			   // call.
			   switch (fieldName.ToLowerInvariant().Replace("_", ""))
			   {
					case "id":
			   		case "replytemplatebodyid":
						return this.ReplyTemplateBodyId;
					case "replytemplateid":
						return this.ReplyTemplateId;
					case "languageid":
						return this.LanguageId;
					case "flags":
						return this.Flags;
					case "bodyplain":
						return this.BodyPlain;
					case "bodyhtml":
						return this.BodyHtml;
					case "subject":
						return this.Subject;
					case "headers":
						return this.Headers;
					case "bodysms":
						return this.BodySms;
				}
				throw new ArgumentException("Unknown field: " + fieldName);
			}
			set
			{
			   switch (fieldName.ToLowerInvariant().Replace("_", ""))
			   {
					// The id cannot be set by name. Only UpdateRow, SetPrimaryKey and loading
					// write it.
					case "id":
			   		case "replytemplatebodyid":
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "replytemplateid":
						// The casts require the exact boxed type. A long or an int boxed for Flags
						// throws InvalidCastException, and a null value throws when the target is
						// an int.
						this.ReplyTemplateId = (int)value;
						break;
					case "languageid":
						this.LanguageId = (int)value;
						break;
					case "flags":
						this.Flags = (ReplyTemplateBodyFlags)value;
						break;
					case "bodyplain":
						this.BodyPlain = (string)value;
						break;
					case "bodyhtml":
						this.BodyHtml = (string)value;
						break;
					case "subject":
						this.Subject = (string)value;
						break;
					case "headers":
						this.Headers = (string)value;
						break;
					case "bodysms":
						this.BodySms = (string)value;
						break;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Set the value of a field in the row.
		/// Using get/set methods to access values are recommended because it is safer (type checking etc).
		/// If fieldName == null an exception is thrown.
		/// </summary>
		/// <param name="fieldName">Name of column, write "this['ReplyTemplateBody']" if you are unsure</param>
		/// <param name="value">The new value of the field</param>
		protected override void InternalSetValue(string fieldName, object value)
		{
			// This has the same name mapping and the same casting rules as the indexer setter, and
			// both must be kept in step when a column is added.
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
					case "id":
			   		case "replytemplatebodyid":
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "replytemplateid":
						this.ReplyTemplateId = (int)value;
						break;
					case "languageid":
						this.LanguageId = (int)value;
						break;
					case "flags":
						this.Flags = (ReplyTemplateBodyFlags)value;
						break;
					case "bodyplain":
						this.BodyPlain = (string)value;
						break;
					case "bodyhtml":
						this.BodyHtml = (string)value;
						break;
					case "subject":
						this.Subject = (string)value;
						break;
					case "headers":
						this.Headers = (string)value;
						break;
					case "bodysms":
						this.BodySms = (string)value;
						break;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

	/// <summary>
		/// Returns the persisted value of a field, or null if the field does not belong to this row.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
		   // The first branch needs the very same TableInfo instance once the row is persisted,
		   // while a new row accepts any field whose parent is the same table. A field from
		   // another table returns null here rather than throwing, but a known table with an
		   // unknown field name throws.
		   if ((field.Parent == TableInfo && IsNew==false) || (field.Parent.IsSameTable(TableInfo) && IsNew==true))
		   {
			   switch (field.Name.ToLowerInvariant().Replace("_", ""))
			   {
					case "id":
						// Each persisted value is gated by the read right for that field. Without
						// the right, the column's initial value is returned instead: 0 for the id,
						// -1 for the two foreign ids, no flags, or an empty string. A caller
						// cannot tell a hidden value from a real one that equals that default.
						return _sentries.FieldRight(_tableInfo.ReplyTemplateBodyId).CanDo(EFieldRight.Read) ? _persistedReplyTemplateBodyId : default(int); // returning with sentries
					case "replytemplateid":
						return _sentries.FieldRight(_tableInfo.ReplyTemplateId).CanDo(EFieldRight.Read) ? _persistedReplyTemplateId : -1; // returning with sentries
					case "languageid":
						return _sentries.FieldRight(_tableInfo.LanguageId).CanDo(EFieldRight.Read) ? _persistedLanguageId : -1; // returning with sentries
					case "flags":
						return _sentries.FieldRight(_tableInfo.Flags).CanDo(EFieldRight.Read) ? _persistedFlags : default(ReplyTemplateBodyFlags); // returning with sentries
					case "bodyplain":
						return _sentries.FieldRight(_tableInfo.BodyPlain).CanDo(EFieldRight.Read) ? _persistedBodyPlain : string.Empty; // returning with sentries
					case "bodyhtml":
						return _sentries.FieldRight(_tableInfo.BodyHtml).CanDo(EFieldRight.Read) ? _persistedBodyHtml : string.Empty; // returning with sentries
					case "subject":
						return _sentries.FieldRight(_tableInfo.Subject).CanDo(EFieldRight.Read) ? _persistedSubject : string.Empty; // returning with sentries
					case "headers":
						return _sentries.FieldRight(_tableInfo.Headers).CanDo(EFieldRight.Read) ? _persistedHeaders : string.Empty; // returning with sentries
					case "bodysms":
						return _sentries.FieldRight(_tableInfo.BodySms).CanDo(EFieldRight.Read) ? _persistedBodySms : string.Empty; // returning with sentries
					default:
						throw new ArgumentException("Unknown field: " + field.Name);
			   }
		   }
			return null;
		}

		/// <summary>
		/// Determines if the value of a field is known by the row. Value can be read with get/set methods if true.
		/// </summary>
		/// <param name="field">Field to test if value is known for</param>
		/// <returns>True if value is known, else false</returns>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
		   // The table and field-name rules here match GetPersistedFieldValue. Unlike that method,
		   // an unknown name returns false instead of throwing.
		   if ((field.Parent == TableInfo && IsNew==false) || (field.Parent.IsSameTable(TableInfo) && IsNew==true))
		   {
			   switch (field.Name.ToLowerInvariant().Replace("_", ""))
			   {
					case "id":
						return _sentries.FieldRight(_tableInfo.ReplyTemplateBodyId).CanDo(EFieldRight.Read); // returning with sentries
					case "replytemplateid":
						return _sentries.FieldRight(_tableInfo.ReplyTemplateId).CanDo(EFieldRight.Read); // returning with sentries
					case "languageid":
						return _sentries.FieldRight(_tableInfo.LanguageId).CanDo(EFieldRight.Read); // returning with sentries
					case "flags":
						return _sentries.FieldRight(_tableInfo.Flags).CanDo(EFieldRight.Read); // returning with sentries
					case "bodyplain":
						return _sentries.FieldRight(_tableInfo.BodyPlain).CanDo(EFieldRight.Read); // returning with sentries
					case "bodyhtml":
						return _sentries.FieldRight(_tableInfo.BodyHtml).CanDo(EFieldRight.Read); // returning with sentries
					case "subject":
						return _sentries.FieldRight(_tableInfo.Subject).CanDo(EFieldRight.Read); // returning with sentries
					case "headers":
						return _sentries.FieldRight(_tableInfo.Headers).CanDo(EFieldRight.Read); // returning with sentries
					case "bodysms":
						return _sentries.FieldRight(_tableInfo.BodySms).CanDo(EFieldRight.Read); // returning with sentries
				}
			}
			return false;
		}

		#region Reset, load and save methods
		/// <summary>
		/// Resets the current values in this row to the persisted ones. Any unsaved changes
		/// are lost after this operation.
		/// </summary>
		protected override void Reset()
		{
			_currentReplyTemplateBodyId = _persistedReplyTemplateBodyId;
			_currentReplyTemplateId = _persistedReplyTemplateId;
			_currentLanguageId = _persistedLanguageId;
			_currentFlags = _persistedFlags;
			_currentBodyPlain = _persistedBodyPlain;
			_currentBodyHtml = _persistedBodyHtml;
			_currentSubject = _persistedSubject;
			_currentHeaders = _persistedHeaders;
			_currentBodySms = _persistedBodySms;
		}

		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			_tableInfo = (ReplyTemplateBodyTableInfo)tableInfo;
						_persistedReplyTemplateBodyId = (int)reader[_tableInfo.ReplyTemplateBodyId];
			_persistedReplyTemplateId = (int)reader[_tableInfo.ReplyTemplateId];
			_persistedLanguageId = (int)reader[_tableInfo.LanguageId];
			// The reader value is unboxed as uint before the enum cast. Unboxing requires the
			// exact boxed type, so a column that comes back as int throws InvalidCastException
			// here.
			_persistedFlags = (ReplyTemplateBodyFlags)(uint)reader[_tableInfo.Flags];
			// A direct cast of a DBNull value throws, so every column is expected to be non-null
			// in storage.
			_persistedBodyPlain = (string)reader[_tableInfo.BodyPlain];
			_persistedBodyHtml = (string)reader[_tableInfo.BodyHtml];
			_persistedSubject = (string)reader[_tableInfo.Subject];
			_persistedHeaders = (string)reader[_tableInfo.Headers];
			_persistedBodySms = (string)reader[_tableInfo.BodySms];
			// Copying the persisted values into the current ones after loading leaves a freshly
			// loaded row with IsDirty false.
			this.Reset();
		}

		/// <summary>
		/// Sets the primary key of this row. Used when saving to the database to set the autoincremented
		/// value for new rows.
		/// </summary>
		/// <param name="primaryKey">Primary key</param>
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentReplyTemplateBodyId = primaryKey;
		}
		#endregion

		#region Save methods
		protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					// The persisted values are updated only after a successful insert or update. A
					// failed save keeps the old snapshot, so the row stays dirty and can be
					// retried. The current id copied here is the one SetPrimaryKey set when the
					// insert assigned a key.
					_persistedReplyTemplateBodyId = _currentReplyTemplateBodyId;
					_persistedReplyTemplateId = _currentReplyTemplateId;
					_persistedLanguageId = _currentLanguageId;
					_persistedFlags = _currentFlags;
					_persistedBodyPlain = _currentBodyPlain;
					_persistedBodyHtml = _currentBodyHtml;
					_persistedSubject = _currentSubject;
					_persistedHeaders = _currentHeaders;
					_persistedBodySms = _currentBodySms;
				}
			}
			// The base handler runs after the snapshot is updated, so code inside it already sees
			// the row as clean.
			await base.OnSavedAsync(bSucceeded);
		}

		#endregion

		/// <summary>
		/// Validate all fields in this row with the given row validator.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			// Each field is passed by ref, so the validator can replace the current value, for
			// instance with a corrected one. Doing so can make the row dirty.
			rowValidator.ValidateField(ref _currentReplyTemplateBodyId, _tableInfo.ReplyTemplateBodyId);
			rowValidator.ValidateField(ref _currentReplyTemplateId, _tableInfo.ReplyTemplateId);
			rowValidator.ValidateField(ref _currentLanguageId, _tableInfo.LanguageId);
			rowValidator.ValidateField(ref _currentFlags, _tableInfo.Flags);
			rowValidator.ValidateField(ref _currentBodyPlain, _tableInfo.BodyPlain);
			rowValidator.ValidateField(ref _currentBodyHtml, _tableInfo.BodyHtml);
			rowValidator.ValidateField(ref _currentSubject, _tableInfo.Subject);
			rowValidator.ValidateField(ref _currentHeaders, _tableInfo.Headers);
			rowValidator.ValidateField(ref _currentBodySms, _tableInfo.BodySms);
		}

		#region ReplyTemplateBodyRowIdxBase
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
		public abstract class ReplyTemplateBodyRowIdxBase
		: IdxBase<ReplyTemplateBodyTableInfo>
		{
			public static implicit operator ReplyTemplateBodyRow(ReplyTemplateBodyRowIdxBase pThis)
			{
			    return pThis.ToReplyTemplateBodyRow();
			}

			public static implicit operator ReplyTemplateBodyRows(ReplyTemplateBodyRowIdxBase pThis)
			{
			    return pThis.ToReplyTemplateBodyRows();
			}

			protected ReplyTemplateBodyRowIdxBase()
				: base(TablesInfo.GetReplyTemplateBodyTableInfo()) { }

			[Obsolete("Use the inherited TableInfo property instead.", false)]
			public ReplyTemplateBodyTableInfo ReplyTemplateBodyTableInfo { get { return TableInfo; } }
			[global::Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective=true)]
			public async System.Threading.Tasks.Task<ReplyTemplateBodyRow> ToReplyTemplateBodyRowAsync(System.Threading.CancellationToken cancellationToken = default)
			{
				return await ToReplyTemplateBodyRowAsync(handler:null, cancellationToken);
			}
			[global::Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective=true)]
			public async System.Threading.Tasks.Task<ReplyTemplateBodyRow> ToReplyTemplateBodyRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
			{
				// The factory gets this index so the new row is built with the same TableInfo.
				// RowLoad then runs this index's restriction to fill the row.
				var row = (ReplyTemplateBodyRow)ClassFactory.Create(typeof(ReplyTemplateBodyRow), this);
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}
			[global::Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective=true)]
			public async System.Threading.Tasks.Task<ReplyTemplateBodyRows> ToReplyTemplateBodyRowsAsync(System.Threading.CancellationToken cancellationToken = default)
			{
				return await ToReplyTemplateBodyRowsAsync(tableRowHandlerFactory:null, cancellationToken);
			}
			[global::Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective=true)]
			public async System.Threading.Tasks.Task<ReplyTemplateBodyRows> ToReplyTemplateBodyRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
			{
				var rows = new ReplyTemplateBodyRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}
			public ReplyTemplateBodyRow ToReplyTemplateBodyRow()
			{
				return ToReplyTemplateBodyRow((ITableRowLoadHandler)null);
			}
			public ReplyTemplateBodyRow ToReplyTemplateBodyRow(ITableRowLoadHandler handler)
			{
				var row = (ReplyTemplateBodyRow)ClassFactory.Create(typeof(ReplyTemplateBodyRow), this);
				row.RowLoad(handler);
				return row;
			}
			public ReplyTemplateBodyRows ToReplyTemplateBodyRows()
			{
				return ToReplyTemplateBodyRows((ITableRowLoadHandlerFactory)null);
			}
			public ReplyTemplateBodyRows ToReplyTemplateBodyRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				var rows = new ReplyTemplateBodyRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}
		#endregion

		#region ReplyTemplateBodyRowIdx
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
		public abstract class ReplyTemplateBodyRowIdx
		: ReplyTemplateBodyRowIdxBase
		{
		}
		#endregion

		#region IdxReplyTemplateBodyId
		/// <summary>
		/// Creates a custom row search object based on the ReplyTemplateBodyId primary key. This can be specified in a collection in a join.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
		public class IdxReplyTemplateBodyId
		: ReplyTemplateBodyRow.ReplyTemplateBodyRowIdx
		{
			private int _replyTemplateBodyId;

			/// <summary>
			/// Restriction can be specified in ReplyTemplateBodyId, ReplyTemplateBodyId
			/// </summary>
			/// <param name="replyTemplateBodyId">Primary key value</param>
			public IdxReplyTemplateBodyId(int replyTemplateBodyId)
			{
				_replyTemplateBodyId = replyTemplateBodyId;
			}

			/// <summary>
			/// Update a row in the database with current values
			/// </summary>
			/// <param name="baseRow">Row to update</param>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((ReplyTemplateBodyRow)baseRow)._currentReplyTemplateBodyId = _replyTemplateBodyId;
			}

			/// <summary>
			/// The restriction of the query
			/// </summary>
			protected override Restriction InnerRestriction
			{
				// The lookup restricts to exactly one primary key, so at most one row can match.
				get { return TableInfo.ReplyTemplateBodyId.Equal(S.Parameter(this._replyTemplateBodyId)); }
			}
		}
		#endregion
		#region CustomSearch
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
		public sealed class CustomSearch
		:
			ReplyTemplateBodyRow.ReplyTemplateBodyRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;


			public CustomSearch()
			{
				// The order-by is created up front and is only exposed for reading, so callers add
				// sort terms to it instead of replacing it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Method does nothing
			/// </summary>
			/// <param name="row">Not used</param>
			public override void UpdateRow(TableRowBase row) { }

			/// <summary>
			/// Query restriction
			/// </summary>
			protected override Restriction InnerRestriction { get { return _restriction; } }

			/// <summary>
			/// Query OrderBy
			/// </summary>
			protected override OrderBy InnerOrderBy { get { return _orderBy; } }

			/// <summary>
			/// The restriction of the query
			/// </summary>
			public Restriction Restriction { get { return _restriction; } set { _restriction = value; } }

			/// <summary>
			/// The query orderby 
			/// </summary>
			public OrderBy OrderBy { get { return _orderBy; } }

			/// <summary>
			/// Appends criteria to the restriction with an AND operator
			/// </summary>
			/// <param name="rightHandSide">The custom search row</param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first criterion becomes the whole restriction. Later ones are combined with
				// the existing tree, so mixing And and Or calls groups the terms by the order of
				// the calls. A search with no restriction passes null to the query.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Appends criteria to the restriction with an OR operator
			/// </summary>
			/// <param name="rightHandSide">The custom search row</param>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
		#endregion

		/// <summary>
		/// Convert the custom search query to a ReplyTemplateBodyRow.
		/// </summary>
		public static ReplyTemplateBodyRow GetFromCustomSearch(CustomSearch query)
		{
			return query.ToReplyTemplateBodyRow();
		}
	}

	#region RecordData
	/// <summary>
	/// A simple object with fields as public variables.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
	public class ReplyTemplateBodyRecordData
	{
		// Primary keys
		public int ReplyTemplateBodyId;
		// Fields
		public int ReplyTemplateId = -1;
		public int LanguageId = -1;
		public ReplyTemplateBodyFlags Flags;
		public string BodyPlain = string.Empty;
		public string BodyHtml = string.Empty;
		public string Subject = string.Empty;
		public string Headers = string.Empty;
		public string BodySms = string.Empty;
	}
	#endregion

}
