/*
 * Holds one row of the Traveller table in two parallel field sets: persisted values, as last read
 * or saved, and current values that the properties, indexer and validator edit. OnLoad fills the
 * persisted set and Reset copies it into the current set. IsDirty compares the two sets,
 * InnerFieldValuePairs turns them into insert or update column parameters, and OnSavedAsync copies
 * current into persisted after a successful insert or update. A row counts as new while its
 * persisted TravellerId is 0. Rows come from CreateNew, GetFromReader or the nested index objects,
 * which pass themselves to the constructor so the row takes their table info.
 */
namespace ZenreTix.CRM.Rows
{
	using System.Threading;
	using System.Threading.Tasks;
	using ZenreTix.Data;
	using Zomp.SyncMethodGenerator;

	/// <summary>
	///	Strongly Typed TableRow object for the [Traveller] table.
	/// </summary>
	public partial class TravellerRow : ZenreTix.CRM.Rows.TableRowBase
	{
        ///<summary>
		/// Private structure to hold table info.
		///</summary>
		private ZenreTix.CRM.Data.TravellerTableInfo _tableInfo;

		#region Internal storage

#pragma warning disable CA1051 // Do not declare visible instance fields
		/// <summary>
		/// Persisted set: values as last read by OnLoad or copied in by OnSavedAsync after a
		/// successful save. IsNew, IsDirty, the update pairs and GetPersistedFieldValue all read
		/// from this set.
		/// </summary>
		protected int _persistedTravellerId;
		protected short _persistedSystemlevel;
		protected int _persistedTravelId;
		protected int _persistedAreaId;
		protected int _persistedLastRecordnumber;
		protected int _persistedLastPlaybacknumber;
		protected short _persistedDatabasetype;
		/// <summary>
		/// Enum field backed by a smallint column; OnLoad reads it through short, and
		/// InnerFieldValuePairs casts it back to short before building the parameter.
		/// </summary>
		protected ZenreTix.Data.TravelEncryptionChild _persistedEncryptedComm;
		protected short _persistedDefaultMakeReturn;
		protected int _persistedRegisteredAssociateId;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;
		/// <summary>
		/// DateTime and string fields in both sets start at MinValue and the empty string. A
		/// freshly constructed row therefore has identical sets, and IsDirty stays false until a
		/// value changes.
		/// </summary>
		protected System.DateTime _persistedGeneratedtime = System.DateTime.MinValue;
		protected System.DateTime _persistedLastRecordtime = System.DateTime.MinValue;
		protected System.DateTime _persistedLastPlaybacktime = System.DateTime.MinValue;
		protected string _persistedDbTag = string.Empty;
		protected System.DateTime _persistedRegistered = System.DateTime.MinValue;
		protected System.DateTime _persistedUpdated = System.DateTime.MinValue;

        /// <summary>
        /// Current set: the working values that properties, the indexer, Validate and SetPrimaryKey
        /// change. Reset overwrites this whole set from the persisted set.
        /// </summary>
        protected int _currentTravellerId;
		protected short _currentSystemlevel;
		protected int _currentTravelId;
		protected int _currentAreaId;
		protected int _currentLastRecordnumber;
		protected int _currentLastPlaybacknumber;
		protected short _currentDatabasetype;
		protected ZenreTix.Data.TravelEncryptionChild _currentEncryptedComm;
		protected short _currentDefaultMakeReturn;
		protected int _currentRegisteredAssociateId;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;
		protected System.DateTime _currentGeneratedtime = System.DateTime.MinValue;
		protected System.DateTime _currentLastRecordtime = System.DateTime.MinValue;
		protected System.DateTime _currentLastPlaybacktime = System.DateTime.MinValue;
		protected string _currentDbTag = string.Empty;
		protected System.DateTime _currentRegistered = System.DateTime.MinValue;
		protected System.DateTime _currentUpdated = System.DateTime.MinValue;
#pragma warning restore CA1051 // Do not declare visible instance fields

        #endregion

		#region Internal Constructor/Factories

		/// <summary>
		/// The table info set here is used for every column lookup until OnLoad replaces it with
		/// the reader's table info.
		/// </summary>
		protected internal TravellerRow(TravellerRowIdxBase idx) : base(idx)
		{
			if (idx != null)
			{
				// A row built by ToTravellerRowAsync receives the index object and takes that
				// index's table info.
				_tableInfo = idx.TableInfo;
			}
			else
			{
				// Without an index, the Traveller table info is fetched from TablesInfo instead.
				_tableInfo = ZenreTix.Data.TablesInfo.GetTravellerTableInfo();
			}
		}

