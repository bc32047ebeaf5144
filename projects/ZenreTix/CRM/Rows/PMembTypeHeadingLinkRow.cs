/*
 * Keeps two copies of every column of one table row: a persisted set, filled by OnLoad and
 * refreshed after a successful save, and a current set that the properties and the string indexer
 * read and write. IsDirty compares the two sets, IsNew holds while the persisted key is zero, and
 * InnerFieldValuePairs turns them into SQL parameters: all columns for a new row, only changed
 * ones for an existing row. Rows come from ClassFactory, either empty through CreateNew or bound
 * to an index through the constructor, which also fixes the table info used for field lookups.
 * Persisted values are reported only for fields the row's rights allow reading.
 */
using ZenreTix;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Generated row class for table 'PMembTypeHeadingLink'.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public partial class PMembTypeHeadingLinkRow : TableRowBase
	{
		/// <summary>
		/// Table metadata that supplies the FieldInfo of every column; the constructor sets it, and
		/// OnLoad replaces it with the instance the reader was built for.
		/// </summary>
		private PMembTypeHeadingLinkTableInfo _tableInfo;

		/// <summary>
		/// Values as last read from or saved to the database; IsNew, IsDirty, Reset and
		/// InnerFieldValuePairs all measure the current set against these.
		/// </summary>
		protected int	_persistedPmembtypeheadinglinkId;
		protected int	_persistedPMembTypeId;
		protected int	_persistedHeadingId;
		protected System.DateTime	_persistedRegistered = System.DateTime.MinValue;
		protected int	_persistedRegisteredAssociateId;
		protected System.DateTime	_persistedUpdated = System.DateTime.MinValue;
		protected int	_persistedUpdatedAssociateId;
		protected short	_persistedUpdatedCount;

		/// <summary>
		/// Working values edited through the properties and indexer; Reset copies the persisted set
		/// over them, and a successful save copies them back.
		/// </summary>
		protected int	_currentPmembtypeheadinglinkId;
		protected int	_currentPMembTypeId;
		protected int	_currentHeadingId;
		protected System.DateTime	_currentRegistered = System.DateTime.MinValue;
		protected int	_currentRegisteredAssociateId;
		protected System.DateTime	_currentUpdated = System.DateTime.MinValue;
		protected int	_currentUpdatedAssociateId;
		protected short	_currentUpdatedCount;

		/// <summary>
		/// Index operator.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				// Names are matched after lower-casing and removing underscores, so "HeadingId",
				// "headingid" and "Heading_Id" all reach the same case.
				switch (fieldName.ToLowerInvariant().Replace("_", "")) 
				{
					case "pmembtypeheadinglinkid":
						return PmembtypeheadinglinkId;
						
					case "pmembtypeid":
						return PMembTypeId;
						
					case "headingid":
						return HeadingId;
						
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
						
				}
				// Reached only when no case matched, since every case returns.
				throw new System.ArgumentException("Unknown field: " + fieldName);
			}
			set
			{
				// Values are unboxed with a direct cast, so a boxed long for an int column throws
				// InvalidCastException, and null for any column throws, instead of converting.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "pmembtypeheadinglinkid":
						// The key has no public setter; it changes only through SetPrimaryKey,
						// OnLoad, Reset or SetRowAsNew.
						throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
						
					case "pmembtypeid":
						PMembTypeId = (int)value;
						
						break;
					case "headingid":
						HeadingId = (int)value;
						
						break;
					case "registered":
						Registered = (System.DateTime)value;
						
						break;
					case "registeredassociateid":
						RegisteredAssociateId = (int)value;
						
						break;
					case "updated":
						Updated = (System.DateTime)value;
						
						break;
					case "updatedassociateid":
						UpdatedAssociateId = (int)value;
						
						break;
					case "updatedcount":
						UpdatedCount = (short)value;
						
						break;
					default:
						throw new System.ArgumentException("Unknown field: " + fieldName);
				}
			}
		}
		/// <summary>
		///	Sets internal value.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			// Uses the same name matching, casting and key refusal as the indexer setter.
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "pmembtypeheadinglinkid":
					throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
					
				case "pmembtypeid":
					PMembTypeId = (int)value;
					
					break;
				case "headingid":
					HeadingId = (int)value;
					
					break;
				case "registered":
					Registered = (System.DateTime)value;
					
					break;
				case "registeredassociateid":
					RegisteredAssociateId = (int)value;
					
					break;
				case "updated":
					Updated = (System.DateTime)value;
					
					break;
				case "updatedassociateid":
					UpdatedAssociateId = (int)value;
					
					break;
				case "updatedcount":
					UpdatedCount = (short)value;
					
					break;
				default:
					throw new System.ArgumentException("Unknown field: " + fieldName);
			}
		}
		/// <summary>
		/// Gets persisted field value.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// Because && binds tighter than ||, this reads as (field belongs to this exact
			// TableInfo instance and the row is loaded) or (field's table passes IsSameTable and
			// the row is new); any other field returns null instead of throwing.
			if (object.ReferenceEquals(field.Parent, TableInfo) && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
			{
				switch (field.Name.ToLowerInvariant().Replace("_", "")) 
				{
					case "pmembtypeheadinglinkid":
						// Without read right the column reports its type default, 0 here, instead
						// of the stored value.
						return _sentries.FieldRight(_tableInfo.PmembtypeheadinglinkId).CanDo(EFieldRight.Read) ? _persistedPmembtypeheadinglinkId : (int)0;
						
					case "pmembtypeid":
						return _sentries.FieldRight(_tableInfo.PMembTypeId).CanDo(EFieldRight.Read) ? _persistedPMembTypeId : (int)0;
						
					case "headingid":
						return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(EFieldRight.Read) ? _persistedHeadingId : (int)0;
						
					case "registered":
						// The DateTime columns fall back to DateTime.MinValue when read is denied.
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : System.DateTime.MinValue;
						
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : (int)0;
						
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : System.DateTime.MinValue;
						
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : (int)0;
						
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
						
				}
				// Reached when the field passes the table test but its name matches no column.
				throw new System.ArgumentException("Unknown field: " + field.Name);
			}
			return null;
		}
		/// <summary>
		/// Gets is persisted field value known flag.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// This is the same table test as GetPersistedFieldValue, so false covers three cases:
			// a field from another table, a denied read, or, by falling through the switch, an
			// unknown name.
			if (object.ReferenceEquals(field.Parent, TableInfo) && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
			{
				switch (field.Name.ToLowerInvariant().Replace("_", "")) 
				{
					case "pmembtypeheadinglinkid":
						return _sentries.FieldRight(_tableInfo.PmembtypeheadinglinkId).CanDo(EFieldRight.Read);
						
					case "pmembtypeid":
						return _sentries.FieldRight(_tableInfo.PMembTypeId).CanDo(EFieldRight.Read);
						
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
			return false;
		}


		/// <summary>
		/// When no index is given, the table info comes from TablesInfo, so _tableInfo is set
		/// either way before any field lookup.
		/// </summary>
		protected internal PMembTypeHeadingLinkRow(PMembTypeHeadingLinkRowIdxBase idx) : base(idx)
		{
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetPMembTypeHeadingLinkTableInfo();
		}

		public static PMembTypeHeadingLinkRow CreateNew()
		{
			// The object comes from ClassFactory rather than the constructor, and the cast throws
			// InvalidCastException if the factory returns an unrelated type.
			return (PMembTypeHeadingLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(PMembTypeHeadingLinkRow));
		}

		public static PMembTypeHeadingLinkRow GetFromReader(SoDataReader reader, PMembTypeHeadingLinkTableInfo tableInfo)
		{
			PMembTypeHeadingLinkRow row = CreateNew();
			// When the reader's key column is null the row is returned unloaded, so it stays new
			// with default values.
			if (reader[tableInfo.PmembtypeheadinglinkId] != null)
				row.Load(reader, tableInfo);
			return row;
		}

		/// <summary>
		/// Select row instance from a custom query (asynchronous).
		/// </summary>
		/// <param name="query">The query to execute.</param>
		/// <param name="cancellationToken"></param>
		/// <exception cref="RowNotFoundException">In case no row was loaded when using a custom query with 
		/// RowLoadNeed equals RowLoadNeed.RowMandatory.</exception>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<PMembTypeHeadingLinkRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			// This delegates to the index's load path with no load handler.
			return await query.ToPMembTypeHeadingLinkRowAsync(cancellationToken);
		}

		/// <summary>
		/// Select a row instance from a table using the primary key value as
		/// argument.
		/// </summary>
		/// <param name="pmembtypeheadinglinkId"></param>
		/// <exception cref="RowNotFoundException">In case no row was loaded when using RowLoadNeed equals RowLoadNeed.RowMandatory.</exception>
		public static async Task<PMembTypeHeadingLinkRow> GetFromIdxPmembtypeheadinglinkIdAsync(int pmembtypeheadinglinkId, CancellationToken cancellationToken = default)
		{
			// The index restricts on PmembtypeheadinglinkId equal to the argument, and its
			// UpdateRow writes that value into the row's current key.
			var idx = new IdxPmembtypeheadinglinkId(pmembtypeheadinglinkId);
			return await idx.ToPMembTypeHeadingLinkRowAsync(cancellationToken);
		}
		/// <summary>
		/// Get TableInfo defining table row is loaded from.
		/// </summary>
		public override TableInfo TableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		/// <summary>
		/// This is a typed view of the same _tableInfo that TableInfo returns.
		/// </summary>
		public PMembTypeHeadingLinkTableInfo PMembTypeHeadingLinkTableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			// Defaulting is delegated to RowDefaulter with this row and the chosen strategy.
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		public override string ToString()
		{
			// For example, a fresh row has current and persisted key 0 and gives
			// "PMembTypeHeadingLink [New] (0) ". After SetRowAsNew it gives "PMembTypeHeadingLink
			// [New] [Dirty] (-1) ".
			string s = "PMembTypeHeadingLink ";
			if (IsNew)
				s += "[New] ";
			if (IsDirty)
				s += "[Dirty] ";
			s += "(" + PmembtypeheadinglinkId + ") ";
			return s;
		}

		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				// This is built from the current key, not the persisted one, so a key set through
				// SetPrimaryKey is the one used.
				return S.Parameter(Convert.ToInt32(_currentPmembtypeheadinglinkId));
			}
		}
		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.PmembtypeheadinglinkId;
			}
		}
		public override bool IsNew
		{
			get
			{
				// Zero marks "not yet stored", so a stored row whose key were 0 would be treated
				// as new.
				return (_persistedPmembtypeheadinglinkId == 0);
			}
		}

		public override void SetRowAsNew()
		{
			// Current -1 differs from persisted 0, so afterwards the row is both new and dirty,
			// and InnerFieldValuePairs would send -1 as the key parameter.
			_persistedPmembtypeheadinglinkId = 0;
			_currentPmembtypeheadinglinkId = -1;
		}

		public override bool IsDirty
		{
			get
			{
				// True as soon as any one column's current value differs from its persisted value.
				// The key is included, so calling SetPrimaryKey alone marks the row dirty.
				return (_currentPmembtypeheadinglinkId != _persistedPmembtypeheadinglinkId ) || 
(_currentPMembTypeId != _persistedPMembTypeId ) || 
(_currentHeadingId != _persistedHeadingId ) || 
(_currentRegistered != _persistedRegistered ) || 
(_currentRegisteredAssociateId != _persistedRegisteredAssociateId ) || 
(_currentUpdated != _persistedUpdated ) || 
(_currentUpdatedAssociateId != _persistedUpdatedAssociateId ) || 
(_currentUpdatedCount != _persistedUpdatedCount ) || 
false;
			}
		}
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				// Collects column-to-parameter pairs for the insert or update statement.
				ArgumentParameterCollection afvl = new ArgumentParameterCollection();

				// For a new row every column is sent, changed or not, including the current key.
				if (IsNew) 
				{
				
					afvl[_tableInfo.PmembtypeheadinglinkId] = S.Parameter(_currentPmembtypeheadinglinkId);
				
					afvl[_tableInfo.PMembTypeId] = S.Parameter(_currentPMembTypeId);
				
					afvl[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
				
					afvl[_tableInfo.Registered] = S.Parameter(_currentRegistered);
				
					afvl[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
				
					afvl[_tableInfo.Updated] = S.Parameter(_currentUpdated);
				
					afvl[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
				
					// Only UpdatedCount is built with the extra true argument, here and in the
					// update branch.
					afvl[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				
				}
				else 
				{
					// An existing row must keep its key; if the current key differs, this throws
					// instead of producing an update.
					if (_currentPmembtypeheadinglinkId != _persistedPmembtypeheadinglinkId)
						throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. PMembTypeHeadingLink.PmembtypeheadinglinkId) should be the same for an SQL UPDATE command!", true);

					// Only columns whose current value differs from the persisted value are added,
					// so an unchanged existing row yields an empty collection.
					if (_currentPMembTypeId != _persistedPMembTypeId)
					{
						afvl[_tableInfo.PMembTypeId] = S.Parameter(_currentPMembTypeId);
					}
					if (_currentHeadingId != _persistedHeadingId)
					{
						afvl[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
					}
					if (_currentRegistered != _persistedRegistered)
					{
						afvl[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					}
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
					{
						afvl[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					}
					if (_currentUpdated != _persistedUpdated)
					{
						afvl[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					}
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
					{
						afvl[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					}
					if (_currentUpdatedCount != _persistedUpdatedCount)
					{
						afvl[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
					}
				}
				return afvl;
			}
		}
		

		/// <summary>
		/// Gets Pmembtypeheadinglink id.
		/// </summary>
		public virtual int PmembtypeheadinglinkId
		{
			get
			{
				// Read-only from outside; the value is changed only by SetPrimaryKey, OnLoad,
				// Reset and SetRowAsNew.
				return _currentPmembtypeheadinglinkId;
			}
		}

		/// <summary>
		/// Gets/sets PMembType id.
		/// </summary>
		public virtual int PMembTypeId
		{
			get
			{
				return _currentPMembTypeId;
			}
			set
			{
				// Assigning the same value does nothing. Assigning back the persisted value makes
				// the column count as unchanged again, because IsDirty only compares the two
				// copies.
				if (_currentPMembTypeId != value)
				{
					_currentPMembTypeId = value;
				}
			}
		}

		/// <summary>
		/// Gets/sets Heading id.
		/// </summary>
		public virtual int HeadingId
		{
			get
			{
				return _currentHeadingId;
			}
			set
			{
				if (_currentHeadingId != value)
				{
					_currentHeadingId = value;
				}
			}
		}

		/// <summary>
		/// Gets/sets Registered.
		/// </summary>
		public virtual System.DateTime Registered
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

		/// <summary>
		/// Gets/sets RegisteredAssociate id.
		/// </summary>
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

		/// <summary>
		/// Gets/sets Updated.
		/// </summary>
		public virtual System.DateTime Updated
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

		/// <summary>
		/// Gets/sets UpdatedAssociate id.
		/// </summary>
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

		/// <summary>
		/// Gets/sets UpdatedCount.
		/// </summary>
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
		
		protected override void Reset()
		{
			// Discards unsaved edits by copying every persisted value into the current set, which
			// makes IsDirty false.
			_currentPmembtypeheadinglinkId = _persistedPmembtypeheadinglinkId;
			_currentPMembTypeId = _persistedPMembTypeId;
			_currentHeadingId = _persistedHeadingId;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The cast throws if a different TableInfo type is passed. Keeping the reader's
			// instance makes later ReferenceEquals checks in GetPersistedFieldValue match it.
			_tableInfo = (PMembTypeHeadingLinkTableInfo)tableInfo;
			
			// Each column is unboxed with a direct cast, so a null or differently typed value
			// throws; GetFromReader checks only the key column for null.
			_persistedPmembtypeheadinglinkId = (int)reader[_tableInfo.PmembtypeheadinglinkId];
			
			_persistedPMembTypeId = (int)reader[_tableInfo.PMembTypeId];
			
			_persistedHeadingId = (int)reader[_tableInfo.HeadingId];
			
			_persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
			
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			
			_persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
			
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			
			// Finishing with Reset makes the freshly loaded row clean, with current equal to
			// persisted.
			Reset();
		}

		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current key changes. The persisted key, and with it IsNew, follows only
			// when OnSavedAsync copies current to persisted.
			_currentPmembtypeheadinglinkId = primaryKey;
		}

		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		/// <summary>
		/// See <see cref="TableRowBase.OnSavedAsync"/> for details.
		/// </summary>
		/// <param name="bSucceeded"></param>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			// A failed save leaves the persisted values untouched, so the row stays dirty and its
			// edits remain for another attempt.
			if (bSucceeded)
			{
				// Current values become persisted only when SqlType is zero or IsUpdate; for any
				// other SqlType the copy is skipped here.
				if (SqlType == 0 || SqlType == SqlType.IsUpdate)
				{
					_persistedPmembtypeheadinglinkId = _currentPmembtypeheadinglinkId;
					_persistedPMembTypeId = _currentPMembTypeId;
					_persistedHeadingId = _currentHeadingId;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
				}
			}
			// The base handler runs after the copy, so when the copy was made it sees IsDirty as
			// false.
			await base.OnSavedAsync(bSucceeded);
		}

		/// <summary>
		/// See <see cref="TableRowBase.Validate"/> for details.
		/// </summary>
		/// <param name="rowValidator"></param>
		public override void Validate(RowValidator rowValidator)
		{
			// Each field is passed by ref, so the validator can rewrite the current value in
			// place, the key included.
			rowValidator.ValidateField(ref _currentPmembtypeheadinglinkId, _tableInfo.PmembtypeheadinglinkId);
			rowValidator.ValidateField(ref _currentPMembTypeId, _tableInfo.PMembTypeId);
			rowValidator.ValidateField(ref _currentHeadingId, _tableInfo.HeadingId);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}

	}
}
