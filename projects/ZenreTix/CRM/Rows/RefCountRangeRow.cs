using System;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;

using Zomp;

using ZenreTix;
using ZenreTix.Util;
using ZenreTix.Diagnostics;
using ZenreTix.Factory;
using ZenreTix.Text;
using ZenreTix.Globalization;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.MetaData;
using ZenreTix.Exceptions;
// Table specific
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Bases;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// A row representing information on a single RefCountRange.<br/>
	/// Corresponds to the RefCountRange table.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RefCountRangeRow : TableRowBase
	{
		#region Private fields for persistent values
		private RefCountRangeTableInfo _tableInfo = null;
		protected Int32	_persistedRefCountRangeId = 0;
		protected UInt32	_persistedRangeStart = 0;
		protected UInt32	_persistedRangeSize = 0;
		protected Int32	_persistedRefCountsId = 0;
		protected Int16	_persistedTravellerId = 0;
		protected DateTime	_persistedRegistered = DateTime.MinValue;
		protected Int32	_persistedRegisteredAssociateId = 0;
		protected DateTime	_persistedUpdated = DateTime.MinValue;
		protected Int32	_persistedUpdatedAssociateId = 0;
		protected Int16	_persistedUpdatedCount = 0;
		protected UInt32	_persistedHighestInUse = 0;
		#endregion
		#region Private fields for current values
		protected Int32	_currentRefCountRangeId;
		protected UInt32	_currentRangeStart;
		protected UInt32	_currentRangeSize;
		protected Int32	_currentRefCountsId;
		protected Int16	_currentTravellerId;
		protected DateTime	_currentRegistered = DateTime.MinValue;
		protected Int32	_currentRegisteredAssociateId;
		protected DateTime	_currentUpdated = DateTime.MinValue;
		protected Int32	_currentUpdatedAssociateId;
		protected Int16	_currentUpdatedCount;
		protected UInt32	_currentHighestInUse;
		#endregion
		#region Protected constructors and factory methods
		/// <summary>
		///  Constructor <see cref="ClassFactory">Factory</see> method used to create a new instance of this class.<br/>
		/// <b>Do not call any of the class constructors directly, use this method instead!</b>
		/// </summary>
		protected internal RefCountRangeRow(RefCountRangeRow.RefCountRangeRowIdxBase idx)
			: base(idx)
		{
			// An index passed in supplies the table info. Without one, the shared table info is
			// used.
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetRefCountRangeTableInfo();
		}

		/// <summary>
		/// <see cref="ClassFactory">Factory</see> method used to create a new instance of this class.<br/>
		/// <b>Do not call any of the class constructors directly, use this method instead!</b>
		/// </summary>
		/// <returns>The TableRowBase object</returns>
		public static RefCountRangeRow CreateNew()
		{
			return (RefCountRangeRow) ClassFactory.Create(typeof(RefCountRangeRow));
		}

		/// <summary>
		/// Gets a row by data reader and table information.<br/>
		/// <b>This method uses the <see cref="ClassFactory"/> to create the row.<br/>
		/// Do not call any of the class constructors directly, use the factory method through CreateNew() instead!</b>
		/// </summary>
		/// <param name="reader">The SoDataReader containing a row on a resultset read from the database</param>
		/// <param name="tableInfo">Table information corresponding with the row</param>
		/// <returns><see cref="RefCountRangeRow">RefCountRangeRow</see> filled with the content from the resultset at the current position.<br/>
		/// Returns null if the row does not exist or cannot be found.</returns>
		/// <exception cref="SoColumnAccessException">The table information is not correct for this table row</exception>
		public static RefCountRangeRow GetFromReader(SoDataReader reader, RefCountRangeTableInfo tableInfo)
		{
			// The row is created through the factory so that a registered subclass can be returned
			// instead of this class.
			RefCountRangeRow row = CreateNew();

			// Load it directly from the reader if it contains data
			if (reader[tableInfo.RefCountRangeId] != null)
				row.Load(reader, tableInfo);

			return row;
		}

		/// <param name="query"><see cref="RefCountRangeRow.CustomSearch">RefCountRangeRow.CustomSearch</see> criteria used to select the row to load</param>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<RefCountRangeRow> GetFromCustomSearchAsync(RefCountRangeRow.CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
		{
			// A null query throws here, since the query object is dereferenced directly.
			return await query.ToRefCountRangeRowAsync(cancellationToken);
		}

		/// <param name="query"><see cref="RefCountRangeRow.CustomSearch">RefCountRangeRow.CustomSearch</see> criteria used to select the row to load</param>
		public static RefCountRangeRow GetFromCustomSearch(RefCountRangeRow.CustomSearch query)
		{
			return query.ToRefCountRangeRow();
		}

		/// <param name="refCountRangeId">Identifier value</param>
		public static async Task<RefCountRangeRow> GetFromIdxRefCountRangeIdAsync(System.Int32 refCountRangeId, CancellationToken cancellationToken = default(CancellationToken))
		{
			// This looks up exactly one key value. If no record matches, the result is an empty
			// row, not null.
			RefCountRangeRow.IdxRefCountRangeId index = new RefCountRangeRow.IdxRefCountRangeId(refCountRangeId);
			return await index.ToRefCountRangeRowAsync(cancellationToken);
		}

		#endregion
		#region Public overrides and properties not mapped to data
		/// <summary>
		/// Gets the cached table meta information.
		/// </summary>
		public override TableInfo TableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		/// <summary>
		/// Gets the table meta information.
		/// </summary>
		public RefCountRangeTableInfo RefCountRangeTableInfo
		{
			get
			{
				return _tableInfo;
			}
		}
		/// <summary>
		/// Set default values for a new row
		/// </summary>
		/// <param name="cancellationToken"></param>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
		{
			// invoke table row defaulter
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		/// <summary>
		/// Overrides object.ToString and displays the contents of the RefCountRange row.
		/// </summary>
		/// <remarks>This information should not and cannot be localized.<br/>
		/// Unlocalized: New, Dirty, RefCountRange</remarks>
		/// <returns>A human readable string</returns>
		public override string ToString()
		{
			string text = "RefCountRange ";
			if (IsNew)
				text = text + "[New] ";
			if (IsDirty)
				text = text + "[Dirty] ";
			text = text + "(" + RefCountRangeId.ToString() + ") ";
			return text;
		}
		/// <summary>
		/// Gets the value of the primary key.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				// The key is sent as a 32-bit integer parameter.
				return S.Parameter(Convert.ToInt32(_currentRefCountRangeId));
			}
		}

		/// <summary>
		/// Gets the field information that represents the row's primary key.
		/// </summary>
		protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.RefCountRangeId;
			}
		}

		/// <summary>
		/// Gets if the current state of the row is regarded as new.
		/// </summary>
		/// <returns>true if new row; otherwise false</returns>
		/// <remarks>The current state is regarded as new when the persisted state of the row is new.</remarks>
		public override bool IsNew
		{
			get
			{
				// A row counts as new only while its persisted key is zero, so the key read from
				// the database is what turns a row into an existing one; a current key set on its
				// own does not.
				return _persistedRefCountRangeId == 0;
			}
		}


		/// <summary>
		/// Method that marks a row as new. Used by data copying scenarios
		/// </summary>
		public override void  SetRowAsNew()
		{
			// The persisted key goes to zero so the row counts as new, and the current key is set
			// to -1 so it differs from the persisted key and the row also reads as dirty.
			_persistedRefCountRangeId = 0;
			_currentRefCountRangeId = -1;
		}

		/// <summary>
		/// Gets if the current state of the row has been modified compared to the persisted state.
		/// </summary>
		/// <returns>true if dirty; otherwise false</returns>
		/// <remarks>A row that is new is automatically treated as dirty.</remarks>
		public override bool IsDirty
		{
			get
			{
				// Dirtiness is worked out by comparing every current value with its persisted
				// value, not by tracking setter calls. Setting a field back to its loaded value
				// therefore makes the row clean again.
				return ((_currentRefCountRangeId != _persistedRefCountRangeId)
				|| (_currentRangeStart != _persistedRangeStart)
				|| (_currentRangeSize != _persistedRangeSize)
				|| (_currentRefCountsId != _persistedRefCountsId)
				|| (_currentTravellerId != _persistedTravellerId)
				|| (_currentRegistered != _persistedRegistered)
				|| (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
				|| (_currentUpdated != _persistedUpdated)
				|| (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
				|| (_currentUpdatedCount != _persistedUpdatedCount)
				|| (_currentHighestInUse != _persistedHighestInUse)
				);
			}
		}

		/// <summary>
		/// Gets the fields and values that should be saved.
		/// </summary>
		/// <remarks>Values going into the special SqlInsert and SqlUpdate-fields are not counted here.</remarks>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection pairs = new ArgumentParameterCollection();

				// A new row sends every column so the inserted record is complete; an existing row
				// sends only the columns whose current value differs from the persisted one.
				if (IsNew)
				{
				pairs[_tableInfo.RefCountRangeId] = S.Parameter(_currentRefCountRangeId);
				pairs[_tableInfo.RangeStart] = S.Parameter(_currentRangeStart);
				pairs[_tableInfo.RangeSize] = S.Parameter(_currentRangeSize);
				pairs[_tableInfo.RefCountsId] = S.Parameter(_currentRefCountsId);
				pairs[_tableInfo.TravellerId] = S.Parameter(_currentTravellerId, true);
				pairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
				pairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
				pairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
				pairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
				pairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				pairs[_tableInfo.HighestInUse] = S.Parameter(_currentHighestInUse);
				}
				else
				{
					// An UPDATE is addressed by the persisted key, so a changed current key cannot
					// be saved this way and is rejected rather than silently ignored.
					if (_currentRefCountRangeId != _persistedRefCountRangeId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. RefCountRange.RefCountRangeId) should be the same for an SQL UPDATE command!", true);
					if (_currentRangeStart != _persistedRangeStart)
						pairs[_tableInfo.RangeStart] = S.Parameter(_currentRangeStart);
					if (_currentRangeSize != _persistedRangeSize)
						pairs[_tableInfo.RangeSize] = S.Parameter(_currentRangeSize);
					if (_currentRefCountsId != _persistedRefCountsId)
						pairs[_tableInfo.RefCountsId] = S.Parameter(_currentRefCountsId);
					if (_currentTravellerId != _persistedTravellerId)
						pairs[_tableInfo.TravellerId] = S.Parameter(_currentTravellerId, true);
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
					if (_currentHighestInUse != _persistedHighestInUse)
						pairs[_tableInfo.HighestInUse] = S.Parameter(_currentHighestInUse);
				}
				return pairs;
			}
		}
		#endregion
		#region Public properties mapped to data

		/// <summary>
		/// Gets the value of RefCountRangeRow.RefCountRangeId in the database.
		/// </summary>
		public virtual Int32 RefCountRangeId
		{
			get	{
				return _currentRefCountRangeId;
			}
		}
		/// <summary>
		/// Gets or sets the value of RefCountRangeRow.RangeStart in the database.
		/// </summary>
		public virtual UInt32 RangeStart
		{
			get	{
				return _currentRangeStart;
			}
			set	{
				// Assignment only happens when the value differs; dirtiness is still decided by
				// the comparison in IsDirty.
				if (_currentRangeStart != value)
					_currentRangeStart = value;
			}
		}
		/// <summary>
		/// Gets or sets the value of RefCountRangeRow.RangeSize in the database.
		/// </summary>
		public virtual UInt32 RangeSize
		{
			get	{
				return _currentRangeSize;
			}
			set	{
				if (_currentRangeSize != value)
					_currentRangeSize = value;
			}
		}
		/// <summary>
		/// Gets or sets the value of RefCountRangeRow.RefCountsId in the database.
		/// </summary>
		public virtual Int32 RefCountsId
		{
			get	{
				return _currentRefCountsId;
			}
			set	{
				if (_currentRefCountsId != value)
					_currentRefCountsId = value;
			}
		}
		/// <summary>
		/// Gets or sets the value of RefCountRangeRow.TravellerId in the database.
		/// </summary>
		public virtual Int16 TravellerId
		{
			get	{
				return _currentTravellerId;
			}
			set	{
				if (_currentTravellerId != value)
					_currentTravellerId = value;
			}
		}
		/// <summary>
		/// Gets or sets the value of RefCountRangeRow.Registered in the database.
		/// </summary>
		/// <remarks>
		/// @EN RefCountRange update with fix for Gone away bug.
		/// when ref count range table is empty, the first time a rs is taken, it will set
		/// registered to a timestamp in UTC. This would cause problems in various tests
		/// that do comparison between file time stamp and time stamp in H_RefCountRange,
		/// as H_RefCountRange.register returned UTC time.<br/>
		/// The problem does not arise when ref count range table is not empty because
		/// H_RefCountRange.updated would ALWAYS return local time.<br/>
		/// Set registered a time stamp using local DateTime.Now!!
		///         
		/// RefCountRange 'gone away' bug fix.
		/// Når tabellen H_RefCountRange er tom, og man tar en referense, settes registered til en UTC timestamp. Dette skaper problemer i tester som
		/// sammenligner filens tidsstempel med tidsstemplene i H_RefCountRange (registered og updated).<br/>
		/// Problemet over oppstår ikke hvis man har rader i H_RefCountRange, fordi updated er alltid satt som lokal tid.<br/>
		/// Løsningen: Settes registered til tidsstempel i lokal tid, dvs. DateTime.Now.
		/// </remarks>
		public virtual DateTime Registered
		{
			get	{
				return _currentRegistered;
			}
			set	{
				if (_currentRegistered != value)
					_currentRegistered = value;
			}
		}
		/// <summary>
		/// Gets or sets the value of RefCountRangeRow.RegisteredAssociateId in the database.
		/// </summary>
		public virtual Int32 RegisteredAssociateId
		{
			get	{
				return _currentRegisteredAssociateId;
			}
			set	{
				if (_currentRegisteredAssociateId != value)
					_currentRegisteredAssociateId = value;
			}
		}
		/// <summary>
		/// Gets or sets the value of RefCountRangeRow.Updated in the database.
		/// </summary>
		public virtual DateTime Updated
		{
			get	{
				return _currentUpdated;
			}
			set	{
				if (_currentUpdated != value)
					_currentUpdated = value;
			}
		}
		/// <summary>
		/// Gets or sets the value of RefCountRangeRow.UpdatedAssociateId in the database.
		/// </summary>
		public virtual Int32 UpdatedAssociateId
		{
			get	{
				return _currentUpdatedAssociateId;
			}
			set	{
				if (_currentUpdatedAssociateId != value)
					_currentUpdatedAssociateId = value;
			}
		}
		/// <summary>
		/// Gets or sets the value of RefCountRangeRow.UpdatedCount in the database.
		/// </summary>
		/// <remarks>
		/// @EN tells us how many times the rows in this ref count range have been updated.
		/// Resets to zero when ref count range is updated.
		///         
		/// Angir hvor mange ganger det har vært foretatt skriving i referanseområdet
		/// Nulles når ref.interval endrer seg.
		/// </remarks>
		public virtual Int16 UpdatedCount
		{
			get	{
				return _currentUpdatedCount;
			}
			set	{
				if (_currentUpdatedCount != value)
					_currentUpdatedCount = value;
			}
		}
		/// <summary>
		/// Gets or sets the value of RefCountRangeRow.HighestInUse in the database.
		/// </summary>
		public virtual UInt32 HighestInUse
		{
			get	{
				return _currentHighestInUse;
			}
			set	{
				if (_currentHighestInUse != value)
					_currentHighestInUse = value;
			}
		}
		#endregion
		#region GetValue and SetValue methods

		/// <summary>
		/// Gets or sets the value for a named column/field in the row cache.
		/// </summary>
		/// <param name="fieldName">The column/field name. The name is processed in a culture invariant and case insensitive way.<br/> Any underscore character ("_") in the name is also removed before matching to columns or special fields</param>
		/// <returns>The value as an object</returns>
		public override object this[string fieldName]
		{
			get {
				// The lookup ignores case and underscores, so "Range_Start", "RANGESTART" and
				// "rangestart" all select the same field.
				switch (fieldName.ToLowerInvariant().Replace("_", "")) {
					case "refcountrangeid":
						return RefCountRangeId;
					case "rangestart":
						return RangeStart;
					case "rangesize":
						return RangeSize;
					case "refcountsid":
						return RefCountsId;
					case "travellerid":
						return TravellerId;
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
					case "highestinuse":
						return HighestInUse;
				}
				// Reached only when no case matched, so an unknown name throws instead of
				// returning null.
				throw new System.ArgumentException("Unknown field: " + fieldName);
			}
			set	{

				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "refcountrangeid":
						// The key cannot be set by name. It changes only through SetPrimaryKey or
						// an index's UpdateRow.
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "rangestart":
						// These casts unbox, so the boxed value must be exactly this type. A boxed
						// int passed for a uint field throws InvalidCastException instead of being
						// converted.
						RangeStart = (uint)value;
						break;
					case "rangesize":
						RangeSize = (uint)value;
						break;
					case "refcountsid":
						RefCountsId = (int)value;
						break;
					case "travellerid":
						TravellerId = (short)value;
						break;
					case "registered":
						Registered = (DateTime)value;
						break;
				case "registeredassociateid":
					RegisteredAssociateId = (int)value;
					break;
				case "updated":
					Updated = (DateTime)value;
					break;
				case "updatedassociateid":
					UpdatedAssociateId = (int)value;
					break;
				case "updatedcount":
					UpdatedCount = (short)value;
					break;
				case "highestinuse":
					HighestInUse = (uint)value;
					break;
				default:
					throw new System.ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Sets a field value in the row cache. Only for internal use. <br/>
		/// Use the <see cref="this[string]">this[]</see> property instead.
		/// </summary>
		/// <param name="fieldName">Name of the field</param>
		/// <param name="value">Value to set</param>
		protected override void InternalSetValue(string fieldName, object value)
		{
			// This has the same name matching and exact-type unboxing rules as the indexer setter,
			// and it also refuses the key.
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "refcountrangeid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "rangestart":
					RangeStart = (UInt32)value;
					break;
				case "rangesize":
					RangeSize = (UInt32)value;
					break;
				case "refcountsid":
					RefCountsId = (Int32)value;
					break;
				case "travellerid":
					TravellerId = (Int16)value;
					break;
				case "registered":
					Registered = (DateTime)value;
					break;
				case "registeredassociateid":
					RegisteredAssociateId = (Int32)value;
					break;
				case "updated":
					Updated = (DateTime)value;
					break;
				case "updatedassociateid":
					UpdatedAssociateId = (Int32)value;
					break;
				case "updatedcount":
					UpdatedCount = (Int16)value;
					break;
				case "highestinuse":
					HighestInUse = (UInt32)value;
					break;
				default:
					throw new System.ArgumentException("Unknown field: " + fieldName);
			}
		}


		/// <summary>
		/// Gets the last persisted value of a named column/field.<br/>
		/// Used when the column in a table can have a different value than the database table column. This is the case for example when the user does an UPDATE
		/// on a field for which he/she does not have write rights - then the 'old' value is persisted rather than the 'new' value.<br/>
		/// If the column belongs to a different type, then it is included in a 'derived-from' relation. In this case, the method will return null 
		/// if the row type is of a <u>base type</u> to the column - OR the row type is of a <u>different type</u> (than the column type).
		/// This different behavior between the "already exists" and "doesn't exist" cases is needed for some business logic to work as expected. 
		/// </summary>
		/// <param name="field">The meta info for the column who's persisted value we are trying to obtain</param>
		/// <returns>A value (object), or null if no 'original/persisted' value exists</returns>
		/// <exception cref="SoColumnAccessException">The column cannot be found in the table or in one of the base-tables (if any)</exception>
		public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
		{
			// Either its 'our' table and it already exists, or it is new with 'sub-table' properties, 
			// and it doesn't matter if it already exist or not!
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", "")) 
				{
					case "refcountrangeid":
						// Without read rights the caller gets the type's default (0 or
						// DateTime.MinValue), not the stored value. IsPersistedFieldValueKnown
						// tells the two cases apart.
						return _sentries.FieldRight(_tableInfo.RefCountRangeId).CanDo(EFieldRight.Read) ? _persistedRefCountRangeId : 0;
					case "rangestart":
						return (UInt32) (_sentries.FieldRight(_tableInfo.RangeStart).CanDo(EFieldRight.Read) ? _persistedRangeStart : 0);
					case "rangesize":
						return (UInt32) (_sentries.FieldRight(_tableInfo.RangeSize).CanDo(EFieldRight.Read) ? _persistedRangeSize : 0);
					case "refcountsid":
						return _sentries.FieldRight(_tableInfo.RefCountsId).CanDo(EFieldRight.Read) ? _persistedRefCountsId : 0;
					case "travellerid":
						return _sentries.FieldRight(_tableInfo.TravellerId).CanDo(EFieldRight.Read) ? _persistedTravellerId : (Int16)0;
					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (Int16)0;
					case "highestinuse":
						return (UInt32) (_sentries.FieldRight(_tableInfo.HighestInUse).CanDo(EFieldRight.Read) ? _persistedHighestInUse : 0);
				}
				// If we don't find the column, it's an error!
				throw new System.ArgumentException("Unknown field: " + field.Name);
			}
			// Column was not found in this object, its a derived-from column that does not exist 
			// in the table being accessed, use null here to indicate this fact!
			return null;
		}

		/// <summary>
		/// Returns true if we actually know the value of a field. This is the case when it actually exist in the current table, has been accessed on this table, or is part of the primary key.<br/>
		/// You cannot ask about a base-row (special case), a extender-table or for a column belonging to another table (not in 'derived-from' relationship to the property's table).
		/// </summary>
		/// <param name="field">The field in question</param>
		/// <returns>True if the value is actually known, else false</returns>
		/// <exception cref="SoColumnAccessException">Thrown if the column cannot be found in the table directly or in its base tables</exception>
		public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
		{
			// Our own table and not new, or new and having properties in sub-tables
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
				switch (field.Name.ToLowerInvariant().Replace("_", "")) 
				{
					// The value counts as known only when the caller has read rights on that
					// column. This matches the fallback used in GetPersistedFieldValue.
					case "refcountrangeid":
						return _sentries.FieldRight(_tableInfo.RefCountRangeId).CanDo(EFieldRight.Read);
					case "rangestart":
						return _sentries.FieldRight(_tableInfo.RangeStart).CanDo(EFieldRight.Read);
					case "rangesize":
						return _sentries.FieldRight(_tableInfo.RangeSize).CanDo(EFieldRight.Read);
					case "refcountsid":
						return _sentries.FieldRight(_tableInfo.RefCountsId).CanDo(EFieldRight.Read);
					case "travellerid":
						return _sentries.FieldRight(_tableInfo.TravellerId).CanDo(EFieldRight.Read);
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
					case "highestinuse":
						return _sentries.FieldRight(_tableInfo.HighestInUse).CanDo(EFieldRight.Read);
				}
			// This also covers fields from other tables and unknown names, which here give false
			// instead of throwing.
			return false;
		}
		#endregion

		#region Protected Load, Save and Reset methods
		/// <summary>
		/// Resets the row cache.
		/// </summary>
		protected override void Reset()
		{
			// This drops every unsaved edit by copying the persisted values back into the current
			// ones, so IsDirty becomes false.
			_currentRefCountRangeId = _persistedRefCountRangeId;
			_currentRangeStart = _persistedRangeStart;
			_currentRangeSize = _persistedRangeSize;
			_currentRefCountsId = _persistedRefCountsId;
			_currentTravellerId = _persistedTravellerId;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
			_currentHighestInUse = _persistedHighestInUse;
		}

		/// <summary>
		/// Loads values from the data reader to the last cache and the persisted data values.
		/// </summary>
		/// <param name="reader">The data reader</param>
		/// <param name="tableInfo">Table meta information</param>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			_tableInfo = (RefCountRangeTableInfo)tableInfo;
			// Each cast unboxes the reader value, so the column type must match exactly. A
			// database null or a widened type would throw here.
			_persistedRefCountRangeId = (Int32)reader[_tableInfo.RefCountRangeId];
			_persistedRangeStart = (UInt32)reader[_tableInfo.RangeStart];
			_persistedRangeSize = (UInt32)reader[_tableInfo.RangeSize];
			_persistedRefCountsId = (Int32)reader[_tableInfo.RefCountsId];
			_persistedTravellerId = (Int16)reader[_tableInfo.TravellerId];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (Int32)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (Int32)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (Int16)reader[_tableInfo.UpdatedCount];
			_persistedHighestInUse = (UInt32)reader[_tableInfo.HighestInUse];
			// This must run after all persisted values are read, so the current values start equal
			// to them and a freshly loaded row is not dirty.
			Reset();
		}

		/// <summary>
		/// Sets a primary key.
		/// </summary>
		/// <param name="primaryKey">The primary key</param>
		protected override void SetPrimaryKey(Int32 primaryKey)
		{
			// Only the current key is set. The persisted key, and with it IsNew, changes only
			// after a successful save.
			_currentRefCountRangeId = primaryKey;
		}

		/// <summary>
		/// <see cref="TableRowBase.OnSaveAsync">OnSaveAsync</see> override
		/// </summary>
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		/// <summary>
		/// <see cref="TableRowBase.OnSavedAsync">OnSavedAsync</see> override
		/// </summary>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded) {
				// UPDATE or INSERT?
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate) {
					// Only a successful insert or update moves the current values into the
					// persisted ones. After that the row reads as clean, and an inserted row stops
					// counting as new. Other save types leave the persisted values as they were.
					_persistedRefCountRangeId = _currentRefCountRangeId;
					_persistedRangeStart = _currentRangeStart;
					_persistedRangeSize = _currentRangeSize;
					_persistedRefCountsId = _currentRefCountsId;
					_persistedTravellerId = _currentTravellerId;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
					_persistedHighestInUse = _currentHighestInUse;
				}
			}
			// The base handler runs after the persisted values are brought up to date, so it sees
			// the row in its saved state.
			await base.OnSavedAsync(bSucceeded);
		}

		/// <summary>
		/// Validate all field value (with rowValidator.Validatefield() )
		/// and tell the row validator that the row is now validated
		/// </summary>
		/// <param name="rowValidator"></param>
		public override void Validate(RowValidator rowValidator)
		{
			// Fields are passed by reference, so the validator can replace current values. A
			// replaced value then counts toward IsDirty.
			rowValidator.ValidateField(ref _currentRefCountRangeId, _tableInfo.RefCountRangeId);
			rowValidator.ValidateField(ref _currentRangeStart, _tableInfo.RangeStart);
			rowValidator.ValidateField(ref _currentRangeSize, _tableInfo.RangeSize);
			rowValidator.ValidateField(ref _currentRefCountsId, _tableInfo.RefCountsId);
			rowValidator.ValidateField(ref _currentTravellerId, _tableInfo.TravellerId);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
			rowValidator.ValidateField(ref _currentHighestInUse, _tableInfo.HighestInUse);
		}
		#endregion

		#region Base Indexes
		/// <summary>
		/// Abstract index with access paths to a row in the <see cref="RefCountRangeRow">RefCountRange</see> table.<br/>
		/// <b>Do not use this class directly, use <see cref="RefCountRangeRow.RefCountRangeRowIdx">RefCountRange.RefCountRangeRowIdx</see> instead!</b>
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class RefCountRangeRowIdxBase : IdxBase<RefCountRangeTableInfo>
		{
			public static implicit operator RefCountRangeRow(RefCountRangeRowIdxBase pThis)
			{
			    return pThis.ToRefCountRangeRow();
			}

			public static implicit operator RefCountRangeRows(RefCountRangeRowIdxBase pThis)
			{
			    return pThis.ToRefCountRangeRows();
			}

			/// <summary>
			/// Constructor that initialize the index with the corresponding table information.
			/// </summary>
			protected RefCountRangeRowIdxBase()
				: base(TablesInfo.GetRefCountRangeTableInfo())
			{
			}

			/// <summary>
			/// Gets the typed table meta information for the index.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public new RefCountRangeTableInfo RefCountRangeTableInfo
			{
				get
				{
					return TableInfo;
				}
			}


			/// <summary>
			/// Executes a query and returns a new <see cref="RefCountRangeRow">RefCountRangeRow</see> populated with the result.
			/// </summary>
			/// <returns><see cref="RefCountRangeRow">RefCountRangeRow</see> filled with the content from the resultset declared in the index.<br/>
			/// Returns an empty row if the query yielded an empty resultset.</returns>
			/// <exception cref="SoColumnAccessException">The query could not be executed</exception>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<RefCountRangeRow> ToRefCountRangeRowAsync(CancellationToken cancellationToken = default(CancellationToken))
			{
				return await ToRefCountRangeRowAsync((ITableRowLoadHandler)null, cancellationToken);
			}

			/// <summary>
			/// Executes a query and returns a new <see cref="RefCountRangeRow">RefCountRangeRow</see> populated with the result.
			/// </summary>
			/// <param name="handler">Custom transformation handler or null</param>
			/// <returns><see cref="RefCountRangeRow">RefCountRangeRow</see> filled with the content from the resultset declared in the index.<br/>
			/// Returns an empty row if the query yielded an empty resultset.</returns>
			/// <exception cref="SoColumnAccessException">The query could not be executed</exception>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<RefCountRangeRow> ToRefCountRangeRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
			{
				// Passing the index to the factory makes the row constructor take its table info
				// from the index, so the row and the query use the same table info.
				RefCountRangeRow row = (RefCountRangeRow)ClassFactory.Create(typeof(RefCountRangeRow), new Object[] { this });
				await row.RowLoadAsync(handler, cancellationToken);

				return row;
			}

			/// <summary>
			/// Executes a query and returns a new <see cref="RefCountRangeRows">RefCountRangeRows</see> collection populated with the result.
			/// </summary>
			/// <returns><see cref="RefCountRangeRows">RefCountRangeRows</see> filled with rows from the result of the query declared in the index.<br/>
			///  Returns an empty collection if the query yielded an empty resultset.</returns>
			/// <exception cref="SoColumnAccessException">The query could not be executed</exception>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<RefCountRangeRows> ToRefCountRangeRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
			{
				return await ToRefCountRangeRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
			}

			/// <summary>
			/// Executes a query and returns a new <see cref="RefCountRangeRows">RefCountRangeRows</see> collection populated with the result.
			/// </summary>
			/// <param name="tableRowHandlerFactory">Factory with custom transformation handlers or null</param>
			/// <returns><see cref="RefCountRangeRows">RefCountRangeRows</see> filled with rows from the result of the query declared in the index.<br/>
			/// Returns an empty collection if the query yielded an empty resultset.</returns>
			/// <exception cref="SoColumnAccessException">The query could not be executed</exception>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<RefCountRangeRows> ToRefCountRangeRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
			{
				// The collection is built on this index, so its load runs the index's restriction
				// and ordering.
				RefCountRangeRows rows = new RefCountRangeRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);

				return rows;
			}


			/// <summary>
			/// Executes a query synchronously and returns a new <see cref="RefCountRangeRow">RefCountRangeRow</see> populated with the result.
			/// </summary>
			/// <returns><see cref="RefCountRangeRow">RefCountRangeRow</see> filled with the content from the resultset declared in the index.<br/>
			/// Returns an empty row if the query yielded an empty resultset.</returns>
			/// <exception cref="SoColumnAccessException">The query could not be executed</exception>
			public RefCountRangeRow ToRefCountRangeRow()
			{
				return ToRefCountRangeRow((ITableRowLoadHandler)null);
			}

			/// <summary>
			/// Executes a query synchronously and returns a new <see cref="RefCountRangeRow">RefCountRangeRow</see> populated with the result.
			/// </summary>
			/// <param name="handler">Custom transformation handler or null</param>
			/// <returns><see cref="RefCountRangeRow">RefCountRangeRow</see> filled with the content from the resultset declared in the index.<br/>
			/// Returns an empty row if the query yielded an empty resultset.</returns>
			/// <exception cref="SoColumnAccessException">The query could not be executed</exception>
			public RefCountRangeRow ToRefCountRangeRow(ITableRowLoadHandler handler)
			{
				RefCountRangeRow row = (RefCountRangeRow)ClassFactory.Create(typeof(RefCountRangeRow), new Object[] { this });
				row.RowLoad(handler);

				return row;
			}

			/// <summary>
			/// Executes a query and returns a new <see cref="RefCountRangeRows">RefCountRangeRows</see> collection populated with the result.
			/// </summary>
			/// <returns><see cref="RefCountRangeRows">RefCountRangeRows</see> filled with rows from the result of the query declared in the index.<br/>
			///  Returns an empty collection if the query yielded an empty resultset.</returns>
			/// <exception cref="SoColumnAccessException">The query could not be executed</exception>
			public RefCountRangeRows ToRefCountRangeRows()
			{
				return ToRefCountRangeRows((ITableRowLoadHandlerFactory)null);
			}

			/// <summary>
			/// Executes a query and returns a new <see cref="RefCountRangeRows">RefCountRangeRows</see> collection populated with the result.
			/// </summary>
			/// <param name="tableRowHandlerFactory">Factory with custom transformation handlers or null</param>
			/// <returns><see cref="RefCountRangeRows">RefCountRangeRows</see> filled with rows from the result of the query declared in the index.<br/>
			/// Returns an empty collection if the query yielded an empty resultset.</returns>
			/// <exception cref="SoColumnAccessException">The query could not be executed</exception>
			public RefCountRangeRows ToRefCountRangeRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				RefCountRangeRows rows = new RefCountRangeRows(this);
				rows.RowsLoad(tableRowHandlerFactory);

				return rows;
			}
		}

		/// <summary>
		/// User enhancable index with access paths to a row in the <see cref="RefCountRangeRow">RefCountRange</see> table.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class RefCountRangeRowIdx : RefCountRangeRow.RefCountRangeRowIdxBase
		{
		}
		#endregion

		#region Indexes
		/// <summary>
		/// Access the row by refcountrangeid.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxRefCountRangeId : RefCountRangeRow.RefCountRangeRowIdx {
			private Int32 _refCountRangeId;

			/// <summary>
			/// Shortcut constructor for the index with default restrictions, sorting, filtering and distinct on.
			/// </summary>
			/// <param name="refCountRangeId">Identifier value</param>
			public IdxRefCountRangeId(Int32 refCountRangeId) 
			{
				_refCountRangeId = refCountRangeId;
			}

			/// <summary>
			/// Updates the row with the fields being used by the index.
			/// </summary>
			/// <param name="baseRow">Row to be updated with the index values</param>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((RefCountRangeRow)baseRow)._currentRefCountRangeId = _refCountRangeId;
			}

			/// <summary>
			/// Gets the restriction for the index.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get {
					// This matches on equality with the stored key, so at most one record is
					// expected.
					return (TableInfo.RefCountRangeId).Equal(S.Parameter(_refCountRangeId));
				}
			}
		}

