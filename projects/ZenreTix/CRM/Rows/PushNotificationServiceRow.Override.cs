using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows
{
	using System.Diagnostics.CodeAnalysis;
	using System;
	using ZenreTix;
	using ZenreTix.CRM.Data;
	using ZenreTix.CRM.Referential;
	using ZenreTix.CRM.Deprecated;
	using ZenreTix.CRM;
	using ZenreTix.Data;
	using ZenreTix.Exceptions;
	using ZenreTix.Data.Schema;
	using ZenreTix.Data.SQL;
	using ZenreTix.Factory;
	using Zomp.SyncMethodGenerator;

	#region Table & Row

	/// <summary>
	/// A class which represents the PushNotificationService table.
	/// </summary>
	public partial class PushNotificationServiceRow : TableRowBase
	{
		//Persisted values
		#region persisted values

		/// <summary>
		/// Persisted value of the PushNotificationServiceId column.
		/// </summary>
		protected int _persistedPushNotificationServiceId;

		/// <summary>
		/// Persisted value of the AssociateId column.
		/// </summary>
		protected int _persistedAssociateId;

		/// <summary>
		/// Persisted value of the DeviceIdentifier column.
		/// </summary>
		protected string _persistedDeviceIdentifier = string.Empty;

		/// <summary>
		/// Persisted value of the DeviceDisplayName column.
		/// </summary>
		protected string _persistedDeviceDisplayName = string.Empty;

		/// <summary>
		/// Persisted value of the DevicePlatform column.
		/// </summary>
		protected NotificationPlatform _persistedDevicePlatform;

		/// <summary>
		/// Persisted value of the PNSHandle column.
		/// </summary>
		protected string _persistedPNSHandle = string.Empty;

		/// <summary>
		/// Persisted value of the Tags column.
		/// </summary>
		protected string _persistedTags = string.Empty;

		/// <summary>
		/// Persisted value of the PNSHandleUpdateDate column.
		/// </summary>
		protected System.DateTime _persistedPNSHandleUpdateDate = System.DateTime.MinValue;

		/// <summary>
		/// Persisted value of the LastNotificationDate column.
		/// </summary>
		protected System.DateTime _persistedLastNotificationDate = System.DateTime.MinValue;

		/// <summary>
		/// Persisted value of the TotalNotificationCount column.
		/// </summary>
		protected int _persistedTotalNotificationCount;

		/// <summary>
		/// Persisted value of the Registered column.
		/// </summary>
		protected System.DateTime _persistedRegistered = System.DateTime.MinValue;

		/// <summary>
		/// Persisted value of the RegisteredAssociateId column.
		/// </summary>
		protected int _persistedRegisteredAssociateId;

		/// <summary>
		/// Persisted value of the Updated column.
		/// </summary>
		protected System.DateTime _persistedUpdated = System.DateTime.MinValue;

		/// <summary>
		/// Persisted value of the UpdatedAssociateId column.
		/// </summary>
		protected int _persistedUpdatedAssociateId;

		/// <summary>
		/// Persisted value of the UpdatedCount column.
		/// </summary>
		protected short _persistedUpdatedCount;

		/// <summary>
		/// Persisted value of the Language column.
		/// </summary>
		protected string _persistedLanguage = string.Empty;

		/// <summary>
		/// Persisted value of the PocketVersion column.
		/// </summary>
		protected string _persistedPocketVersion = string.Empty;

		/// <summary>
		/// Persisted value of the OSVersion column.
		/// </summary>
		protected string _persistedOSVersion = string.Empty;

		/// <summary>
		/// Persisted value of the TimeZoneId column.
		/// </summary>
		protected int _persistedTimeZoneId;

		#endregion

		#region current values

		/// <summary>
		/// Current value of the PushNotificationServiceId column.
		/// </summary>
		protected int _currentPushNotificationServiceId;

		/// <summary>
		/// Current value of the AssociateId column.
		/// </summary>
		protected int _currentAssociateId;

		/// <summary>
		/// Current value of the DeviceIdentifier column.
		/// </summary>
		protected string _currentDeviceIdentifier = string.Empty;

		/// <summary>
		/// Current value of the DeviceDisplayName column.
		/// </summary>
		protected string _currentDeviceDisplayName = string.Empty;

		/// <summary>
		/// Current value of the DevicePlatform column.
		/// </summary>
		protected NotificationPlatform _currentDevicePlatform;

		/// <summary>
		/// Current value of the PNSHandle column.
		/// </summary>
		protected string _currentPNSHandle = string.Empty;

		/// <summary>
		/// Current value of the Tags column.
		/// </summary>
		protected string _currentTags = string.Empty;

		/// <summary>
		/// Current value of the PNSHandleUpdateDate column.
		/// </summary>
		protected System.DateTime _currentPNSHandleUpdateDate = System.DateTime.MinValue;

		/// <summary>
		/// Current value of the LastNotificationDate column.
		/// </summary>
		protected System.DateTime _currentLastNotificationDate = System.DateTime.MinValue;

		/// <summary>
		/// Current value of the TotalNotificationCount column.
		/// </summary>
		protected int _currentTotalNotificationCount;

		/// <summary>
		/// Current value of the Registered column.
		/// </summary>
		protected System.DateTime _currentRegistered = System.DateTime.MinValue;

		/// <summary>
		/// Current value of the RegisteredAssociateId column.
		/// </summary>
		protected int _currentRegisteredAssociateId;

		/// <summary>
		/// Current value of the Updated column.
		/// </summary>
		protected System.DateTime _currentUpdated = System.DateTime.MinValue;

		/// <summary>
		/// Current value of the UpdatedAssociateId column.
		/// </summary>
		protected int _currentUpdatedAssociateId;

		/// <summary>
		/// Current value of the UpdatedCount column.
		/// </summary>
		protected short _currentUpdatedCount;

		/// <summary>
		/// Current value of the Language column.
		/// </summary>
		protected string _currentLanguage = string.Empty;

		/// <summary>
		/// Current value of the PocketVersion column.
		/// </summary>
		protected string _currentPocketVersion = string.Empty;

		/// <summary>
		/// Current value of the OSVersion column.
		/// </summary>
		protected string _currentOSVersion = string.Empty;

		/// <summary>
		/// Current value of the TimeZoneId column.
		/// </summary>
		protected int _currentTimeZoneId;

		#endregion

		#region tableinfo
		/// <summary>
		/// Set from the index in the constructor and replaced on every load, so it always matches
		/// the table the row was read from.
		/// </summary>
		PushNotificationServiceTableInfo _tableInfo;
		#endregion

		/// <summary>
		/// Constructor. Protected!
		/// </summary>
		protected internal PushNotificationServiceRow(PushNotificationServiceRowIdxBase idx) : base(idx)
		{
			// A row built without an index, for example through CreateNew, falls back to the
			// shared table info.
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetPushNotificationServiceTableInfo();
		}

		/// <summary>
		/// return a new instance of the PushNotificationServiceRow. For internal use only.
		/// </summary>
		public static PushNotificationServiceRow CreateNew()
		{
			// Goes through the class factory rather than the constructor, so a registered subclass
			// can be returned in place of this type.
			return (PushNotificationServiceRow)ClassFactory.Create(typeof(PushNotificationServiceRow));
		}

		/// <summary>
		/// Creates a new PushNotificationServiceRow instance and fills it with values from the datareader. For internal use only.
		/// </summary>
		/// <param name="reader">An active rowset of type PushNotificationService.</param>
		/// <returns>A PushNotificationServiceRow object.</returns>
		public static PushNotificationServiceRow GetFromReader(SoDataReader reader, PushNotificationServiceTableInfo tableInfo)
		{
			// The row is created before the key check, so callers always receive an instance,
			// never null.
			PushNotificationServiceRow row = CreateNew();
			// A null key column means the reader has no row for this table. The row is then left
			// with its defaults and reports IsNew.
			if (reader[tableInfo.PushNotificationServiceId] != null)
				row.Load(reader, tableInfo);
			return row;
		}

		#region public properties

		/// <summary>
		/// The tableinfo of this instance
		/// </summary>
		public override TableInfo TableInfo
		{
			get { return _tableInfo; }
		}

		/// <summary>
		/// The tableinfo of this instance
		/// </summary>
		public PushNotificationServiceTableInfo PushNotificationServiceTableInfo
		{
			get { return _tableInfo; }
		}

		/// <summary>
		/// Default all columns that have a default value.
		/// </summary>
		/// <param name="strategy">Specifies whether to always overwrite existing values or not.</param>
		/// <param name="cancellationToken"></param>
		public async override Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		/// <summary>
		/// Format all column values of this row in one string.
		/// </summary>
		/// <returns>Human reabable version of the row.</returns>
		public override string ToString()
		{
			// Only non-empty strings are listed. The output always ends with ", " when at least
			// one string is present.
			string AsString = "PushNotificationService ";

			if (IsNew)
				AsString += "[New] ";

			if (IsDirty)
				AsString += "[Dirty] ";

			// A new row shows 0 here, or -1 after SetRowAsNew.
			AsString += "(" + PushNotificationServiceId.ToString() + ") ";

			if (_currentDeviceIdentifier != string.Empty)
				AsString += _currentDeviceIdentifier + ", ";
			if (_currentDeviceDisplayName != string.Empty)
				AsString += _currentDeviceDisplayName + ", ";
			if (_currentPNSHandle != string.Empty)
				AsString += _currentPNSHandle + ", ";
			if (_currentTags != string.Empty)
				AsString += _currentTags + ", ";
			if (_currentLanguage != string.Empty)
				AsString += _currentLanguage + ", ";
			if (_currentPocketVersion != string.Empty)
				AsString += _currentPocketVersion + ", ";
			if (_currentOSVersion != string.Empty)
				AsString += _currentOSVersion + ", ";
			return AsString;
		}

		/// <summary>
		/// Type specific access to the current PushNotificationServiceId column.
		/// </summary>
		public virtual int PushNotificationServiceId { get { return _currentPushNotificationServiceId; } }

		/// <summary>
		/// Type specific access to the current AssociateId column.
		/// </summary>
		public virtual int AssociateId
		{
			get
			{
				return _currentAssociateId;
			}
			set
			{
				// Assigning an equal value leaves the field untouched. Dirty state is found by
				// comparing with the persisted value, not by tracking assignments.
				if (_currentAssociateId != value)
				{
					_currentAssociateId = value;
				}
			}
		}

		/// <summary>
		/// Type specific access to the current DeviceIdentifier column.
		/// </summary>
		public virtual string DeviceIdentifier
		{
			get
			{
				return _currentDeviceIdentifier;
			}
			set
			{
				if (_currentDeviceIdentifier != value)
				{
					_currentDeviceIdentifier = value;
				}
			}
		}

		/// <summary>
		/// Type specific access to the current DeviceDisplayName column.
		/// </summary>
		public virtual string DeviceDisplayName
		{
			get
			{
				return _currentDeviceDisplayName;
			}
			set
			{
				if (_currentDeviceDisplayName != value)
				{
					_currentDeviceDisplayName = value;
				}
			}
		}

		/// <summary>
		/// Type specific access to the current DevicePlatform column.
		/// </summary>
		public virtual NotificationPlatform DevicePlatform
		{
			get
			{
				return _currentDevicePlatform;
			}
			set
			{
				if (_currentDevicePlatform != value)
				{
					_currentDevicePlatform = value;
				}
			}
		}

		/// <summary>
		/// Type specific access to the current PNSHandle column.
		/// </summary>
		public virtual string PNSHandle
		{
			get
			{
				return _currentPNSHandle;
			}
			set
			{
				if (_currentPNSHandle != value)
				{
					_currentPNSHandle = value;
				}
			}
		}

		/// <summary>
		/// Type specific access to the current Tags column.
		/// </summary>
		public virtual string Tags
		{
			get
			{
				return _currentTags;
			}
			set
			{
				if (_currentTags != value)
				{
					_currentTags = value;
				}
			}
		}

		/// <summary>
		/// Type specific access to the current PNSHandleUpdateDate column.
		/// </summary>
		public virtual System.DateTime PNSHandleUpdateDate
		{
			get
			{
				return _currentPNSHandleUpdateDate;
			}
			set
			{
				if (_currentPNSHandleUpdateDate != value)
				{
					_currentPNSHandleUpdateDate = value;
				}
			}
		}

		/// <summary>
		/// Type specific access to the current LastNotificationDate column.
		/// </summary>
		public virtual System.DateTime LastNotificationDate
		{
			get
			{
				return _currentLastNotificationDate;
			}
			set
			{
				if (_currentLastNotificationDate != value)
				{
					_currentLastNotificationDate = value;
				}
			}
		}

		/// <summary>
		/// Type specific access to the current TotalNotificationCount column.
		/// </summary>
		public virtual int TotalNotificationCount
		{
			get
			{
				return _currentTotalNotificationCount;
			}
			set
			{
				if (_currentTotalNotificationCount != value)
				{
					_currentTotalNotificationCount = value;
				}
			}
		}

		/// <summary>
		/// Type specific access to the current Registered column.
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
		/// Type specific access to the current RegisteredAssociateId column.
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
		/// Type specific access to the current Updated column.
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
		/// Type specific access to the current UpdatedAssociateId column.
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
		/// Type specific access to the current UpdatedCount column.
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

		/// <summary>
		/// Type specific access to the current Language column.
		/// </summary>
		public virtual string Language
		{
			get
			{
				return _currentLanguage;
			}
			set
			{
				if (_currentLanguage != value)
				{
					_currentLanguage = value;
				}
			}
		}

		/// <summary>
		/// Type specific access to the current PocketVersion column.
		/// </summary>
		public virtual string PocketVersion
		{
			get
			{
				return _currentPocketVersion;
			}
			set
			{
				if (_currentPocketVersion != value)
				{
					_currentPocketVersion = value;
				}
			}
		}

		/// <summary>
		/// Type specific access to the current OSVersion column.
		/// </summary>
		public virtual string OSVersion
		{
			get
			{
				return _currentOSVersion;
			}
			set
			{
				if (_currentOSVersion != value)
				{
					_currentOSVersion = value;
				}
			}
		}

		/// <summary>
		/// Type specific access to the current TimeZoneId column.
		/// </summary>
		public virtual int TimeZoneId
		{
			get
			{
				return _currentTimeZoneId;
			}
			set
			{
				if (_currentTimeZoneId != value)
				{
					_currentTimeZoneId = value;
				}
			}
		}


		#endregion

		#region Field access by name

		/// <summary>
		/// Get or set the current value of a column by its name.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				// Matching ignores case and underscores, so "Device_Identifier" and
				// "DEVICEIDENTIFIER" both reach the deviceidentifier case.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case ("pushnotificationserviceid"):
						return PushNotificationServiceId;
					case ("associateid"):
						return AssociateId;
					case ("deviceidentifier"):
						return DeviceIdentifier;
					case ("devicedisplayname"):
						return DeviceDisplayName;
					case ("deviceplatform"):
						return DevicePlatform;
					case ("pnshandle"):
						return PNSHandle;
					case ("tags"):
						return Tags;
					case ("pnshandleupdatedate"):
						return PNSHandleUpdateDate;
					case ("lastnotificationdate"):
						return LastNotificationDate;
					case ("totalnotificationcount"):
						return TotalNotificationCount;
					case ("registered"):
						return Registered;
					case ("registeredassociateid"):
						return RegisteredAssociateId;
					case ("updated"):
						return Updated;
					case ("updatedassociateid"):
						return UpdatedAssociateId;
					case ("updatedcount"):
						return UpdatedCount;
					case ("language"):
						return Language;
					case ("pocketversion"):
						return PocketVersion;
					case ("osversion"):
						return OSVersion;
					case ("timezoneid"):
						return TimeZoneId;
					default:
						// Unknown names throw instead of returning null, so spelling errors show
						// up at once.
						throw new System.ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				// Values are unboxed to the exact column type. A boxed long given for AssociateId,
				// or null for any value-type column, throws instead of converting.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case ("pushnotificationserviceid"):
						// The key is set only by loading or by SetPrimaryKey, so an UPDATE can
						// never target a different row.
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case ("associateid"):
						AssociateId = (int)value;
						break;
					case ("deviceidentifier"):
						DeviceIdentifier = (string)value;
						break;
					case ("devicedisplayname"):
						DeviceDisplayName = (string)value;
						break;
					case ("deviceplatform"):
						DevicePlatform = (NotificationPlatform)value;
						break;
					case ("pnshandle"):
						PNSHandle = (string)value;
						break;
					case ("tags"):
						Tags = (string)value;
						break;
					case ("pnshandleupdatedate"):
						PNSHandleUpdateDate = (System.DateTime)value;
						break;
					case ("lastnotificationdate"):
						LastNotificationDate = (System.DateTime)value;
						break;
					case ("totalnotificationcount"):
						TotalNotificationCount = (int)value;
						break;
					case ("registered"):
						Registered = (System.DateTime)value;
						break;
					case ("registeredassociateid"):
						RegisteredAssociateId = (int)value;
						break;
					case ("updated"):
						Updated = (System.DateTime)value;
						break;
					case ("updatedassociateid"):
						UpdatedAssociateId = (int)value;
						break;
					case ("updatedcount"):
						UpdatedCount = (short)value;
						break;
					case ("language"):
						Language = (string)value;
						break;
					case ("pocketversion"):
						PocketVersion = (string)value;
						break;
					case ("osversion"):
						OSVersion = (string)value;
						break;
					case ("timezoneid"):
						TimeZoneId = (int)value;
						break;
					default:
						throw new System.ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Set the current value of a column by its name.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			// Mirrors the indexer setter and applies the same name normalisation and exact-type
			// casts.
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case ("pushnotificationserviceid"):
					// Same rule as the indexer: the key cannot be written by name.
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case ("associateid"):
					AssociateId = (int)value;
					break;
				case ("deviceidentifier"):
					DeviceIdentifier = (string)value;
					break;
				case ("devicedisplayname"):
					DeviceDisplayName = (string)value;
					break;
				case ("deviceplatform"):
					DevicePlatform = (NotificationPlatform)value;
					break;
				case ("pnshandle"):
					PNSHandle = (string)value;
					break;
				case ("tags"):
					Tags = (string)value;
					break;
				case ("pnshandleupdatedate"):
					PNSHandleUpdateDate = (System.DateTime)value;
					break;
				case ("lastnotificationdate"):
					LastNotificationDate = (System.DateTime)value;
					break;
				case ("totalnotificationcount"):
					TotalNotificationCount = (int)value;
					break;
				case ("registered"):
					Registered = (System.DateTime)value;
					break;
				case ("registeredassociateid"):
					RegisteredAssociateId = (int)value;
					break;
				case ("updated"):
					Updated = (System.DateTime)value;
					break;
				case ("updatedassociateid"):
					UpdatedAssociateId = (int)value;
					break;
				case ("updatedcount"):
					UpdatedCount = (short)value;
					break;
				case ("language"):
					Language = (string)value;
					break;
				case ("pocketversion"):
					PocketVersion = (string)value;
					break;
				case ("osversion"):
					OSVersion = (string)value;
					break;
				case ("timezoneid"):
					TimeZoneId = (int)value;
					break;
				default:
					throw new System.ArgumentException("Unknown field: " + fieldName);
			}
		}

		#endregion

		#region Persisted Value access
		/// <summary>
		/// Return the persisted field value.
		/// </summary>
		/// <remarks>
		/// this function should only be used when the value is not retrievable from the strongly typed persisted variables.
		///
		/// Think about your rights when using this function.
		/// </remarks>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// A loaded row answers only for the exact TableInfo instance it was read with. A new
			// row accepts any info that refers to the same table. Otherwise the method returns
			// null.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				// Without read rights on a column, its type default is returned (0, empty string,
				// DateTime.MinValue or default platform), never the stored value.
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case ("pushnotificationserviceid"):
						return _sentries.FieldRight(_tableInfo.PushNotificationServiceId).CanDo(EFieldRight.Read) ? _persistedPushNotificationServiceId : default(int);
					case ("associateid"):
						return _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read) ? _persistedAssociateId : default(int);
					case ("deviceidentifier"):
						return _sentries.FieldRight(_tableInfo.DeviceIdentifier).CanDo(EFieldRight.Read) ? _persistedDeviceIdentifier : string.Empty;
					case ("devicedisplayname"):
						return _sentries.FieldRight(_tableInfo.DeviceDisplayName).CanDo(EFieldRight.Read) ? _persistedDeviceDisplayName : string.Empty;
					case ("deviceplatform"):
						return _sentries.FieldRight(_tableInfo.DevicePlatform).CanDo(EFieldRight.Read) ? _persistedDevicePlatform : default(NotificationPlatform);
					case ("pnshandle"):
						return _sentries.FieldRight(_tableInfo.PNSHandle).CanDo(EFieldRight.Read) ? _persistedPNSHandle : string.Empty;
					case ("tags"):
						return _sentries.FieldRight(_tableInfo.Tags).CanDo(EFieldRight.Read) ? _persistedTags : string.Empty;
					case ("pnshandleupdatedate"):
						return _sentries.FieldRight(_tableInfo.PNSHandleUpdateDate).CanDo(EFieldRight.Read) ? _persistedPNSHandleUpdateDate : DateTime.MinValue;
					case ("lastnotificationdate"):
						return _sentries.FieldRight(_tableInfo.LastNotificationDate).CanDo(EFieldRight.Read) ? _persistedLastNotificationDate : DateTime.MinValue;
					case ("totalnotificationcount"):
						return _sentries.FieldRight(_tableInfo.TotalNotificationCount).CanDo(EFieldRight.Read) ? _persistedTotalNotificationCount : default(int);
					case ("registered"):
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
					case ("registeredassociateid"):
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : default(int);
					case ("updated"):
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
					case ("updatedassociateid"):
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : default(int);
					case ("updatedcount"):
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : default(short);
					case ("language"):
						return _sentries.FieldRight(_tableInfo.Language).CanDo(EFieldRight.Read) ? _persistedLanguage : string.Empty;
					case ("pocketversion"):
						return _sentries.FieldRight(_tableInfo.PocketVersion).CanDo(EFieldRight.Read) ? _persistedPocketVersion : string.Empty;
					case ("osversion"):
						return _sentries.FieldRight(_tableInfo.OSVersion).CanDo(EFieldRight.Read) ? _persistedOSVersion : string.Empty;
					case ("timezoneid"):
						return _sentries.FieldRight(_tableInfo.TimeZoneId).CanDo(EFieldRight.Read) ? _persistedTimeZoneId : default(int);
					default:
						throw new System.ArgumentException("Unknown field: " + field.Name);
				}
			}

			// null means the field belongs to another table, not that the stored value is null.
			return null;
		}

		/// <summary>
		/// Fast check if field value is known
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Uses the same table test as GetPersistedFieldValue, so both methods agree on which
			// fields they answer for.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				// Unlike GetPersistedFieldValue, an unknown name falls through and yields false
				// instead of throwing.
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case ("pushnotificationserviceid"):
						return _sentries.FieldRight(_tableInfo.PushNotificationServiceId).CanDo(EFieldRight.Read);
					case ("associateid"):
						return _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read);
					case ("deviceidentifier"):
						return _sentries.FieldRight(_tableInfo.DeviceIdentifier).CanDo(EFieldRight.Read);
					case ("devicedisplayname"):
						return _sentries.FieldRight(_tableInfo.DeviceDisplayName).CanDo(EFieldRight.Read);
					case ("deviceplatform"):
						return _sentries.FieldRight(_tableInfo.DevicePlatform).CanDo(EFieldRight.Read);
					case ("pnshandle"):
						return _sentries.FieldRight(_tableInfo.PNSHandle).CanDo(EFieldRight.Read);
					case ("tags"):
						return _sentries.FieldRight(_tableInfo.Tags).CanDo(EFieldRight.Read);
					case ("pnshandleupdatedate"):
						return _sentries.FieldRight(_tableInfo.PNSHandleUpdateDate).CanDo(EFieldRight.Read);
					case ("lastnotificationdate"):
						return _sentries.FieldRight(_tableInfo.LastNotificationDate).CanDo(EFieldRight.Read);
					case ("totalnotificationcount"):
						return _sentries.FieldRight(_tableInfo.TotalNotificationCount).CanDo(EFieldRight.Read);
					case ("registered"):
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
					case ("registeredassociateid"):
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
					case ("updated"):
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
					case ("updatedassociateid"):
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
					case ("updatedcount"):
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
					case ("language"):
						return _sentries.FieldRight(_tableInfo.Language).CanDo(EFieldRight.Read);
					case ("pocketversion"):
						return _sentries.FieldRight(_tableInfo.PocketVersion).CanDo(EFieldRight.Read);
					case ("osversion"):
						return _sentries.FieldRight(_tableInfo.OSVersion).CanDo(EFieldRight.Read);
					case ("timezoneid"):
						return _sentries.FieldRight(_tableInfo.TimeZoneId).CanDo(EFieldRight.Read);
				}
			}

			return false;
		}

		#endregion

		#region Private

		/// <summary>
		/// Return the primarykey value of the persisted values.
		/// </summary>
		/// <value>The integer value of the primary key that the row is associated with.</value>
		/// <exception cref="System.NotSupportedException">Raised if the row has no primary key column</exception>
		protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
		{
			// Built from the current key, so after SetPrimaryKey it reflects the newly assigned id
			// before the persisted copy catches up.
			get { return S.Parameter(Convert.ToInt32(_currentPushNotificationServiceId)); }
		}

		/// <summary>
		/// </summary>
		/// <value>The fieldinfo of the primary key that the row is associated with.</value>
		/// <exception cref="System.NotSupportedException">Raised if the row has no primary key column</exception>
		protected override FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.PushNotificationServiceId; }
		}

		/// <summary>
		/// </summary>
		public override bool IsNew
		{
			// Only the persisted key decides newness. A row whose current key was set by an index
			// but never loaded still counts as new.
			get { return (_persistedPushNotificationServiceId == 0); }
		}

		/// <summary>
		/// </summary>
		public override void SetRowAsNew()
		{
			// Persisted 0 marks the row as new. Current -1 then differs from it, so IsDirty
			// reports true and a save treats the row as an insert.
			_persistedPushNotificationServiceId = 0;
			_currentPushNotificationServiceId = -1;
		}

		/// <summary>
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// The key is compared too, so a row with a key assigned but not yet saved counts
				// as dirty.
				if (_currentPushNotificationServiceId != _persistedPushNotificationServiceId) return true;
				if (_currentAssociateId != _persistedAssociateId) return true;
				// Strings are compared by value with !=, so equal text loaded separately is not
				// reported as a change.
				if (_currentDeviceIdentifier != _persistedDeviceIdentifier) return true;
				if (_currentDeviceDisplayName != _persistedDeviceDisplayName) return true;
				if (_currentDevicePlatform != _persistedDevicePlatform) return true;
				if (_currentPNSHandle != _persistedPNSHandle) return true;
				if (_currentTags != _persistedTags) return true;
				if (_currentPNSHandleUpdateDate != _persistedPNSHandleUpdateDate) return true;
				if (_currentLastNotificationDate != _persistedLastNotificationDate) return true;
				if (_currentTotalNotificationCount != _persistedTotalNotificationCount) return true;
				if (_currentRegistered != _persistedRegistered) return true;
				if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) return true;
				if (_currentUpdated != _persistedUpdated) return true;
				if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) return true;
				if (_currentUpdatedCount != _persistedUpdatedCount) return true;
				if (_currentLanguage != _persistedLanguage) return true;
				if (_currentPocketVersion != _persistedPocketVersion) return true;
				if (_currentOSVersion != _persistedOSVersion) return true;
				if (_currentTimeZoneId != _persistedTimeZoneId) return true;
				return false;
			}
		}

		/// <summary>
		/// Return an ArgumentParameterCollection, consisting of all fieldnames and parameters. The parameters are all filled with their current values.
		/// The content of the collection depends on the current state of the row:
		/// 	- For a new row, all columns are included.
		/// 	- For a persisted row, only the modified columns are included.
		/// The collection is used to create SQL statements.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				// A fresh collection is built on every read, so later changes to the row do not
				// alter one already handed out.
				ArgumentParameterCollection fields = new ArgumentParameterCollection();

				// An insert sends every column, including ones still at their defaults, such as
				// DateTime.MinValue dates.
				if (IsNew)
				{
					fields[_tableInfo.PushNotificationServiceId] = S.Parameter(_currentPushNotificationServiceId);
					fields[_tableInfo.AssociateId] = S.Parameter(_currentAssociateId);
					fields[_tableInfo.DeviceIdentifier] = S.Parameter(_currentDeviceIdentifier);
					fields[_tableInfo.DeviceDisplayName] = S.Parameter(_currentDeviceDisplayName);
					// The enum is written as a 16-bit integer to match how OnLoad reads it back.
					fields[_tableInfo.DevicePlatform] = S.Parameter((Int16)_currentDevicePlatform, true);
					fields[_tableInfo.PNSHandle] = S.Parameter(_currentPNSHandle);
					fields[_tableInfo.Tags] = S.Parameter(_currentTags);
					fields[_tableInfo.PNSHandleUpdateDate] = S.Parameter(_currentPNSHandleUpdateDate);
					fields[_tableInfo.LastNotificationDate] = S.Parameter(_currentLastNotificationDate);
					fields[_tableInfo.TotalNotificationCount] = S.Parameter(_currentTotalNotificationCount);
					fields[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					fields[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					fields[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					fields[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					fields[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
					fields[_tableInfo.Language] = S.Parameter(_currentLanguage);
					fields[_tableInfo.PocketVersion] = S.Parameter(_currentPocketVersion);
					fields[_tableInfo.OSVersion] = S.Parameter(_currentOSVersion);
					fields[_tableInfo.TimeZoneId] = S.Parameter(_currentTimeZoneId);
				}
				else
				{
					// A changed key would make the UPDATE hit a different row, so it is refused
					// before any column is gathered.
					if (_currentPushNotificationServiceId != _persistedPushNotificationServiceId) throw new SoIllegalOperationException("The persisted and current primary key (e.g. PushNotificationService.PushNotificationServiceId) should be the same for an SQL UPDATE command!", true);
					// Only changed columns go into the UPDATE. A clean row yields an empty
					// collection.
					if (_currentAssociateId != _persistedAssociateId)
						fields[_tableInfo.AssociateId] = S.Parameter(_currentAssociateId);
					if (_currentDeviceIdentifier != _persistedDeviceIdentifier)
						fields[_tableInfo.DeviceIdentifier] = S.Parameter(_currentDeviceIdentifier);
					if (_currentDeviceDisplayName != _persistedDeviceDisplayName)
						fields[_tableInfo.DeviceDisplayName] = S.Parameter(_currentDeviceDisplayName);
					if (_currentDevicePlatform != _persistedDevicePlatform)
						fields[_tableInfo.DevicePlatform] = S.Parameter((Int16)_currentDevicePlatform, true);
					if (_currentPNSHandle != _persistedPNSHandle)
						fields[_tableInfo.PNSHandle] = S.Parameter(_currentPNSHandle);
					if (_currentTags != _persistedTags)
						fields[_tableInfo.Tags] = S.Parameter(_currentTags);
					if (_currentPNSHandleUpdateDate != _persistedPNSHandleUpdateDate)
						fields[_tableInfo.PNSHandleUpdateDate] = S.Parameter(_currentPNSHandleUpdateDate);
					if (_currentLastNotificationDate != _persistedLastNotificationDate)
						fields[_tableInfo.LastNotificationDate] = S.Parameter(_currentLastNotificationDate);
					if (_currentTotalNotificationCount != _persistedTotalNotificationCount)
						fields[_tableInfo.TotalNotificationCount] = S.Parameter(_currentTotalNotificationCount);
					if (_currentRegistered != _persistedRegistered)
						fields[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
						fields[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					if (_currentUpdated != _persistedUpdated)
						fields[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
						fields[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					if (_currentUpdatedCount != _persistedUpdatedCount)
						fields[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
					if (_currentLanguage != _persistedLanguage)
						fields[_tableInfo.Language] = S.Parameter(_currentLanguage);
					if (_currentPocketVersion != _persistedPocketVersion)
						fields[_tableInfo.PocketVersion] = S.Parameter(_currentPocketVersion);
					if (_currentOSVersion != _persistedOSVersion)
						fields[_tableInfo.OSVersion] = S.Parameter(_currentOSVersion);
					if (_currentTimeZoneId != _persistedTimeZoneId)
						fields[_tableInfo.TimeZoneId] = S.Parameter(_currentTimeZoneId);
				}

				return fields;
			}
		}

		/// <summary>
		/// Copy the current value to the persisted value for each column.
		/// </summary>
		protected override void Reset()
		{
			// Discards unsaved edits. It also runs at the end of every load, so a freshly read row
			// starts clean.
			_currentPushNotificationServiceId = _persistedPushNotificationServiceId;
			_currentAssociateId = _persistedAssociateId;
			_currentDeviceIdentifier = _persistedDeviceIdentifier;
			_currentDeviceDisplayName = _persistedDeviceDisplayName;
			_currentDevicePlatform = _persistedDevicePlatform;
			_currentPNSHandle = _persistedPNSHandle;
			_currentTags = _persistedTags;
			_currentPNSHandleUpdateDate = _persistedPNSHandleUpdateDate;
			_currentLastNotificationDate = _persistedLastNotificationDate;
			_currentTotalNotificationCount = _persistedTotalNotificationCount;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
			_currentLanguage = _persistedLanguage;
			_currentPocketVersion = _persistedPocketVersion;
			_currentOSVersion = _persistedOSVersion;
			_currentTimeZoneId = _persistedTimeZoneId;
		}

		/// <summary>
		/// Copy the information from a database to the current table cache.
		/// </summary>
		/// <param name="reader">One of DotNetDataProviders such as SqlDataReader or OleDbDataReader.</param>
		/// <param name="tableInfo"></param>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// Replaces the table info given at construction, so later lookups use the info this
			// reader was built with.
			_tableInfo = (PushNotificationServiceTableInfo)tableInfo;

			// Each value is cast straight to the column type. A DBNull or a different stored type
			// throws here, and fields already read stay changed.
			_persistedPushNotificationServiceId = (Int32)reader[_tableInfo.PushNotificationServiceId];
			_persistedAssociateId = (Int32)reader[_tableInfo.AssociateId];
			_persistedDeviceIdentifier = (String)reader[_tableInfo.DeviceIdentifier];
			_persistedDeviceDisplayName = (String)reader[_tableInfo.DeviceDisplayName];
			// Unboxed first as Int16, then converted to the enum. Unboxing directly to the enum
			// would fail on a boxed short.
			_persistedDevicePlatform = (NotificationPlatform)(Int16)reader[_tableInfo.DevicePlatform];
			_persistedPNSHandle = (String)reader[_tableInfo.PNSHandle];
			_persistedTags = (String)reader[_tableInfo.Tags];
			_persistedPNSHandleUpdateDate = (DateTime)reader[_tableInfo.PNSHandleUpdateDate];
			_persistedLastNotificationDate = (DateTime)reader[_tableInfo.LastNotificationDate];
			_persistedTotalNotificationCount = (Int32)reader[_tableInfo.TotalNotificationCount];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (Int32)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (Int32)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (Int16)reader[_tableInfo.UpdatedCount];
			_persistedLanguage = (String)reader[_tableInfo.Language];
			_persistedPocketVersion = (String)reader[_tableInfo.PocketVersion];
			_persistedOSVersion = (String)reader[_tableInfo.OSVersion];
			_persistedTimeZoneId = (Int32)reader[_tableInfo.TimeZoneId];

			// Must come after all persisted fields are set, otherwise the current values would mix
			// old and new data and the row would report dirty.
			Reset();
		}

		/// <summary>
		/// Set the primary key value.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current key changes. The persisted key follows in OnSavedAsync after a
			// successful insert, which clears IsNew.
			_currentPushNotificationServiceId = (int)primaryKey;
		}


		/// <summary>
		/// To be called before the actual SQL-operation is performed.
		/// </summary>
		protected async override Task OnSaveAsync(ZenreTix.Data.SQL.BatchSave batchSave)
		{
			// Nothing is added here. Overriding keeps the hook in place for this row type.
			await base.OnSaveAsync(batchSave);
		}

		/// <summary>
		/// To be called after the actual SQL-operation is performed. On success after an insert or update, copies the current values to the persisted values.
		/// </summary>
		protected async override Task OnSavedAsync(bool bSucceeded)
		{
			// On failure the persisted values stay as they were, so IsDirty stays true and the
			// same changes can be saved again.
			if (bSucceeded)
			{
				// Deletes are excluded, so a deleted row keeps its old persisted values.
				if (SqlType == ZenreTix.Data.SQL.SqlType.IsInsert || SqlType == ZenreTix.Data.SQL.SqlType.IsUpdate)
				{
					// Copying the key makes IsNew false after a successful insert, and the next
					// save becomes an UPDATE of only the changed columns.
					_persistedPushNotificationServiceId = _currentPushNotificationServiceId;
					_persistedAssociateId = _currentAssociateId;
					_persistedDeviceIdentifier = _currentDeviceIdentifier;
					_persistedDeviceDisplayName = _currentDeviceDisplayName;
					_persistedDevicePlatform = _currentDevicePlatform;
					_persistedPNSHandle = _currentPNSHandle;
					_persistedTags = _currentTags;
					_persistedPNSHandleUpdateDate = _currentPNSHandleUpdateDate;
					_persistedLastNotificationDate = _currentLastNotificationDate;
					_persistedTotalNotificationCount = _currentTotalNotificationCount;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
					_persistedLanguage = _currentLanguage;
					_persistedPocketVersion = _currentPocketVersion;
					_persistedOSVersion = _currentOSVersion;
					_persistedTimeZoneId = _currentTimeZoneId;
				}
			}
			// Runs after the copy, so base handlers see the row already clean.
			await base.OnSavedAsync(bSucceeded);
		}

		#endregion

		#region Validation
		/// <summary>
		/// Validates the current values of the fields. If a field's value is deemed invalid, an exception is thrown.
		/// Columns are checked for explicit failing constraints:
		///  - Enums for out of range values.
		///  - Text columns for text size constraints and expected formatting.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			// Fields are passed by ref, so the validator may adjust current values, for example
			// trimming text, as well as throwing. Any change it makes counts toward IsDirty.
			rowValidator.ValidateField(ref _currentPushNotificationServiceId, _tableInfo.PushNotificationServiceId);
			rowValidator.ValidateField(ref _currentAssociateId, _tableInfo.AssociateId);
			rowValidator.ValidateField(ref _currentDeviceIdentifier, _tableInfo.DeviceIdentifier);
			rowValidator.ValidateField(ref _currentDeviceDisplayName, _tableInfo.DeviceDisplayName);
			rowValidator.ValidateField(ref _currentDevicePlatform, _tableInfo.DevicePlatform);
			rowValidator.ValidateField(ref _currentPNSHandle, _tableInfo.PNSHandle);
			rowValidator.ValidateField(ref _currentTags, _tableInfo.Tags);
			rowValidator.ValidateField(ref _currentPNSHandleUpdateDate, _tableInfo.PNSHandleUpdateDate);
			rowValidator.ValidateField(ref _currentLastNotificationDate, _tableInfo.LastNotificationDate);
			rowValidator.ValidateField(ref _currentTotalNotificationCount, _tableInfo.TotalNotificationCount);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
			rowValidator.ValidateField(ref _currentLanguage, _tableInfo.Language);
			rowValidator.ValidateField(ref _currentPocketVersion, _tableInfo.PocketVersion);
			rowValidator.ValidateField(ref _currentOSVersion, _tableInfo.OSVersion);
			rowValidator.ValidateField(ref _currentTimeZoneId, _tableInfo.TimeZoneId);
		}
		#endregion

	}
	#endregion

	#region IdxToRow & RowToEnum
	public partial class PushNotificationServiceRow
	{
		/// <summary>
		/// Base searcher for PushNotificationService Table
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract partial class PushNotificationServiceRowIdxBase : IdxBase<PushNotificationServiceTableInfo>
		{
			/// <summary>
			/// Constructor
			/// </summary>
			protected PushNotificationServiceRowIdxBase() : base(TablesInfo.GetPushNotificationServiceTableInfo()) { }

			/// <summary>Deprecated</summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public PushNotificationServiceTableInfo PushNotificationServiceTableInfo
			{
				// Returns the same object as TableInfo. Kept only for existing callers.
				get { return TableInfo; }
			}

			/// <summary>
			/// Return a PushNotificationServiceRow object - async equivalent.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<PushNotificationServiceRow> ToPushNotificationServiceRowAsync(CancellationToken cancellationToken = default(CancellationToken))
			{
				// A null handler means the row is loaded with no load callbacks.
				return await ToPushNotificationServiceRowAsync((ITableRowLoadHandler)null, cancellationToken);
			}

			/// <summary>
			/// Return a PushNotificationServiceRow object - async equivalent.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<PushNotificationServiceRow> ToPushNotificationServiceRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
			{
				// The index is passed to the constructor, so the row takes its table info from
				// this search.
				var row = (PushNotificationServiceRow)ClassFactory.Create(typeof(PushNotificationServiceRow), new object[] { this });
				// The row is returned even when nothing matched. Callers check IsNew to tell a
				// miss apart from a hit.
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			/// <summary>
			/// Return a PushNotificationServiceRows object - async equivalent.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<PushNotificationServiceRows> ToPushNotificationServiceRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
			{
				return await ToPushNotificationServiceRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
			}

			/// <summary>
			/// Return a PushNotificationServiceRows object - async equivalent.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<PushNotificationServiceRows> ToPushNotificationServiceRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
			{
				// The collection keeps this search and runs its restriction and ordering when it
				// loads.
				var rows = new PushNotificationServiceRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}
		}

		#region Idx
		/// <summary>
		/// Base idx searcher.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class PushNotificationServiceRowIdx : PushNotificationServiceRowIdxBase
		{
		}
		#endregion

		#region IdxPushNotificationServiceId
		/// <summary>
		/// Returns a PushNotificationServiceRow instance from the idx_PushNotificationService_PushNotificationService index. If multiple rows are available then only the last row is returned.
		/// </summary>
		/// <param name="pushNotificationServiceId"></param>
		[ExcludeFromCodeCoverage]
		public class IdxPushNotificationServiceId : PushNotificationServiceRowIdx
		{
			/// <summary>
			/// The key is fixed when the index is built. Reusing an index always searches for the
			/// same row.
			/// </summary>
			private int _pushNotificationServiceId;

			/// <summary>
			/// Constructor
			/// </summary>
			public IdxPushNotificationServiceId(int pushNotificationServiceId)
			{
				_pushNotificationServiceId = pushNotificationServiceId;
			}

			/// <summary>
			/// Fills a PushNotificationServiceRow with the primary key values.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((PushNotificationServiceRow)baseRow)._currentPushNotificationServiceId = _pushNotificationServiceId;
			}

			/// <summary>
			/// inner unique primary key based restriction.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					// Equality on the primary key matches at most one row.
					return TableInfo.PushNotificationServiceId.Equal(S.Parameter(_pushNotificationServiceId));
				}
			}
		}
		#endregion

		#region CustomSearch

		/// <summary>
		/// An anonymous search function where restrictions and orderings can be added.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : PushNotificationServiceRowIdx
		{
			/// <summary>
			/// null means no restriction, so a load without one reads from the whole table.
			/// </summary>
			Restriction _restriction = null;
			OrderBy _orderBy = null;

			/// <summary>
			/// Constructor.
			/// </summary>
			public CustomSearch()
			{
				// A fresh, empty ordering is made per search. Entries added through OrderBy apply
				// only to this search.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Fill a rowbase-derived class with the search table's primary keys.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
				// A custom search has no single key to copy, so the row's key is set only by what
				// the load reads.
				return;
			}

			/// <summary>
			/// Inner restriction. The result of the search is filtered through the restriction. This can be either unique or non-unique (and it returns not only the primary key).
			/// null included.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					return _restriction;
				}
			}

			/// <summary>
			/// Order in which the result of the search is handled. Note that this works best when the search is restricted on a single primary key.
			/// </summary>
			protected override OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// Set or get the result restriction
			/// </summary>
			public Restriction Restriction
			{
				get { return _restriction; }
				// Replaces the whole restriction, including anything built by RestrictionAnd or
				// RestrictionOr.
				set { _restriction = value; }
			}

			/// <summary>
			/// the order by object. Set this property to have a particular order to the result.
			/// </summary>
			public OrderBy OrderBy
			{
				// Get-only: callers add to the ordering in place instead of replacing it.
				get { return _orderBy; }
			}

			/// <summary>
			/// Add an and-restriction on the customsearch
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first call just stores its argument. Each later call wraps everything built
				// so far, so adding A, then Or B, then And C gives (A or B) and C.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Add an or-restriction on the customsearch
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// Same left-to-right build-up as RestrictionAnd. The first call stores its
				// argument as it is.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}

		#endregion

	}
	#endregion
}
