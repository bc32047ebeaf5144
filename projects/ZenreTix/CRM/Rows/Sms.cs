namespace ZenreTix.CRM.Rows
{
	using System;
	using ZenreTix;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.Exceptions;
	using ZenreTix.Factory;
	using ZenreTix.CRM.Data;
	/// <summary>
	/// Class implementing datarow for the Sms table.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public partial class SmsRow : TableRowBase
	{
		private SmsTableInfo _tableInfo;

		/// <summary>
		/// Access currently stored database values.
		/// Use this to get column data from database by column name (string)
		/// e.g. var firstname = (string) row["FirstName"]
		/// Returns null if column doesn't exist.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				// Lookup ignores case and underscores, so "Sms_Id", "SMSID" and "id" all reach the
				// primary key.
				switch(fieldName.ToLowerInvariant().Replace("_","")) 
				{
					case "id":
					case "smsid":
						return this.SmsId;
					case "smstext":
						return this.SmsText;
					case "outboxid":
						return this.OutboxId;
					case "referencekey":
						return this.ReferenceKey;
					case "sessionkey":
						return this.SessionKey;
					case "deliverystatus":
						return this.DeliveryStatus;
					case "deliverystatusdesc":
						return this.DeliveryStatusDesc;
					case "deliveryextstatus":
						return this.DeliveryExtStatus;
					case "deliveryextstatusdesc":
						return this.DeliveryExtStatusDesc;
					case "deliveredat":
						return this.DeliveredAt;
					case "shipmentid":
						return this.ShipmentId;
					case "customerid":
						return this.CustomerId;
					case "messageid":
						return this.MessageId;
					case "outgoingmessageid":
						return this.OutgoingMessageId;
default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				switch(fieldName.ToLowerInvariant().Replace("_","")) 
				{
					case "id":
					case "smsid":
						// The key can only change through SetPrimaryKey or a load, never through
						// the indexer.
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "smstext":
						this.SmsText = (string) value;
						break;
					case "outboxid":
						// The value must already be a boxed int; a long or a string makes the cast
						// throw InvalidCastException.
						this.OutboxId = (int) value;
						break;
					case "referencekey":
						this.ReferenceKey = (string) value;
						break;
					case "sessionkey":
						this.SessionKey = (string) value;
						break;
					case "deliverystatus":
						this.DeliveryStatus = (string) value;
						break;
					case "deliverystatusdesc":
						this.DeliveryStatusDesc = (string) value;
						break;
					case "deliveryextstatus":
						this.DeliveryExtStatus = (string) value;
						break;
					case "deliveryextstatusdesc":
						this.DeliveryExtStatusDesc = (string) value;
						break;
					case "deliveredat":
						// A null value makes this unboxing cast throw, since DateTime is a value
						// type.
						this.DeliveredAt = (DateTime) value;
						break;
					case "shipmentid":
						this.ShipmentId = (int) value;
						break;
					case "customerid":
						this.CustomerId = (int) value;
						break;
					case "messageid":
						this.MessageId = (int) value;
						break;
					case "outgoingmessageid":
						this.OutgoingMessageId = (int) value;
						break;
default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Worker method for setting different values. Called by the property IF _write is true.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			// Same name handling and casts as the indexer setter; both must be kept in step when a
			// column is added.
			switch(fieldName.ToLowerInvariant().Replace("_","")) 
			{
				case "id":
				case "smsid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "smstext":
					this.SmsText = (string) value;
					break;
				case "outboxid":
					this.OutboxId = (int) value;
					break;
				case "referencekey":
					this.ReferenceKey = (string) value;
					break;
				case "sessionkey":
					this.SessionKey = (string) value;
					break;
				case "deliverystatus":
					this.DeliveryStatus = (string) value;
					break;
				case "deliverystatusdesc":
					this.DeliveryStatusDesc = (string) value;
					break;
				case "deliveryextstatus":
					this.DeliveryExtStatus = (string) value;
					break;
				case "deliveryextstatusdesc":
					this.DeliveryExtStatusDesc = (string) value;
					break;
				case "deliveredat":
					this.DeliveredAt = (DateTime) value;
					break;
				case "shipmentid":
					this.ShipmentId = (int) value;
					break;
				case "customerid":
					this.CustomerId = (int) value;
					break;
				case "messageid":
					this.MessageId = (int) value;
					break;
				case "outgoingmessageid":
					this.OutgoingMessageId = (int) value;
					break;
default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// Gets the persisted field value.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// For a stored row the field must belong to this exact table info instance; for a new
			// row any field of the same table is accepted, e.g. one from a different alias.
			if ((field.Parent == this.TableInfo && !IsNew) || 
			    (field.Parent.IsSameTable(this.TableInfo) && IsNew))
			{
				switch(field.Name.ToLowerInvariant().Replace("_","")) 
				{		
					case "id":
						// Without read right the stored value is hidden and the field's default is
						// returned instead: 0 for the key, -1 for ints, an empty string for text
						// and DateTime.MinValue for the date.
						return _sentries.FieldRight(_tableInfo.SmsId).CanDo(EFieldRight.Read)? _persistedSmsId : 0;
					case "smstext":
						if(_sentries.FieldRight(_tableInfo.SmsText).CanDo(EFieldRight.Read))
						{
							return this._persistedSmsText;
						}
						return string.Empty;
					case "outboxid":
						return _sentries.FieldRight(_tableInfo.OutboxId).CanDo(EFieldRight.Read)? _persistedOutboxId : -1;
					case "referencekey":
						if(_sentries.FieldRight(_tableInfo.ReferenceKey).CanDo(EFieldRight.Read))
						{
							return this._persistedReferenceKey;
						}
						return string.Empty;
					case "sessionkey":
						if(_sentries.FieldRight(_tableInfo.SessionKey).CanDo(EFieldRight.Read))
						{
							return this._persistedSessionKey;
						}
						return string.Empty;
					case "deliverystatus":
						if(_sentries.FieldRight(_tableInfo.DeliveryStatus).CanDo(EFieldRight.Read))
						{
							return this._persistedDeliveryStatus;
						}
						return string.Empty;
					case "deliverystatusdesc":
						if(_sentries.FieldRight(_tableInfo.DeliveryStatusDesc).CanDo(EFieldRight.Read))
						{
							return this._persistedDeliveryStatusDesc;
						}
						return string.Empty;
					case "deliveryextstatus":
						if(_sentries.FieldRight(_tableInfo.DeliveryExtStatus).CanDo(EFieldRight.Read))
						{
							return this._persistedDeliveryExtStatus;
						}
						return string.Empty;
					case "deliveryextstatusdesc":
						if(_sentries.FieldRight(_tableInfo.DeliveryExtStatusDesc).CanDo(EFieldRight.Read))
						{
							return this._persistedDeliveryExtStatusDesc;
						}
						return string.Empty;
					case "deliveredat":
						return _sentries.FieldRight(_tableInfo.DeliveredAt).CanDo(EFieldRight.Read)? _persistedDeliveredAt : DateTime.MinValue;
					case "shipmentid":
						return _sentries.FieldRight(_tableInfo.ShipmentId).CanDo(EFieldRight.Read)? _persistedShipmentId : -1;
					case "customerid":
						return _sentries.FieldRight(_tableInfo.CustomerId).CanDo(EFieldRight.Read)? _persistedCustomerId : -1;
					case "messageid":
						return _sentries.FieldRight(_tableInfo.MessageId).CanDo(EFieldRight.Read)? _persistedMessageId : -1;
					case "outgoingmessageid":
						return _sentries.FieldRight(_tableInfo.OutgoingMessageId).CanDo(EFieldRight.Read)? _persistedOutgoingMessageId : -1;
					default:
						throw new ArgumentException("Unknown field: "+field.Name);
				}
			}
			// Fields of another table yield null rather than an exception, while an unknown name
			// on this table throws.
			return null;
		}

		/// <summary>
		/// Gets a value indicating whether value is stored/persited or not.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Same table check as GetPersistedFieldValue, so both methods agree on which fields
			// they answer for.
			if ((field.Parent == this.TableInfo && !IsNew) || 
			    (field.Parent.IsSameTable(this.TableInfo) && IsNew))
			{
				switch(field.Name.ToLowerInvariant().Replace("_","")) 
				{		
					case "id":
						return _sentries.FieldRight(_tableInfo.SmsId).CanDo(EFieldRight.Read);
					case "smstext":
						return _sentries.FieldRight(_tableInfo.SmsText).CanDo(EFieldRight.Read);
					case "outboxid":
						return _sentries.FieldRight(_tableInfo.OutboxId).CanDo(EFieldRight.Read);
					case "referencekey":
						return _sentries.FieldRight(_tableInfo.ReferenceKey).CanDo(EFieldRight.Read);
					case "sessionkey":
						return _sentries.FieldRight(_tableInfo.SessionKey).CanDo(EFieldRight.Read);
					case "deliverystatus":
						return _sentries.FieldRight(_tableInfo.DeliveryStatus).CanDo(EFieldRight.Read);
					case "deliverystatusdesc":
						return _sentries.FieldRight(_tableInfo.DeliveryStatusDesc).CanDo(EFieldRight.Read);
					case "deliveryextstatus":
						return _sentries.FieldRight(_tableInfo.DeliveryExtStatus).CanDo(EFieldRight.Read);
					case "deliveryextstatusdesc":
						return _sentries.FieldRight(_tableInfo.DeliveryExtStatusDesc).CanDo(EFieldRight.Read);
					case "deliveredat":
						return _sentries.FieldRight(_tableInfo.DeliveredAt).CanDo(EFieldRight.Read);
					case "shipmentid":
						return _sentries.FieldRight(_tableInfo.ShipmentId).CanDo(EFieldRight.Read);
					case "customerid":
						return _sentries.FieldRight(_tableInfo.CustomerId).CanDo(EFieldRight.Read);
					case "messageid":
						return _sentries.FieldRight(_tableInfo.MessageId).CanDo(EFieldRight.Read);
					case "outgoingmessageid":
						return _sentries.FieldRight(_tableInfo.OutgoingMessageId).CanDo(EFieldRight.Read);
				}
			}
			// Unknown names and fields of other tables give false here instead of throwing.
			return false;
		}

		#region Fields
		// Persisted datafields
		//
		protected string _persistedSmsText = String.Empty;
		/// <summary>
		/// -1 is the default for the int columns while the key defaults to 0, so a fresh row is not
		/// mistaken for a stored row with key 0.
		/// </summary>
		protected int _persistedOutboxId = -1;
		protected string _persistedReferenceKey = String.Empty;
		protected string _persistedSessionKey = String.Empty;
		protected string _persistedDeliveryStatus = String.Empty;
		protected string _persistedDeliveryStatusDesc = String.Empty;
		protected string _persistedDeliveryExtStatus = String.Empty;
		protected string _persistedDeliveryExtStatusDesc = String.Empty;
		protected DateTime _persistedDeliveredAt = DateTime.MinValue;
		protected int _persistedShipmentId = -1;
		protected int _persistedCustomerId = -1;
		protected int _persistedMessageId = -1;
		protected int _persistedOutgoingMessageId = -1;
		// Current datafields
		//
		protected string _currentSmsText = String.Empty;
		protected int _currentOutboxId = -1;
		protected string _currentReferenceKey = String.Empty;
		protected string _currentSessionKey = String.Empty;
		protected string _currentDeliveryStatus = String.Empty;
		protected string _currentDeliveryStatusDesc = String.Empty;
		protected string _currentDeliveryExtStatus = String.Empty;
		protected string _currentDeliveryExtStatusDesc = String.Empty;
		protected DateTime _currentDeliveredAt = DateTime.MinValue;
		protected int _currentShipmentId = -1;
		protected int _currentCustomerId = -1;
		protected int _currentMessageId = -1;
		protected int _currentOutgoingMessageId = -1;
		// Persisted primary key fields
		//
		protected int _persistedSmsId;
		// Current primary key fields
		//
		protected int _currentSmsId;
		#endregion

		#region Constructors, factory and initialization

		/// <summary>
		/// With no query the shared table info is used; a query passes its own so fields read back
		/// match the query's table instance.
		/// </summary>
		protected internal SmsRow(SmsRowIdxBase idx) : base(idx)
		{
			if (idx != null)
			{
				_tableInfo = idx.TableInfo;
			}
			else
			{
				_tableInfo = TablesInfo.GetSmsTableInfo();
			}
			return;
		}

		/// <summary>
		/// Creates a new instance of the datarow, using the factory system SetFactory/SetFactorySpecific
		/// </summary>
		public static SmsRow CreateNew()
		{
			SmsRow row = null;
			row = (SmsRow) ClassFactory.Create(typeof(SmsRow));
			return row;
		}

		/// <summary>
		/// Gets an object representing the Sms 
		/// using the fields in <paramref name="reader"/> 
		/// to look up the data in the table class info.
		/// </summary>
		/// <param name="reader">The reader and its current underlying data row</param>
		/// <param name="tableInfo">The Sms table</param>
		/// <returns>The Sms object or null if the reader doesn't contain the row</returns>
		public static SmsRow GetFromReader(SoDataReader reader, SmsTableInfo tableInfo)
		{
			SmsRow row = CreateNew();
			// A null key means the reader holds no row here, and an empty new row is returned
			// rather than null.
			if( reader[tableInfo.SmsId] != null )
			{
				row.Load(reader, tableInfo);
			}
			return row;
		}

		/// <summary>
		/// Gets an object representing the Sms using a SmsRow.CustomSearch query.
		/// </summary>
		/// <param name="query">An object representing the database query</param>
		/// <returns>The Sms or null if no data 
		/// Return type if defined by the SmsRow.CustomSearch query</returns>
		/// <exception cref="QuadaDorException">When the database query throws an exception it will come as a QuadaDorException</exception>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async System.Threading.Tasks.Task<SmsRow> GetFromCustomSearchAsync(SmsRow.CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
		{
			// The row comes back even when nothing matched; the caller can tell by IsNew.
			var row = await query.ToSmsRowAsync(cancellationToken);
			return row;
		}

		/// <summary>
		/// Gets an object representing the Sms using a SmsRow.IdxSmsId query.
		/// </summary>
		/// <returns>The Sms or null if no data 
		/// Return type if defined by the SmsRow.IdxSmsId query</returns>
		public static async System.Threading.Tasks.Task<SmsRow> GetFromIdxSmsIdAsync(int smsId, System.Threading.CancellationToken cancellationToken = default)
		{
			var query = new IdxSmsId(smsId);
			var row = await query.ToSmsRowAsync(cancellationToken);
			return row;
		}
		#endregion


		/// <summary>
		/// Gets the table info for the <see cref="SmsRow"/>
		/// This overrides TableRowBase.TableInfo that return the base tableInfo
		/// </summary>
		public override TableInfo TableInfo
		{
			get 
			{
				return _tableInfo;
			}
		}

		/// <summary>
		/// Gets the table info for the <see cref="SmsRow"/>
		/// </summary>
		public SmsTableInfo SmsTableInfo
		{
			get 
			{
				return _tableInfo;
			}
		}

		/// <summary>
		/// Sets default values according to the specified strategy
		/// </summary>
		/// <param name="strategy">The strategy for setting default values</param>
		public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
		{ 
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		/// <summary>
		/// Returns row data as a string to assist in debugging
		/// </summary>
		public override string ToString()
		{
 			string s = "Sms ";
			if(IsNew) 			s = s + "[New] ";
			if(IsDirty) 			s = s + "[Dirty] ";
			s = s + "(" + SmsId.ToString() + ") ";
			// Empty text fields are skipped so the string only lists values that are set; int and
			// date fields are never shown.
			if (_currentSmsText != string.Empty)
				s = s + _currentSmsText + ", ";
			if (_currentReferenceKey != string.Empty)
				s = s + _currentReferenceKey + ", ";
			if (_currentSessionKey != string.Empty)
				s = s + _currentSessionKey + ", ";
			if (_currentDeliveryStatus != string.Empty)
				s = s + _currentDeliveryStatus + ", ";
			if (_currentDeliveryStatusDesc != string.Empty)
				s = s + _currentDeliveryStatusDesc + ", ";
			if (_currentDeliveryExtStatus != string.Empty)
				s = s + _currentDeliveryExtStatus + ", ";
			if (_currentDeliveryExtStatusDesc != string.Empty)
				s = s + _currentDeliveryExtStatusDesc + ", ";
			return s;
		}

		#region Properties

		/// <summary>
		/// Gets the current primary key value
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				// The key is sent as an int parameter, matching the int key column.
				return S.Parameter(Convert.ToInt32(_currentSmsId));
			}
		}

		/// <summary>
		/// Gets the primary key field info
		/// </summary>
		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.SmsId;
			}
		}

		/// <summary>
		/// This is a new database row
		/// </summary>
		public override bool IsNew
		{
			// A row counts as new only while its persisted key is 0; loading or a successful
			// insert replaces it with the stored key.
			get
			{
				return _persistedSmsId == 0;
			}
		}

		/// <summary>
		/// Sets this row as a new row
		/// </summary>
		public override void SetRowAsNew()
		{
			// Persisted key 0 makes IsNew true, and current key -1 differs from it, so IsDirty is
			// also true and the next save goes down the insert path.
			_persistedSmsId = 0;
			_currentSmsId = -1;
			return;
		}


		/// <summary>
		/// Returns true if one or more of the row's values have changed since it was last saved to the database.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Any difference, including the key set to -1 by SetRowAsNew, marks the row dirty.
				return 
					_currentSmsId != _persistedSmsId ||
					_currentSmsText != _persistedSmsText ||
					_currentOutboxId != _persistedOutboxId ||
					_currentReferenceKey != _persistedReferenceKey ||
					_currentSessionKey != _persistedSessionKey ||
					_currentDeliveryStatus != _persistedDeliveryStatus ||
					_currentDeliveryStatusDesc != _persistedDeliveryStatusDesc ||
					_currentDeliveryExtStatus != _persistedDeliveryExtStatus ||
					_currentDeliveryExtStatusDesc != _persistedDeliveryExtStatusDesc ||
					_currentDeliveredAt != _persistedDeliveredAt ||
					_currentShipmentId != _persistedShipmentId ||
					_currentCustomerId != _persistedCustomerId ||
					_currentMessageId != _persistedMessageId ||
					_currentOutgoingMessageId != _persistedOutgoingMessageId ;
			}
		}

		/// <summary>
		/// Gets a <see cref="ArgumentParameterCollection"/>" which is used by both insert and update routines
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection list = new ArgumentParameterCollection();
				// New rows send every column, including the current primary key, so defaults such
				// as -1 and DateTime.MinValue are written as they are rather than left out.
				if (IsNew) 
				{ 
					list[_tableInfo.SmsId] = S.Parameter(_currentSmsId);
					list[_tableInfo.SmsText] = S.Parameter(_currentSmsText);
					list[_tableInfo.OutboxId] = S.Parameter(_currentOutboxId);
					list[_tableInfo.ReferenceKey] = S.Parameter(_currentReferenceKey);
					list[_tableInfo.SessionKey] = S.Parameter(_currentSessionKey);
					list[_tableInfo.DeliveryStatus] = S.Parameter(_currentDeliveryStatus);
					list[_tableInfo.DeliveryStatusDesc] = S.Parameter(_currentDeliveryStatusDesc);
					list[_tableInfo.DeliveryExtStatus] = S.Parameter(_currentDeliveryExtStatus);
					list[_tableInfo.DeliveryExtStatusDesc] = S.Parameter(_currentDeliveryExtStatusDesc);
					list[_tableInfo.DeliveredAt] = S.Parameter(_currentDeliveredAt);
					list[_tableInfo.ShipmentId] = S.Parameter(_currentShipmentId);
					list[_tableInfo.CustomerId] = S.Parameter(_currentCustomerId);
					list[_tableInfo.MessageId] = S.Parameter(_currentMessageId);
					list[_tableInfo.OutgoingMessageId] = S.Parameter(_currentOutgoingMessageId);
				}
				else
				{
					// An update is keyed by the persisted id, so a changed current id cannot be
					// written this way; the row must be reset or treated as new instead.
					if(_currentSmsId != _persistedSmsId)
					{
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. Sms.SmsId) should be the same for an SQL UPDATE command!", true);
					}
					// For an existing row only the columns whose current value differs from the
					// persisted one are sent, so an unchanged row yields an empty list.
					if(_currentSmsText != _persistedSmsText)
					{
						list[_tableInfo.SmsText] = S.Parameter(_currentSmsText);
					}
					if(_currentOutboxId != _persistedOutboxId)
					{
						list[_tableInfo.OutboxId] = S.Parameter(_currentOutboxId);
					}
					if(_currentReferenceKey != _persistedReferenceKey)
					{
						list[_tableInfo.ReferenceKey] = S.Parameter(_currentReferenceKey);
					}
					if(_currentSessionKey != _persistedSessionKey)
					{
						list[_tableInfo.SessionKey] = S.Parameter(_currentSessionKey);
					}
					if(_currentDeliveryStatus != _persistedDeliveryStatus)
					{
						list[_tableInfo.DeliveryStatus] = S.Parameter(_currentDeliveryStatus);
					}
					if(_currentDeliveryStatusDesc != _persistedDeliveryStatusDesc)
					{
						list[_tableInfo.DeliveryStatusDesc] = S.Parameter(_currentDeliveryStatusDesc);
					}
					if(_currentDeliveryExtStatus != _persistedDeliveryExtStatus)
					{
						list[_tableInfo.DeliveryExtStatus] = S.Parameter(_currentDeliveryExtStatus);
					}
					if(_currentDeliveryExtStatusDesc != _persistedDeliveryExtStatusDesc)
					{
						list[_tableInfo.DeliveryExtStatusDesc] = S.Parameter(_currentDeliveryExtStatusDesc);
					}
					if(_currentDeliveredAt != _persistedDeliveredAt)
					{
						list[_tableInfo.DeliveredAt] = S.Parameter(_currentDeliveredAt);
					}
					if(_currentShipmentId != _persistedShipmentId)
					{
						list[_tableInfo.ShipmentId] = S.Parameter(_currentShipmentId);
					}
					if(_currentCustomerId != _persistedCustomerId)
					{
						list[_tableInfo.CustomerId] = S.Parameter(_currentCustomerId);
					}
					if(_currentMessageId != _persistedMessageId)
					{
						list[_tableInfo.MessageId] = S.Parameter(_currentMessageId);
					}
					if(_currentOutgoingMessageId != _persistedOutgoingMessageId)
					{
						list[_tableInfo.OutgoingMessageId] = S.Parameter(_currentOutgoingMessageId);
					}
				}
				return list;
			}
		}

		#endregion

		#region Public properties
		/// <summary>
		/// This is the primary key
		/// </summary>
		public virtual int SmsId
		{
			get {return _currentSmsId; }
		}
		/// <summary>
		/// The text being sent
		/// </summary>
		public virtual string SmsText
		{
			get { return _currentSmsText; }
			set
			{ 
				// The comparison only skips a redundant write; dirtiness is found later by
				// comparing with the persisted field.
				if( _currentSmsText != value)
				{
					_currentSmsText = value;
				}
			}
		}
		public virtual int OutboxId
		{
			get { return _currentOutboxId; }
			set
			{ 
				if( _currentOutboxId != value)
				{
					_currentOutboxId = value;
				}
			}
		}
		public virtual string ReferenceKey
		{
			get { return _currentReferenceKey; }
			set
			{ 
				if( _currentReferenceKey != value)
				{
					_currentReferenceKey = value;
				}
			}
		}
		public virtual string SessionKey
		{
			get { return _currentSessionKey; }
			set
			{ 
				if( _currentSessionKey != value)
				{
					_currentSessionKey = value;
				}
			}
		}
		public virtual string DeliveryStatus
		{
			get { return _currentDeliveryStatus; }
			set
			{ 
				if( _currentDeliveryStatus != value)
				{
					_currentDeliveryStatus = value;
				}
			}
		}
		public virtual string DeliveryStatusDesc
		{
			get { return _currentDeliveryStatusDesc; }
			set
			{ 
				if( _currentDeliveryStatusDesc != value)
				{
					_currentDeliveryStatusDesc = value;
				}
			}
		}
		public virtual string DeliveryExtStatus
		{
			get { return _currentDeliveryExtStatus; }
			set
			{ 
				if( _currentDeliveryExtStatus != value)
				{
					_currentDeliveryExtStatus = value;
				}
			}
		}
		public virtual string DeliveryExtStatusDesc
		{
			get { return _currentDeliveryExtStatusDesc; }
			set
			{ 
				if( _currentDeliveryExtStatusDesc != value)
				{
					_currentDeliveryExtStatusDesc = value;
				}
			}
		}
		public virtual DateTime DeliveredAt
		{
			get { return _currentDeliveredAt; }
			set
			{ 
				if( _currentDeliveredAt != value)
				{
					_currentDeliveredAt = value;
				}
			}
		}
		/// <summary>
		/// FK to shipment and probably some extra info needed to send sms
		/// </summary>
		public virtual int ShipmentId
		{
			get { return _currentShipmentId; }
			set
			{ 
				if( _currentShipmentId != value)
				{
					_currentShipmentId = value;
				}
			}
		}
		/// <summary>
		/// Customer Sms belongs to (Only valid for Got instances. For efficiency, set to -1 if unknown ) 
		/// </summary>
		public virtual int CustomerId
		{
			get { return _currentCustomerId; }
			set
			{ 
				if( _currentCustomerId != value)
				{
					_currentCustomerId = value;
				}
			}
		}
		public virtual int MessageId
		{
			get { return _currentMessageId; }
			set
			{ 
				if( _currentMessageId != value)
				{
					_currentMessageId = value;
				}
			}
		}
		public virtual int OutgoingMessageId
		{
			get { return _currentOutgoingMessageId; }
			set
			{ 
				if( _currentOutgoingMessageId != value)
				{
					_currentOutgoingMessageId = value;
				}
			}
		}

		#endregion

		/// <summary>
		/// Reset current fields to their stored database values
		/// </summary>
		protected override void Reset()
		{
			// Current values become the persisted ones, so after this IsDirty is false.
			_currentSmsId = _persistedSmsId;
			_currentSmsText = _persistedSmsText;
			_currentOutboxId = _persistedOutboxId;
			_currentReferenceKey = _persistedReferenceKey;
			_currentSessionKey = _persistedSessionKey;
			_currentDeliveryStatus = _persistedDeliveryStatus;
			_currentDeliveryStatusDesc = _persistedDeliveryStatusDesc;
			_currentDeliveryExtStatus = _persistedDeliveryExtStatus;
			_currentDeliveryExtStatusDesc = _persistedDeliveryExtStatusDesc;
			_currentDeliveredAt = _persistedDeliveredAt;
			_currentShipmentId = _persistedShipmentId;
			_currentCustomerId = _persistedCustomerId;
			_currentMessageId = _persistedMessageId;
			_currentOutgoingMessageId = _persistedOutgoingMessageId;
			return;
		}

		/// <summary>
		/// Initialize row with data
		/// </summary>
		/// <param name="reader"></param>
		/// <param name="tableInfo"></param>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The table info passed in replaces the stored one, so later field lookups use the
			// instance the reader was built with.
			_tableInfo = (SmsTableInfo)tableInfo;
			// Each cast assumes the column is non-null and of the matching type; a DBNull or other
			// type throws here.
			_persistedSmsId = (int)reader[_tableInfo.SmsId];
			_persistedSmsText = (string)reader[_tableInfo.SmsText];
			_persistedOutboxId = (int)reader[_tableInfo.OutboxId];
			_persistedReferenceKey = (string)reader[_tableInfo.ReferenceKey];
			_persistedSessionKey = (string)reader[_tableInfo.SessionKey];
			_persistedDeliveryStatus = (string)reader[_tableInfo.DeliveryStatus];
			_persistedDeliveryStatusDesc = (string)reader[_tableInfo.DeliveryStatusDesc];
			_persistedDeliveryExtStatus = (string)reader[_tableInfo.DeliveryExtStatus];
			_persistedDeliveryExtStatusDesc = (string)reader[_tableInfo.DeliveryExtStatusDesc];
			_persistedDeliveredAt = (DateTime)reader[_tableInfo.DeliveredAt];
			_persistedShipmentId = (int)reader[_tableInfo.ShipmentId];
			_persistedCustomerId = (int)reader[_tableInfo.CustomerId];
			_persistedMessageId = (int)reader[_tableInfo.MessageId];
			_persistedOutgoingMessageId = (int)reader[_tableInfo.OutgoingMessageId];
			// Must come after all persisted fields are read, so the current values start out equal
			// to the stored ones.
			Reset();
		}

		/// <summary>
		/// Set the primary key value
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current key changes; the persisted key stays until OnSavedAsync copies it,
			// so IsNew stays true until the save succeeds.
			_currentSmsId = primaryKey;
			return;
		}

		/// <summary>
		/// Callback to be used when the row is about to be saved
		/// </summary>
		/// <param name="batchSave">The batch the row is saved in</param>
		protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		/// <summary>
		/// Callback to be used when an insert or update has been a success
		/// </summary>
		/// <param name="bSucceeded">True if the insert or updated was a success</param>
		protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
		{
			if(bSucceeded)
			{
				// Only after a successful insert or update do the current values become the
				// persisted ones; other statement kinds and failures leave the row dirty.
				if(SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					// Copying the key here makes IsNew false once the insert has assigned the key.
					_persistedSmsId = _currentSmsId;
					_persistedSmsText = _currentSmsText;
					_persistedOutboxId = _currentOutboxId;
					_persistedReferenceKey = _currentReferenceKey;
					_persistedSessionKey = _currentSessionKey;
					_persistedDeliveryStatus = _currentDeliveryStatus;
					_persistedDeliveryStatusDesc = _currentDeliveryStatusDesc;
					_persistedDeliveryExtStatus = _currentDeliveryExtStatus;
					_persistedDeliveryExtStatusDesc = _currentDeliveryExtStatusDesc;
					_persistedDeliveredAt = _currentDeliveredAt;
					_persistedShipmentId = _currentShipmentId;
					_persistedCustomerId = _currentCustomerId;
					_persistedMessageId = _currentMessageId;
					_persistedOutgoingMessageId = _currentOutgoingMessageId;
				}
			}
			// Runs after the persisted fields are updated, so the base sees the row as saved.
			await base.OnSavedAsync(bSucceeded);
		}

		/// <summary>
		/// Executes validation on the data row's fields.
		/// Throws SoFieldExceedsLimitOfLengthException on any field that exceeds its limit.
		/// Throws SoFieldTooSmallException on any masked field that doesn't conform to the underlying table's column length.
		/// </summary>
		/// <param name="rowValidator">Validation callback utility that can be used by the table row when validating fields.</param>
		public override void Validate(RowValidator rowValidator)
		{
			// Fields are passed by reference, so the validator may change the current values as
			// well as throw.
			rowValidator.ValidateField(ref _currentSmsId, _tableInfo.SmsId);
			rowValidator.ValidateField(ref _currentSmsText, _tableInfo.SmsText);
			rowValidator.ValidateField(ref _currentOutboxId, _tableInfo.OutboxId);
			rowValidator.ValidateField(ref _currentReferenceKey, _tableInfo.ReferenceKey);
			rowValidator.ValidateField(ref _currentSessionKey, _tableInfo.SessionKey);
			rowValidator.ValidateField(ref _currentDeliveryStatus, _tableInfo.DeliveryStatus);
			rowValidator.ValidateField(ref _currentDeliveryStatusDesc, _tableInfo.DeliveryStatusDesc);
			rowValidator.ValidateField(ref _currentDeliveryExtStatus, _tableInfo.DeliveryExtStatus);
			rowValidator.ValidateField(ref _currentDeliveryExtStatusDesc, _tableInfo.DeliveryExtStatusDesc);
			rowValidator.ValidateField(ref _currentDeliveredAt, _tableInfo.DeliveredAt);
			rowValidator.ValidateField(ref _currentShipmentId, _tableInfo.ShipmentId);
			rowValidator.ValidateField(ref _currentCustomerId, _tableInfo.CustomerId);
			rowValidator.ValidateField(ref _currentMessageId, _tableInfo.MessageId);
			rowValidator.ValidateField(ref _currentOutgoingMessageId, _tableInfo.OutgoingMessageId);
		}
	}
}

