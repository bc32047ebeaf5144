using System;


using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Util;
using ZenreTix.Util.Logging;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using System.Threading;
using Zomp.SyncMethodGenerator;

using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Represents a row in the TaskMenu table.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class TaskMenuRow : TableRowBase
	{
		#region Getting a TaskMenuRow instance

		/// <summary>Internal helper, used by generated code only</summary>
		protected internal TaskMenuRow(TaskMenuRowIdxBase idx) : base(idx)
		{
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetTaskMenuTableInfo();
		}
		
		/// <summary>Creates a new <see cref="TaskMenuRow"/>.</summary>
		public static TaskMenuRow CreateNew()
		{
			return (TaskMenuRow)ClassFactory.Create(typeof(TaskMenuRow));
		}

		/// <summary>Gets data from a database reader.</summary>
		public static TaskMenuRow GetFromReader(SoDataReader reader, TaskMenuTableInfo tableInfo)
		{
			TaskMenuRow row = CreateNew();
			// A null key column in the reader leaves the row unloaded, so the caller gets a new,
			// empty row instead of an exception.
			if (reader[tableInfo.TaskMenuId] != null)
				row.Load(reader, tableInfo);
			return row;
		}

		/// <summary> 
		/// <para>Gets data from a row you define yourself, see <see cref="TaskMenuRow.CustomSearch"/>.</para>
		/// <para>For example:</para>
		/// <code>
		/// TaskMenuRow.CustomSearch q = new TaskMenuRow.CustomSearch();
		/// q.Restriction = q.TableInfo.MyField.Equal("hello");
		/// 
		/// TaskMenuRow row = TaskMenuRow.GetFromCustomSearch(q);
		/// </code>
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<TaskMenuRow> GetFromCustomSearchAsync (CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToTaskMenuRowAsync(cancellationToken);
		}

		/// <summary>
		/// Gets data from a row you define yourself, see <see cref="TaskMenuRow.CustomSearch"/>.
		/// </summary>
		public static TaskMenuRow GetFromCustomSearch(CustomSearch query)
		{
			return query.ToTaskMenuRow();
		}

		/// <summary>
		/// Gets the <see cref="TaskMenuRow"/> matching the given primary key. Throws SoDataException if not found.
		/// </summary>
		public static async Task<TaskMenuRow> GetFromIdxTaskMenuIdAsync(int taskMenuId, CancellationToken cancellationToken = default)
		{
			IdxTaskMenuId query = new IdxTaskMenuId(taskMenuId);
			return await query.ToTaskMenuRowAsync(cancellationToken);
		}

		/// <summary>
		/// Gets the <see cref="TaskMenuRow"/> that match the given restriction.
		/// </summary>
		public static async Task<TaskMenuRow> GetFromIdxNameAsync(string name, CancellationToken cancellationToken = default)
		{
			IdxName query = new IdxName(name);
			return await query.ToTaskMenuRowAsync(cancellationToken);
		}

		#endregion

		#region TableInfo Stuff

		public override TableInfo TableInfo
		{
			get { return _tableInfo; }
		}

		public TaskMenuTableInfo TaskMenuTableInfo
		{
			get { return _tableInfo; }
		}

		private TaskMenuTableInfo _tableInfo;

		#endregion

		#region FieldValuePairs

		protected int _persistedTaskMenuId;
		protected short _persistedRank;
		protected short _persistedDeleted;
		protected TaskListItemType _persistedTaskType;
		protected int _persistedCrmScriptId;
		protected ShowTaskItemInClient _persistedShowInClient;
		protected ArchiveBehaviour _persistedArchiveBehaviour;
		protected int _persistedRegisteredAssociateId;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;
		protected UrlEncoding _persistedEncoding;
		protected int _currentTaskMenuId;
		protected short _currentRank;
		protected short _currentDeleted;
		protected TaskListItemType _currentTaskType;
		protected int _currentCrmScriptId;
		protected ShowTaskItemInClient _currentShowInClient;
		protected ArchiveBehaviour _currentArchiveBehaviour;
		protected int _currentRegisteredAssociateId;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;
		protected UrlEncoding _currentEncoding;
		
		protected string _persistedName = string.Empty;
		protected string _persistedTooltip = string.Empty;
		protected string _persistedTableName = string.Empty;
		protected string _persistedArea = string.Empty;
		protected string _persistedUrlOrSoprotocol = string.Empty;
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected DateTime _persistedUpdated = DateTime.MinValue;
		protected string _currentName = string.Empty;
		protected string _currentTooltip = string.Empty;
		protected string _currentTableName = string.Empty;
		protected string _currentArea = string.Empty;
		protected string _currentUrlOrSoprotocol = string.Empty;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected DateTime _currentUpdated = DateTime.MinValue;

		/// <summary>
		/// Returns the value of the field indentified by the fieldName.
		/// </summary>
		/// <param name="fieldName">The name of the field. Valid field names for the are:
		/// TaskMenuId, Name, Rank, Tooltip, Deleted, TableName, Area, UrlOrSoprotocol, TaskType, CrmScriptId, ShowInClient, ArchiveBehaviour, Registered, RegisteredAssociateId, Updated, UpdatedAssociateId, UpdatedCount, Encoding</param>
		public override object this[string fieldName]
		{
			get
			{
				// Field names are matched case-insensitively with underscores ignored, so
				// "Task_Menu_Id" and "taskmenuid" both select TaskMenuId.
				switch(fieldName.ToLowerInvariant().Replace("_", ""))
				{
				case "taskmenuid":
					return TaskMenuId;
				case "name":
					return Name;
				case "rank":
					return Rank;
				case "tooltip":
					return Tooltip;
				case "deleted":
					return Deleted;
				case "tablename":
					return TableName;
				case "area":
					return Area;
				case "urlorsoprotocol":
					return UrlOrSoprotocol;
				case "tasktype":
					return TaskType;
				case "crmscriptid":
					return CrmScriptId;
				case "showinclient":
					return ShowInClient;
				case "archivebehaviour":
					return ArchiveBehaviour;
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
				case "encoding":
					return Encoding;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				switch(fieldName.ToLowerInvariant().Replace("_", ""))
				{
				case "taskmenuid":
					// The primary key has no setter; it only changes through SetPrimaryKey,
					// SetRowAsNew, Reset, loading or an IdxTaskMenuId query.
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "name":
					// The casts are unboxing conversions: a boxed value of another numeric type
					// (for example an int for Rank) throws InvalidCastException rather than
					// converting.
					Name = (string) value;
					break;
				case "rank":
					Rank = (short) value;
					break;
				case "tooltip":
					Tooltip = (string) value;
					break;
				case "deleted":
					Deleted = (short) value;
					break;
				case "tablename":
					TableName = (string) value;
					break;
				case "area":
					Area = (string) value;
					break;
				case "urlorsoprotocol":
					UrlOrSoprotocol = (string) value;
					break;
				case "tasktype":
					TaskType = (TaskListItemType) value;
					break;
				case "crmscriptid":
					CrmScriptId = (int) value;
					break;
				case "showinclient":
					ShowInClient = (ShowTaskItemInClient) value;
					break;
				case "archivebehaviour":
					ArchiveBehaviour = (ArchiveBehaviour) value;
					break;
				case "registered":
					Registered = (DateTime) value;
					break;
				case "registeredassociateid":
					RegisteredAssociateId = (int) value;
					break;
				case "updated":
					Updated = (DateTime) value;
					break;
				case "updatedassociateid":
					UpdatedAssociateId = (int) value;
					break;
				case "updatedcount":
					UpdatedCount = (short) value;
					break;
				case "encoding":
					Encoding = (UrlEncoding) value;
					break;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Set the value of a field on a row. Standard checks apply.
		/// </summary>
		/// <param name="fieldName"></param>
		/// <param name="value"></param>
		protected override void InternalSetValue (string fieldName, object value)
		{
			switch(fieldName.ToLowerInvariant().Replace("_", ""))
			{
			case "taskmenuid":
				throw new SoException("It is not possible assign a value to the primary key.", true);
			case "name":
				Name = (string) value;
				break;
			case "rank":
				Rank = (short) value;
				break;
			case "tooltip":
				Tooltip = (string) value;
				break;
			case "deleted":
				Deleted = (short) value;
				break;
			case "tablename":
				TableName = (string) value;
				break;
			case "area":
				Area = (string) value;
				break;
			case "urlorsoprotocol":
				UrlOrSoprotocol = (string) value;
				break;
			case "tasktype":
				TaskType = (TaskListItemType) value;
				break;
			case "crmscriptid":
				CrmScriptId = (int) value;
				break;
			case "showinclient":
				ShowInClient = (ShowTaskItemInClient) value;
				break;
			case "archivebehaviour":
				ArchiveBehaviour = (ArchiveBehaviour) value;
				break;
			case "registered":
				Registered = (DateTime) value;
				break;
			case "registeredassociateid":
				RegisteredAssociateId = (int) value;
				break;
			case "updated":
				Updated = (DateTime) value;
				break;
			case "updatedassociateid":
				UpdatedAssociateId = (int) value;
				break;
			case "updatedcount":
				UpdatedCount = (short) value;
				break;
			case "encoding":
				Encoding = (UrlEncoding) value;
				break;
			default:
				throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// Get the original value as it is in the database (different from the current value)
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// Persisted values are only given for fields of this row's own table object when
			// loaded, or of any table with the same identity when new; fields of other tables
			// yield null rather than an exception.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch(field.Name.ToLowerInvariant().Replace("_", ""))
				{
				case "taskmenuid":
					// When field security denies Read, the type's default (0, empty string or
					// DateTime.MinValue) is returned instead of the stored value, so a caller
					// cannot tell a hidden value from a real zero or blank;
					// IsPersistedFieldValueKnown tells them apart.
					return _sentries.FieldRight(_tableInfo.TaskMenuId).CanDo(EFieldRight.Read) ? _persistedTaskMenuId : default;
				case "name":
					return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName : string.Empty;
				case "rank":
					return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? _persistedRank : default;
				case "tooltip":
					return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read) ? _persistedTooltip : string.Empty;
				case "deleted":
					return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read) ? _persistedDeleted : default;
				case "tablename":
					return _sentries.FieldRight(_tableInfo.TableName).CanDo(EFieldRight.Read) ? _persistedTableName : string.Empty;
				case "area":
					return _sentries.FieldRight(_tableInfo.Area).CanDo(EFieldRight.Read) ? _persistedArea : string.Empty;
				case "urlorsoprotocol":
					return _sentries.FieldRight(_tableInfo.UrlOrSoprotocol).CanDo(EFieldRight.Read) ? _persistedUrlOrSoprotocol : string.Empty;
				case "tasktype":
					return _sentries.FieldRight(_tableInfo.TaskType).CanDo(EFieldRight.Read) ? _persistedTaskType : default;
				case "crmscriptid":
					return _sentries.FieldRight(_tableInfo.CrmScriptId).CanDo(EFieldRight.Read) ? _persistedCrmScriptId : default;
				case "showinclient":
					return _sentries.FieldRight(_tableInfo.ShowInClient).CanDo(EFieldRight.Read) ? _persistedShowInClient : default;
				case "archivebehaviour":
					return _sentries.FieldRight(_tableInfo.ArchiveBehaviour).CanDo(EFieldRight.Read) ? _persistedArchiveBehaviour : default;
				case "registered":
					return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
				case "registeredassociateid":
					return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : default;
				case "updated":
					return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
				case "updatedassociateid":
					return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : default;
				case "updatedcount":
					return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : default;
				case "encoding":
					return _sentries.FieldRight(_tableInfo.Encoding).CanDo(EFieldRight.Read) ? _persistedEncoding : default;
				default:
					throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			else
				return null;
		}

		/// <summary>
		/// Return true if the value was retrieved from the server.
		/// If an error occurred when reading, or if the value is a calculated/aggregated sql field, or field security will make the value not available, false is returned
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Unlike GetPersistedFieldValue, an unknown field name here falls through to false
			// instead of throwing.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch(field.Name.ToLowerInvariant().Replace("_", ""))
				{
				case "taskmenuid":
					return _sentries.FieldRight(_tableInfo.TaskMenuId).CanDo(EFieldRight.Read);
				case "name":
					return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
				case "rank":
					return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
				case "tooltip":
					return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read);
				case "deleted":
					return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read);
				case "tablename":
					return _sentries.FieldRight(_tableInfo.TableName).CanDo(EFieldRight.Read);
				case "area":
					return _sentries.FieldRight(_tableInfo.Area).CanDo(EFieldRight.Read);
				case "urlorsoprotocol":
					return _sentries.FieldRight(_tableInfo.UrlOrSoprotocol).CanDo(EFieldRight.Read);
				case "tasktype":
					return _sentries.FieldRight(_tableInfo.TaskType).CanDo(EFieldRight.Read);
				case "crmscriptid":
					return _sentries.FieldRight(_tableInfo.CrmScriptId).CanDo(EFieldRight.Read);
				case "showinclient":
					return _sentries.FieldRight(_tableInfo.ShowInClient).CanDo(EFieldRight.Read);
				case "archivebehaviour":
					return _sentries.FieldRight(_tableInfo.ArchiveBehaviour).CanDo(EFieldRight.Read);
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
				case "encoding":
					return _sentries.FieldRight(_tableInfo.Encoding).CanDo(EFieldRight.Read);
				}
			}
			return false;
		}

		#endregion

		#region RowDefaults

		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		/// <summary>
		/// Returns a string representation of the row (for debugging).
		/// </summary>
		public override string ToString()
		{
			string res = "TaskMenu ";
			if (IsNew) res = res + "[New] ";
			if (IsDirty) res = res + "[Dirty] ";
			res = res + "(" + TaskMenuId.ToString() + ") ";
			// Empty text fields are skipped so the debug text lists only fields that hold
			// something.
			if (_currentName != string.Empty) res = res + _currentName + ", ";
			if (_currentTooltip != string.Empty) res = res + _currentTooltip + ", ";
			if (_currentTableName != string.Empty) res = res + _currentTableName + ", ";
			if (_currentArea != string.Empty) res = res + _currentArea + ", ";
			if (_currentUrlOrSoprotocol != string.Empty) res = res + _currentUrlOrSoprotocol + ", ";
			return res;
		}

		#endregion

		#region IsNew, IsDirty, Reset

		/// <summary>Internal helper, used by generated code only</summary>
		protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
		{
			// The key parameter uses the current id, which for a new row is -1 until the real key
			// is assigned.
			get { return S.Parameter(Convert.ToInt32(_currentTaskMenuId)); }
		}
		protected override FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.TaskMenuId; }
		}

		public override bool IsNew
		{
			// A row counts as new exactly while no primary key has been persisted, so a loaded row
			// with id 0 would also report IsNew; every insert/update branch below depends on this
			// test.
			get { return (_persistedTaskMenuId == default); }
		}

		public override void SetRowAsNew()
		{
			_persistedTaskMenuId = default;
			// The current id is set to -1 rather than 0 so the row reads as dirty (current differs
			// from the persisted default) and the insert path sends -1 as the key value until
			// SetPrimaryKey assigns the real one.
			_currentTaskMenuId = -1;
		}

		public override bool IsDirty
		{
			get
			{
				return (_currentTaskMenuId != _persistedTaskMenuId
					|| _currentName != _persistedName
					|| _currentRank != _persistedRank
					|| _currentTooltip != _persistedTooltip
					|| _currentDeleted != _persistedDeleted
					|| _currentTableName != _persistedTableName
					|| _currentArea != _persistedArea
					|| _currentUrlOrSoprotocol != _persistedUrlOrSoprotocol
					|| _currentTaskType != _persistedTaskType
					|| _currentCrmScriptId != _persistedCrmScriptId
					|| _currentShowInClient != _persistedShowInClient
					|| _currentArchiveBehaviour != _persistedArchiveBehaviour
					|| _currentRegistered != _persistedRegistered
					|| _currentRegisteredAssociateId != _persistedRegisteredAssociateId
					|| _currentUpdated != _persistedUpdated
					|| _currentUpdatedAssociateId != _persistedUpdatedAssociateId
					|| _currentUpdatedCount != _persistedUpdatedCount
					|| !_currentEncoding.Equals(_persistedEncoding));
			}
		}

		#region Save

		/// <summary>Internal helper, used by generated code only</summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection coll = new();
				if (IsNew)
				{
					// On insert every column is sent, changed or not, so the database row gets the
					// in-memory defaults (empty strings, DateTime.MinValue, zero) for anything
					// never set.
					coll[_tableInfo.TaskMenuId] = S.Parameter(_currentTaskMenuId);
					coll[_tableInfo.Name] = S.Parameter(_currentName);
					coll[_tableInfo.Rank] = S.Parameter(_currentRank, true);
					coll[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
					coll[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
					coll[_tableInfo.TableName] = S.Parameter(_currentTableName);
					coll[_tableInfo.Area] = S.Parameter(_currentArea);
					coll[_tableInfo.UrlOrSoprotocol] = S.Parameter(_currentUrlOrSoprotocol);
					// Enum fields are stored as 16-bit values; Convert.ToInt16 throws
					// OverflowException if an enum value lies outside the short range.
					coll[_tableInfo.TaskType] = S.Parameter(Convert.ToInt16(_currentTaskType), true);
					coll[_tableInfo.CrmScriptId] = S.Parameter(_currentCrmScriptId);
					coll[_tableInfo.ShowInClient] = S.Parameter(Convert.ToInt16(_currentShowInClient), true);
					coll[_tableInfo.ArchiveBehaviour] = S.Parameter(Convert.ToInt16(_currentArchiveBehaviour), true);
					coll[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					coll[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					coll[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					coll[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					coll[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
					coll[_tableInfo.Encoding] = S.Parameter(Convert.ToInt16(_currentEncoding), true);
				}
				else
				{
					// An update is keyed on the persisted id, so a changed current id would update
					// one row while reporting another; this refuses the save instead.
					if (_currentTaskMenuId != _persistedTaskMenuId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. TaskMenu.TaskMenuId) should be the same for an SQL UPDATE command!", true);
					// On update only columns whose current value differs from the persisted one
					// are sent; with nothing changed the collection is empty.
					if (_currentName != _persistedName)
					{
						coll[_tableInfo.Name] = S.Parameter(_currentName);
					}
					if (_currentRank != _persistedRank)
					{
						coll[_tableInfo.Rank] = S.Parameter(_currentRank, true);
					}
					if (_currentTooltip != _persistedTooltip)
					{
						coll[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
					}
					if (_currentDeleted != _persistedDeleted)
					{
						coll[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
					}
					if (_currentTableName != _persistedTableName)
					{
						coll[_tableInfo.TableName] = S.Parameter(_currentTableName);
					}
					if (_currentArea != _persistedArea)
					{
						coll[_tableInfo.Area] = S.Parameter(_currentArea);
					}
					if (_currentUrlOrSoprotocol != _persistedUrlOrSoprotocol)
					{
						coll[_tableInfo.UrlOrSoprotocol] = S.Parameter(_currentUrlOrSoprotocol);
					}
					if (_currentTaskType != _persistedTaskType)
					{
						coll[_tableInfo.TaskType] = S.Parameter(Convert.ToInt16(_currentTaskType), true);
					}
					if (_currentCrmScriptId != _persistedCrmScriptId)
					{
						coll[_tableInfo.CrmScriptId] = S.Parameter(_currentCrmScriptId);
					}
					if (_currentShowInClient != _persistedShowInClient)
					{
						coll[_tableInfo.ShowInClient] = S.Parameter(Convert.ToInt16(_currentShowInClient), true);
					}
					if (_currentArchiveBehaviour != _persistedArchiveBehaviour)
					{
						coll[_tableInfo.ArchiveBehaviour] = S.Parameter(Convert.ToInt16(_currentArchiveBehaviour), true);
					}
					if (_currentRegistered != _persistedRegistered)
					{
						coll[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					}
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
					{
						coll[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					}
					if (_currentUpdated != _persistedUpdated)
					{
						coll[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					}
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
					{
						coll[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					}
					if (_currentUpdatedCount != _persistedUpdatedCount)
					{
						coll[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
					}
					if (!_currentEncoding.Equals(_persistedEncoding))
					{
						coll[_tableInfo.Encoding] = S.Parameter(Convert.ToInt16(_currentEncoding), true);
					}
				}
				return coll;
			}
		}

		/// <summary>Database field TaskMenu.TaskMenuId</summary>
		public virtual int TaskMenuId
		{
			get { return _currentTaskMenuId; }
		}
		/// <summary>Database field TaskMenu.Name</summary>
		public virtual string Name
		{
			get { return _currentName; }
			set
			{
				// Setters assign only on change; dirtiness is worked out by comparing with the
				// persisted values, not by a flag set here.
				if(_currentName != value)
				{
					_currentName = value;
				}
			}
		}
		/// <summary>Database field TaskMenu.Rank</summary>
		public virtual short Rank
		{
			get { return _currentRank; }
			set
			{
				if(_currentRank != value)
				{
					_currentRank = value;
				}
			}
		}
		/// <summary>Database field TaskMenu.Tooltip</summary>
		public virtual string Tooltip
		{
			get { return _currentTooltip; }
			set
			{
				if(_currentTooltip != value)
				{
					_currentTooltip = value;
				}
			}
		}
		/// <summary>Database field TaskMenu.Deleted</summary>
		public virtual short Deleted
		{
			get { return _currentDeleted; }
			set
			{
				if(_currentDeleted != value)
				{
					_currentDeleted = value;
				}
			}
		}
		/// <summary>Database field TaskMenu.TableName</summary>
		public virtual string TableName
		{
			get { return _currentTableName; }
			set
			{
				if(_currentTableName != value)
				{
					_currentTableName = value;
				}
			}
		}
		/// <summary>Database field TaskMenu.Area</summary>
		public virtual string Area
		{
			get { return _currentArea; }
			set
			{
				if(_currentArea != value)
				{
					_currentArea = value;
				}
			}
		}
		/// <summary>Database field TaskMenu.UrlOrSoprotocol</summary>
		public virtual string UrlOrSoprotocol
		{
			get { return _currentUrlOrSoprotocol; }
			set
			{
				if(_currentUrlOrSoprotocol != value)
				{
					_currentUrlOrSoprotocol = value;
				}
			}
		}
		/// <summary>Database field TaskMenu.TaskType</summary>
		public virtual TaskListItemType TaskType
		{
			get { return _currentTaskType; }
			set
			{
				if(_currentTaskType != value)
				{
					_currentTaskType = value;
				}
			}
		}
		/// <summary>Database field TaskMenu.CrmScriptId</summary>
		public virtual int CrmScriptId
		{
			get { return _currentCrmScriptId; }
			set
			{
				if(_currentCrmScriptId != value)
				{
					_currentCrmScriptId = value;
				}
			}
		}
		/// <summary>Database field TaskMenu.ShowInClient</summary>
		public virtual ShowTaskItemInClient ShowInClient
		{
			get { return _currentShowInClient; }
			set
			{
				if(_currentShowInClient != value)
				{
					_currentShowInClient = value;
				}
			}
		}
		/// <summary>Database field TaskMenu.ArchiveBehaviour</summary>
		public virtual ArchiveBehaviour ArchiveBehaviour
		{
			get { return _currentArchiveBehaviour; }
			set
			{
				if(_currentArchiveBehaviour != value)
				{
					_currentArchiveBehaviour = value;
				}
			}
		}
		/// <summary>Database field TaskMenu.Registered</summary>
		public virtual DateTime Registered
		{
			get { return _currentRegistered; }
			set
			{
				if(_currentRegistered != value)
				{
					_currentRegistered = value;
				}
			}
		}
		/// <summary>Database field TaskMenu.RegisteredAssociateId</summary>
		public virtual int RegisteredAssociateId
		{
			get { return _currentRegisteredAssociateId; }
			set
			{
				if(_currentRegisteredAssociateId != value)
				{
					_currentRegisteredAssociateId = value;
				}
			}
		}
		/// <summary>Database field TaskMenu.Updated</summary>
		public virtual DateTime Updated
		{
			get { return _currentUpdated; }
			set
			{
				if(_currentUpdated != value)
				{
					_currentUpdated = value;
				}
			}
		}
		/// <summary>Database field TaskMenu.UpdatedAssociateId</summary>
		public virtual int UpdatedAssociateId
		{
			get { return _currentUpdatedAssociateId; }
			set
			{
				if(_currentUpdatedAssociateId != value)
				{
					_currentUpdatedAssociateId = value;
				}
			}
		}
		/// <summary>Database field TaskMenu.UpdatedCount</summary>
		public virtual short UpdatedCount
		{
			get { return _currentUpdatedCount; }
			set
			{
				if(_currentUpdatedCount != value)
				{
					_currentUpdatedCount = value;
				}
			}
		}
		/// <summary>Database field TaskMenu.Encoding</summary>
		public virtual UrlEncoding Encoding
		{
			get { return _currentEncoding; }
			set
			{
				if(_currentEncoding != value)
				{
					_currentEncoding = value;
				}
			}
		}
		
		protected override void Reset()
		{
			_currentTaskMenuId = _persistedTaskMenuId;
			_currentName = _persistedName;
			_currentRank = _persistedRank;
			_currentTooltip = _persistedTooltip;
			_currentDeleted = _persistedDeleted;
			_currentTableName = _persistedTableName;
			_currentArea = _persistedArea;
			_currentUrlOrSoprotocol = _persistedUrlOrSoprotocol;
			_currentTaskType = _persistedTaskType;
			_currentCrmScriptId = _persistedCrmScriptId;
			_currentShowInClient = _persistedShowInClient;
			_currentArchiveBehaviour = _persistedArchiveBehaviour;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
			_currentEncoding = _persistedEncoding;
		}
		#endregion
		#endregion

		#region Load & Helper

		/// <summary>Internal helper, used by generated code only</summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The table info is replaced by the one the reader was built with, so later field
			// lookups match that reader's aliases.
			_tableInfo = (TaskMenuTableInfo) tableInfo;
			_persistedTaskMenuId = (int)reader[_tableInfo.TaskMenuId];
			_persistedName = (string)reader[_tableInfo.Name];
			_persistedRank = (short)reader[_tableInfo.Rank];
			_persistedTooltip = (string)reader[_tableInfo.Tooltip];
			_persistedDeleted = (short)reader[_tableInfo.Deleted];
			_persistedTableName = (string)reader[_tableInfo.TableName];
			_persistedArea = (string)reader[_tableInfo.Area];
			_persistedUrlOrSoprotocol = (string)reader[_tableInfo.UrlOrSoprotocol];
			// Enum columns are read as short first because unboxing must match the boxed type
			// exactly; casting the boxed short straight to the enum would fail.
			_persistedTaskType = (TaskListItemType)(short)reader[_tableInfo.TaskType];
			_persistedCrmScriptId = (int)reader[_tableInfo.CrmScriptId];
			_persistedShowInClient = (ShowTaskItemInClient)(short)reader[_tableInfo.ShowInClient];
			_persistedArchiveBehaviour = (ArchiveBehaviour)(short)reader[_tableInfo.ArchiveBehaviour];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			_persistedEncoding = (UrlEncoding)(short)reader[_tableInfo.Encoding];
			// Reset copies the freshly loaded values into the current fields, so a row is never
			// dirty right after loading.
			Reset();
		}

		/// <summary>Internal helper, used by generated code only</summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentTaskMenuId = primaryKey;
		}


		/// <summary>
		/// Implement this on derived classes to add custom stuff to the save process.
		/// You are able to modify the database commands before they are executed, and add commands of your own.
		/// As long as you don't commit/rollback the transaction, you are part of the same transaction as the save process,
		/// and you can abort the entire save process by throwing an exception if something is invalid.
		/// Make sure you call the base class first in your override to make sure table extensions are in run before your code so you don't overwrite their changes.
		/// </summary>
		/// <example><code>
		/// protected override void OnSave(BatchSave batchSave)
		/// {
		///	base.OnSave(batchSave);
		/// if (IsDirty) 
		/// {
		///		batchSave.Append(MyRow.CreateWriterCommand(1), Transaction);
		///	}
		/// if (IsNew)
		///	{
		///		Save(); -- see outer Save()
		///		MyRow insowndata = new MyRow();
		///		.. set up insowndata according
		///		MyRow insowndata.Save(Transaction);
		///	}
		/// if (ContactId > 100000 && Document.Subject != "Intersection ahead!!") throw new SoException(SoExceptionType.UserError, "You cannot edit contacts with id higher than 100,000 unless the contact has crashed into an intersection. If so, please set the subject of your document to be \"Intersection ahead!!\"");
		///	}
		///	</code></example>
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			// Table extensions run in the base call; overrides should call it first so their
			// changes are not overwritten.
			await base.OnSaveAsync(batchSave);
		}

		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				// Only after a successful insert or update do the persisted values take the
				// current ones; after a failure, or any other statement type, the row stays dirty
				// so it can be retried or inspected.
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					_persistedTaskMenuId = _currentTaskMenuId;
					_persistedName = _currentName;
					_persistedRank = _currentRank;
					_persistedTooltip = _currentTooltip;
					_persistedDeleted = _currentDeleted;
					_persistedTableName = _currentTableName;
					_persistedArea = _currentArea;
					_persistedUrlOrSoprotocol = _currentUrlOrSoprotocol;
					_persistedTaskType = _currentTaskType;
					_persistedCrmScriptId = _currentCrmScriptId;
					_persistedShowInClient = _currentShowInClient;
					_persistedArchiveBehaviour = _currentArchiveBehaviour;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
					_persistedEncoding = _currentEncoding;
				}
			}
			// The base is called after the persisted values are updated, so its handlers already
			// see the row as clean and no longer new.
			await base.OnSavedAsync(bSucceeded);
		}

		/// <summary>
		/// Implement this on derived classes to validate the row before it is saved (called from Table.Save<T>()).
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			// Fields are passed by ref so the validator can correct current values in place before
			// saving.
			rowValidator.ValidateField(ref _currentTaskMenuId, _tableInfo.TaskMenuId);
			rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
			rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
			rowValidator.ValidateField(ref _currentTooltip, _tableInfo.Tooltip);
			rowValidator.ValidateField(ref _currentDeleted, _tableInfo.Deleted);
			rowValidator.ValidateField(ref _currentTableName, _tableInfo.TableName);
			rowValidator.ValidateField(ref _currentArea, _tableInfo.Area);
			rowValidator.ValidateField(ref _currentUrlOrSoprotocol, _tableInfo.UrlOrSoprotocol);
			rowValidator.ValidateField(ref _currentTaskType, _tableInfo.TaskType);
			rowValidator.ValidateField(ref _currentCrmScriptId, _tableInfo.CrmScriptId);
			rowValidator.ValidateField(ref _currentShowInClient, _tableInfo.ShowInClient);
			rowValidator.ValidateField(ref _currentArchiveBehaviour, _tableInfo.ArchiveBehaviour);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
			rowValidator.ValidateField(ref _currentEncoding, _tableInfo.Encoding);
		}

		#endregion

		#region IdxBase
		/// <exclude/>
		[ExcludeFromCodeCoverage]
		public abstract class TaskMenuRowIdxBase : IdxBase<TaskMenuTableInfo>
		{
			public static implicit operator TaskMenuRow(TaskMenuRowIdxBase pThis)
			{
			    return pThis.ToTaskMenuRow();
			}

			public static implicit operator TaskMenuRows(TaskMenuRowIdxBase pThis)
			{
			    return pThis.ToTaskMenuRows();
			}

			/// <exclude/>
			protected TaskMenuRowIdxBase()
				: base(TablesInfo.GetTaskMenuTableInfo())
			{
			}

			/// <summary>
			/// Kept as an alias of TableInfo for existing callers.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public TaskMenuTableInfo TaskMenuTableInfo => TableInfo;

			/// <summary>
			/// Returns the TaskMenuRow for this query
			/// </summary>
			/// <param name="cancellationToken"></param>
			/// <returns></returns>
			/// <exception cref="SoException"></exception>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<TaskMenuRow> ToTaskMenuRowAsync (CancellationToken cancellationToken = default)
			{
				// Passing no handler leaves the row without a primary row handler.
				return await ToTaskMenuRowAsync(handler: null, cancellationToken: cancellationToken);
			}

			/// <summary>
			/// Returns the TaskMenuRow for this query based on the given handler.
			/// </summary>
			/// <param name="handler">Optional, sets this handler as the primary row handler for the given row</param>
			/// <param name="cancellationToken"></param>
			/// <returns></returns>
			/// <exception cref="SoException"></exception>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<TaskMenuRow> ToTaskMenuRowAsync (ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				// The query object is passed to the factory so the row constructor takes its table
				// info and the query's UpdateRow can stamp the searched key onto the row.
				TaskMenuRow row = (TaskMenuRow)ClassFactory.Create(typeof(TaskMenuRow), this);
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			/// <summary>
			/// Returns a TaskMenuRows collection object from the query represented by this instance.
			/// </summary>
			/// <param name="cancellationToken"></param>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<TaskMenuRows> ToTaskMenuRowsAsync (CancellationToken cancellationToken = default)
			{
				// The cast picks this overload, since a bare null would be ambiguous.
				return await ToTaskMenuRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
			}

			/// <summary>
			/// Returns a TaskMenuRows collection object from the query represented by this instance.
			/// </summary>
			/// <param name="tableRowHandlerFactory">The ITableRowHandlerFactory factory which will be registered in the returned dataset for all rows added to it.</param>
			/// <param name="cancellationToken"></param>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<TaskMenuRows> ToTaskMenuRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				TaskMenuRows rows = new (this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

			/// <summary>
			/// Returns the TaskMenuRow for this query.
			/// </summary>
			/// <exception cref="SoException"></exception>
			public TaskMenuRow ToTaskMenuRow()
			{
				return ToTaskMenuRow(null);
			}

			/// <summary>
			/// Returns the TaskMenuRow for this query based on the given handler.
			/// </summary>
			/// <param name="handler">Optional, sets this handler as the primary row handler for the given row</param>
			/// <exception cref="SoException"></exception>
			public TaskMenuRow ToTaskMenuRow(ITableRowLoadHandler handler)
			{
				TaskMenuRow row = (TaskMenuRow) ClassFactory.Create(typeof(TaskMenuRow), this);
				row.RowLoad(handler);
				return row;
			}

			/// <summary>
			/// Returns a TaskMenuRows collection object from the query represented by this instance.
			/// </summary>
			public TaskMenuRows ToTaskMenuRows()
			{
				return ToTaskMenuRows(null);
			}

			/// <summary>
			/// Returns a TaskMenuRows collection object from the query represented by this instance.
			/// </summary>
			/// <param name="tableRowHandlerFactory">The ITableRowHandlerFactory factory which will be registered in the returned dataset for all rows added to it.</param>
			public TaskMenuRows ToTaskMenuRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				TaskMenuRows rows = new(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}

		} // end of class TaskMenuRowIdxBase

		/// <exclude/>
		[ExcludeFromCodeCoverage]
		public abstract class TaskMenuRowIdx : TaskMenuRowIdxBase
		{
			/// <exclude/>
			protected TaskMenuRowIdx()
			{
			}
		} // TaskMenuRowIdx

		#endregion

		#region IdxTaskMenuId

		/// <exclude/>
		[ExcludeFromCodeCoverage]
		public class IdxTaskMenuId : TaskMenuRowIdx
		{
			private int _taskMenuId;
			public IdxTaskMenuId(int taskMenuId)
			{
				_taskMenuId = taskMenuId;
			}
			public override void UpdateRow(TableRowBase baseRow)
			{
				((TaskMenuRow) baseRow)._currentTaskMenuId = _taskMenuId;
			}
			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.TaskMenuId.Equal(S.Parameter(_taskMenuId));
				}
			}
		}// IdxTaskMenuId

		#endregion
		#region IdxName

		/// <exclude/>
		[ExcludeFromCodeCoverage]
		public class IdxName : TaskMenuRowIdx
		{
			private string _name;
			public IdxName(string name)
			{
				_name = name;
			}
			public override void UpdateRow(TableRowBase baseRow)
			{
				((TaskMenuRow) baseRow)._currentName = _name;
			}
			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.Name.Equal(S.Parameter(_name));
				}
			}
		}// IdxName

		#endregion

		#region CustomSearch

		/// <exclude/>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : TaskMenuRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			/// <exclude/>
			public CustomSearch()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}
			public override void UpdateRow(TableRowBase row)
			{
			}
			protected override Restriction InnerRestriction
			{
				get
				{
					// May be null when no restriction was set; what that selects is up to the base
					// query.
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
			/// Gets/sets Restriction.
			/// </summary>
			public Restriction Restriction
			{
				set
				{
					_restriction = value;
				}
				get
				{
					return _restriction;
				}
			}

			/// <summary>
			/// Gets order by sorting.
			/// </summary>
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// AND's the given restriction with the existing restriction on this object.
			/// </summary>
			/// <param name="rightHandSide"></param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first restriction added becomes the whole restriction; later ones are
				// combined with it, so the order of calls sets how AND and OR nest. For example,
				// And(a), Or(b), And(c) gives ((a OR b) AND c).
				_restriction = _restriction == null ? rightHandSide : _restriction.And(rightHandSide);
			}
			
			/// <summary>
			/// OR's the given restriction with the existing restriction on this object.
			/// </summary>
			/// <param name="rightHandSide"></param>
			public void RestrictionOr (Restriction rightHandSide)
			{
				_restriction = _restriction == null ? rightHandSide : _restriction.Or(rightHandSide);
			}
		}// CustomSearch
		#endregion
	}// table TaskMenu
}// namespace
