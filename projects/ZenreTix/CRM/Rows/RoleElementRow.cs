/*
 * Maps one RoleElement table row onto two sets of field values: the persisted set as last loaded
 * or saved, and the current set edited through the properties and the string indexer. IsNew,
 * IsDirty, Reset and InnerFieldValuePairs all work by comparing these two sets. OnLoad fills the
 * persisted set from a reader and copies it into the current set, and OnSavedAsync copies current
 * into persisted after a successful insert or update. Nested index classes describe which row to
 * fetch: IdxRoleElementId restricts on the primary key, CustomSearch carries a restriction and
 * order built by the caller, and RoleElementRowIdxBase turns either one into a loaded row or row
 * collection. Reads of persisted values are gated by per-field read rights from _sentries.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using Zomp.SyncMethodGenerator;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.Schema;
using ZenreTix.Data.SQL;
using FieldInfo = ZenreTix.Data.SQL.FieldInfo;
using ZenreTix.Data.SQL.ProcedureParsing;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Tasks;
using ZenreTix.Util;
using ZenreTix.Util.Collections;
using ZenreTix.Util.Logging;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Base class for row that access the RoleElement table on SQL form.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RoleElementRow : TableRowBase
	{
		/// <summary>
		/// Table description used for every column reference in this row; the constructor sets it
		/// from the index or the shared RoleElement table info, and OnLoad replaces it with the
		/// table info the reader was built against.
		/// </summary>
		private ZenreTix.CRM.Data.RoleElementTableInfo _tableInfo;

		/// <summary>Persisted RoleElement.RoleElementId.</summary>
		protected int _persistedRoleElementId;

		/// <summary>Persisted RoleElement.Role.</summary>
		protected int _persistedRole = -1;

		/// <summary>Persisted RoleElement.ElementProfile.</summary>
		protected int _persistedElementProfile = -1;

		/// <summary>Persisted RoleElement.CrmRole.</summary>
		protected int _persistedCrmRole;


		/// <summary>Current RoleElement.RoleElementId.</summary>
		protected int _currentRoleElementId;

		/// <summary>Current RoleElement.Role.</summary>
		protected int _currentRole = -1;

		/// <summary>Current RoleElement.ElementProfile.</summary>
		protected int _currentElementProfile = -1;

		/// <summary>Current RoleElement.CrmRole.</summary>
		protected int _currentCrmRole;


		/// <summary>
		/// Field names are matched after lower-casing and removing underscores, so
		/// "Role_Element_Id" and "ROLEELEMENTID" both reach the primary key, and "id" is an extra
		/// alias for it. The getter returns current values, not persisted ones.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					case "roleelementid":
						return RoleElementId;

					case "role":
						return Role;

					case "elementprofile":
						return ElementProfile;

					case "crmrole":
						return CrmRole;

					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				// The setter unboxes with (int), so value must be a boxed int: a boxed long or a
				// null throws instead of converting.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					case "roleelementid":
						throw new SoException("It is not possible assign a value to the primary key.", true);

					case "role":
						Role = (int) value;
						break;

					case "elementprofile":
						ElementProfile = (int) value;
						break;

					case "crmrole":
						CrmRole = (int) value;
						break;

					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Applies the same name matching and the same refusal to write the primary key as the
		/// indexer setter.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "id":
				case "roleelementid":
					throw new SoException("It is not possible assign a value to the primary key.", true);

				case "role":
					Role = (int) value;
					break;

				case "elementprofile":
					ElementProfile = (int) value;
					break;

				case "crmrole":
					CrmRole = (int) value;
					break;

				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// A saved row answers only for a field whose Parent is this row's own TableInfo
			// (compared with ==), while a new row accepts any table info that IsSameTable reports
			// as the same table. Any other field yields null.
			if ((field.Parent == TableInfo && !IsNew) ||
				(field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
						// Without read right, the result is the field's initial default (0 for the
						// key and CrmRole, -1 for Role and ElementProfile), not the stored value.
						return _sentries.FieldRight(_tableInfo.RoleElementId).CanDo(EFieldRight.Read) ? _persistedRoleElementId : 0;

					case "role":
						return _sentries.FieldRight(_tableInfo.Role).CanDo(EFieldRight.Read) ? _persistedRole : -1;

					case "elementprofile":
						return _sentries.FieldRight(_tableInfo.ElementProfile).CanDo(EFieldRight.Read) ? _persistedElementProfile : -1;

					case "crmrole":
						return _sentries.FieldRight(_tableInfo.CrmRole).CanDo(EFieldRight.Read) ? _persistedCrmRole : 0;

					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}

			return null;
		}

		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Mirrors GetPersistedFieldValue, but an unmatched name falls through to false instead
			// of throwing.
			if ((field.Parent == TableInfo && !IsNew) ||
				(field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
						return _sentries.FieldRight(_tableInfo.RoleElementId).CanDo(EFieldRight.Read);

					case "role":
						return _sentries.FieldRight(_tableInfo.Role).CanDo(EFieldRight.Read);

					case "elementprofile":
						return _sentries.FieldRight(_tableInfo.ElementProfile).CanDo(EFieldRight.Read);

					case "crmrole":
						return _sentries.FieldRight(_tableInfo.CrmRole).CanDo(EFieldRight.Read);
				}
			}

			return false;
		}

		protected internal RoleElementRow(RoleElementRowIdxBase idx)
			: base(idx)
		{
			// With no index the row falls back to the shared RoleElement table info, which is the
			// path CreateNew takes.
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetRoleElementTableInfo();
		}

		public static RoleElementRow CreateNew()
		{
			// Built through Factory.ClassFactory rather than new, with no index passed.
			return (RoleElementRow) Factory.ClassFactory.Create(typeof (RoleElementRow));
		}

		public static RoleElementRow GetFromReader(SoDataReader reader, ZenreTix.CRM.Data.RoleElementTableInfo tableInfo)
		{
			RoleElementRow row = CreateNew();
			// When the key column in the reader is null, the row is returned new and unloaded,
			// with the default values it was created with.
			if (reader[tableInfo.RoleElementId] != null)
				row.Load(reader, tableInfo);

			return row;
		}

        [CreateSyncVersion(OmitNullableDirective = true)]
		public static async System.Threading.Tasks.Task<RoleElementRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			return await query.ToRoleElementRowAsync(cancellationToken);
		}

		public static async System.Threading.Tasks.Task<RoleElementRow> GetFromIdxRoleElementIdAsync(int roleElementId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			// The index's UpdateRow writes roleElementId into the row's current key while it is
			// being loaded.
			IdxRoleElementId idx = new IdxRoleElementId(roleElementId);
			return await idx.ToRoleElementRowAsync(cancellationToken);
		}

		public override TableInfo TableInfo { get { return _tableInfo; } }

		public ZenreTix.CRM.Data.RoleElementTableInfo RoleElementTableInfo { get { return _tableInfo; } }

		public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		/// <summary>
		///  Returns a string description of this row's contents.
		/// </summary>
		public override string ToString()
		{
			// Example: a row fresh from CreateNew has persisted and current key 0 and equal
			// defaults elsewhere, so it prints "RoleElement [New] (0) ".
			string className = "RoleElement ";
			if (IsNew)
				className += "[New] ";
			if (IsDirty)
				className += "[Dirty] ";

			className += "(" + RoleElementId.ToString() + ") ";
			return className;
		}

		/// <summary>
		/// Built from the current key, so a key assigned through SetPrimaryKey is used before it
		/// becomes persisted.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue { get { return S.Parameter(Convert.ToInt32(_currentRoleElementId)); } }

		protected override FieldInfo InnerPrimaryKey { get { return _tableInfo.RoleElementId; } }

		/// <summary>
		/// A persisted key of 0 marks a row that was never loaded or successfully saved.
		/// </summary>
		public override bool IsNew { get { return _persistedRoleElementId == 0; } }

		/// <summary>
		/// Call this function to set the row in a 'new' state, which means that
		/// when it is saved, a row will be added to the database. If this function
		/// is not called and IsNew is set to false, the row will be updated when
		/// Save is called. This function should ONLY be called if you have already
		/// set the value of the Primary Key of the row.
		///
		/// </summary>
		public override void SetRowAsNew()
		{
			// Persisted 0 makes IsNew true, and current -1 differs from it, so IsDirty also turns
			// true and the next save inserts.
			_persistedRoleElementId = 0;
			_currentRoleElementId = -1;
		}

		public override bool IsDirty
		{
			get
			{
				// The key takes part in the comparison too, so SetRowAsNew alone makes the row
				// dirty.
				return
					_currentRoleElementId != _persistedRoleElementId ||
					_currentRole != _persistedRole ||
					_currentElementProfile != _persistedElementProfile ||
					_currentCrmRole != _persistedCrmRole;
			}
		}

		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();
				// An insert sends all four current values, including the key (for example -1 after
				// SetRowAsNew).
				if (IsNew)
				{
					fieldValuePairs[_tableInfo.RoleElementId] = S.Parameter(_currentRoleElementId);
					fieldValuePairs[_tableInfo.Role] = S.Parameter(_currentRole);
					fieldValuePairs[_tableInfo.ElementProfile] = S.Parameter(_currentElementProfile);
					fieldValuePairs[_tableInfo.CrmRole] = S.Parameter(_currentCrmRole);
				}
				else
				{
					// An update must target the stored key, so a changed key is rejected rather
					// than written.
					if (_currentRoleElementId != _persistedRoleElementId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. RoleElement.RoleElementId) should be the same for an SQL UPDATE command!", true);

					// Only changed columns are sent: if Role alone went from 3 to 5, the
					// collection holds just Role = 5, and an unchanged row gives an empty
					// collection.
					if (_currentRole != _persistedRole)
						fieldValuePairs[_tableInfo.Role] = S.Parameter(_currentRole);
					if (_currentElementProfile != _persistedElementProfile)
						fieldValuePairs[_tableInfo.ElementProfile] = S.Parameter(_currentElementProfile);
					if (_currentCrmRole != _persistedCrmRole)
						fieldValuePairs[_tableInfo.CrmRole] = S.Parameter(_currentCrmRole);
				}

				return fieldValuePairs;
			}
		}

		/// <summary>
		/// Part of the unique key that identifies the row in the table.
		///
		/// The column RoleElementId is an auto increment column.
		///
		/// </summary>
		public virtual int RoleElementId { get { return _currentRoleElementId; } }

		public virtual int Role
		{
			get { return _currentRole; }
			set
			{
				// Only the current value changes; the persisted value stays until a successful
				// save, which is what makes the row dirty.
				if (_currentRole != value)
				{
					_currentRole = value;
				}
			}
		}

		public virtual int ElementProfile
		{
			get { return _currentElementProfile; }
			set
			{
				if (_currentElementProfile != value)
				{
					_currentElementProfile = value;
				}
			}
		}

		public virtual int CrmRole
		{
			get { return _currentCrmRole; }
			set
			{
				if (_currentCrmRole != value)
				{
					_currentCrmRole = value;
				}
			}
		}

		/// <summary>
		/// Undo any changes to the fields in the row. This function has no effect
		/// on a row that has been deleted or contains a new row that
		/// has not been saved (insert pending).
		/// </summary>
		protected override void Reset()
		{
			// Copies persisted into current for every field, key included, which discards unsaved
			// edits.
			_currentRoleElementId = _persistedRoleElementId;
			_currentRole = _persistedRole;
			_currentElementProfile = _persistedElementProfile;
			_currentCrmRole = _persistedCrmRole;
		}
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The cast throws if the reader was built for a different table info type.
			_tableInfo = (ZenreTix.CRM.Data.RoleElementTableInfo)tableInfo;

			// Each column is unboxed with (int), so the reader must supply boxed ints for all four
			// columns.
			_persistedRoleElementId = (int) reader[_tableInfo.RoleElementId];
			_persistedRole = (int) reader[_tableInfo.Role];
			_persistedElementProfile = (int) reader[_tableInfo.ElementProfile];
			_persistedCrmRole = (int) reader[_tableInfo.CrmRole];

			// Aligning current with persisted leaves a freshly loaded row clean.
			Reset();
		}

		protected override void SetPrimaryKey(int primaryKey)
		{
			// Sets only the current key; the persisted key follows in OnSavedAsync after a
			// successful save.
			_currentRoleElementId = primaryKey;
		}

		/// <exclude />
		protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				// After a successful insert or update, current becomes persisted, so IsDirty turns
				// false and IsNew turns false once the key is non-zero. A failed save leaves both
				// sets unchanged, so the edits stay pending.
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					_persistedRoleElementId = _currentRoleElementId;
					_persistedRole = _currentRole;
					_persistedElementProfile = _currentElementProfile;
					_persistedCrmRole = _currentCrmRole;
				}
			}
			await base.OnSavedAsync(bSucceeded);
		}

		public override void Validate(RowValidator rowValidator)
		{
			// Current fields are passed by ref, so the validator can replace their values in
			// place.
			rowValidator.ValidateField(ref _currentRoleElementId, _tableInfo.RoleElementId);
			rowValidator.ValidateField(ref _currentRole, _tableInfo.Role);
			rowValidator.ValidateField(ref _currentElementProfile, _tableInfo.ElementProfile);
			rowValidator.ValidateField(ref _currentCrmRole, _tableInfo.CrmRole);
		}

		public static RoleElementRow GetFromCustomSearch(CustomSearch query)
		{
			return query.ToRoleElementRow();
		}






		[ExcludeFromCodeCoverage]
		public abstract class RoleElementRowIdxBase : IdxBase<ZenreTix.CRM.Data.RoleElementTableInfo>
		{
			/// <summary>
			/// Both implicit conversions run a synchronous database load, so simply assigning an
			/// index to a row or rows variable performs a query.
			/// </summary>
			public static implicit operator RoleElementRow(RoleElementRowIdxBase pThis)
			{
			    return pThis.ToRoleElementRow();
			}

			public static implicit operator RoleElementRows(RoleElementRowIdxBase pThis)
			{
			    return pThis.ToRoleElementRows();
			}

			protected RoleElementRowIdxBase()
				: base(TablesInfo.GetRoleElementTableInfo())
			{
			}

			[Obsolete("Use the inherited TableInfo property instead.")]
			public ZenreTix.CRM.Data.RoleElementTableInfo RoleElementTableInfo { get { return TableInfo; } }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<RoleElementRow> ToRoleElementRowAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
			{
				// Passing a null handler loads the row without a load handler.
				return await ToRoleElementRowAsync((ITableRowLoadHandler)null, cancellationToken);
			}

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<RoleElementRow> ToRoleElementRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
			{
				// Passing this index to the factory lets the row constructor take its table info
				// from the index before RowLoadAsync fills it.
				RoleElementRow row = (RoleElementRow) Factory.ClassFactory.Create(typeof(RoleElementRow), this);

				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<RoleElementRows> ToRoleElementRowsAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
			{
				return await ToRoleElementRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
			}

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<RoleElementRows> ToRoleElementRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
			{
				// The collection keeps this index and loads every row matching its restriction.
				RoleElementRows rows = new RoleElementRows(this);

				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}


			public RoleElementRow ToRoleElementRow()
			{
				return ToRoleElementRow((ITableRowLoadHandler)null);
			}

			public RoleElementRow ToRoleElementRow(ITableRowLoadHandler handler)
			{
				// Synchronous counterpart of ToRoleElementRowAsync with the same creation and load
				// steps.
				RoleElementRow row = (RoleElementRow) Factory.ClassFactory.Create(typeof(RoleElementRow), this);

				row.RowLoad(handler);
				return row;
			}

			public RoleElementRows ToRoleElementRows()
			{
				return ToRoleElementRows((ITableRowLoadHandlerFactory)null);
			}

			public RoleElementRows ToRoleElementRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				RoleElementRows rows = new RoleElementRows(this);

				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}

		[ExcludeFromCodeCoverage]
		public abstract class RoleElementRowIdx : RoleElementRowIdxBase
		{
			protected RoleElementRowIdx()
			{
			}
		}

		[ExcludeFromCodeCoverage]
		public class IdxRoleElementId : RoleElementRowIdx
		{
			private int _roleElementId;

			public IdxRoleElementId(
				int roleElementId)
			{
				_roleElementId = roleElementId;
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				RoleElementRow row = (RoleElementRow) baseRow;

				// The nested class can write the outer row's protected current key directly; no
				// other field is touched.
				row._currentRoleElementId = _roleElementId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					// Restricts the query to RoleElementId equal to the stored id, passed as a
					// parameter.
					return TableInfo.RoleElementId.Equal(S.Parameter(_roleElementId));
				}
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : RoleElementRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
			{
				// Starts with an empty order-by from PrivateSelect, while the restriction stays
				// null until set or combined.
				_orderBy = PrivateSelect.CreateOrderBy();

			}

			/// <summary>
			/// Left empty because a custom search has no single key to copy into a row.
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

			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			public OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first combined restriction is adopted as it is; later ones are joined to the
				// existing restriction with And.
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
				// Works like RestrictionAnd, but joins later restrictions with Or; after
				// RestrictionAnd(a) then RestrictionOr(b), the restriction becomes a.Or(b).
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
	}
}