namespace ZenreTix.CRM.Rows
{
	using System;
	using System.Threading;
	using System.Threading.Tasks;
	using ZenreTix;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.Exceptions;
	using ZenreTix.Factory;
	using ZenreTix.CRM.Data;

	public partial class SmsRow
	{
		/// <summary>
		/// Gets an object representing the Sms using a SmsRow.CustomSearch query.
		/// </summary>
		/// <param name="query">An object representing the database query</param>
		/// <returns>The Sms or null if no data 
		/// Return type if defined by the SmsRow.CustomSearch query</returns>
		/// <exception cref="QuadaDorException">When the database query throws an exception it will come as a QuadaDorException</exception>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public static SmsRow GetFromCustomSearch(SmsRow.CustomSearch query)
		{
			SmsRow row = query.ToSmsRow();
			return row;
		}

		/// <summary>
		/// Abtract class that can be used when creating a custom SmsRow-query
		/// You must inherit and implement <see cref="UpdateRow"/>
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class SmsRowIdxBase : IdxBase<SmsTableInfo>
		{
			public static implicit operator SmsRow(SmsRowIdxBase pThis)
			{
			    return pThis.ToSmsRow();
			}

			public static implicit operator SmsRows(SmsRowIdxBase pThis)
			{
			    return pThis.ToSmsRows();
			}

			/// <summary>
			/// Create a new query instance
			/// </summary>
			protected SmsRowIdxBase() 
				: base(TablesInfo.GetSmsTableInfo()) 
			{
			}

			/// <summary>
			/// Gets the <see cref="SmsTableInfo" /> for this query
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public SmsTableInfo SmsTableInfo
			{
				get 
				{
					return TableInfo;
				}
			}

			/// <summary>
			/// Gets an object representing the Sms using the query.
			/// </summary>
			/// <returns>The Sms or null if no data.</returns>
			/// <exception cref="QuadaDorException">When the database query throws an exception it will come as a QuadaDorException.</exception>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<SmsRow> ToSmsRowAsync(CancellationToken cancellationToken = default)
			{
				return await ToSmsRowAsync(null, cancellationToken);
			}

			/// <summary>
			/// Gets an object representing the Sms using the query.
			/// </summary>
			/// <param name="handler">A <see cref="ITableRowLoadHandler" /> object that can be used to customize the datarow.</param>
			/// <returns>The Sms or null if no data.</returns>
			/// <exception cref="QuadaDorException">When the database query throws an exception it will come as a QuadaDorException.</exception>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<SmsRow> ToSmsRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				// The query is passed as the constructor argument so the row takes its table info
				// from the query.
				var row = (SmsRow)ClassFactory.Create(typeof(SmsRow), new object[] { this });
				// RowLoad also calls UpdateRow, which for IdxSmsId sets the current key before
				// anything is read.
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			/// <summary>
			/// Gets Sms data based on this query. It can return multiple rows.
			/// </summary>
			/// <returns>SmsRows.</returns>
			/// <exception cref="QuadaDorException">When the database query throws an exception it will come as a QuadaDorException.</exception>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<SmsRows> ToSmsRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToSmsRowsAsync(null, cancellationToken);
			}

