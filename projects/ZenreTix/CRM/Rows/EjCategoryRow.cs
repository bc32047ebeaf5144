/*
 * Represents one EjCategory table row as two copies of every column: the persisted copy holds the
 * values last loaded or saved, and the current copy holds pending edits. OnLoad fills the
 * persisted fields from a SoDataReader and then calls Reset, which copies them into the current
 * ones. Properties and the string indexer edit only the current copy. IsDirty and
 * InnerFieldValuePairs compare the two copies to decide what to write, and OnSavedAsync copies
 * current back to persisted after a successful insert or update. Columns whose names start with
 * "x_" go to an ExtraFieldsHelper that follows the same load, reset, save and validate steps.
 * Nested index classes build a restriction and load one row or a row collection through
 * ClassFactory.
 */
using System;
using System.Threading.Tasks;
using System.Threading;
using System.Diagnostics.CodeAnalysis;
using Zomp.SyncMethodGenerator;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Parameters;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Util;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows 
{
	#region class EjCategoryRow
	/// <summary>Table type: EjCategory</summary>
	[ExcludeFromCodeCoverage]
	public partial class EjCategoryRow: TableRowBase, IExtraFieldsHelper
	{
		/// <summary>
		/// Set in the constructor and replaced in OnLoad by the table info the reader was read
		/// with, so field lookups later use that same instance.
		/// </summary>
		private EjCategoryTableInfo _tableInfo;
		/// <summary>
		/// Handles every "x_" field; each lifecycle step below (load, reset, dirty check, save,
		/// validate, defaults) also calls into it.
		/// </summary>
		private ExtraFieldsHelper _extraFields;

		/// <summary>
		/// Values as last read from or written to the database. The primary key here also decides
		/// IsNew: 0 means the row has never been stored.
		/// </summary>
		protected Int32 _persistedEjCategoryId;
		protected Int32 _persistedCategoryMaster;
		protected TicketCategoryFlags _persistedFlags;
		protected TicketCategoryDelegateMethod _persistedDelegateMethod;
		protected Int32 _persistedDelegateCounter;
		protected Int32 _persistedClosingStatus;
		protected Int32 _persistedMsgClosingStatus;

		/// <summary>
		/// Working values changed by the property setters. They match the persisted copy after
		/// Reset, OnLoad or a successful save.
		/// </summary>
		protected Int32 _currentEjCategoryId;
		protected Int32 _currentCategoryMaster;
		protected TicketCategoryFlags _currentFlags;
		protected TicketCategoryDelegateMethod _currentDelegateMethod;
		protected Int32 _currentDelegateCounter;
		protected Int32 _currentClosingStatus;
		protected Int32 _currentMsgClosingStatus;

		public ExtraFieldsHelper GetExtraFieldsHelper()
		{
			return _extraFields;
		}

		/// <summary>
		/// Looks up a column by name without regard to case or underscores. For example,
		/// "Parent_Id" becomes "parent_id" and then "parentid", which maps to ParentId; "X_Foo" is
		/// passed to the extra fields with its original spelling.
		/// </summary>
		public override Object this[string fieldName]
		{
			get
			{
				string idx = fieldName.ToLowerInvariant();

				// This check is done before underscores are stripped, so extra-field names keep
				// their "x_" prefix.
				if (idx.StartsWith("x_"))
				{
					return _extraFields.GetValue(fieldName);
				}

				switch (idx.Replace("_", "") )
				{
					// Any name that is neither a known column nor an "x_" field throws, instead of
					// returning null.
					default: throw new ArgumentException("Unknown field: " + fieldName);

					case "id":
					case "ejcategoryid": return EjCategoryId;
					case "parentid": return ParentId;
					case "name": return Name;
					case "categorymaster": return CategoryMaster;
					case "fullname": return Fullname;
					case "flags": return Flags;
					case "delegatemethod": return DelegateMethod;
					case "delegatecounter": return DelegateCounter;
					case "externalname": return ExternalName;
					case "assignmentlag": return AssignmentLag;
					case "replytemplate": return ReplyTemplate;
					case "notificationemail": return NotificationEmail;
					case "closingstatus": return ClosingStatus;
					case "msgclosingstatus": return MsgClosingStatus;
				}
			}
			// Values are unboxed with direct casts, so a boxed value of another numeric type (for
			// example a long for ParentId) throws InvalidCastException rather than being
			// converted.
			set
			{
				string idx = fieldName.ToLowerInvariant();

				if (idx.StartsWith("x_"))
				{
					_extraFields.SetValue(fieldName, value);
					return;
				}

				switch (idx.Replace("_", "") )
				{
					default: throw new ArgumentException("Unknown field: " + fieldName);

					case "id":
					// The key is read-only here; it is set only through SetPrimaryKey or an
					// index's UpdateRow.
					case "ejcategoryid": throw new SoException("It is not possible assign a value to the primary key.", true);
					case "parentid": ParentId = (Int32) value; return;
					case "name": Name = (String) value; return;
					case "categorymaster": CategoryMaster = (Int32) value; return;
					case "fullname": Fullname = (String) value; return;
					case "flags": Flags = (TicketCategoryFlags) value; return;
					case "delegatemethod": DelegateMethod = (TicketCategoryDelegateMethod) value; return;
					case "delegatecounter": DelegateCounter = (Int32) value; return;
					case "externalname": ExternalName = (String) value; return;
					case "assignmentlag": AssignmentLag = (Int32) value; return;
					case "replytemplate": ReplyTemplate = (Int32) value; return;
					case "notificationemail": NotificationEmail = (String) value; return;
					case "closingstatus": ClosingStatus = (Int32) value; return;
					case "msgclosingstatus": MsgClosingStatus = (Int32) value; return;
				}
			}
		}
		/// <summary>
		/// Applies the same name mapping and the same casts as the indexer setter, including the
		/// refusal to set the primary key, so the two must be kept in step when columns change.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			string idx1 = fieldName.ToLowerInvariant();

			if (idx1.StartsWith("x_"))
			{
				_extraFields.SetValue(fieldName, value);
				return;
			}

			switch (idx1.Replace("_", "") )
			{
					default: throw new ArgumentException("Unknown field: " + fieldName);

					case "id":
					case "ejcategoryid": throw new SoException("It is not possible assign a value to the primary key.", true);
					case "parentid": ParentId = (Int32) value; return;
					case "name": Name = (String) value; return;
					case "categorymaster": CategoryMaster = (Int32) value; return;
					case "fullname": Fullname = (String) value; return;
					case "flags": Flags = (TicketCategoryFlags) value; return;
					case "delegatemethod": DelegateMethod = (TicketCategoryDelegateMethod) value; return;
					case "delegatecounter": DelegateCounter = (Int32) value; return;
					case "externalname": ExternalName = (String) value; return;
					case "assignmentlag": AssignmentLag = (Int32) value; return;
					case "replytemplate": ReplyTemplate = (Int32) value; return;
					case "notificationemail": NotificationEmail = (String) value; return;
					case "closingstatus": ClosingStatus = (Int32) value; return;
					case "msgclosingstatus": MsgClosingStatus = (Int32) value; return;
			}
		}

		/// <summary>
		/// Returns the stored (not edited) value of a column, or null when the field belongs to
		/// another table. If the caller lacks read rights on a column, a placeholder is returned
		/// instead: 0 for most numbers, -1 for ParentId, AssignmentLag and ReplyTemplate, and an
		/// empty string for text. These match each field's initial value.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// A loaded row matches its own table info by reference. A new row only needs
			// IsSameTable to match.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				string idx = field.Name.ToLowerInvariant();

				if (idx.StartsWith("x_"))
				{
					return _extraFields.GetPersistedFieldValue(field);
				}

				switch (idx.Replace("_", "") )
				{
					default: throw new ArgumentException("Unknown field: " + field.Name);

					case "id": return (_sentries.FieldRight(_tableInfo.EjCategoryId).CanDo(EFieldRight.Read) == true ? _persistedEjCategoryId : 0);
					case "parentid": return (_sentries.FieldRight(_tableInfo.ParentId).CanDo(EFieldRight.Read) == true ? _persistedParentId : -1);
					case "name": return (_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) == false) ? string.Empty : _persistedName;
					case "categorymaster": return (_sentries.FieldRight(_tableInfo.CategoryMaster).CanDo(EFieldRight.Read) == true ? _persistedCategoryMaster : 0);
					case "fullname": return (_sentries.FieldRight(_tableInfo.Fullname).CanDo(EFieldRight.Read) == false) ? string.Empty : _persistedFullname;
					case "flags": return (_sentries.FieldRight(_tableInfo.Flags).CanDo(EFieldRight.Read) == true ? _persistedFlags : 0);
					case "delegatemethod": return (_sentries.FieldRight(_tableInfo.DelegateMethod).CanDo(EFieldRight.Read) == true ? _persistedDelegateMethod : 0);
					case "delegatecounter": return (_sentries.FieldRight(_tableInfo.DelegateCounter).CanDo(EFieldRight.Read) == true ? _persistedDelegateCounter : 0);
					case "externalname": return (_sentries.FieldRight(_tableInfo.ExternalName).CanDo(EFieldRight.Read) == false) ? string.Empty : _persistedExternalName;
					case "assignmentlag": return (_sentries.FieldRight(_tableInfo.AssignmentLag).CanDo(EFieldRight.Read) == true ? _persistedAssignmentLag : -1);
					case "replytemplate": return (_sentries.FieldRight(_tableInfo.ReplyTemplate).CanDo(EFieldRight.Read) == true ? _persistedReplyTemplate : -1);
					case "notificationemail": return (_sentries.FieldRight(_tableInfo.NotificationEmail).CanDo(EFieldRight.Read) == false) ? string.Empty : _persistedNotificationEmail;
					case "closingstatus": return (_sentries.FieldRight(_tableInfo.ClosingStatus).CanDo(EFieldRight.Read) == true ? _persistedClosingStatus : 0);
					case "msgclosingstatus": return (_sentries.FieldRight(_tableInfo.MsgClosingStatus).CanDo(EFieldRight.Read) == true ? _persistedMsgClosingStatus : 0);
				}
			}
			return null;
		}
		/// <summary>
		/// Reports whether GetPersistedFieldValue would give the real stored value: true only when
		/// the caller may read the column. Unlike GetPersistedFieldValue, an unknown name or
		/// another table's field gives false here instead of an exception.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				string idx = field.Name.ToLowerInvariant();

				if (idx.StartsWith("x_"))
				{
					return _extraFields.IsPersistedFieldValueKnown(field);
				}

				switch (idx.Replace("_", "") )
				{
					default: break;
					case "id": return _sentries.FieldRight(_tableInfo.EjCategoryId).CanDo(EFieldRight.Read);
					case "parentid": return _sentries.FieldRight(_tableInfo.ParentId).CanDo(EFieldRight.Read);
					case "name": return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
					case "categorymaster": return _sentries.FieldRight(_tableInfo.CategoryMaster).CanDo(EFieldRight.Read);
					case "fullname": return _sentries.FieldRight(_tableInfo.Fullname).CanDo(EFieldRight.Read);
					case "flags": return _sentries.FieldRight(_tableInfo.Flags).CanDo(EFieldRight.Read);
					case "delegatemethod": return _sentries.FieldRight(_tableInfo.DelegateMethod).CanDo(EFieldRight.Read);
					case "delegatecounter": return _sentries.FieldRight(_tableInfo.DelegateCounter).CanDo(EFieldRight.Read);
					case "externalname": return _sentries.FieldRight(_tableInfo.ExternalName).CanDo(EFieldRight.Read);
					case "assignmentlag": return _sentries.FieldRight(_tableInfo.AssignmentLag).CanDo(EFieldRight.Read);
					case "replytemplate": return _sentries.FieldRight(_tableInfo.ReplyTemplate).CanDo(EFieldRight.Read);
					case "notificationemail": return _sentries.FieldRight(_tableInfo.NotificationEmail).CanDo(EFieldRight.Read);
					case "closingstatus": return _sentries.FieldRight(_tableInfo.ClosingStatus).CanDo(EFieldRight.Read);
					case "msgclosingstatus": return _sentries.FieldRight(_tableInfo.MsgClosingStatus).CanDo(EFieldRight.Read);
				}
			}
			return false;
		}
		/// <summary>
		/// Initial values for a new row. Both copies start the same, so a fresh row is not dirty
		/// and ToString skips its empty strings.
		/// </summary>
		protected Int32 _persistedParentId = -1;
		protected string _persistedName = string.Empty;
		protected string _persistedFullname = string.Empty;
		protected string _persistedExternalName = string.Empty;
		protected Int32 _persistedAssignmentLag = -1;
		protected Int32 _persistedReplyTemplate = -1;
		protected string _persistedNotificationEmail = string.Empty;

		protected Int32 _currentParentId = -1;
		protected string _currentName = string.Empty;
		protected string _currentFullname = string.Empty;
		protected string _currentExternalName = string.Empty;
		protected Int32 _currentAssignmentLag = -1;
		protected Int32 _currentReplyTemplate = -1;
		protected string _currentNotificationEmail = string.Empty;

		/// <summary>
		/// When idx is null the default EjCategory table info is used; otherwise the index's table
		/// info is used, so loaded rows share it.
		/// </summary>
		internal protected EjCategoryRow(EjCategoryRow.EjCategoryRowIdxBase idx): base(idx)
		{
			_tableInfo = (idx != null ? idx.TableInfo : TablesInfo.GetEjCategoryTableInfo());
			_extraFields = new ExtraFieldsHelper(this);
		}

		/// <summary>
		/// You should always use this static function to create new rows.
		/// This will make sure that you are using the correct feature plugin.
		/// </summary>
		/// <returns>a new EjCategoryRow instance.</returns>
		public static new EjCategoryRow CreateNew()
		{
			// Construction goes through ClassFactory, so a registered subclass can be returned in
			// place of this type.
			return ClassFactory.Create<EjCategoryRow>();
		}

		/// <returns>a new EjCategoryRow instance loaded with the currently available fields of EjCategory from a SoDataReader.</returns>
		public static EjCategoryRow GetFromReader(SoDataReader reader, EjCategoryTableInfo tableInfo)
		{
			var row = CreateNew();
			// When the key column is null in the reader (for example when nothing was joined), the
			// row is returned blank and unloaded instead of failing on the casts in OnLoad.
			if (reader[tableInfo.EjCategoryId] != null) row.Load(reader, tableInfo);
			return row;
		}

		[CreateSyncVersion(OmitNullableDirective = true)]
		/// <summary>
		/// Executes the specified query and returns a <see cref="EjCategoryRow"/>.
		/// </summary>
		public static async Task<EjCategoryRow> GetFromCustomSearchAsync(EjCategoryRow.CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
		{
			// Loads a single row using the query's restriction and order; see ToEjCategoryRowAsync
			// in the index base.
			return await query.ToEjCategoryRowAsync(cancellationToken);
		}
		
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<EjCategoryRow> GetFromIdxEjCategoryIdAsync(Int32 ejCategoryId, CancellationToken cancellationToken = default(CancellationToken))
		{
			// The index both restricts the select to this key and, through UpdateRow, writes the
			// key into the row it loads.
			EjCategoryRow.IdxEjCategoryId idx = new EjCategoryRow.IdxEjCategoryId(ejCategoryId);
			return await idx.ToEjCategoryRowAsync(cancellationToken);
		}

		
		public override TableInfo TableInfo
		{
			get { return _tableInfo; }
		}

		public EjCategoryTableInfo EjCategoryTableInfo
		{
			get { return _tableInfo; }
		}
		/// <summary>
		/// Column defaults are applied first, then the extra fields get the same strategy.
		/// </summary>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
			_extraFields.SetDefaults(strategy);
		}

		/// <summary>
		/// Builds a debug label from state flags, the key and each non-empty text column. For
		/// example, a loaded row with key 7, Name "Sales" and Fullname "Sales" gives "EjCategory
		/// (7) Sales, Sales, " followed by the extra-field text.
		/// </summary>
		public override string ToString()
		{
			string strValue = "EjCategory ";
			if (IsNew) strValue += "[New] ";
			if (IsDirty) strValue += "[Dirty] ";
			strValue += "(" + EjCategoryId.ToString() + ") ";
		if (_currentName != string.Empty) strValue += _currentName + ", ";
		if (_currentFullname != string.Empty) strValue += _currentFullname + ", ";
		if (_currentExternalName != string.Empty) strValue += _currentExternalName + ", ";
		if (_currentNotificationEmail != string.Empty) strValue += _currentNotificationEmail + ", ";

			strValue += _extraFields.ToString();
			return strValue;
		}
		/// <summary>
		/// Uses the current key, which SetPrimaryKey or an index may have set before it was ever
		/// persisted.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{				return S.Parameter(Convert.ToInt32(_currentEjCategoryId));
			 }
		}
		protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.EjCategoryId; }
		}
		
		/// <summary>
		/// Depends only on the persisted key, so changing the current key does not make the row
		/// new.
		/// </summary>
		public override bool IsNew
		{
			get { return _persistedEjCategoryId == 0; }
		}

		/// <summary>
		/// This should normally not be used. There is no need to clear the primary key. The key will just be overwritten when the row is saved.
		/// Be aware that clearing the key will break all cross row object references.
		/// </summary>
		public override void SetRowAsNew()
		{
			// Persisted 0 makes IsNew true. Current -1 then differs from it, so IsDirty is true as
			// well, and the next save takes the insert branch of InnerFieldValuePairs.
			_persistedEjCategoryId = 0;
			_currentEjCategoryId = -1;
		}

		/// <summary>
		/// True when any current column differs from its persisted value, or when the extra fields
		/// report a change. Text columns are compared by value.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
			 return
			 	!(_currentEjCategoryId == _persistedEjCategoryId && _currentParentId == _persistedParentId && _currentName == _persistedName && _currentCategoryMaster == _persistedCategoryMaster && _currentFullname == _persistedFullname && _currentFlags == _persistedFlags && _currentDelegateMethod == _persistedDelegateMethod && _currentDelegateCounter == _persistedDelegateCounter && _currentExternalName == _persistedExternalName && _currentAssignmentLag == _persistedAssignmentLag && _currentReplyTemplate == _persistedReplyTemplate && _currentNotificationEmail == _persistedNotificationEmail && _currentClosingStatus == _persistedClosingStatus && _currentMsgClosingStatus == _persistedMsgClosingStatus)
			 	 || _extraFields.IsDirty();
			}
		}
		/// <summary>
		/// Builds the column/value list for the next write. A new row sends every column, including
		/// the current key. An existing row sends only the changed columns; for example, if only
		/// Name changed, only Name is added, followed by any extra-field pairs.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection parameters = new ArgumentParameterCollection();
				if (IsNew)
				{
					parameters[_tableInfo.EjCategoryId] = S.Parameter(_currentEjCategoryId);
					parameters[_tableInfo.ParentId] = S.Parameter(_currentParentId);
					parameters[_tableInfo.Name] = S.Parameter(_currentName);
					parameters[_tableInfo.CategoryMaster] = S.Parameter(_currentCategoryMaster);
					parameters[_tableInfo.Fullname] = S.Parameter(_currentFullname);
					// Flags is written as int, while OnLoad reads it back as uint.
					parameters[_tableInfo.Flags] = S.Parameter((int) _currentFlags);
					// DelegateMethod is stored as a 16-bit column, matching the Int16 unboxing in
					// OnLoad.
					parameters[_tableInfo.DelegateMethod] = S.Parameter((Int16) (int) _currentDelegateMethod, true);
					parameters[_tableInfo.DelegateCounter] = S.Parameter(_currentDelegateCounter);
					parameters[_tableInfo.ExternalName] = S.Parameter(_currentExternalName);
					parameters[_tableInfo.AssignmentLag] = S.Parameter(_currentAssignmentLag);
					parameters[_tableInfo.ReplyTemplate] = S.Parameter(_currentReplyTemplate);
					parameters[_tableInfo.NotificationEmail] = S.Parameter(_currentNotificationEmail);
					parameters[_tableInfo.ClosingStatus] = S.Parameter(_currentClosingStatus);
					parameters[_tableInfo.MsgClosingStatus] = S.Parameter(_currentMsgClosingStatus);
				}
				else
				{
					// An update locates the row by its key, so a changed current key cannot be
					// written this way; use SetRowAsNew to insert a copy instead.
					if (_currentEjCategoryId != _persistedEjCategoryId) throw new SoIllegalOperationException("The persisted and current primary key (e.g. EjCategory.EjCategoryId) should be the same for an SQL UPDATE command!", true);
					if (_currentParentId != _persistedParentId) parameters[_tableInfo.ParentId] = S.Parameter(_currentParentId);
					if (_currentName != _persistedName) parameters[_tableInfo.Name] = S.Parameter(_currentName);
					if (_currentCategoryMaster != _persistedCategoryMaster) parameters[_tableInfo.CategoryMaster] = S.Parameter(_currentCategoryMaster);
					if (_currentFullname != _persistedFullname) parameters[_tableInfo.Fullname] = S.Parameter(_currentFullname);
					if (_currentFlags != _persistedFlags) parameters[_tableInfo.Flags] = S.Parameter((int) _currentFlags);
					if (_currentDelegateMethod != _persistedDelegateMethod) parameters[_tableInfo.DelegateMethod] = S.Parameter((Int16) (int) _currentDelegateMethod, true);
					if (_currentDelegateCounter != _persistedDelegateCounter) parameters[_tableInfo.DelegateCounter] = S.Parameter(_currentDelegateCounter);
					if (_currentExternalName != _persistedExternalName) parameters[_tableInfo.ExternalName] = S.Parameter(_currentExternalName);
					if (_currentAssignmentLag != _persistedAssignmentLag) parameters[_tableInfo.AssignmentLag] = S.Parameter(_currentAssignmentLag);
					if (_currentReplyTemplate != _persistedReplyTemplate) parameters[_tableInfo.ReplyTemplate] = S.Parameter(_currentReplyTemplate);
					if (_currentNotificationEmail != _persistedNotificationEmail) parameters[_tableInfo.NotificationEmail] = S.Parameter(_currentNotificationEmail);
					if (_currentClosingStatus != _persistedClosingStatus) parameters[_tableInfo.ClosingStatus] = S.Parameter(_currentClosingStatus);
					if (_currentMsgClosingStatus != _persistedMsgClosingStatus) parameters[_tableInfo.MsgClosingStatus] = S.Parameter(_currentMsgClosingStatus);
				}
				// Extra-field pairs are added after the table's own columns in both the insert and
				// update cases.
				_extraFields.AddInnerFieldValuePairs(parameters);
				return parameters;
			}
		}

		/// <summary>Primary Key</summary>
		public virtual Int32 EjCategoryId
		{
			// There is no setter; the key changes only through SetPrimaryKey, an index's UpdateRow
			// or Reset.
			get { return _currentEjCategoryId; }
		}

		/// <summary>
		/// Each setter below assigns only when the value differs. None of them marks the row dirty
		/// directly; IsDirty is worked out by comparison.
		/// </summary>
		public virtual Int32 ParentId
		{
			get { return _currentParentId; }
			set
			{
				if (_currentParentId != value)
				{
					_currentParentId = value;
				}
			}
		}

		public virtual String Name
		{
			get { return _currentName; }
			set
			{
				if (_currentName != value)
				{
					_currentName = value;
				}
			}
		}

		public virtual Int32 CategoryMaster
		{
			get { return _currentCategoryMaster; }
			set
			{
				if (_currentCategoryMaster != value)
				{
					_currentCategoryMaster = value;
				}
			}
		}

		public virtual String Fullname
		{
			get { return _currentFullname; }
			set
			{
				if (_currentFullname != value)
				{
					_currentFullname = value;
				}
			}
		}

		public virtual TicketCategoryFlags Flags
		{
			get { return _currentFlags; }
			set
			{
				if (_currentFlags != value)
				{
					_currentFlags = value;
				}
			}
		}

		public virtual TicketCategoryDelegateMethod DelegateMethod
		{
			get { return _currentDelegateMethod; }
			set
			{
				if (_currentDelegateMethod != value)
				{
					_currentDelegateMethod = value;
				}
			}
		}

		public virtual Int32 DelegateCounter
		{
			get { return _currentDelegateCounter; }
			set
			{
				if (_currentDelegateCounter != value)
				{
					_currentDelegateCounter = value;
				}
			}
		}

		public virtual String ExternalName
		{
			get { return _currentExternalName; }
			set
			{
				if (_currentExternalName != value)
				{
					_currentExternalName = value;
				}
			}
		}

		public virtual Int32 AssignmentLag
		{
			get { return _currentAssignmentLag; }
			set
			{
				if (_currentAssignmentLag != value)
				{
					_currentAssignmentLag = value;
				}
			}
		}

		public virtual Int32 ReplyTemplate
		{
			get { return _currentReplyTemplate; }
			set
			{
				if (_currentReplyTemplate != value)
				{
					_currentReplyTemplate = value;
				}
			}
		}

		public virtual String NotificationEmail
		{
			get { return _currentNotificationEmail; }
			set
			{
				if (_currentNotificationEmail != value)
				{
					_currentNotificationEmail = value;
				}
			}
		}

		public virtual Int32 ClosingStatus
		{
			get { return _currentClosingStatus; }
			set
			{
				if (_currentClosingStatus != value)
				{
					_currentClosingStatus = value;
				}
			}
		}

		public virtual Int32 MsgClosingStatus
		{
			get { return _currentMsgClosingStatus; }
			set
			{
				if (_currentMsgClosingStatus != value)
				{
					_currentMsgClosingStatus = value;
				}
			}
		}
		/// <summary>
		/// Throws away unsaved edits by copying every persisted value into the current copy, then
		/// resets the extra fields.
		/// </summary>
		protected override void Reset()
		{
			_currentEjCategoryId = _persistedEjCategoryId;
			_currentParentId = _persistedParentId;
			_currentName = _persistedName;
			_currentCategoryMaster = _persistedCategoryMaster;
			_currentFullname = _persistedFullname;
			_currentFlags = _persistedFlags;
			_currentDelegateMethod = _persistedDelegateMethod;
			_currentDelegateCounter = _persistedDelegateCounter;
			_currentExternalName = _persistedExternalName;
			_currentAssignmentLag = _persistedAssignmentLag;
			_currentReplyTemplate = _persistedReplyTemplate;
			_currentNotificationEmail = _persistedNotificationEmail;
			_currentClosingStatus = _persistedClosingStatus;
			_currentMsgClosingStatus = _persistedMsgClosingStatus;
			_extraFields.Reset();
		}
		/// <summary>
		/// Each cast unboxes the reader value directly, so the reader must give exactly Int32,
		/// String, uint (for Flags) or Int16 (for DelegateMethod), or an InvalidCastException is
		/// thrown.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			_tableInfo = (EjCategoryTableInfo) tableInfo;
			_persistedEjCategoryId = (Int32) reader[_tableInfo.EjCategoryId];
			_persistedParentId = (Int32) reader[_tableInfo.ParentId];
			_persistedName = (String) reader[_tableInfo.Name];
			_persistedCategoryMaster = (Int32) reader[_tableInfo.CategoryMaster];
			_persistedFullname = (String) reader[_tableInfo.Fullname];
			_persistedFlags = (TicketCategoryFlags) (uint) reader[_tableInfo.Flags];
			_persistedDelegateMethod = (TicketCategoryDelegateMethod) (Int16) reader[_tableInfo.DelegateMethod];
			_persistedDelegateCounter = (Int32) reader[_tableInfo.DelegateCounter];
			_persistedExternalName = (String) reader[_tableInfo.ExternalName];
			_persistedAssignmentLag = (Int32) reader[_tableInfo.AssignmentLag];
			_persistedReplyTemplate = (Int32) reader[_tableInfo.ReplyTemplate];
			_persistedNotificationEmail = (String) reader[_tableInfo.NotificationEmail];
			_persistedClosingStatus = (Int32) reader[_tableInfo.ClosingStatus];
			_persistedMsgClosingStatus = (Int32) reader[_tableInfo.MsgClosingStatus];
			// Reset runs last so both copies hold the loaded values and the row starts clean.
			_extraFields.OnLoad(reader, tableInfo);
			Reset();
		}
		
		/// <summary>
		/// Only the current key is set; the persisted key and IsNew do not change until
		/// OnSavedAsync.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentEjCategoryId = primaryKey;
		}

		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		/// <summary>
		/// Deletes and failed saves leave the persisted copy as it was. After a successful insert
		/// or update, current is copied to persisted, so IsDirty is false afterwards and IsNew is
		/// false once a non-zero key has been assigned.
		/// </summary>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded &&
				 (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate )
				)
			{
				_persistedEjCategoryId = _currentEjCategoryId;
				_persistedParentId = _currentParentId;
				_persistedName = _currentName;
				_persistedCategoryMaster = _currentCategoryMaster;
				_persistedFullname = _currentFullname;
				_persistedFlags = _currentFlags;
				_persistedDelegateMethod = _currentDelegateMethod;
				_persistedDelegateCounter = _currentDelegateCounter;
				_persistedExternalName = _currentExternalName;
				_persistedAssignmentLag = _currentAssignmentLag;
				_persistedReplyTemplate = _currentReplyTemplate;
				_persistedNotificationEmail = _currentNotificationEmail;
				_persistedClosingStatus = _currentClosingStatus;
				_persistedMsgClosingStatus = _currentMsgClosingStatus;
				await _extraFields.OnSavedAsync();
			}
			// The base step runs for every outcome, after the persisted values are updated.
			await base.OnSavedAsync(bSucceeded);
		}
		/// <summary>
		/// Each current field is passed by reference, so the validator can replace a value in place
		/// before it is written.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			rowValidator.ValidateField(ref _currentEjCategoryId, _tableInfo.EjCategoryId);
			rowValidator.ValidateField(ref _currentParentId, _tableInfo.ParentId);
			rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
			rowValidator.ValidateField(ref _currentCategoryMaster, _tableInfo.CategoryMaster);
			rowValidator.ValidateField(ref _currentFullname, _tableInfo.Fullname);
			rowValidator.ValidateField(ref _currentFlags, _tableInfo.Flags);
			rowValidator.ValidateField(ref _currentDelegateMethod, _tableInfo.DelegateMethod);
			rowValidator.ValidateField(ref _currentDelegateCounter, _tableInfo.DelegateCounter);
			rowValidator.ValidateField(ref _currentExternalName, _tableInfo.ExternalName);
			rowValidator.ValidateField(ref _currentAssignmentLag, _tableInfo.AssignmentLag);
			rowValidator.ValidateField(ref _currentReplyTemplate, _tableInfo.ReplyTemplate);
			rowValidator.ValidateField(ref _currentNotificationEmail, _tableInfo.NotificationEmail);
			rowValidator.ValidateField(ref _currentClosingStatus, _tableInfo.ClosingStatus);
			rowValidator.ValidateField(ref _currentMsgClosingStatus, _tableInfo.MsgClosingStatus);
			_extraFields.Validate(rowValidator);
		}
		
		
		[ExcludeFromCodeCoverage]
		public abstract new partial class EjCategoryRowIdxBase: IdxBase<ZenreTix.CRM.Data.EjCategoryTableInfo>
		{
			/// <summary>
			/// Every index on this table starts with the default EjCategory table info, which the
			/// created rows then take over.
			/// </summary>
			protected EjCategoryRowIdxBase(): base(TablesInfo.GetEjCategoryTableInfo())
			{
			}

			[Obsolete("Use the inherited TableInfo property instead.")]
			public EjCategoryTableInfo EjCategoryTableInfo
			{
				get { return TableInfo; }
			}

			[CreateSyncVersion( OmitNullableDirective = true )]
			public async Task<ZenreTix.CRM.Rows.EjCategoryRow> ToEjCategoryRowAsync(CancellationToken cancellationToken = default)
			{
				return await ToEjCategoryRowAsync(null, cancellationToken);
			}

			[CreateSyncVersion( OmitNullableDirective = true )]
			public async Task<ZenreTix.CRM.Rows.EjCategoryRow> ToEjCategoryRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				// The index is passed to the factory so the row constructor picks up the index's
				// table info before the load runs.
				EjCategoryRow row = ClassFactory.Create<EjCategoryRow>(this);
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			[CreateSyncVersion( OmitNullableDirective = true )]
			public async Task<EjCategoryRows> ToEjCategoryRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToEjCategoryRowsAsync(null, cancellationToken);
			}

			[CreateSyncVersion( OmitNullableDirective = true )]
			public async Task<EjCategoryRows> ToEjCategoryRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				// The collection receives the index, which supplies the restriction and order for
				// the multi-row load.
				EjCategoryRows rows = new EjCategoryRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

		}

		
		[ExcludeFromCodeCoverage]
		public abstract new partial class EjCategoryRowIdx: EjCategoryRowIdxBase
		{
			protected EjCategoryRowIdx() {}
		}

		[ExcludeFromCodeCoverage]
		/// <summary>Index idxEjCategoryId on EjCategoryId</summary>
		public partial class IdxEjCategoryId: EjCategoryRowIdx
		{
			private Int32 _ejCategoryId;

			public IdxEjCategoryId(Int32 ejCategoryId)
			{
				_ejCategoryId = ejCategoryId;
			}

			/// <summary>
			/// Writes the searched key into the row, so a row loaded or created through this index
			/// carries that key even before it is persisted.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((EjCategoryRow) baseRow)._currentEjCategoryId = _ejCategoryId;
			}

			/// <summary>
			/// Restricts the select to the single key value given to the constructor.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				 get { return TableInfo.EjCategoryId.Equal(S.Parameter(_ejCategoryId)); 
				}
			}
		}
		#region class CustomSearch

		[ExcludeFromCodeCoverage]
		public sealed partial class CustomSearch: EjCategoryRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
			{
				// The order list starts empty and is exposed through OrderBy without a setter, so
				// callers add to it instead of replacing it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			public override void UpdateRow(TableRowBase row)
			{
			}

			protected override Restriction InnerRestriction
			{
				// Null until the caller sets Restriction or calls RestrictionAnd or RestrictionOr.
				get { return _restriction ; }
			}

			protected override OrderBy InnerOrderBy
			{
				 get { return _orderBy; }
			}

			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value ; }
			}

			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// The first restriction is stored as it is; later ones are joined to everything built
			/// so far. For example, RestrictionAnd(a), RestrictionOr(b), RestrictionAnd(c) gives (a
			/// Or b) And c.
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
			/// Works the same way as RestrictionAnd, but joins with Or. There is no grouping beyond
			/// the order of the calls.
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
		#endregion // class CustomSearch

	}
	#endregion // class EjCategoryRow
	}