		/// <summary>
		///		Get a new TravellerRow object using the underlying
		///		Factory.
		/// </summary>
		public static TravellerRow CreateNew()
		{
			// The row is created through ClassFactory rather than with new, so whatever the
			// factory yields for TravellerRow is used. The cast throws InvalidCastException if
			// that object is not a TravellerRow.
			return (TravellerRow)ZenreTix.Factory.ClassFactory.Create(typeof(TravellerRow));
		}

		/// <summary>
		///		Gets a TravellerRow object from a SoDataReader
		///		object.
		/// </summary>
		public static TravellerRow GetFromReader(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.TravellerTableInfo tableInfo)
		{
			var row = CreateNew();
			// The row is loaded only when the TravellerId column yields a non-null value.
			// Otherwise the unloaded row from CreateNew is returned, so callers get an object
			// rather than null.
			if (reader[tableInfo.TravellerId] != null) // Test for a field which we will think is always there.
			{
				// Load in the base class is handed the reader and this table info; OnLoad below
				// reads each column from the same pair.
				row.Load(reader, tableInfo);
			}

			return row;
		}

		#endregion

		#region Get by Custom Search

        /// <summary>
		///		Useful method for implementing performance
		///		improvements in your queries. Use the CustomSearch
		///		object to specify restrictions.
		///
		///		Example:
		///		<code>
		///		// Create the query object.
		///		Traveller.CustomSearch query = new Traveller.CustomSearch();
		///
		///		// Add a restriction to only load rows with a field that is positive.
		///		// Must be restriction on a string value.
		///		query.Restriction = Traveller.MyField.Greater(S.Parameter(0));
		///
		///		// Fetch the TravellerRow object using the search.
		///		var myTravellerRow = TravellerRow.GetFromCustomSearch(query);
		///		</code>
		///
		/// Uses the underlying provider benefits for searching.
		/// </summary>
		/// <exception cref="ZenreTix.Exceptions.SoException">
		/// If not exactly 1 row was returned.
		/// </exception>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<TravellerRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
		{
			// Calls the query's ToTravellerRowAsync, which creates a row through the factory with
			// the query as its index and then awaits RowLoadAsync with a null load handler.
			return await query.ToTravellerRowAsync(cancellationToken).ConfigureAwait(false);
		}

		#endregion

		#region Get by Index: By TravellerId

		public static async Task<TravellerRow> GetFromIdxTravellerIdAsync(int travellerId, CancellationToken cancellationToken = default(CancellationToken))
		{
			// IdxTravellerId restricts on TravellerId equal to the given id. The id is not checked
			// here, so 0 or a negative id is passed to the load as it is.
			Rows.TravellerRow.IdxTravellerId idx = new Rows.TravellerRow.IdxTravellerId(travellerId);
			// The row is created through the factory with this index as its constructor argument
			// and then loaded with RowLoadAsync. ConfigureAwait(false) keeps the continuation off
			// the caller's synchronization context.
			return await idx.ToTravellerRowAsync(cancellationToken).ConfigureAwait(false);
		}

		#endregion

		#region Misc

		/// <summary>
		/// Returns the same object as TravellerTableInfo below, typed as the base TableInfo for
		/// code that works on any row.
		/// </summary>
		public override ZenreTix.Data.SQL.TableInfo TableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		/// <summary>
		///		Returns the table info object for the Traveller table.
		/// </summary>
		public ZenreTix.CRM.Data.TravellerTableInfo TravellerTableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		/// <summary>
		/// Sets default values on new rows.
		/// </summary>
		/// <param name="strategy">Defaulter strategy.</param>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
		{
			// All defaulting is done by RowDefaulter, which receives this row, the strategy and
			// the cancellation token.
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken).ConfigureAwait(false);
		}

		#endregion

		#region Misc methods

		/// <summary>
		/// Builds a short label for debugging. A row loaded with TravellerId 12 and DbTag "abc",
		/// then edited, gives "Traveller [Dirty] (12) abc, ". A row with an empty DbTag stops after
		/// "(12) ", so the text keeps its trailing space or comma.
		/// </summary>
		public override string ToString()
		{
			string str = "Traveller ";
			if (IsNew)
			{
				str = str + "[New] ";
			}
			if (IsDirty)
			{
				str = str + "[Dirty] ";
			}
			str = str + "(" + TravellerId + ") ";

			// DbTag is compared with string.Empty by value, so only a non-empty tag is appended. A
			// null tag passes this test and appends just ", ".
			if (_currentDbTag != string.Empty)
			{
				str = str + _currentDbTag + ", ";
			}

			return str;
		}

        #endregion

		#region Field access by name