			/// <summary>
			/// Gets Sms data based on this query. It can return multiple rows.
			/// </summary>
			/// <param name="tableRowHandlerFactory">A factory object, which generates <see cref="ITableRowLoadHandler" /> objects that can be used to customize the datarows.</param>
			/// <returns>SmsRows.</returns>
			/// <exception cref="QuadaDorException">When the database query throws an exception it will come as a QuadaDorException.</exception>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<SmsRows> ToSmsRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				var rows = new SmsRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}
			/// <summary>
			/// Gets an object representing the Sms using the query.
			/// </summary>
			/// <returns>The Sms or null if no data.</returns>
			/// <exception cref="QuadaDorException">When the database query throws an exception it will come as a QuadaDorException.</exception>
			public SmsRow ToSmsRow()
			{
				return ToSmsRow(null);
			}

			/// <summary>
			/// Gets an object representing the Sms using the query.
			/// </summary>
			/// <param name="handler">A <see cref="ITableRowLoadHandler" /> object that can be used to customize the datarow.</param>
			/// <returns>The Sms or null if no data.</returns>
			/// <exception cref="QuadaDorException">When the database query throws an exception it will come as a QuadaDorException.</exception>
			public SmsRow ToSmsRow(ITableRowLoadHandler handler)
			{
				var row = (SmsRow)ClassFactory.Create(typeof(SmsRow), new object[] { this });
				row.RowLoad(handler);
				return row;
			}

