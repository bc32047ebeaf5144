/*
 * Holds one MrMrsHeadingLink row as two copies of every column: the persisted values last read or
 * saved, and the current working values. OnLoad fills the persisted copy and Reset mirrors it into
 * the current one. Property setters, the name-based indexer and InternalSetValue change only the
 * current copy. IsDirty compares the two copies, InnerFieldValuePairs turns them into column
 * values for a write, and OnSavedAsync copies current back to persisted after a successful insert
 * or update. The nested index classes choose rows by key or by a custom restriction and order, and
 * build a row or a row collection from themselves.
 */
using ZenreTix;
using System;
using ZenreTix.Data;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Resources;
using ZenreTix.Exceptions;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public class MrMrsHeadingLinkRow : TableRowBase
	{
		/// <summary>
		/// Set by the constructor from the index or the shared table info, and replaced by OnLoad
		/// with the table info the reader was read through.
		/// </summary>
		MrMrsHeadingLinkTableInfo _tableInfo;

		/// <summary>
		/// Values as last loaded or saved; a persisted key of 0 is what makes IsNew true.
		/// </summary>
		protected int  _persistedMrmrsheadinglinkId;
		protected int  _persistedMrMrsId;
		protected int  _persistedHeadingId;
		protected int  _persistedRegisteredAssociateId;
		protected int  _persistedUpdatedAssociateId;
		protected short  _persistedUpdatedCount;

		/// <summary>
		/// Working values that the public properties read and write; any difference from the
		/// persisted copy makes the row dirty.
		/// </summary>
		protected int   _currentMrmrsheadinglinkId;
		protected int   _currentMrMrsId;
		protected int   _currentHeadingId;
		protected int   _currentRegisteredAssociateId;
		protected int   _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;

		/// <summary>
		/// Gives name-based access to every column, mapping each name to the matching typed
		/// property.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				// Names are lower-cased and stripped of underscores first, so "Heading_Id",
				// "HEADINGID" and "headingId" all reach the same case.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "mrmrsheadinglinkid":
						return this.MrmrsheadinglinkId;
					case "mrmrsid":
						return this.MrMrsId;
					case "headingid":
						return this.HeadingId;
					case "registered":
						return this.Registered;
					case "registeredassociateid":
						return this.RegisteredAssociateId;
					case "updated":
						return this.Updated;
					case "updatedassociateid":
						return this.UpdatedAssociateId;
					case "updatedcount":
						return this.UpdatedCount;
					default:
						// Only the eight column names are accepted; any other name, including an
						// empty one, throws.
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "mrmrsheadinglinkid":
						// The key is read-only here; it changes only through loading,
						// SetPrimaryKey, SetRowAsNew or an index's UpdateRow.
						throw new SoException("It is not possible assign a value to the primary key.");
					case "mrmrsid":
						// Unboxing needs the exact type, so a boxed long or a boxed short passed
						// for this int column throws InvalidCastException rather than converting.
						this.MrMrsId = (int) value;
						break;
					case "headingid":
						this.HeadingId = (int) value;
						break;
					case "registered":
						this.Registered = (DateTime) value;
						break;
					case "registeredassociateid":
						this.RegisteredAssociateId = (int) value;
						break;
					case "updated":
						this.Updated = (DateTime) value;
						break;
					case "updatedassociateid":
						this.UpdatedAssociateId = (int) value;
						break;
					case "updatedcount":
						this.UpdatedCount = (short) value;
						break;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Applies the same name mapping and casts as the indexer setter, including the refusal to
		/// set the key.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "mrmrsheadinglinkid":
					throw new SoException("It is not possible assign a value to the primary key.");
				case "mrmrsid":
					this.MrMrsId = (int) value;
					break;
				case "headingid":
					this.HeadingId = (int) value;
					break;
				case "registered":
					this.Registered = (DateTime) value;
					break;
				case "registeredassociateid":
					this.RegisteredAssociateId = (int) value;
					break;
				case "updated":
					this.Updated = (DateTime) value;
					break;
				case "updatedassociateid":
					this.UpdatedAssociateId = (int) value;
					break;
				case "updatedcount":
					this.UpdatedCount = (short) value;
					break;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// Returns the loaded value of a column, a zero or empty value when read rights deny it, or
		/// null when the field belongs to another table.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// A saved row needs a field from this exact table info, while a new row accepts any
			// table info that IsSameTable matches.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "mrmrsheadinglinkid":
						// A denied read and a stored 0 give the same result, so
						// IsPersistedFieldValueKnown is needed to tell them apart.
						return _sentries.FieldRight(_tableInfo.MrmrsheadinglinkId).CanDo(EFieldRight.Read) ? _persistedMrmrsheadinglinkId : 0;
					case "mrmrsid":
						return _sentries.FieldRight(_tableInfo.MrMrsId).CanDo(EFieldRight.Read) ? _persistedMrMrsId : 0;
					case "headingid":
						return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(EFieldRight.Read) ? _persistedHeadingId : 0;
					case "registered":
						// new DateTime() equals DateTime.MinValue, which is also the default of
						// the date fields.
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : new DateTime();
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : new DateTime();
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short) 0;
					default:
						// An unknown field name throws here, whereas IsPersistedFieldValueKnown
						// returns false for it.
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			} else { return null; }
		}

		/// <summary>
		/// Uses the same table test as GetPersistedFieldValue and reports only whether the read
		/// right allows the column.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "mrmrsheadinglinkid":
						return _sentries.FieldRight(_tableInfo.MrmrsheadinglinkId).CanDo(EFieldRight.Read);
					case "mrmrsid":
						return _sentries.FieldRight(_tableInfo.MrMrsId).CanDo(EFieldRight.Read);
					case "headingid":
						return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(EFieldRight.Read);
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
				}
			}
			// Reached for a foreign table and also for unknown field names, which fall out of the
			// switch without throwing.
			return false;
		}

		/// <summary>
		/// The date columns start at DateTime.MinValue in both copies, so an unloaded row is not
		/// dirty because of its dates.
		/// </summary>
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected DateTime _persistedUpdated = DateTime.MinValue;

		protected DateTime _currentRegistered = DateTime.MinValue;
		protected DateTime _currentUpdated = DateTime.MinValue;

		// constructor
		internal protected MrMrsHeadingLinkRow(MrMrsHeadingLinkRowIdxBase idx) : base(idx)
		{
			// A row made from an index uses that index's table info; without an index it falls
			// back to the shared table info.
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetMrMrsHeadingLinkTableInfo();
		}

		/// <summary>
		/// Builds the row through ClassFactory and not through the constructor, which is internal
		/// protected.
		/// </summary>
		public static MrMrsHeadingLinkRow CreateNew()
		{
			return (MrMrsHeadingLinkRow) ClassFactory.Create(typeof(MrMrsHeadingLinkRow));
		}

		/// <summary>
		/// Always returns a row object, even when the reader holds no match.
		/// </summary>
		public static MrMrsHeadingLinkRow GetFromReader(SoDataReader reader, MrMrsHeadingLinkTableInfo tableInfo)
		{
			MrMrsHeadingLinkRow row = MrMrsHeadingLinkRow.CreateNew();

			// The row is loaded only when the reader has a key value; otherwise the caller gets
			// the unloaded row from CreateNew.
			if (reader[tableInfo.MrmrsheadinglinkId] != null)
				row.Load(reader, tableInfo);

			return row;
		}

		[global::Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async System.Threading.Tasks.Task<MrMrsHeadingLinkRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
		{
			// Builds the row from the search through the index's async loader.
			return await query.ToMrMrsHeadingLinkRowAsync(cancellationToken);
		}

		public static async System.Threading.Tasks.Task<MrMrsHeadingLinkRow> GetFromIdxMrmrsheadinglinkIdAsync(int mrmrsheadinglinkId, System.Threading.CancellationToken cancellationToken = default)
		{
			// Wraps the key in an equality index, so the lookup matches at most the row with that
			// key.
			IdxMrmrsheadinglinkId query = new IdxMrmrsheadinglinkId(mrmrsheadinglinkId);
			return await query.ToMrMrsHeadingLinkRowAsync(cancellationToken);
		}

		public override TableInfo TableInfo
		{
			get { return _tableInfo; }
		}

		/// <summary>
		/// Gives the same object as TableInfo, but typed so that callers can reach this table's
		/// column fields.
		/// </summary>
		public MrMrsHeadingLinkTableInfo MrMrsHeadingLinkTableInfo
		{
			get { return _tableInfo; }
		}

		/// <summary>
		/// Delegates default values for the columns to RowDefaulter with the chosen strategy.
		/// </summary>
		public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		public override string ToString()
		{
			string	s = "MrMrsHeadingLink ";

			if (this.IsNew)
				s += "[New] ";

			if (this.IsDirty)
				s += "[Dirty] ";

			// The current key is shown, so a row after SetRowAsNew prints "(-1)" together with
			// [New] and [Dirty].
			s += "(" + this.MrmrsheadinglinkId.ToString() + ") ";

			return s;
		}

		/// <summary>
		/// Built from the current key, which IdxMrmrsheadinglinkId.UpdateRow and SetPrimaryKey can
		/// set before the row is persisted.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			get { return S.Parameter(Convert.ToInt32(_currentMrmrsheadinglinkId)); }
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.MrmrsheadinglinkId; }
		}
		
		public override bool IsNew
		{
			// Only the persisted key decides this; changing the current key does not make a loaded
			// row new.
			get { return _persistedMrmrsheadinglinkId == 0; }
		}

		/// <summary>
		/// Marks the row for insertion while keeping the other column values.
		/// </summary>
		public override void SetRowAsNew()
		{
			_persistedMrmrsheadinglinkId = 0;
			// A current key of -1 differs from the persisted 0, so IsDirty becomes true even when
			// no other column has changed.
			_currentMrmrsheadinglinkId   = -1;
		}

		public override bool IsDirty
		{
			get
			{
				// Compares every column pair; a row is clean only when all eight current values
				// equal their persisted values.
				return
					_currentMrmrsheadinglinkId != _persistedMrmrsheadinglinkId ||
					_currentMrMrsId != _persistedMrMrsId ||
					_currentHeadingId != _persistedHeadingId ||
					_currentRegistered != _persistedRegistered ||
					_currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
					_currentUpdated != _persistedUpdated ||
					_currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
					_currentUpdatedCount != _persistedUpdatedCount;
			}
		}

		/// <summary>
		/// Builds the column values for the next write: every column for a new row, or only the
		/// changed columns for a saved row.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection retval = new ArgumentParameterCollection();

				// A new row includes its current key, so a key set through SetPrimaryKey or
				// UpdateRow is written; after SetRowAsNew that key is -1.
				if (this.IsNew)
				{
					retval[_tableInfo.MrmrsheadinglinkId] = S.Parameter(_currentMrmrsheadinglinkId);
					retval[_tableInfo.MrMrsId] = S.Parameter(_currentMrMrsId);
					retval[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
					retval[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					retval[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					retval[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					retval[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					retval[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
				}
				else
				{
					// The key identifies the row to update, so a saved row whose current key has
					// drifted cannot be written this way.
					if (_currentMrmrsheadinglinkId != _persistedMrmrsheadinglinkId) throw new SoIllegalOperationException("The persisted and current primary key (e.g. MrMrsHeadingLink.MrmrsheadinglinkId) should be the same for an SQL UPDATE command!");
					// Example: with persisted HeadingId 5 and current HeadingId 7, and all else
					// equal, the collection holds only HeadingId with 7.
					if (_currentMrMrsId != _persistedMrMrsId) retval[_tableInfo.MrMrsId] = S.Parameter(_currentMrMrsId);
					if (_currentHeadingId != _persistedHeadingId) retval[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
					if (_currentRegistered != _persistedRegistered) retval[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) retval[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					if (_currentUpdated != _persistedUpdated) retval[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) retval[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					if (_currentUpdatedCount != _persistedUpdatedCount) retval[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
				}

				return retval;
			}
		}

		/// <summary>
		/// Primary key for the MrMrsHeadingLink table.
		/// </summary>
		public virtual int MrmrsheadinglinkId
		{
			// No setter exists, so the key cannot be assigned through this property.
			get { return _currentMrmrsheadinglinkId; }
		}

		public virtual int MrMrsId
		{
			get { return _currentMrMrsId; }
			// Writes only the current copy; the persisted copy keeps the loaded value until a
			// successful save.
			set { if (_currentMrMrsId != value) _currentMrMrsId = value; }
		}

		public virtual int HeadingId
		{
			get { return _currentHeadingId; }
			set { if (_currentHeadingId != value) _currentHeadingId = value; }
		}

		/// <summary>
		/// Date when row was created.
		/// </summary>
		public virtual DateTime Registered
		{
			get { return _currentRegistered; }
			set { if (_currentRegistered != value) _currentRegistered = value; }
		}

		/// <summary>
		/// The associate.associate_id that register this row
		/// </summary>
		public virtual int RegisteredAssociateId
		{
			get { return _currentRegisteredAssociateId; }
			set { if (_currentRegisteredAssociateId != value) _currentRegisteredAssociateId = value; }
		}

		/// <summary>
		/// Date when row was last updated.
		/// </summary>
		public virtual DateTime Updated
		{
			get { return _currentUpdated; }
			set { if (_currentUpdated != value) _currentUpdated = value; }
		}

		/// <summary>
		/// The associate.associate_id that last updated this row
		/// </summary>
		public virtual int UpdatedAssociateId
		{
			get { return _currentUpdatedAssociateId; }
			set { if (_currentUpdatedAssociateId != value) _currentUpdatedAssociateId = value; }
		}

		/// <summary>
		/// Keeps count of how many time this row has been updated
		/// </summary>
		public virtual short UpdatedCount
		{
			get { return _currentUpdatedCount; }
			set { if (_currentUpdatedCount != value) _currentUpdatedCount = value; }
		}

		/// <summary>
		/// Discards unsaved edits by copying every persisted value back into the current copy.
		/// </summary>
		protected override void Reset()
		{
			_currentMrmrsheadinglinkId   = _persistedMrmrsheadinglinkId;
			_currentMrMrsId   = _persistedMrMrsId;
			_currentHeadingId   = _persistedHeadingId;
			_currentRegistered   = _persistedRegistered;
			_currentRegisteredAssociateId   = _persistedRegisteredAssociateId;
			_currentUpdated   = _persistedUpdated;
			_currentUpdatedAssociateId   = _persistedUpdatedAssociateId;
			_currentUpdatedCount   = _persistedUpdatedCount;
		}

		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The cast throws InvalidCastException if the reader was read through another kind of
			// table info.
			_tableInfo = (MrMrsHeadingLinkTableInfo) tableInfo;

			// Only the persisted copy is filled from the reader; the current copy follows in
			// Reset.
			_persistedMrmrsheadinglinkId   = (int)  reader[_tableInfo.MrmrsheadinglinkId];
			_persistedMrMrsId   = (int)  reader[_tableInfo.MrMrsId];
			_persistedHeadingId   = (int)  reader[_tableInfo.HeadingId];
			_persistedRegistered   = (DateTime)  reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId   = (int)  reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated   = (DateTime)  reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId   = (int)  reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount   = (short)  reader[_tableInfo.UpdatedCount];
			// After Reset both copies match, so a freshly loaded row is neither dirty nor new,
			// unless its key is 0.
			Reset();
		}

		/// <summary>
		/// Changes only the current key; the persisted key follows in OnSavedAsync, and only after
		/// a successful insert or update.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentMrmrsheadinglinkId = primaryKey;
		}

		protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		/// <summary>
		/// Commits the saved values so that later IsDirty checks and UPDATE column lists start from
		/// what was written.
		/// </summary>
		protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				// Other save kinds, and failed saves, leave the persisted copy unchanged, so the
				// row keeps its pending changes.
				if (this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate)
				{
					// Copying the key makes a just-inserted row stop reporting IsNew once its key
					// is nonzero.
					_persistedMrmrsheadinglinkId = _currentMrmrsheadinglinkId;
					_persistedMrMrsId = _currentMrMrsId;
					_persistedHeadingId = _currentHeadingId;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
				}
			}
			// The base handling runs after the copies are in step, whether or not the save
			// succeeded.
			await base.OnSavedAsync(bSucceeded);
		}

		/// <summary>
		/// Each current field is passed by reference, so the validator can replace its value and
		/// the replacement counts toward IsDirty.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			rowValidator.ValidateField(ref _currentMrmrsheadinglinkId, _tableInfo.MrmrsheadinglinkId);
			rowValidator.ValidateField(ref _currentMrMrsId, _tableInfo.MrMrsId);
			rowValidator.ValidateField(ref _currentHeadingId, _tableInfo.HeadingId);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}

		/// <summary>
		/// Runs the search through the blocking loader.
		/// </summary>
		public static MrMrsHeadingLinkRow GetFromCustomSearch(CustomSearch query)
		{
			return query.ToMrMrsHeadingLinkRow();
		}

		/// <summary>
		/// MrMrsHeadingLinkRowIdxBase
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class MrMrsHeadingLinkRowIdxBase : IdxBase<MrMrsHeadingLinkTableInfo>
		{
			/// <summary>
			/// Converting an index to a row runs the blocking load, so a plain assignment queries
			/// for the row.
			/// </summary>
			public static implicit operator MrMrsHeadingLinkRow(MrMrsHeadingLinkRowIdxBase pThis)
			{
			    return pThis.ToMrMrsHeadingLinkRow();
			}

			/// <summary>
			/// Converting to the collection type also runs the blocking load, through
			/// ToMrMrsHeadingLinkRows.
			/// </summary>
			public static implicit operator MrMrsHeadingLinkRows(MrMrsHeadingLinkRowIdxBase pThis)
			{
			    return pThis.ToMrMrsHeadingLinkRows();
			}


			/// <summary>
			/// Every index of this table binds to the shared MrMrsHeadingLink table info.
			/// </summary>
			protected MrMrsHeadingLinkRowIdxBase() : base(TablesInfo.GetMrMrsHeadingLinkTableInfo())
			{
			}

			/// <summary>
			/// Part of an older API, staying for compatibility.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public MrMrsHeadingLinkTableInfo MrMrsHeadingLinkTableInfo
			{
				// Gives the same object as the inherited TableInfo.
				get { return TableInfo; }
			}

			[global::Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<MrMrsHeadingLinkRow> ToMrMrsHeadingLinkRowAsync(System.Threading.CancellationToken cancellationToken = default)
			{
				return await ToMrMrsHeadingLinkRowAsync(null, cancellationToken);
			}

			[global::Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<MrMrsHeadingLinkRow> ToMrMrsHeadingLinkRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
			{
				// Passing this index to the row constructor makes the row use the index's table
				// info.
				MrMrsHeadingLinkRow row = (MrMrsHeadingLinkRow) ClassFactory.Create(typeof(MrMrsHeadingLinkRow), new object[] { this});
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			[global::Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<MrMrsHeadingLinkRows> ToMrMrsHeadingLinkRowsAsync(System.Threading.CancellationToken cancellationToken = default)
			{
				return await ToMrMrsHeadingLinkRowsAsync(null, cancellationToken);
			}

			[global::Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<MrMrsHeadingLinkRows> ToMrMrsHeadingLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
			{
				// The collection is built over this index and loaded with the optional handler
				// factory, which may be null.
				MrMrsHeadingLinkRows rows = new MrMrsHeadingLinkRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

			public MrMrsHeadingLinkRow ToMrMrsHeadingLinkRow()
			{
				return ToMrMrsHeadingLinkRow(null);
			}

			public MrMrsHeadingLinkRow ToMrMrsHeadingLinkRow(ITableRowLoadHandler handler)
			{
				// The blocking counterpart of the async method: the same construction, followed by
				// RowLoad.
				MrMrsHeadingLinkRow row = (MrMrsHeadingLinkRow) ClassFactory.Create(typeof(MrMrsHeadingLinkRow), new object[] { this});
				row.RowLoad(handler);
				return row;
			}

			public MrMrsHeadingLinkRows ToMrMrsHeadingLinkRows()
			{
				return ToMrMrsHeadingLinkRows(null);
			}

			public MrMrsHeadingLinkRows ToMrMrsHeadingLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				MrMrsHeadingLinkRows rows = new MrMrsHeadingLinkRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}

		/// <summary>
		/// MrMrsHeadingLinkRowIdx
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class MrMrsHeadingLinkRowIdx : MrMrsHeadingLinkRowIdxBase
		{

			protected MrMrsHeadingLinkRowIdx () : base()
			{
			}

		}

		/// <summary>
		/// Idx's mrmrsheadinglinkId
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxMrmrsheadinglinkId : MrMrsHeadingLinkRowIdx
		{
			/// <summary>
			/// The key value that the restriction matches and that UpdateRow copies into a row.
			/// </summary>
			private int _mrmrsheadinglinkId;

			public IdxMrmrsheadinglinkId(int mrmrsheadinglinkId)
			{
				_mrmrsheadinglinkId = mrmrsheadinglinkId;
			}

			/// <summary>
			/// Writes the searched key into the row's current key field; a nested class is allowed
			/// to set this protected field.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((MrMrsHeadingLinkRow) baseRow)._currentMrmrsheadinglinkId = _mrmrsheadinglinkId;
			}

			protected override Restriction InnerRestriction
			{
				// Builds an equality test between the key column and this key.
				get { return this.TableInfo.MrmrsheadinglinkId.Equal(S.Parameter(_mrmrsheadinglinkId)); }
			}
		}

		/// <summary>
		/// This is the class to use for your customized index.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : MrMrsHeadingLinkRowIdx
		{
			/// <summary>
			/// Starts as null and stays null until a caller sets or combines a restriction.
			/// </summary>
			private Restriction _restriction;
			private OrderBy     _orderBy;

			public CustomSearch ()
			{
				// The order is created empty at construction, and callers add to it through the
				// OrderBy property.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Does nothing, because a free-form restriction has no single value to copy into a
			/// row.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
				return;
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
				// Assigning replaces any restriction built so far by RestrictionAnd or
				// RestrictionOr.
				set { _restriction = value; }
			}

			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// The first call just stores the restriction; later calls nest to the left, so And(a),
			/// Or(b), And(c) gives (a Or b) And c.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Uses the same left-nesting as RestrictionAnd, so mixed calls are grouped strictly in
			/// call order.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		} // endclass CustomSearch
	}  // endclass MrMrsHeadingLinkRow
}  // endnamespace ZenreTix.CRM.Rows
