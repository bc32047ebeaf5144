/*
 * Maps one row of the ScreenChooser table onto a pair of snapshots: persisted fields hold what was
 * last read from or written to the database, and current fields hold the edited values. Properties
 * and the string indexer read and write only the current snapshot. Dirty checks, UPDATE column
 * lists and Reset all come from comparing the two snapshots. Nested index classes build WHERE
 * restrictions, create a row through ClassFactory and load it. After a successful insert or
 * update, OnSavedAsync copies current into persisted, so the row reads as clean again.
 */
using System;
using ZenreTix.Factory;
using ZenreTix.CRM.Database;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using System.ComponentModel;
using ZenreTix.Exceptions;
using ZenreTix.Diagnostics;
using ZenreTix.Globalization;
using ZenreTix.Diagnostics.Logging;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public partial class ScreenChooserRow : TableRowBase
	{
		/// <summary>
		/// Table metadata for every column lookup. It is set by the constructor and replaced by
		/// OnLoad with the table info the reader was built against.
		/// </summary>
		private ScreenChooserTableInfo _tableInfo;
		
		/// <summary>
		/// Database snapshot. A value of 0 for the key is what IsNew treats as an unsaved row; the
		/// numeric fields without initializers also start at 0.
		/// </summary>
		protected int    _persistedScreenChooserId;
		protected short  _persistedScreenType;
		protected short  _persistedEnabled;
		protected int    _persistedRegisteredAssociateId;
		protected int    _persistedUpdatedAssociateId;
		protected short  _persistedUpdatedCount;
		protected int    _persistedEjscriptId;
		
		/// <summary>
		/// Editable snapshot that the properties expose; IsDirty and InnerFieldValuePairs compare
		/// it field by field with the persisted block.
		/// </summary>
		protected int    _currentScreenChooserId;
		protected short  _currentScreenType;
		protected short  _currentEnabled;
		protected int    _currentRegisteredAssociateId;
		protected int    _currentUpdatedAssociateId;
		protected short  _currentUpdatedCount;
		protected int    _currentEjscriptId;
		
		public override object this[string fieldName]
		{
			get
			{
				// Names are matched case-insensitively with underscores removed, so
				// "Screen_Chooser_Id", "SCREENCHOOSERID" and "id" all reach the key case.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					// Empty case that falls through, making "id" an alias for the key column.
					case "id":
 					    
					case "screenchooserid":
 					    return ScreenChooserId;
					case "screentype":
 					    return ScreenType;
					case "screentarget":
 					    return ScreenTarget;
					case "ejscript":
 					    return Ejscript;
					case "description":
 					    return Description;
					case "enabled":
 					    return Enabled;
					case "uniqueidentifier":
 					    return UniqueIdentifier;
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
					case "ejscriptid":
 					    return EjscriptId;
					default:
 					    throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				// The cases below unbox the value, so it must be of exactly the target type; a
				// boxed int passed for a short column such as screentype throws
				// InvalidCastException.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
 					    
					case "screenchooserid":
						
 					    // The key has no public setter; it changes only through SetPrimaryKey, an
 					    // index's UpdateRow, OnLoad or SetRowAsNew.
 					    throw new SoException("It is not possible assign a value to the primary key.");
					case "screentype":
 					    ScreenType = (short) value;
						break;
					case "screentarget":
 					    ScreenTarget = (int) value;
						break;
					case "ejscript":
 					    Ejscript = (string) value;
						break;
					case "description":
 					    Description = (string) value;
						break;
					case "enabled":
 					    Enabled = (short) value;
						break;
					case "uniqueidentifier":
 					    UniqueIdentifier = (string) value;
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
					case "ejscriptid":
 					    EjscriptId = (int) value;
						break;
					default:
 					    throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}
		
		/// <summary>
		/// Base-class hook with the same name mapping and casting rules as the indexer setter, and
		/// the same rejection of the key.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "id":
 					    
				case "screenchooserid":
					
 					    throw new SoException("It is not possible assign a value to the primary key.");
				case "screentype":
 					    ScreenType = (short) value;
					break;
				case "screentarget":
 					    ScreenTarget = (int) value;
					break;
				case "ejscript":
 					    Ejscript = (string) value;
					break;
				case "description":
 					    Description = (string) value;
					break;
				case "enabled":
 					    Enabled = (short) value;
					break;
				case "uniqueidentifier":
 					    UniqueIdentifier = (string) value;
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
				case "ejscriptid":
 					    EjscriptId = (int) value;
					break;
				default:
 					    throw new ArgumentException("Unknown field: " + fieldName);
			}
		}
		
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// Because && binds tighter than ||, this accepts either the exact TableInfo instance
			// on a loaded row, or any instance of the same table on a new row. Any other field
			// gets null.
			if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
 					    // Each case returns the persisted value only when the read right is
 					    // granted. Otherwise it returns the type's empty value: 0, -1 for
 					    // ScreenTarget, string.Empty or DateTime.MinValue.
 					    return _sentries.FieldRight(_tableInfo.ScreenChooserId).CanDo(EFieldRight.Read) ? _persistedScreenChooserId : 0;
					case "screentype":
 					    return _sentries.FieldRight(_tableInfo.ScreenType).CanDo(EFieldRight.Read) ? _persistedScreenType : (short)0;
					case "screentarget":
 					    return _sentries.FieldRight(_tableInfo.ScreenTarget).CanDo(EFieldRight.Read) ? _persistedScreenTarget : (int) -1;
					case "ejscript":
 					    return _sentries.FieldRight(_tableInfo.Ejscript).CanDo(EFieldRight.Read) ? _persistedEjscript : string.Empty;
					case "description":
 					    return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read) ? _persistedDescription : string.Empty;
					case "enabled":
 					    return _sentries.FieldRight(_tableInfo.Enabled).CanDo(EFieldRight.Read) ? _persistedEnabled : (short)0;
					case "uniqueidentifier":
 					    return _sentries.FieldRight(_tableInfo.UniqueIdentifier).CanDo(EFieldRight.Read) ? _persistedUniqueIdentifier : string.Empty;
					case "registered":
 					    return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
					case "registeredassociateid":
 					    return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
					case "updated":
 					    return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
					case "updatedassociateid":
 					    return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
					case "updatedcount":
 					    return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
					case "ejscriptid":
 					    return _sentries.FieldRight(_tableInfo.EjscriptId).CanDo(EFieldRight.Read) ? _persistedEjscriptId : 0;
					default:
 					    throw new ArgumentException("Unknown field: " + field.Name);

				}
			}
			return null;
		}
		
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Same table test as GetPersistedFieldValue. Here the answer is just the read right,
			// and unmatched names fall out of the switch to false instead of throwing.
			if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
 					    return _sentries.FieldRight(_tableInfo.ScreenChooserId).CanDo(EFieldRight.Read);
					case "screentype":
 					    return _sentries.FieldRight(_tableInfo.ScreenType).CanDo(EFieldRight.Read);
					case "screentarget":
 					    return _sentries.FieldRight(_tableInfo.ScreenTarget).CanDo(EFieldRight.Read);
					case "ejscript":
 					    return _sentries.FieldRight(_tableInfo.Ejscript).CanDo(EFieldRight.Read);
					case "description":
 					    return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read);
					case "enabled":
 					    return _sentries.FieldRight(_tableInfo.Enabled).CanDo(EFieldRight.Read);
					case "uniqueidentifier":
 					    return _sentries.FieldRight(_tableInfo.UniqueIdentifier).CanDo(EFieldRight.Read);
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
					case "ejscriptid":
 					    return _sentries.FieldRight(_tableInfo.EjscriptId).CanDo(EFieldRight.Read);
				}
			}
			return false;
		}
		
		#region Fields
		
		/// <summary>
		/// ScreenTarget starts at -1, not 0, in both snapshots. A fresh row therefore does not look
		/// dirty, and -1 is also the fallback returned when read access is denied.
		/// </summary>
		protected int _persistedScreenTarget = (int) -1;
		
		protected string _persistedEjscript = string.Empty;
		
		protected string _persistedDescription = string.Empty;
		
		protected string _persistedUniqueIdentifier = string.Empty;
		
		protected DateTime _persistedRegistered = DateTime.MinValue;
		
		protected DateTime _persistedUpdated = DateTime.MinValue;
		
		protected int _currentScreenTarget = (int) -1;
		
		protected string _currentEjscript = string.Empty;
		
		protected string _currentDescription = string.Empty;
		
		protected string _currentUniqueIdentifier = string.Empty;
		
		protected DateTime _currentRegistered = DateTime.MinValue;
		
		protected DateTime _currentUpdated = DateTime.MinValue;
		
		#endregion
		
		[ExcludeFromCodeCoverage]
		public abstract partial class ScreenChooserRowIdxBase : IdxBase<ScreenChooserTableInfo>
		{
			/// <summary>
			/// Converting an index to a row runs ToScreenChooserRow, so a plain assignment from an
			/// index performs a database load.
			/// </summary>
			public static implicit operator ScreenChooserRow(ScreenChooserRowIdxBase pThis)
			{
			    return pThis.ToScreenChooserRow();
			}

			public static implicit operator ScreenChooserRows(ScreenChooserRowIdxBase pThis)
			{
			    return pThis.ToScreenChooserRows();
			}

			/// <summary>
			/// Every index starts with the shared ScreenChooser table info, which later becomes the
			/// row's _tableInfo through the row constructor.
			/// </summary>
			protected ScreenChooserRowIdxBase() : base(ZenreTix.Data.TablesInfo.GetScreenChooserTableInfo())
			{
			}
			
			[Obsolete("Use the inherited TableInfo property instead.")]
			public ScreenChooserTableInfo ScreenChooserTableInfo
			{
				get { return TableInfo; }
			}
			
			[CreateSyncVersionAttribute(OmitNullableDirective = true)]
			public async Task<ScreenChooserRow> ToScreenChooserRowAsync(CancellationToken cancellationToken = default)
			{
				return await ToScreenChooserRowAsync(null, cancellationToken);
			}
			
			[CreateSyncVersionAttribute(OmitNullableDirective = true)]
			public async Task<ScreenChooserRow> ToScreenChooserRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				// The factory receives this index, so the created row takes its table info from
				// it, and RowLoadAsync then fills it using this index's restriction.
				ScreenChooserRow row = (ScreenChooserRow) ClassFactory.Create(typeof(ScreenChooserRow), this);
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}
			
			[CreateSyncVersionAttribute(OmitNullableDirective = true)]
			public async Task<ScreenChooserRows> ToScreenChooserRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToScreenChooserRowsAsync(null, cancellationToken);
			}
			
			[CreateSyncVersionAttribute(OmitNullableDirective = true)]
			public async Task<ScreenChooserRows> ToScreenChooserRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				// The collection is built over the same index and loads every matching row, not
				// only the first.
				ScreenChooserRows rows = new ScreenChooserRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}
		}

		[ExcludeFromCodeCoverage]
		public abstract class ScreenChooserRowIdx : ScreenChooserRowIdxBase
		{
			protected ScreenChooserRowIdx()
			{
			}
		}
		
		[ExcludeFromCodeCoverage]
		public class IdxScreenChooserId : ScreenChooserRowIdx
		{
			private int _screenChooserId;
			
			public IdxScreenChooserId(int screenChooserId) : base()
			{
                // Stored only; it becomes a query parameter in InnerRestriction and is copied into
                // a row by UpdateRow.
                _screenChooserId = screenChooserId;
			}
			
			public override void UpdateRow(TableRowBase baseRow)
			{
				ScreenChooserRow row = (ScreenChooserRow) baseRow;
				// Writes the searched key into the current snapshot only. The persisted key is
				// left alone, so IsNew is unaffected.
				row._currentScreenChooserId = _screenChooserId;
			}
			
			protected override Restriction InnerRestriction
			{
				// Equality test on the key column with the value sent as a parameter, not spliced
				// into the SQL text.
				get { return TableInfo.ScreenChooserId.Equal(S.Parameter(_screenChooserId)); }
			}
		}
		
		[ExcludeFromCodeCoverage]
		public class IdxUniqueIdentifier : ScreenChooserRowIdx
		{
			private string _uniqueIdentifier;
			
			public IdxUniqueIdentifier(string uniqueIdentifier) : base()
			{
                _uniqueIdentifier = uniqueIdentifier;
			}
			
			public override void UpdateRow(TableRowBase baseRow)
			{
				ScreenChooserRow row = (ScreenChooserRow) baseRow;
				// Copies the searched identifier into the row's current value only, leaving the
				// persisted copy unchanged.
				row._currentUniqueIdentifier = _uniqueIdentifier;
			}
			
			protected override Restriction InnerRestriction
			{
				get { return TableInfo.UniqueIdentifier.Equal(S.Parameter(_uniqueIdentifier)); }
			}
		}
		
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : ScreenChooserRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;
			
			public CustomSearch() : base()
			{
				// The ordering object exists from the start, so callers can add sort terms through
				// OrderBy without assigning one.
				_orderBy = PrivateSelect.CreateOrderBy();
			}
			
			/// <summary>
			/// Intentionally empty; a free-form restriction has no single column value to copy into
			/// the row.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}
			
			protected override Restriction InnerRestriction
			{
				// Null until Restriction is set or RestrictionAnd/RestrictionOr is called.
				get { return _restriction; }
			}
			
			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}
			
			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}
			
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}
			
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first combine simply adopts the argument. Later calls nest in call order:
				// And(a), Or(b), And(c) yields (a OR b) AND c.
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
			/// Same adopt-then-combine rule as RestrictionAnd, but joined with OR.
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

		protected internal ScreenChooserRow(ScreenChooserRow.ScreenChooserRowIdxBase idx) : base(idx)
		{
			// A null index is allowed, as in CreateNew, and falls back to the shared table info so
			// column lookups still work.
			if (idx != null)
			{
				_tableInfo = idx.TableInfo;
			}
			else
			{
				_tableInfo = ZenreTix.Data.TablesInfo.GetScreenChooserTableInfo();
			}
		}
		
		public static ScreenChooserRow CreateNew()
		{
			// The row is built by ClassFactory with no index, so it is new: persisted key 0,
			// ScreenTarget -1 and empty strings.
			return (ScreenChooserRow) ClassFactory.Create(typeof(ScreenChooserRow));
		}
		
		public static ScreenChooserRow GetFromReader(SoDataReader reader, ScreenChooserTableInfo tableInfo)
		{
			ScreenChooserRow row = CreateNew();
			// A null key column in the reader (for example, no matching joined row) yields a blank
			// new row instead of a load.
			if (reader[tableInfo.ScreenChooserId] != null)
			{
				row.Load(reader, tableInfo);
			}
			return row;
		}
		
		[CreateSyncVersionAttribute(OmitNullableDirective = true)]
		public static async Task<ScreenChooserRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToScreenChooserRowAsync(cancellationToken);
		}
		
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<ScreenChooserRow> GetFromIdxScreenChooserIdAsync(int screenChooserId, CancellationToken cancellationToken = default)
		{
			IdxScreenChooserId idx = new IdxScreenChooserId(screenChooserId);
			return await idx.ToScreenChooserRowAsync(cancellationToken);
		}
		
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<ScreenChooserRow> GetFromIdxUniqueIdentifierAsync(string uniqueIdentifier, CancellationToken cancellationToken = default)
		{
			IdxUniqueIdentifier idx = new IdxUniqueIdentifier(uniqueIdentifier);
			return await idx.ToScreenChooserRowAsync(cancellationToken);
		}
		
		public override TableInfo TableInfo
		{
			get
			{
 					    return _tableInfo;
			}
		}
		
		public ScreenChooserTableInfo ScreenChooserTableInfo
		{
			get
			{
 					    return _tableInfo;
			}
		}
		
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			// Default values come from RowDefaulter according to the given strategy.
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}
		
		/// <summary>
		/// Example: a fresh row with Description "Main" gives "ScreenChooser [New] [Dirty] (0)
		/// Main, ". Empty text fields are skipped, and the trailing ", " is kept.
		/// </summary>
		public override string ToString()
		{
			string returnValue = "ScreenChooser ";
			if (IsNew)
			{
				returnValue += "[New] ";
			}
			if (IsDirty) 
			{
				returnValue += "[Dirty] ";
			}
			returnValue = returnValue + "(" + ScreenChooserId.ToString() + ") ";
			if (_currentEjscript != string.Empty)
			{
				returnValue = returnValue + _currentEjscript + ", ";
			}
			if (_currentDescription != string.Empty)
			{
				returnValue = returnValue + _currentDescription + ", ";
			}
			if (_currentUniqueIdentifier != string.Empty)
			{
				returnValue = returnValue + _currentUniqueIdentifier + ", ";
			}
			return returnValue;
		}

		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				// The current key is used, so after SetPrimaryKey the new id is what identifies
				// the row.
				return S.Parameter(Convert.ToInt32(_currentScreenChooserId));
			}
		}
		
		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.ScreenChooserId;
			}
		}
		
		public override bool IsNew
		{
			get
			{
				// New means no key has been persisted. OnSavedAsync sets the persisted key after
				// an insert, which ends this state.
				return _persistedScreenChooserId == 0;
			}
		}
		
		/// <summary>
		/// After this call the persisted key is 0 and the current key is -1. They differ, so the
		/// row reports both new and dirty.
		/// </summary>
		public override void SetRowAsNew()
		{
			_persistedScreenChooserId = 0;
			_currentScreenChooserId = -1;
		}
		
		public override bool IsDirty
		{
			get
			{
				// String fields use C# value equality, so assigning an equal string does not make
				// the row dirty. Any single differing pair, including the key, is enough.
				return _currentScreenChooserId != _persistedScreenChooserId || _currentScreenType != _persistedScreenType || _currentScreenTarget != _persistedScreenTarget || _currentEjscript != _persistedEjscript || _currentDescription != _persistedDescription || _currentEnabled != _persistedEnabled || _currentUniqueIdentifier != _persistedUniqueIdentifier || _currentRegistered != _persistedRegistered || _currentRegisteredAssociateId != _persistedRegisteredAssociateId || _currentUpdated != _persistedUpdated || _currentUpdatedAssociateId != _persistedUpdatedAssociateId || _currentUpdatedCount != _persistedUpdatedCount || _currentEjscriptId != _persistedEjscriptId;
			}
		}
		
		#region UpdateParSql

		/// <summary>
		/// For an insert every column is sent, including the current key. For an update only
		/// columns whose current value differs from the persisted one are sent.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection parSql = new ArgumentParameterCollection(); 
				if (IsNew)
				{
					parSql[_tableInfo.ScreenChooserId] = S.Parameter(_currentScreenChooserId);
					parSql[_tableInfo.ScreenType] = S.Parameter(_currentScreenType, true);
					parSql[_tableInfo.ScreenTarget] = S.Parameter(_currentScreenTarget);
					parSql[_tableInfo.Ejscript] = S.Parameter(_currentEjscript);
					parSql[_tableInfo.Description] = S.Parameter(_currentDescription);
					parSql[_tableInfo.Enabled] = S.Parameter(_currentEnabled, true);
					parSql[_tableInfo.UniqueIdentifier] = S.Parameter(_currentUniqueIdentifier);
					parSql[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					parSql[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					parSql[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					parSql[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					parSql[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
					parSql[_tableInfo.EjscriptId] = S.Parameter(_currentEjscriptId);
				}
				else
				{
					// An UPDATE is keyed by the persisted id, so a changed current key is refused
					// instead of sending a mismatched statement.
					if (_currentScreenChooserId != _persistedScreenChooserId)
					{
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. ScreenChooser.ScreenChooserId) should be the same for an SQL UPDATE command!");
					}
					if (_currentScreenType != _persistedScreenType)
					{
						parSql[_tableInfo.ScreenType] = S.Parameter(_currentScreenType, true);
					}
					if (_currentScreenTarget != _persistedScreenTarget)
					{
						parSql[_tableInfo.ScreenTarget] = S.Parameter(_currentScreenTarget);
					}
					if (_currentEjscript != _persistedEjscript)
					{
						parSql[_tableInfo.Ejscript] = S.Parameter(_currentEjscript);
					}
					if (_currentDescription != _persistedDescription)
					{
						parSql[_tableInfo.Description] = S.Parameter(_currentDescription);
					}
					if (_currentEnabled != _persistedEnabled)
					{
						parSql[_tableInfo.Enabled] = S.Parameter(_currentEnabled, true);
					}
					if (_currentUniqueIdentifier != _persistedUniqueIdentifier)
					{
						parSql[_tableInfo.UniqueIdentifier] = S.Parameter(_currentUniqueIdentifier);
					}
					if (_currentRegistered != _persistedRegistered)
					{
						parSql[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					}
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
					{
						parSql[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					}
					if (_currentUpdated != _persistedUpdated)
					{
						parSql[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					}
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
					{
						parSql[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					}
					if (_currentUpdatedCount != _persistedUpdatedCount)
					{
						parSql[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
					}
					if (_currentEjscriptId != _persistedEjscriptId)
					{
						parSql[_tableInfo.EjscriptId] = S.Parameter(_currentEjscriptId);
					}
				}
				return parSql;
			}
		}
		
		#endregion

		#region Properties
		
		/// <summary>
		/// Read-only here; see the setter cases that reject the key.
		/// </summary>
		public virtual int ScreenChooserId
		{
			get
			{
				 return _currentScreenChooserId; 
			}
		}

		public virtual short ScreenType
		{
			get
			{
				 return _currentScreenType; 
			}
			// Setters write only the current snapshot and keep no flag of their own. Dirty state
			// is always worked out by comparison with the persisted value.
			set
			{
				if (_currentScreenType != value)
				{
					_currentScreenType = value;
				}
			}
		}

		public virtual int ScreenTarget
		{
			get
			{
				 return _currentScreenTarget; 
			}
			set
			{
				if (_currentScreenTarget != value)
				{
					_currentScreenTarget = value;
				}
			}
		}

		public virtual string Ejscript
		{
			get
			{
				 return _currentEjscript; 
			}
			set
			{
				if (_currentEjscript != value)
				{
					_currentEjscript = value;
				}
			}
		}

		public virtual string Description
		{
			get
			{
				 return _currentDescription; 
			}
			set
			{
				if (_currentDescription != value)
				{
					_currentDescription = value;
				}
			}
		}

		public virtual short Enabled
		{
			get
			{
				 return _currentEnabled; 
			}
			set
			{
				if (_currentEnabled != value)
				{
					_currentEnabled = value;
				}
			}
		}

		public virtual string UniqueIdentifier
		{
			get
			{
				 return _currentUniqueIdentifier; 
			}
			set
			{
				if (_currentUniqueIdentifier != value)
				{
					_currentUniqueIdentifier = value;
				}
			}
		}

		public virtual DateTime Registered
		{
			get
			{
				 return _currentRegistered; 
			}
			set
			{
				if (_currentRegistered != value)
				{
					_currentRegistered = value;
				}
			}
		}

		public virtual int RegisteredAssociateId
		{
			get
			{
				 return _currentRegisteredAssociateId; 
			}
			set
			{
				if (_currentRegisteredAssociateId != value)
				{
					_currentRegisteredAssociateId = value;
				}
			}
		}

		public virtual DateTime Updated
		{
			get
			{
				 return _currentUpdated; 
			}
			set
			{
				if (_currentUpdated != value)
				{
					_currentUpdated = value;
				}
			}
		}

		public virtual int UpdatedAssociateId
		{
			get
			{
				 return _currentUpdatedAssociateId; 
			}
			set
			{
				if (_currentUpdatedAssociateId != value)
				{
					_currentUpdatedAssociateId = value;
				}
			}
		}

		public virtual short UpdatedCount
		{
			get
			{
				 return _currentUpdatedCount; 
			}
			set
			{
				if (_currentUpdatedCount != value)
				{
					_currentUpdatedCount = value;
				}
			}
		}

		public virtual int EjscriptId
		{
			get
			{
				 return _currentEjscriptId; 
			}
			set
			{
				if (_currentEjscriptId != value)
				{
					_currentEjscriptId = value;
				}
			}
		}

		#endregion
		
		/// <summary>
		/// Discards every unsaved edit, including a changed key, by copying persisted values back
		/// over current ones.
		/// </summary>
		protected override void Reset()
		{
			_currentScreenChooserId = _persistedScreenChooserId;
			_currentScreenType = _persistedScreenType;
			_currentScreenTarget = _persistedScreenTarget;
			_currentEjscript = _persistedEjscript;
			_currentDescription = _persistedDescription;
			_currentEnabled = _persistedEnabled;
			_currentUniqueIdentifier = _persistedUniqueIdentifier;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
			_currentEjscriptId = _persistedEjscriptId;
		}

		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// Adopts the caller's table info, so later column lookups use the same instance the
			// reader was built with.
			_tableInfo = (ScreenChooserTableInfo) tableInfo;
			// These are unboxing casts, so each column must come back as exactly int, short,
			// string or DateTime; another type or a DBNull value throws.
			_persistedScreenChooserId = (int) reader[_tableInfo.ScreenChooserId];
			_persistedScreenType = (short) reader[_tableInfo.ScreenType];
			_persistedScreenTarget = (int) reader[_tableInfo.ScreenTarget];
			_persistedEjscript = (string) reader[_tableInfo.Ejscript];
			_persistedDescription = (string) reader[_tableInfo.Description];
			_persistedEnabled = (short) reader[_tableInfo.Enabled];
			_persistedUniqueIdentifier = (string) reader[_tableInfo.UniqueIdentifier];
			_persistedRegistered = (DateTime) reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int) reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime) reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int) reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short) reader[_tableInfo.UpdatedCount];
			_persistedEjscriptId = (int) reader[_tableInfo.EjscriptId];
			// Runs after every persisted field is read, so current matches persisted and the row
			// starts clean.
			Reset();
		}
		
		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current key changes. The persisted key follows after a successful insert in
			// OnSavedAsync.
			_currentScreenChooserId = primaryKey;
		}

		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}
		
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				// Deletes and failed saves leave both snapshots unchanged. After a successful
				// insert or update, current becomes persisted, so IsDirty is false and IsNew false
				// when the key is nonzero.
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					_persistedScreenChooserId = _currentScreenChooserId;
					_persistedScreenType = _currentScreenType;
					_persistedScreenTarget = _currentScreenTarget;
					_persistedEjscript = _currentEjscript;
					_persistedDescription = _currentDescription;
					_persistedEnabled = _currentEnabled;
					_persistedUniqueIdentifier = _currentUniqueIdentifier;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
					_persistedEjscriptId = _currentEjscriptId;
					
				}
			}
			// The base hook runs after the snapshots are synced, so its work already sees the
			// clean state.
			await base.OnSavedAsync(bSucceeded);
		}

		public override void Validate(RowValidator rowValidator)
		{
			// Each current field is passed by ref, so the validator may rewrite its value; columns
			// are checked in declaration order.
			rowValidator.ValidateField(ref _currentScreenChooserId, _tableInfo.ScreenChooserId);
			 	 
			rowValidator.ValidateField(ref _currentScreenType, _tableInfo.ScreenType); 
 
			rowValidator.ValidateField(ref _currentScreenTarget, _tableInfo.ScreenTarget); 
 
			rowValidator.ValidateField(ref _currentEjscript, _tableInfo.Ejscript); 
 
			rowValidator.ValidateField(ref _currentDescription, _tableInfo.Description); 
 
			rowValidator.ValidateField(ref _currentEnabled, _tableInfo.Enabled); 
 
			rowValidator.ValidateField(ref _currentUniqueIdentifier, _tableInfo.UniqueIdentifier); 
 
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered); 
 
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId); 
 
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated); 
 
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId); 
 
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount); 
 
			rowValidator.ValidateField(ref _currentEjscriptId, _tableInfo.EjscriptId); 
		}
		
	}
}