			/// <summary>
			/// Gets Sms data based on this query. It can return multiple rows.
			/// </summary>
			/// <returns>SmsRows.</returns>
			/// <exception cref="QuadaDorException">When the database query throws an exception it will come as a QuadaDorException.</exception>
			public SmsRows ToSmsRows()
			{
				return ToSmsRows(null);
			}

			/// <summary>
			/// Gets Sms data based on this query. It can return multiple rows.
			/// </summary>
			/// <param name="tableRowHandlerFactory">A factory object, which generates <see cref="ITableRowLoadHandler" /> objects that can be used to customize the datarows.</param>
			/// <returns>SmsRows.</returns>
			/// <exception cref="QuadaDorException">When the database query throws an exception it will come as a QuadaDorException.</exception>
			public SmsRows ToSmsRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				var rows = new SmsRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}

		/// <summary>
		/// Abtract class for querying instances of <see cref="SmsRow" />.
		/// When executed it will result in a (possibly empty) array of elements of type <see cref="SmsRow" />.
		/// Each element in the array will be of type <see cref="SmsRow" />, generated from <see cref="UpdateRow" />.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class SmsRowIdx : SmsRowIdxBase
		{
			/// <summary>
			/// Protected constructor to prevent direct instantiation of the class
			/// </summary>
			protected SmsRowIdx()
			{
			}
		}

