/*
 * Represents one record of a table that links a salutation id to a group id and records who
 * created and last updated it. Each column is held twice: a persisted copy, as last loaded or
 * saved, and a current copy that the setters edit. OnLoad fills the persisted copy from a reader
 * and then copies it into the current copy through Reset. IsDirty compares the two copies,
 * InnerFieldValuePairs turns the differences into insert or update parameters, and OnSavedAsync
 * copies current into persisted after a successful insert or update. Nested index classes describe
 * how rows are found, either by primary key or by a built-up restriction, and load them through
 * ClassFactory.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public partial class SalutationGroupLinkRow : TableRowBase
	{
		/// <summary>
		/// Set by the constructor from the index, or from the shared table info when there is no
		/// index, and replaced by OnLoad with the reader's table info; every FieldInfo lookup in
		/// this class goes through it.
		/// </summary>
		private SalutationGroupLinkTableInfo _tableInfo;

		#region SalutationGroupLinkRow Fields
		// Persisted data
		protected int _persistedSalutationgrouplinkId;
		protected int _persistedSalutationId;
		protected int _persistedGroupId;
		/// <summary>
		/// Both copies of each column start at the same default (0 or DateTime.MinValue), so a
		/// freshly created row is not dirty until something is assigned.
		/// </summary>
		protected System.DateTime _persistedRegistered = DateTime.MinValue;
		protected int _persistedRegisteredAssociateId;
		protected System.DateTime _persistedUpdated = DateTime.MinValue;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;

		// Current data
		protected int _currentSalutationgrouplinkId;
		protected int _currentSalutationId;
		protected int _currentGroupId;
		protected System.DateTime _currentRegistered = DateTime.MinValue;
		protected int _currentRegisteredAssociateId;
		protected System.DateTime _currentUpdated = DateTime.MinValue;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;
		#endregion // SalutationGroupLinkRow Fields

		/// <summary>
		/// Use this to access the columns in the row as if it was an array.
		/// Example: 'Console.WriteLine(row[tableInfo.SomeColumn]);'
		/// </summary>
		public override object this[string fieldName]
		{
			// The name is lowercased and stripped of underscores before matching, so "Group_Id",
			// "GROUPID" and "groupid" all reach the same case; a null name throws
			// NullReferenceException from ToLowerInvariant.
			get
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "salutationgrouplinkid": return this.SalutationgrouplinkId;
					case "salutationid": return this.SalutationId;
					case "groupid": return this.GroupId;
					case "registered": return this.Registered;
					case "registeredassociateid": return this.RegisteredAssociateId;
					case "updated": return this.Updated;
					case "updatedassociateid": return this.UpdatedAssociateId;
					case "updatedcount": return this.UpdatedCount;
					default: throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			// Values are unboxed with direct casts, so the boxed type must match exactly: a boxed
			// long for SalutationId throws InvalidCastException, and null throws
			// NullReferenceException.
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "salutationgrouplinkid": throw new SoException("It is not possible assign a value to the primary key.", true);
					case "salutationid": this.SalutationId = (int)value; break;
					case "groupid": this.GroupId = (int)value; break;
					case "registered": this.Registered = (System.DateTime)value; break;
					case "registeredassociateid": this.RegisteredAssociateId = (int)value; break;
					case "updated": this.Updated = (System.DateTime)value; break;
					case "updatedassociateid": this.UpdatedAssociateId = (int)value; break;
					case "updatedcount": this.UpdatedCount = (short)value; break;
					default: throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Same mapping as the indexer setter, including the refusal to write the primary key; a
		/// new column must be added to both switches and to the getter.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "salutationgrouplinkid": throw new SoException("It is not possible assign a value to the primary key.", true);
				case "salutationid": this.SalutationId = (int)value; break;
				case "groupid": this.GroupId = (int)value; break;
				case "registered": this.Registered = (System.DateTime)value; break;
				case "registeredassociateid": this.RegisteredAssociateId = (int)value; break;
				case "updated": this.Updated = (System.DateTime)value; break;
				case "updatedassociateid": this.UpdatedAssociateId = (int)value; break;
				case "updatedcount": this.UpdatedCount = (short)value; break;
				default: throw new ArgumentException("Unknown field: " + fieldName);
			}
		}


			/// <summary>
			/// For a loaded row the field's parent must be this very TableInfo instance, while a
			/// new row accepts any table info that IsSameTable matches. Fields of other tables give
			/// null instead of an exception.
			/// </summary>
			public override object GetPersistedFieldValue(FieldInfo field)
			{
				if (
					((object)field.Parent == TableInfo && !this.IsNew) ||
					(field.Parent.IsSameTable(this.TableInfo) && this.IsNew)
				)
				{
					switch (field.Name.ToLowerInvariant().Replace("_", ""))
						{
							// When read right on the column is missing, the default (0 or
							// DateTime.MinValue) is returned in place of the stored value, so
							// callers cannot tell "hidden" from "zero" here;
							// IsPersistedFieldValueKnown separates the two.
							case "salutationgrouplinkid": return _sentries.FieldRight(_tableInfo.SalutationgrouplinkId).CanDo(EFieldRight.Read) ? _persistedSalutationgrouplinkId : 0;
							case "salutationid": return _sentries.FieldRight(_tableInfo.SalutationId).CanDo(EFieldRight.Read) ? _persistedSalutationId : 0;
							case "groupid": return _sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read) ? _persistedGroupId : 0;
							case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
							case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
							case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
							case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
							// The cast keeps the boxed type short, matching the column type,
							// rather than a boxed int.
							case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
							default: throw new ArgumentException("Unknown field: " + field.Name);
						}
				}

				return null;
			}


		/// <summary>
		/// Uses the same table test as GetPersistedFieldValue and reports only whether read right
		/// exists. Unlike that method, a name it does not recognise falls through to false instead
		/// of throwing.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			if (
				((object)field.Parent == TableInfo && !this.IsNew) ||
				(field.Parent.IsSameTable(this.TableInfo) && this.IsNew)
			)
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "salutationgrouplinkid": return _sentries.FieldRight(_tableInfo.SalutationgrouplinkId).CanDo(EFieldRight.Read);
					case "salutationid": return _sentries.FieldRight(_tableInfo.SalutationId).CanDo(EFieldRight.Read);
					case "groupid": return _sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read);
					case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
					case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
					case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
					case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
					case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
				}
			}

			return false;
		}
		

		/// <summary>
		/// A null index means the row was not created for a lookup, so the shared table info for
		/// this table is used instead.
		/// </summary>
		protected internal SalutationGroupLinkRow(SalutationGroupLinkRowIdxBase idx) : base(idx)
		{
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetSalutationGroupLinkTableInfo();
		}

		public static SalutationGroupLinkRow CreateNew()
		{
			return (SalutationGroupLinkRow)ClassFactory.Create(typeof(SalutationGroupLinkRow));
		}

		/// <summary>
		/// If the reader's primary key column is null the row is returned without loading, so the
		/// caller gets a blank row whose IsNew is true rather than a null reference.
		/// </summary>
		public static SalutationGroupLinkRow GetFromReader(SoDataReader reader, SalutationGroupLinkTableInfo tableInfo)
		{
			var row = SalutationGroupLinkRow.CreateNew();

			if (reader[tableInfo.SalutationgrouplinkId] != null)
				row.Load(reader, tableInfo);

			return row;
		}


			/// <summary>
			/// The CreateSyncVersion attribute has the sync method generator emit a synchronous
			/// counterpart of this method.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public static async System.Threading.Tasks.Task<SalutationGroupLinkRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
			{
				return await query.ToSalutationGroupLinkRowAsync(cancellationToken);
			}


			/// <summary>
			/// Builds a primary-key index and loads through it; the index copies the key into the
			/// new row through UpdateRow.
			/// </summary>
			public static async System.Threading.Tasks.Task<SalutationGroupLinkRow> GetFromIdxSalutationgrouplinkIdAsync(int salutationgrouplinkId, System.Threading.CancellationToken cancellationToken = default)
			{
				var idx = new IdxSalutationgrouplinkId(salutationgrouplinkId);
				return await idx.ToSalutationGroupLinkRowAsync(cancellationToken);
			}

		public override TableInfo TableInfo
		{
			get { return _tableInfo; }
			
		}

		/// <summary>
		/// Same object as TableInfo, typed as the table-specific class so column properties can be
		/// reached without a cast.
		/// </summary>
		public SalutationGroupLinkTableInfo SalutationGroupLinkTableInfo
		{
			get { return _tableInfo; }
		}

		public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}
		
		/// <summary>
		/// Example: a loaded row with key 42 whose GroupId was changed prints "SalutationGroupLink
		/// [Dirty] (42) "; after SetRowAsNew the current key is -1 against a persisted 0, giving
		/// "SalutationGroupLink [New] [Dirty] (-1) ".
		/// </summary>
		public override string ToString()
		{
			string rc = "";

			rc += "SalutationGroupLink ";
			if (this.IsNew)
				rc += "[New] ";
			if (this.IsDirty)
				rc += "[Dirty] ";
			rc += "(" + this.SalutationgrouplinkId.ToString() + ") ";

			return rc;
		}

		/// <summary>
		/// Converting an int with Convert.ToInt32 returns it unchanged; the parameter carries the
		/// current key, not the persisted one.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			get { return S.Parameter(Convert.ToInt32(_currentSalutationgrouplinkId)); }
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.SalutationgrouplinkId; }
		}

		/// <summary>
		/// Newness depends only on the persisted key: it stays 0 until OnLoad reads a key or
		/// OnSavedAsync copies the current key over after a save.
		/// </summary>
		public override bool IsNew
		{
			get { return _persistedSalutationgrouplinkId == 0; }
		}

		/// <summary>
		/// Clearing the persisted key makes IsNew true, and setting the current key to -1 keeps it
		/// different, so IsDirty is true as well. The other persisted columns are left as they
		/// were, but an insert sends every current column anyway.
		/// </summary>
		public override void SetRowAsNew()
		{
			_persistedSalutationgrouplinkId = 0;
			_currentSalutationgrouplinkId = -1;
		}

		/// <summary>
		/// The dirty flag is an OR over all eight column comparisons, so a single changed column,
		/// the key included, marks the row dirty.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				bool bDirty = false;
				bDirty |= (_currentSalutationgrouplinkId != _persistedSalutationgrouplinkId);
				bDirty |= (_currentSalutationId != _persistedSalutationId);
				bDirty |= (_currentGroupId != _persistedGroupId);
				bDirty |= (_currentRegistered != _persistedRegistered);
				bDirty |= (_currentRegisteredAssociateId != _persistedRegisteredAssociateId);
				bDirty |= (_currentUpdated != _persistedUpdated);
				bDirty |= (_currentUpdatedAssociateId != _persistedUpdatedAssociateId);
				bDirty |= (_currentUpdatedCount != _persistedUpdatedCount);

				return bDirty;
			}
		}

		/// <summary>
		/// A new row sends all eight current values, the key among them, for an insert. A loaded
		/// row sends only the changed columns for an update: if only GroupId went from 5 to 7, the
		/// collection holds that one pair, and if nothing changed it comes back empty.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection pairs = new ArgumentParameterCollection();

				if (this.IsNew)
				{
					pairs[_tableInfo.SalutationgrouplinkId] = S.Parameter(_currentSalutationgrouplinkId);
					pairs[_tableInfo.SalutationId] = S.Parameter(_currentSalutationId);
					pairs[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
					pairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					pairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					pairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					pairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					pairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
				else
				{
					// Check for changes to the primary key (not allowed)
					if (_currentSalutationgrouplinkId != _persistedSalutationgrouplinkId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. SalutationGroupLink.SalutationgrouplinkId) should be the same for an SQL UPDATE command!", true);

					// Add all dirty fields:
					if (_currentSalutationId != _persistedSalutationId)
						pairs[_tableInfo.SalutationId] = S.Parameter(_currentSalutationId);
					// Each column is compared separately, so changing a value and then changing it
					// back leaves it out of the update.
					if (_currentGroupId != _persistedGroupId)
						pairs[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
					if (_currentRegistered != _persistedRegistered)
						pairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
						pairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					if (_currentUpdated != _persistedUpdated)
						pairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
						pairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					if (_currentUpdatedCount != _persistedUpdatedCount)
						pairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}

				return pairs;
			}
		}


		/// <summary>
		/// There is no setter; the current key changes only through SetPrimaryKey, the primary-key
		/// index's UpdateRow, SetRowAsNew, Reset and OnLoad.
		/// </summary>
		public virtual int SalutationgrouplinkId
		{
			get { return _currentSalutationgrouplinkId; 
			}
		}

		/// <summary>
		/// Setters change only the current copy; the persisted copy stays until a successful save,
		/// and that gap is what IsDirty and InnerFieldValuePairs read.
		/// </summary>
		public virtual int SalutationId
		{
			get {
				return _currentSalutationId;
			}
			set {
				if (_currentSalutationId != value)
				{
					_currentSalutationId = value;
				}
			}
		}

		public virtual int GroupId
		{
			get {
				return _currentGroupId;
			}
			set {
				if (_currentGroupId != value)
				{
					_currentGroupId = value;
				}
			}
		}

		public virtual DateTime Registered
		{
			get {
				return _currentRegistered;
			}
			set {
				if (_currentRegistered != value)
				{
					_currentRegistered = value;
				}
			}
		}

		public virtual int RegisteredAssociateId
		{
			get {
				return _currentRegisteredAssociateId;
			}
			set {
				if (_currentRegisteredAssociateId != value)
				{
					_currentRegisteredAssociateId = value;
				}
			}
		}

		public virtual DateTime Updated
		{
			get {
				return _currentUpdated;
			}
			set {
				if (_currentUpdated != value)
				{
					_currentUpdated = value;
				}
			}
		}

		public virtual int UpdatedAssociateId
		{
			get {
				return _currentUpdatedAssociateId;
			}
			set {
				if (_currentUpdatedAssociateId != value)
				{
					_currentUpdatedAssociateId = value;
				}
			}
		}

		/// <summary>
		/// Held as a short, in line with the SMALLINT type noted on the record-data class.
		/// </summary>
		public virtual short UpdatedCount
		{
			get {
				return _currentUpdatedCount;
			}
			set {
				if (_currentUpdatedCount != value)
				{
					_currentUpdatedCount = value;
				}
			}
		}

		/// <summary>
		/// Drops all unsaved edits, key included, by copying every persisted value back into its
		/// current counterpart.
		/// </summary>
		protected override void Reset()
		{
			_currentSalutationgrouplinkId = _persistedSalutationgrouplinkId; 
			_currentSalutationId = _persistedSalutationId;
			_currentGroupId = _persistedGroupId;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

		/// <summary>
		/// The cast to the table-specific info throws InvalidCastException if another table's info
		/// is passed, and each column read is a direct unboxing cast, so a column of another type
		/// or a null value fails here.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			_tableInfo = (SalutationGroupLinkTableInfo)tableInfo;
			
		
			// Initialize all values from the reader into the persisted values
			_persistedSalutationgrouplinkId = (int)reader[_tableInfo.SalutationgrouplinkId];
			_persistedSalutationId = (int)reader[_tableInfo.SalutationId];
			_persistedGroupId = (int)reader[_tableInfo.GroupId];
			_persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];

			// Copying persisted into current right after loading makes a loaded row start with
			// IsDirty false.
			Reset();
		}

		/// <summary>
		/// Only the current key is set; the persisted key catches up in OnSavedAsync, so IsNew
		/// stays true until the save succeeds.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentSalutationgrouplinkId = primaryKey;
		}

		protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		/// <summary>
		/// The copy happens only for a successful insert or update, so a failed save leaves both
		/// copies unchanged and the row still dirty. For any other SqlType the persisted values are
		/// not touched. The base call runs after the copy, so it already sees the row as clean.
		/// </summary>
		protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				if (this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate)
				{
					// Re-initialize all values from the current values into the persisted values
					_persistedSalutationgrouplinkId = _currentSalutationgrouplinkId;
					_persistedSalutationId = _currentSalutationId;
					_persistedGroupId = _currentGroupId;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
				}
			}

			await base.OnSavedAsync(bSucceeded);
		}

		/// <summary>
		/// Each current value is passed by ref, so the validator can change it in place rather than
		/// only report on it.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			// Validate all non-binary data to the maximum lengths specified in the database
			rowValidator.ValidateField(ref _currentSalutationgrouplinkId, _tableInfo.SalutationgrouplinkId);
			rowValidator.ValidateField(ref _currentSalutationId, _tableInfo.SalutationId);
			rowValidator.ValidateField(ref _currentGroupId, _tableInfo.GroupId);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}

		[ExcludeFromCodeCoverage]
		public abstract partial class SalutationGroupLinkRowIdxBase : IdxBase<SalutationGroupLinkTableInfo>
		{
			/// <summary>
			/// Converting an index to a row calls the generated synchronous load, so a plain
			/// assignment runs a database read.
			/// </summary>
			public static implicit operator SalutationGroupLinkRow(SalutationGroupLinkRowIdxBase pThis)
			{
			    return pThis.ToSalutationGroupLinkRow();
			}

			public static implicit operator SalutationGroupLinkRows(SalutationGroupLinkRowIdxBase pThis)
			{
			    return pThis.ToSalutationGroupLinkRows();
			}

			/// <summary>
			/// Every index of this table starts from the shared table info, which the row
			/// constructor then takes over.
			/// </summary>
			protected SalutationGroupLinkRowIdxBase()
				: base(TablesInfo.GetSalutationGroupLinkTableInfo())
			{
			}

			[Obsolete("Use the inherited TableInfo property instead.")]
			public SalutationGroupLinkTableInfo SalutationGroupLinkTableInfo { get { return this.TableInfo; } }
						
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<SalutationGroupLinkRow> ToSalutationGroupLinkRowAsync(System.Threading.CancellationToken cancellationToken = default)
			{
				return await ToSalutationGroupLinkRowAsync((ITableRowLoadHandler)null, cancellationToken);
			}

			/// <summary>
			/// The index itself is passed to ClassFactory as the constructor argument, so the row
			/// uses the index's table info. A null handler is allowed, and the shorter overload
			/// passes exactly that.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<SalutationGroupLinkRow> ToSalutationGroupLinkRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
			{
				var row = (SalutationGroupLinkRow)ClassFactory.Create(typeof(SalutationGroupLinkRow), new object[] { this });
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<SalutationGroupLinkRows> ToSalutationGroupLinkRowsAsync(System.Threading.CancellationToken cancellationToken = default)
			{
				return await ToSalutationGroupLinkRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<SalutationGroupLinkRows> ToSalutationGroupLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
			{
				// The collection is built around this index, which supplies the restriction and
				// ordering for the load.
				var rows = new SalutationGroupLinkRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}
		}

		[ExcludeFromCodeCoverage]
		public abstract class SalutationGroupLinkRowIdx : SalutationGroupLinkRowIdxBase
		{
			protected SalutationGroupLinkRowIdx()
			{
			}
		}
		
		/// <summary>
		/// Looks up one row by primary key: the restriction is key equality, and UpdateRow puts the
		/// key into the loaded row.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxSalutationgrouplinkId : SalutationGroupLinkRowIdx
		{
			private int _salutationgrouplinkId;

			public IdxSalutationgrouplinkId(int salutationgrouplinkId)
			{
				_salutationgrouplinkId = salutationgrouplinkId;
			}

			/// <summary>
			/// The nested class can write the outer row's protected field directly. Only the
			/// current key is set, and a row of another type throws InvalidCastException at the
			/// cast.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				SalutationGroupLinkRow row = (SalutationGroupLinkRow)baseRow;

				row._currentSalutationgrouplinkId = _salutationgrouplinkId;
			}

			protected override Restriction InnerRestriction
			{
				get { return this.TableInfo.SalutationgrouplinkId.Equal(S.Parameter(_salutationgrouplinkId)); }
			}
		}

		/// <summary>
		/// The restriction starts as null and is built up by the caller through Restriction,
		/// RestrictionAnd and RestrictionOr; the ordering object is created up front so OrderBy is
		/// never null.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : SalutationGroupLinkRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;
			
			public CustomSearch()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}
			
			/// <summary>
			/// Left empty because a free-form search has no single key to copy into the row.
			/// </summary>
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
			
			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// The first call on an empty restriction just stores its argument, and later calls
			/// wrap the existing restriction. Example: RestrictionAnd(a), then RestrictionOr(b),
			/// then RestrictionAnd(c) gives ((a Or b) And c), nested in call order.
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
		}
	}

	/// <summary>
	/// This class holds the data for single record in the 'SalutationGroupLink' table.
	/// Use it in conjunction with generated row-service class to persist complete records.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class SalutationGroupLinkRecordData
	{
		/// <summary>
		/// The defaults are the same 0 and DateTime.MinValue values the row class starts its fields
		/// with.
		/// </summary>
		public int SalutationgrouplinkId = 0; // INT
		public int SalutationId = 0; // INT
		public int GroupId = 0; // INT
		public System.DateTime Registered = DateTime.MinValue; // DATETIME
		public int RegisteredAssociateId = 0; // INT
		public System.DateTime Updated = DateTime.MinValue; // DATETIME
		public int UpdatedAssociateId = 0; // INT
		public short UpdatedCount = 0; // SMALLINT
	}
}