#endregion

		#region Custom search query
		/// <summary>
		/// Easily creates a new index with ad hoc restrictions, sorting and distinct clauses.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : RefCountRangeRow.RefCountRangeRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			/// <summary>
			/// Constructor that initialize the query with empty restriction, sorting, filtering and distinct on. Use the properties to set values.
			/// </summary>
			public CustomSearch()
			{
				// Ordering always starts as an empty, non-null OrderBy that callers extend in
				// place. The restriction starts as null until one is set or added.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Does nothing except making the index regard itself as "updated".
			/// </summary>
			/// <param name="row">Row containing the persisted values</param>
			public override void UpdateRow(TableRowBase row)
			{
			}

			/// <summary>
			/// Gets the restriction for the index.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get {
					// This may be null when no restriction has been added to the search.
					return _restriction;
				}
			}

			/// <summary>
			/// Gets the sorting for the index.
			/// </summary>
			protected override OrderBy InnerOrderBy
			{
				get {
					return _orderBy;
				}
			}

			/// <summary>
			/// Gets or sets the restriction for the index.
			/// </summary>
			public Restriction Restriction
			{
				get { return _restriction; }
				// Assigning here replaces any chain built with RestrictionAnd or RestrictionOr.
				set { _restriction = value; }
			}

			/// <summary>
			/// Gets the sorting for the index.
			/// </summary>
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}


			/// <summary>
			/// Concatenates the current restriction on the right hand side to the current restriction (if any) with a logical AND
			/// (either as a plain restriction if there is no current - or as a restriction chain).
			/// <note type="caution">This method has a temporary naming convention. Will be changed to RestrictionAdd (with overloads) in future releases!</note>
			/// </summary>
			/// <param name="rightHandSide">The restriction to the right hand side</param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first restriction added is taken as it is. Each later call combines it with
				// the restriction built so far, in the order the calls were made.
				if (_restriction == null) {
					_restriction = rightHandSide; 
				} else {
					_restriction = _restriction.And(rightHandSide);
				}
			}

			/// <summary>
			/// Concatenates the current restriction on the right hand side to the current restriction (if any) with a logical OR
			/// (either as a plain restriction if there is no current - or as a restriction chain).
			/// <note type="caution">This method has a temporary naming convention. Will be changed to RestrictionAdd (with overloads) in future releases!</note>
			/// </summary>
			/// <param name="rightHandSide">The restriction to the right hand side</param>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// Combining works as in RestrictionAnd but with OR. Mixing the two builds on
				// whatever has been built so far, so the order of calls decides the grouping.
				if (_restriction == null) {
					_restriction = rightHandSide; 
				} else {
					_restriction = _restriction.Or(rightHandSide);
				}
			}
		}
		#endregion

	}

	#region Record row
	/// <summary>
	/// Contains a copy of the current state of a RefCountRangeRow
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RefCountRangeRecordData
	{
		/// <summary>
		/// The RefCountRangeId field
		/// </summary>
		public Int32 RefCountRangeId;
		/// <summary>
		/// The RangeStart field
		/// </summary>
		public UInt32 RangeStart;
		/// <summary>
		/// The RangeSize field
		/// </summary>
		public UInt32 RangeSize;
		/// <summary>
		/// The RefCountsId field
		/// </summary>
		public Int32 RefCountsId;
		/// <summary>
		/// The TravellerId field
		/// </summary>
		public Int16 TravellerId;
		/// <summary>
		/// The Registered field<br/>
		/// Ref count range update with fix for Gone away bug.<br/>
		/// when ref count range table is empty, the first time a rs is taken, it will set<br/>
		/// registered to a timestamp in UTC. This would cause problems in various tests<br/>
		/// that do comparison between file time stamp and time stamp in H_RefCountRange,<br/>
		/// as H_RefCountRange.register returned UTC time.<br/>
		/// The problem does not arise when ref count range table is not empty because<br/>
		/// H_RefCountRange.updated would ALWAYS return local time.<br/>
		/// Set registered a time stamp using local DateTime.Now!!<br/>
		/// <br/>
		/// Når tabellen H_RefCountRange er tom, og man tar en referense, settes registered til en UTC timestamp. Dette skaper problemer i tester som<br/>
		/// sammenligner filens tidsstempel med tidsstemplene i H_RefCountRange (registered og updated).<br/>
		/// Problemet over oppstår ikke hvis man har rader i H_RefCountRange, fordi updated er alltid satt som lokal tid.<br/>
		/// Løsningen: Settes registered til tidsstempel i lokal tid, dvs. DateTime.Now.
		/// </summary>
		public DateTime Registered = DateTime.MinValue;
		/// <summary>
		/// The RegisteredAssociateId field
		/// </summary>
		public Int32 RegisteredAssociateId;
		/// <summary>
		/// The Updated field
		/// </summary>
		public DateTime Updated = DateTime.MinValue;
		/// <summary>
		/// The UpdatedAssociateId field
		/// </summary>
		public Int32 UpdatedAssociateId;
		/// <summary>
		/// The UpdatedCount field<br/>
		/// tells us how many times the rows in this ref count range have been updated.<br/>
		/// Resets to zero when ref count range is updated.<br/>
		/// <br/>
		/// Angir hvor mange ganger det har vært foretatt skriving i referanseområdet<br/>
		/// Nulles når ref.interval endrer seg.
		/// </summary>
		public Int16 UpdatedCount;
		/// <summary>
		/// The HighestInUse field
		/// </summary>
		public UInt32 HighestInUse;

		/// <summary>
		/// Default constructor used by methods
		/// </summary>
		public RefCountRangeRecordData()
		{
		}

	}
	#endregion
}