		/// <summary>
		/// Query for instances of <see cref="SmsRow" />
		/// using IdxSmsId.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class IdxSmsId : SmsRowIdx
		{
			private int _smsId;

			/// <summary>
			/// Create a new query instance for instances of <see cref="SmsRow" />
			/// </summary>
			public IdxSmsId(int smsId)
			{
				_smsId = smsId;
			}

			/// <summary>
			/// This method updates row during a database load operation.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				SmsRow row = (SmsRow)baseRow;
				// Only the current key is set; the persisted key stays 0 until a row is read, so a
				// missing row stays new but carries the requested id.
				row._currentSmsId = _smsId;
			}

			/// <summary>
			/// The restriction for instances of <see cref="SmsRow" />
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get 
				{
					// Matches on exactly one key value.
					return TableInfo.SmsId.Equal(S.Parameter(_smsId));
				}
			}
		}

		/// <summary>
		/// Query for instances of <see cref="SmsRow" />
		/// using SmsRow.CustomSearch.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : SmsRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;
			
			/// <summary>
			/// Create a new query instance for instances of <see cref="SmsRow" />
			/// </summary>
			public CustomSearch()
			{
				// The order is created up front so callers can add to OrderBy without a null
				// check; there is no setter to replace it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// This gets_called for each result row from a SQL query.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			/// <summary>
			/// The restriction for instances of <see cref="SmsRow" />
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get 
				{
					// Null until a restriction is set.
					return _restriction;
				}
			}

			/// <summary>
			/// The odering of the results
			/// </summary>
			protected override OrderBy InnerOrderBy
			{
				get 
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// The custom restriction
			/// Set this to override the default restriction.
			/// </summary>
			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			/// <summary>
			/// Use this to order the results
			/// </summary>
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// Convenience method for adding a restriction using an 'AND' expression
			/// </summary>
			/// <param name="rightHandSide">The restriction</param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first call just stores the restriction; later calls combine with what is
				// already there, e.g. A then B gives A AND B.
				_restriction = _restriction == null ? rightHandSide : _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Convenience method for adding a restriction using an 'OR' expression
			/// </summary>
			/// <param name="rightHandSide">The restriction</param>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// Combines left to right with no grouping, so RestrictionAnd(A), RestrictionOr(B),
				// RestrictionAnd(C) gives ((A OR B) AND C).
				_restriction = _restriction == null ? rightHandSide : _restriction.Or(rightHandSide);
			}
		}
	}
}