		/// <summary>
		/// Field names are matched case-insensitively with underscores removed, so "Travel_Id",
		/// "TRAVELID" and "travelid" reach the same case. A null name throws NullReferenceException
		/// from ToLowerInvariant.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				// The getter returns the boxed current value through each property; it never reads
				// the persisted set.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "travellerid":
						return TravellerId;
					case "systemlevel":
						return Systemlevel;
					case "travelid":
						return TravelId;
					case "areaid":
						return AreaId;
					case "generatedtime":
						return Generatedtime;
					case "lastrecordtime":
						return LastRecordtime;
					case "lastrecordnumber":
						return LastRecordnumber;
					case "lastplaybacktime":
						return LastPlaybacktime;
					case "lastplaybacknumber":
						return LastPlaybacknumber;
					case "databasetype":
						return Databasetype;
					case "encryptedcomm":
						return EncryptedComm;
					case "dbtag":
						return DbTag;
					case "defaultmakereturn":
						return DefaultMakeReturn;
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
					default:
						// Any name outside the listed columns throws ArgumentException, both here
						// and in the setter below.
						throw new System.ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				// Each value is unboxed to the property's exact type, so there is no conversion.
				// For example, a boxed int 3 passed for systemlevel throws InvalidCastException.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "travellerid":
						// The key is refused here and in InternalSetValue; only SetPrimaryKey,
						// SetRowAsNew, Reset and OnLoad change the current TravellerId.
						throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
					case "systemlevel":
						Systemlevel = (short)value;
						break;
					case "travelid":
						TravelId = (int)value;
						break;
					case "areaid":
						AreaId = (int)value;
						break;
					case "generatedtime":
						Generatedtime = (System.DateTime)value;
						break;
					case "lastrecordtime":
						LastRecordtime = (System.DateTime)value;
						break;
					case "lastrecordnumber":
						LastRecordnumber = (int)value;
						break;
					case "lastplaybacktime":
						LastPlaybacktime = (System.DateTime)value;
						break;
					case "lastplaybacknumber":
						LastPlaybacknumber = (int)value;
						break;
					case "databasetype":
						Databasetype = (short)value;
						break;
					case "encryptedcomm":
						EncryptedComm = (ZenreTix.Data.TravelEncryptionChild)value;
						break;
					case "dbtag":
						DbTag = (string)value;
						break;
					case "defaultmakereturn":
						DefaultMakeReturn = (short)value;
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
		/// Uses the same name matching, unboxing casts and key refusal as the indexer setter. The
		/// two switches must be kept in step when a column is added or renamed.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "travellerid":
					throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
				case "systemlevel":
					Systemlevel = (short)value;
					break;
				case "travelid":
					TravelId = (int)value;
					break;
				case "areaid":
					AreaId = (int)value;
					break;
				case "generatedtime":
					Generatedtime = (System.DateTime)value;
					break;
				case "lastrecordtime":
					LastRecordtime = (System.DateTime)value;
					break;
				case "lastrecordnumber":
					LastRecordnumber = (int)value;
					break;
				case "lastplaybacktime":
					LastPlaybacktime = (System.DateTime)value;
					break;
				case "lastplaybacknumber":
					LastPlaybacknumber = (int)value;
					break;
				case "databasetype":
					Databasetype = (short)value;
					break;
				case "encryptedcomm":
					EncryptedComm = (ZenreTix.Data.TravelEncryptionChild)value;
					break;
				case "dbtag":
					DbTag = (string)value;
					break;
				case "defaultmakereturn":
					DefaultMakeReturn = (short)value;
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

		#endregion

		#region General utility properties.

		override protected ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
		{
			get
			{
				// Wraps the current key, not the persisted one, as a parameter; Convert.ToInt32 of
				// an int returns the same value.
				return ZenreTix.Data.S.Parameter(System.Convert.ToInt32(_currentTravellerId));
			}
		}

		override protected ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
		{
			get
			{
				// The key column is taken from _tableInfo, so it follows any table info that
				// OnLoad has installed.
				return _tableInfo.TravellerId;
			}
		}

		public override bool IsNew
		{
			get
			{
				// A persisted key of 0 means the row has not been loaded or saved. After a
				// successful insert, OnSavedAsync sets the persisted key from the current key.
				return _persistedTravellerId == 0;
			}
		}

		public override void SetRowAsNew()
		{
			// Clearing the persisted key makes IsNew true. Setting the current key to -1 makes it
			// differ from 0, so IsDirty is true as well and the insert pairs carry -1 for
			// TravellerId. The other persisted values are left unchanged.
			_persistedTravellerId = 0;
			_currentTravellerId = -1;
		}

		public override bool IsDirty
		{
			get
			{
				// Every column is compared by value, strings by content, so a value that is
				// changed and then set back leaves the row clean. For a loaded row with AreaId 3,
				// setting AreaId to 7 makes this true, and setting it back to 3 makes it false.
				var result =
					_currentTravellerId != _persistedTravellerId ||
					_currentSystemlevel != _persistedSystemlevel ||
					_currentTravelId != _persistedTravelId ||
					_currentAreaId != _persistedAreaId ||
					_currentGeneratedtime != _persistedGeneratedtime ||
					_currentLastRecordtime != _persistedLastRecordtime ||
					_currentLastRecordnumber != _persistedLastRecordnumber ||
					_currentLastPlaybacktime != _persistedLastPlaybacktime ||
					_currentLastPlaybacknumber != _persistedLastPlaybacknumber ||
					_currentDatabasetype != _persistedDatabasetype ||
					_currentEncryptedComm != _persistedEncryptedComm ||
					_currentDbTag != _persistedDbTag ||
					_currentDefaultMakeReturn != _persistedDefaultMakeReturn ||
					_currentRegistered != _persistedRegistered ||
					_currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
					_currentUpdated != _persistedUpdated ||
					_currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
					_currentUpdatedCount != _persistedUpdatedCount ||
					false;
				return result;
			}
		}

		override protected ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				// A new collection is built on every read, so the result reflects the field values
				// at that moment.
				ZenreTix.Data.SQL.ArgumentParameterCollection fieldValuePairs = new ZenreTix.Data.SQL.ArgumentParameterCollection();

				// In insert mode every column is written, including unchanged ones and the current
				// key. In update mode, below, only changed columns are written and the key is
				// never included.
				if (IsNew)
				{
					// Is in insert mode

					fieldValuePairs[_tableInfo.TravellerId] = ZenreTix.Data.S.Parameter(_currentTravellerId);
					// Short-typed columns pass true as a second argument to S.Parameter, while
					// int, DateTime and string columns do not. New columns should follow the same
					// pattern for their type.
					fieldValuePairs[_tableInfo.Systemlevel] = ZenreTix.Data.S.Parameter(_currentSystemlevel, true);
					fieldValuePairs[_tableInfo.TravelId] = ZenreTix.Data.S.Parameter(_currentTravelId);
					fieldValuePairs[_tableInfo.AreaId] = ZenreTix.Data.S.Parameter(_currentAreaId);
					fieldValuePairs[_tableInfo.Generatedtime] = ZenreTix.Data.S.Parameter(_currentGeneratedtime);
					fieldValuePairs[_tableInfo.LastRecordtime] = ZenreTix.Data.S.Parameter(_currentLastRecordtime);
					fieldValuePairs[_tableInfo.LastRecordnumber] = ZenreTix.Data.S.Parameter(_currentLastRecordnumber);
					fieldValuePairs[_tableInfo.LastPlaybacktime] = ZenreTix.Data.S.Parameter(_currentLastPlaybacktime);
					fieldValuePairs[_tableInfo.LastPlaybacknumber] = ZenreTix.Data.S.Parameter(_currentLastPlaybacknumber);
					fieldValuePairs[_tableInfo.Databasetype] = ZenreTix.Data.S.Parameter(_currentDatabasetype, true);
					// The enum is cast to short so the parameter carries the smallint column
					// value, matching the short read in OnLoad.
					fieldValuePairs[_tableInfo.EncryptedComm] = ZenreTix.Data.S.Parameter((short)_currentEncryptedComm, true);
					fieldValuePairs[_tableInfo.DbTag] = ZenreTix.Data.S.Parameter(_currentDbTag);
					fieldValuePairs[_tableInfo.DefaultMakeReturn] = ZenreTix.Data.S.Parameter(_currentDefaultMakeReturn, true);
					fieldValuePairs[_tableInfo.Registered] = ZenreTix.Data.S.Parameter(_currentRegistered);
					fieldValuePairs[_tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(_currentRegisteredAssociateId);
					fieldValuePairs[_tableInfo.Updated] = ZenreTix.Data.S.Parameter(_currentUpdated);
					fieldValuePairs[_tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(_currentUpdatedAssociateId);
					fieldValuePairs[_tableInfo.UpdatedCount] = ZenreTix.Data.S.Parameter(_currentUpdatedCount, true);
				}
				else
				{
					// Then it is in update mode

					// Test for primary key:
					if (_currentTravellerId != _persistedTravellerId)
					{
						// The key is never written in update mode, so a current key that differs
						// from the persisted one is refused with an exception rather than silently
						// ignored.
						throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. Traveller.TravellerId) should be the same for an SQL UPDATE command!");
					}

					// For example, a loaded row in which only Systemlevel changed from 1 to 2
					// yields a single Systemlevel pair. A loaded row with no changes yields an
					// empty collection.
					if (_currentSystemlevel != _persistedSystemlevel)
					{
						fieldValuePairs[_tableInfo.Systemlevel] = ZenreTix.Data.S.Parameter(_currentSystemlevel, true);
					}
					if (_currentTravelId != _persistedTravelId)
					{
						fieldValuePairs[_tableInfo.TravelId] = ZenreTix.Data.S.Parameter(_currentTravelId);
					}
					if (_currentAreaId != _persistedAreaId)
					{
						fieldValuePairs[_tableInfo.AreaId] = ZenreTix.Data.S.Parameter(_currentAreaId);
					}
					if (_currentGeneratedtime != _persistedGeneratedtime)
					{
						fieldValuePairs[_tableInfo.Generatedtime] = ZenreTix.Data.S.Parameter(_currentGeneratedtime);
					}
					if (_currentLastRecordtime != _persistedLastRecordtime)
					{
						fieldValuePairs[_tableInfo.LastRecordtime] = ZenreTix.Data.S.Parameter(_currentLastRecordtime);
					}
					if (_currentLastRecordnumber != _persistedLastRecordnumber)
					{
						fieldValuePairs[_tableInfo.LastRecordnumber] = ZenreTix.Data.S.Parameter(_currentLastRecordnumber);
					}
					if (_currentLastPlaybacktime != _persistedLastPlaybacktime)
					{
						fieldValuePairs[_tableInfo.LastPlaybacktime] = ZenreTix.Data.S.Parameter(_currentLastPlaybacktime);
					}
					if (_currentLastPlaybacknumber != _persistedLastPlaybacknumber)
					{
						fieldValuePairs[_tableInfo.LastPlaybacknumber] = ZenreTix.Data.S.Parameter(_currentLastPlaybacknumber);
					}
					if (_currentDatabasetype != _persistedDatabasetype)
					{
						fieldValuePairs[_tableInfo.Databasetype] = ZenreTix.Data.S.Parameter(_currentDatabasetype, true);
					}
					if (_currentEncryptedComm != _persistedEncryptedComm)
					{
						fieldValuePairs[_tableInfo.EncryptedComm] = ZenreTix.Data.S.Parameter((short)_currentEncryptedComm, true);
					}
					if (_currentDbTag != _persistedDbTag)
					{
						fieldValuePairs[_tableInfo.DbTag] = ZenreTix.Data.S.Parameter(_currentDbTag);
					}
					if (_currentDefaultMakeReturn != _persistedDefaultMakeReturn)
					{
						fieldValuePairs[_tableInfo.DefaultMakeReturn] = ZenreTix.Data.S.Parameter(_currentDefaultMakeReturn, true);
					}
					if (_currentRegistered != _persistedRegistered)
					{
						fieldValuePairs[_tableInfo.Registered] = ZenreTix.Data.S.Parameter(_currentRegistered);
					}
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
					{
						fieldValuePairs[_tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(_currentRegisteredAssociateId);
					}
					if (_currentUpdated != _persistedUpdated)
					{
						fieldValuePairs[_tableInfo.Updated] = ZenreTix.Data.S.Parameter(_currentUpdated);
					}
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
					{
						fieldValuePairs[_tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(_currentUpdatedAssociateId);
					}
					if (_currentUpdatedCount != _persistedUpdatedCount)
					{
						fieldValuePairs[_tableInfo.UpdatedCount] = ZenreTix.Data.S.Parameter(_currentUpdatedCount, true);
					}
				}

				return fieldValuePairs;
			}
		}


		#endregion

		#region Strongly typed Properties

		
		/// <summary>
		///		Column type <c>int</c> maps to property type <c>int</c>.
		/// </summary>
		public virtual int TravellerId
		{
			// There is no setter. The value shown is the current key, which is -1 after
			// SetRowAsNew and 0 on a row that has never been loaded.
			get
			{
				return _currentTravellerId;
			}
		}

		/// <summary>
		///		Column type <c>smallint</c> maps to property type <c>short</c>.
		/// </summary>
		public virtual short Systemlevel
		{
			get
			{
				return _currentSystemlevel;
			}
			set
			{
				// The equality check only skips a redundant write; no change flag is recorded.
				// Dirtiness is derived later by IsDirty comparing against the persisted value, and
				// every setter below follows the same pattern.
				if (_currentSystemlevel != value)
				{
					_currentSystemlevel = value;
				}
			}
		}

		/// <summary>
		///		Column type <c>int</c> maps to property type <c>int</c>.
		/// </summary>
		public virtual int TravelId
		{
			get
			{
				return _currentTravelId;
			}
			set
			{
				if (_currentTravelId != value)
				{
					_currentTravelId = value;
				}
			}
		}

		/// <summary>
		///		Column type <c>int</c> maps to property type <c>int</c>.
		/// </summary>
		public virtual int AreaId
		{
			get
			{
				return _currentAreaId;
			}
			set
			{
				if (_currentAreaId != value)
				{
					_currentAreaId = value;
				}
			}
		}

		/// <summary>
		///		Column type <c>datetime</c> maps to property type <c>System.DateTime</c>.
		/// </summary>
		public virtual System.DateTime Generatedtime
		{
			get
			{
				return _currentGeneratedtime;
			}
			set
			{
				if (_currentGeneratedtime != value)
				{
					_currentGeneratedtime = value;
				}
			}
		}

		/// <summary>
		///		Column type <c>datetime</c> maps to property type <c>System.DateTime</c>.
		/// </summary>
		public virtual System.DateTime LastRecordtime
		{
			get
			{
				return _currentLastRecordtime;
			}
			set
			{
				if (_currentLastRecordtime != value)
				{
					_currentLastRecordtime = value;
				}
			}
		}

		/// <summary>
		///		Column type <c>int</c> maps to property type <c>int</c>.
		/// </summary>
		public virtual int LastRecordnumber
		{
			get
			{
				return _currentLastRecordnumber;
			}
			set
			{
				if (_currentLastRecordnumber != value)
				{
					_currentLastRecordnumber = value;
				}
			}
		}

		/// <summary>
		///		Column type <c>datetime</c> maps to property type <c>System.DateTime</c>.
		/// </summary>
		public virtual System.DateTime LastPlaybacktime
		{
			get
			{
				return _currentLastPlaybacktime;
			}
			set
			{
				if (_currentLastPlaybacktime != value)
				{
					_currentLastPlaybacktime = value;
				}
			}
		}

		/// <summary>
		///		Column type <c>int</c> maps to property type <c>int</c>.
		/// </summary>
		public virtual int LastPlaybacknumber
		{
			get
			{
				return _currentLastPlaybacknumber;
			}
			set
			{
				if (_currentLastPlaybacknumber != value)
				{
					_currentLastPlaybacknumber = value;
				}
			}
		}

		/// <summary>
		///		Column type <c>smallint</c> maps to property type <c>short</c>.
		/// </summary>
		public virtual short Databasetype
		{
			get
			{
				return _currentDatabasetype;
			}
			set
			{
				if (_currentDatabasetype != value)
				{
					_currentDatabasetype = value;
				}
			}
		}

		/// <summary>
		///		Column type <c>smallint</c> maps to property type <c>enum</c> (See ZenreTix.Data.TravelEncryptionChild).
		/// </summary>
		public virtual ZenreTix.Data.TravelEncryptionChild EncryptedComm
		{
			get
			{
				return _currentEncryptedComm;
			}
			set
			{
				if (_currentEncryptedComm != value)
				{
					_currentEncryptedComm = value;
				}
			}
		}

		/// <summary>
		///		Column type <c>nvarchar</c> maps to property type <c>string</c>.
		/// </summary>
		public virtual string DbTag
		{
			get
			{
				return _currentDbTag;
			}
			set
			{
				// Comparison is by string content. Null is accepted and stored as it is, and it
				// then differs from a persisted empty string.
				if (_currentDbTag != value)
				{
					_currentDbTag = value;
				}
			}
		}

		/// <summary>
		///		Column type <c>smallint</c> maps to property type <c>short</c>.
		/// </summary>
		public virtual short DefaultMakeReturn
		{
			get
			{
				return _currentDefaultMakeReturn;
			}
			set
			{
				if (_currentDefaultMakeReturn != value)
				{
					_currentDefaultMakeReturn = value;
				}
			}
		}

		/// <summary>
		///		Column type <c>datetime</c> maps to property type <c>System.DateTime</c>.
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
		///		Column type <c>int</c> maps to property type <c>int</c>.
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
		///		Column type <c>datetime</c> maps to property type <c>System.DateTime</c>.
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
		///		Column type <c>int</c> maps to property type <c>int</c>.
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
		///		Column type <c>smallint</c> maps to property type <c>short</c>.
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

		#endregion

		#region Reset the row

		protected override void Reset()
		{
			// Copies every persisted value back into the current set, discarding edits, so IsDirty
			// is false afterwards. OnLoad calls this last so that freshly read values appear in
			// both sets.
			_currentTravellerId = _persistedTravellerId;
			_currentSystemlevel = _persistedSystemlevel;
			_currentTravelId = _persistedTravelId;
			_currentAreaId = _persistedAreaId;
			_currentGeneratedtime = _persistedGeneratedtime;
			_currentLastRecordtime = _persistedLastRecordtime;
			_currentLastRecordnumber = _persistedLastRecordnumber;
			_currentLastPlaybacktime = _persistedLastPlaybacktime;
			_currentLastPlaybacknumber = _persistedLastPlaybacknumber;
			_currentDatabasetype = _persistedDatabasetype;
			_currentEncryptedComm = _persistedEncryptedComm;
			_currentDbTag = _persistedDbTag;
			_currentDefaultMakeReturn = _persistedDefaultMakeReturn;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

		#endregion

		#region Get persisted values

		public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
		{
			// The field must belong to this row's table: the same TableInfo object for a loaded
			// row, or only the same table for a new row. Any other field returns null rather than
			// throwing, and a null field throws NullReferenceException.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "travellerid":
						// Each case returns the persisted value only when the field right allows
						// Read. Otherwise it returns the boxed type default (0, MinValue, the
						// empty string or enum 0); IsPersistedFieldValueKnown distinguishes a
						// hidden value from a real default.
						return _sentries.FieldRight(_tableInfo.TravellerId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedTravellerId : 0;
					case "systemlevel":
						return _sentries.FieldRight(_tableInfo.Systemlevel).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedSystemlevel : (short)0;
					case "travelid":
						return _sentries.FieldRight(_tableInfo.TravelId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedTravelId : 0;
					case "areaid":
						return _sentries.FieldRight(_tableInfo.AreaId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedAreaId : 0;
					case "generatedtime":
						return _sentries.FieldRight(_tableInfo.Generatedtime).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedGeneratedtime : System.DateTime.MinValue;
					case "lastrecordtime":
						return _sentries.FieldRight(_tableInfo.LastRecordtime).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedLastRecordtime : System.DateTime.MinValue;
					case "lastrecordnumber":
						return _sentries.FieldRight(_tableInfo.LastRecordnumber).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedLastRecordnumber : 0;
					case "lastplaybacktime":
						return _sentries.FieldRight(_tableInfo.LastPlaybacktime).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedLastPlaybacktime : System.DateTime.MinValue;
					case "lastplaybacknumber":
						return _sentries.FieldRight(_tableInfo.LastPlaybacknumber).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedLastPlaybacknumber : 0;
					case "databasetype":
						return _sentries.FieldRight(_tableInfo.Databasetype).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedDatabasetype : (short)0;
					case "encryptedcomm":
						return _sentries.FieldRight(_tableInfo.EncryptedComm).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedEncryptedComm : (ZenreTix.Data.TravelEncryptionChild)0;
					case "dbtag":
						return _sentries.FieldRight(_tableInfo.DbTag).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedDbTag : string.Empty;
					case "defaultmakereturn":
						return _sentries.FieldRight(_tableInfo.DefaultMakeReturn).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedDefaultMakeReturn : (short)0;
					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedRegistered : System.DateTime.MinValue;
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedUpdated : System.DateTime.MinValue;
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
					default:
						// Unknown names throw here, whereas IsPersistedFieldValueKnown returns
						// false for them.
						throw new System.ArgumentException("Unknown field: " + field.Name);
				}
			}

			return null;
		}

		#endregion

		public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
		{
			// Uses the same table test and name matching as GetPersistedFieldValue; the answer is
			// simply whether the Read right is granted for the column.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "travellerid":
						return _sentries.FieldRight(_tableInfo.TravellerId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "systemlevel":
						return _sentries.FieldRight(_tableInfo.Systemlevel).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "travelid":
						return _sentries.FieldRight(_tableInfo.TravelId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "areaid":
						return _sentries.FieldRight(_tableInfo.AreaId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "generatedtime":
						return _sentries.FieldRight(_tableInfo.Generatedtime).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "lastrecordtime":
						return _sentries.FieldRight(_tableInfo.LastRecordtime).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "lastrecordnumber":
						return _sentries.FieldRight(_tableInfo.LastRecordnumber).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "lastplaybacktime":
						return _sentries.FieldRight(_tableInfo.LastPlaybacktime).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "lastplaybacknumber":
						return _sentries.FieldRight(_tableInfo.LastPlaybacknumber).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "databasetype":
						return _sentries.FieldRight(_tableInfo.Databasetype).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "encryptedcomm":
						return _sentries.FieldRight(_tableInfo.EncryptedComm).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "dbtag":
						return _sentries.FieldRight(_tableInfo.DbTag).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "defaultmakereturn":
						return _sentries.FieldRight(_tableInfo.DefaultMakeReturn).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
				}
			}

			// Reached for fields of another table and for names that match no case.
			return false;
		}

		#region Row Set/Update

		protected override void OnLoad(ZenreTix.Data.SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo)
		{
			// The passed table info replaces the one set by the constructor. A TableInfo that is
			// not a TravellerTableInfo throws InvalidCastException here.
			_tableInfo = (ZenreTix.CRM.Data.TravellerTableInfo)tableInfo;

			// Each column value is unboxed to the field's exact type, so the reader must return
			// these CLR types; EncryptedComm is unboxed as short and then converted to the enum.
			_persistedTravellerId = (int)reader[_tableInfo.TravellerId];
			_persistedSystemlevel = (short)reader[_tableInfo.Systemlevel];
			_persistedTravelId = (int)reader[_tableInfo.TravelId];
			_persistedAreaId = (int)reader[_tableInfo.AreaId];
			_persistedGeneratedtime = (System.DateTime)reader[_tableInfo.Generatedtime];
			_persistedLastRecordtime = (System.DateTime)reader[_tableInfo.LastRecordtime];
			_persistedLastRecordnumber = (int)reader[_tableInfo.LastRecordnumber];
			_persistedLastPlaybacktime = (System.DateTime)reader[_tableInfo.LastPlaybacktime];
			_persistedLastPlaybacknumber = (int)reader[_tableInfo.LastPlaybacknumber];
			_persistedDatabasetype = (short)reader[_tableInfo.Databasetype];
			_persistedEncryptedComm = (ZenreTix.Data.TravelEncryptionChild)(short)reader[_tableInfo.EncryptedComm];
			_persistedDbTag = (string)reader[_tableInfo.DbTag];
			_persistedDefaultMakeReturn = (short)reader[_tableInfo.DefaultMakeReturn];
			_persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];

			// Reset must run after all persisted values are set, so the current set matches them
			// and the loaded row starts clean.
			Reset();
		}

		override protected void SetPrimaryKey(int primaryKey)
		{
			// Only the current key changes here; the persisted key follows in OnSavedAsync after a
			// successful save. Until then IsDirty is true, and IsNew keeps its earlier value.
			_currentTravellerId = primaryKey;
		}

		protected override async Task OnSaveAsync(ZenreTix.Data.SQL.BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave).ConfigureAwait(false); // Base class must be called at the end.
		}

		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			// After a failed save nothing is copied, so the row keeps its edits, stays dirty and
			// can be saved again.
			if (bSucceeded)
			{
				// Only inserts and updates copy current into persisted; for any other SqlType the
				// persisted values are kept. For example, a new row given key 42 by SetPrimaryKey
				// and then inserted ends with persisted key 42, so IsNew and IsDirty both become
				// false.
				if (SqlType == ZenreTix.Data.SQL.SqlType.IsInsert || SqlType == ZenreTix.Data.SQL.SqlType.IsUpdate)
				{
					_persistedTravellerId = _currentTravellerId;
					_persistedSystemlevel = _currentSystemlevel;
					_persistedTravelId = _currentTravelId;
					_persistedAreaId = _currentAreaId;
					_persistedGeneratedtime = _currentGeneratedtime;
					_persistedLastRecordtime = _currentLastRecordtime;
					_persistedLastRecordnumber = _currentLastRecordnumber;
					_persistedLastPlaybacktime = _currentLastPlaybacktime;
					_persistedLastPlaybacknumber = _currentLastPlaybacknumber;
					_persistedDatabasetype = _currentDatabasetype;
					_persistedEncryptedComm = _currentEncryptedComm;
					_persistedDbTag = _currentDbTag;
					_persistedDefaultMakeReturn = _currentDefaultMakeReturn;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
				}
			}

			// The base is called after the copy, so anything it does already sees the row as
			// clean.
			await base.OnSavedAsync(bSucceeded).ConfigureAwait(false);
		}

		#endregion

		#region Validate
		public override void Validate(ZenreTix.CRM.Rows.RowValidator rowValidator)
		{
			// Each current field is passed by ref together with its column info, so the validator
			// can check it and replace the value in place. The persisted set is never passed, so a
			// replaced value makes the row dirty.
			rowValidator.ValidateField(ref _currentTravellerId, _tableInfo.TravellerId);
			rowValidator.ValidateField(ref _currentSystemlevel, _tableInfo.Systemlevel);
			rowValidator.ValidateField(ref _currentTravelId, _tableInfo.TravelId);
			rowValidator.ValidateField(ref _currentAreaId, _tableInfo.AreaId);
			rowValidator.ValidateField(ref _currentGeneratedtime, _tableInfo.Generatedtime);
			rowValidator.ValidateField(ref _currentLastRecordtime, _tableInfo.LastRecordtime);
			rowValidator.ValidateField(ref _currentLastRecordnumber, _tableInfo.LastRecordnumber);
			rowValidator.ValidateField(ref _currentLastPlaybacktime, _tableInfo.LastPlaybacktime);
			rowValidator.ValidateField(ref _currentLastPlaybacknumber, _tableInfo.LastPlaybacknumber);
			rowValidator.ValidateField(ref _currentDatabasetype, _tableInfo.Databasetype);
			rowValidator.ValidateField(ref _currentEncryptedComm, _tableInfo.EncryptedComm);
			rowValidator.ValidateField(ref _currentDbTag, _tableInfo.DbTag);
			rowValidator.ValidateField(ref _currentDefaultMakeReturn, _tableInfo.DefaultMakeReturn);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}

		#endregion
	}
}
