/*
 * Holds one record of the webhook table in two parallel sets of fields: persisted values, as last
 * read or saved, and current values, as edited by callers. OnLoad fills the persisted set from a
 * data reader and then calls Reset to copy it into the current set. Property setters change only
 * current values. IsDirty and InnerFieldValuePairs compare the two sets to decide what to write,
 * and OnSavedAsync copies current into persisted after a successful insert or update. Field names
 * given as strings are matched in lower case with underscores removed.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// Table row class
/// Represents a single row of table Webhook
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public partial class WebhookRow : TableRowBase
{
	/// <summary>
	/// Table metadata used to look up the FieldInfo for each column. The constructor sets it, and
	/// OnLoad replaces it with the table info the reader was read through.
	/// </summary>
	private WebhookTableInfo _tableInfo;

	/// <summary>
	/// Persisted values, as last loaded or successfully saved. _persistedWebhookId being 0 is what
	/// makes IsNew true.
	/// </summary>
	protected int _persistedWebhookId;
	protected string _persistedName = string.Empty;
	protected string _persistedEvents = string.Empty;
	protected string _persistedTargetUrl = string.Empty;
	protected string _persistedType = string.Empty;
	protected string _persistedApplicationToken = string.Empty;
	protected string _persistedHeaders = string.Empty;
	protected string _persistedProperties = string.Empty;
	protected string _persistedSecret = string.Empty;
	protected WebhookState _persistedState;
	protected System.DateTime _persistedRegistered = System.DateTime.MinValue;
	protected int _persistedRegisteredAssociateId;
	protected System.DateTime _persistedUpdated = System.DateTime.MinValue;
	protected int _persistedUpdatedAssociateId;
	protected short _persistedUpdatedCount;
	protected string _persistedErrorsEmail = string.Empty;

	/// <summary>
	/// Current values that callers edit. Reset overwrites them with the persisted values, and
	/// comparing the two sets yields IsDirty and the columns for an UPDATE.
	/// </summary>
	protected int _currentWebhookId;
	protected string _currentName = string.Empty;
	protected string _currentEvents = string.Empty;
	protected string _currentTargetUrl = string.Empty;
	protected string _currentType = string.Empty;
	protected string _currentApplicationToken = string.Empty;
	protected string _currentHeaders = string.Empty;
	protected string _currentProperties = string.Empty;
	protected string _currentSecret = string.Empty;
	protected WebhookState _currentState;
	protected System.DateTime _currentRegistered = System.DateTime.MinValue;
	protected int _currentRegisteredAssociateId;
	protected System.DateTime _currentUpdated = System.DateTime.MinValue;
	protected int _currentUpdatedAssociateId;
	protected short _currentUpdatedCount;
	protected string _currentErrorsEmail = string.Empty;

	/// <summary>
	/// Lookup by field name, for example "Target_URL" and "targeturl" both reach TargetUrl. Any
	/// unmatched name throws ArgumentException.
	/// </summary>
	public override object this[string fieldName]
	{
		get
		{
			return fieldName.ToLowerInvariant().Replace("_", "") switch
			{
				"webhookid" => WebhookId,
				"name" => Name,
				"events" => Events,
				"targeturl" => TargetUrl,
				"type" => Type,
				"applicationtoken" => ApplicationToken,
				"headers" => Headers,
				"properties" => Properties,
				"secret" => Secret,
				"state" => State,
				"registered" => Registered,
				"registeredassociateid" => RegisteredAssociateId,
				"updated" => Updated,
				"updatedassociateid" => UpdatedAssociateId,
				"updatedcount" => UpdatedCount,
				"errorsemail" => ErrorsEmail,
				_ => throw new System.ArgumentException("Unknown field: " + fieldName),
			};
		}
		// Each value is cast directly to the field type. A wrongly boxed value throws
		// InvalidCastException, such as an int for "updatedcount", which needs a boxed short. A
		// null for a value-type field also fails.
		set
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				// The key cannot be set by name. It changes only through SetPrimaryKey,
				// OnLoad/Reset or IdxWebhookId.UpdateRow.
				case "webhookid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "name":
					Name = (string)value;
					break;
				case "events":
					Events = (string)value;
					break;
				case "targeturl":
					TargetUrl = (string)value;
					break;
				case "type":
					Type = (string)value;
					break;
				case "applicationtoken":
					ApplicationToken = (string)value;
					break;
				case "headers":
					Headers = (string)value;
					break;
				case "properties":
					Properties = (string)value;
					break;
				case "secret":
					Secret = (string)value;
					break;
				case "state":
					State = (WebhookState)value;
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
				case "errorsemail":
					ErrorsEmail = (string)value;
					break;
				default:
					throw new System.ArgumentException("Unknown field: " + fieldName);
			}
		}
	}

	/// <summary>
	/// Uses the same name normalization, casts and key refusal as the indexer setter. A column
	/// added to one switch must be added to the other too.
	/// </summary>
	protected override void InternalSetValue(string fieldName, object value)
	{
		switch (fieldName.ToLowerInvariant().Replace("_", ""))
		{
			case "webhookid":
				throw new SoException("It is not possible assign a value to the primary key.", true);
			case "name":
				Name = (string)value;
				break;
			case "events":
				Events = (string)value;
				break;
			case "targeturl":
				TargetUrl = (string)value;
				break;
			case "type":
				Type = (string)value;
				break;
			case "applicationtoken":
				ApplicationToken = (string)value;
				break;
			case "headers":
				Headers = (string)value;
				break;
			case "properties":
				Properties = (string)value;
				break;
			case "secret":
				Secret = (string)value;
				break;
			case "state":
				State = (WebhookState)value;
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
			case "errorsemail":
				ErrorsEmail = (string)value;
				break;
			default:
				throw new System.ArgumentException("Unknown field: " + fieldName);
		}
	}

	/// <summary>
	/// Returns the stored value only if the field belongs to this row's table and the read right
	/// allows it. Without the read right it returns the type default (0, empty string,
	/// DateTime.MinValue or default state) instead of the stored value.
	/// </summary>
	public override object GetPersistedFieldValue(FieldInfo field)
	{
		// A loaded row requires the exact same TableInfo instance, while a new row accepts any
		// table info for which IsSameTable holds.
		if (((field.Parent == TableInfo) && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
		{
			return field.Name.ToLowerInvariant().Replace("_", "") switch
			{
				"webhookid" => _sentries.FieldRight(_tableInfo.WebhookId).CanDo(EFieldRight.Read) ? _persistedWebhookId : default,
				"name" => _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName : string.Empty,
				"events" => _sentries.FieldRight(_tableInfo.Events).CanDo(EFieldRight.Read) ? _persistedEvents : string.Empty,
				"targeturl" => _sentries.FieldRight(_tableInfo.TargetUrl).CanDo(EFieldRight.Read) ? _persistedTargetUrl : string.Empty,
				"type" => _sentries.FieldRight(_tableInfo.Type).CanDo(EFieldRight.Read) ? _persistedType : string.Empty,
				"applicationtoken" => _sentries.FieldRight(_tableInfo.ApplicationToken).CanDo(EFieldRight.Read) ? _persistedApplicationToken : string.Empty,
				"headers" => _sentries.FieldRight(_tableInfo.Headers).CanDo(EFieldRight.Read) ? _persistedHeaders : string.Empty,
				"properties" => _sentries.FieldRight(_tableInfo.Properties).CanDo(EFieldRight.Read) ? _persistedProperties : string.Empty,
				"secret" => _sentries.FieldRight(_tableInfo.Secret).CanDo(EFieldRight.Read) ? _persistedSecret : string.Empty,
				"state" => _sentries.FieldRight(_tableInfo.State).CanDo(EFieldRight.Read) ? _persistedState : default,
				"registered" => _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? (object)_persistedRegistered : System.DateTime.MinValue,
				"registeredassociateid" => _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : default,
				"updated" => _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? (object)_persistedUpdated : System.DateTime.MinValue,
				"updatedassociateid" => _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : default,
				"updatedcount" => _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : default,
				"errorsemail" => _sentries.FieldRight(_tableInfo.ErrorsEmail).CanDo(EFieldRight.Read) ? _persistedErrorsEmail : string.Empty,
				_ => throw new System.ArgumentException("Unknown field: " + field.Name),
			};
		}
		// Fields from another table yield null, not an exception.
		return null;
	}

	/// <summary>
	/// Reports whether the persisted value may be read under the row's field rights. Unlike
	/// GetPersistedFieldValue, an unknown field name falls through to false instead of throwing.
	/// </summary>
	public override bool IsPersistedFieldValueKnown(FieldInfo field)
	{
		if (((field.Parent == TableInfo) && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
		{
			switch (field.Name.ToLowerInvariant().Replace("_", ""))
			{
				case "webhookid":
					return _sentries.FieldRight(_tableInfo.WebhookId).CanDo(EFieldRight.Read);
				case "name":
					return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
				case "events":
					return _sentries.FieldRight(_tableInfo.Events).CanDo(EFieldRight.Read);
				case "targeturl":
					return _sentries.FieldRight(_tableInfo.TargetUrl).CanDo(EFieldRight.Read);
				case "type":
					return _sentries.FieldRight(_tableInfo.Type).CanDo(EFieldRight.Read);
				case "applicationtoken":
					return _sentries.FieldRight(_tableInfo.ApplicationToken).CanDo(EFieldRight.Read);
				case "headers":
					return _sentries.FieldRight(_tableInfo.Headers).CanDo(EFieldRight.Read);
				case "properties":
					return _sentries.FieldRight(_tableInfo.Properties).CanDo(EFieldRight.Read);
				case "secret":
					return _sentries.FieldRight(_tableInfo.Secret).CanDo(EFieldRight.Read);
				case "state":
					return _sentries.FieldRight(_tableInfo.State).CanDo(EFieldRight.Read);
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
				case "errorsemail":
					return _sentries.FieldRight(_tableInfo.ErrorsEmail).CanDo(EFieldRight.Read);
			}
		}
		return false;
	}

	// Constructor.
	protected internal WebhookRow(WebhookRowIdxBase idx) : base(idx)
	{
		// With an index, the row adopts that index's table info so its FieldInfo objects match the
		// query. Without one, it takes the table info from TablesInfo.
		if (idx != null)
		{
			_tableInfo = idx.TableInfo;
		}
		else
		{
			_tableInfo = TablesInfo.GetWebhookTableInfo();
		}
	}

	public static WebhookRow CreateNew()
	{
		// Builds the row through ClassFactory, and the result is cast, so whatever type the
		// factory creates must be a WebhookRow.
		return (WebhookRow)ClassFactory.Create(typeof(WebhookRow));
	}

	public static WebhookRow GetFromReader(SoDataReader reader, WebhookTableInfo tableInfo)
	{
		WebhookRow row = WebhookRow.CreateNew();

		// If the key column read is null, Load is skipped and the row is returned with its initial
		// values, so IsNew is true.
		if (reader[tableInfo.WebhookId] != null)
		{
			row.Load(reader, tableInfo);
		}

		return row;
	}

	/// <summary>
	/// Loads the first row matching the search's restriction and order. The attribute generates a
	/// synchronous twin of this method.
	/// </summary>
	[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
	public static async System.Threading.Tasks.Task<WebhookRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
	{
		return await query.ToWebhookRowAsync(cancellationToken);
	}

	public static async System.Threading.Tasks.Task<WebhookRow> GetFromIdxWebhookIdAsync(int webhookId, System.Threading.CancellationToken cancellationToken = default)
	{
		// Wraps the key in an equality constraint on WebhookId and loads through it.
		IdxWebhookId idx = new IdxWebhookId(webhookId);

		return await idx.ToWebhookRowAsync(cancellationToken);
	}

	public override TableInfo TableInfo
	{
		get
		{
			return _tableInfo;
		}
	}

	public WebhookTableInfo WebhookTableInfo
	{
		get
		{
			return _tableInfo;
		}
	}

	public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
	{
		await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
	}

	/// <summary>
	/// Builds a debug label from the flags, the current key and every non-empty string field,
	/// including Secret and ApplicationToken. Non-string fields are left out. For example, a new
	/// row with only Name "A" gives "Webhook [New] [Dirty] (0) A, ", keeping the trailing comma.
	/// </summary>
	public override string ToString()
	{
		string fieldValues = "Webhook ";

		if (IsNew)
		{
			fieldValues += "[New] ";
		}

		if (IsDirty)
		{
			fieldValues += "[Dirty] ";
		}

		fieldValues += "(" + WebhookId.ToString() + ") ";

		if (_currentName != string.Empty)
		{
			fieldValues += _currentName + ", ";
		}

		if (_currentEvents != string.Empty)
		{
			fieldValues += _currentEvents + ", ";
		}

		if (_currentTargetUrl != string.Empty)
		{
			fieldValues += _currentTargetUrl + ", ";
		}

		if (_currentType != string.Empty)
		{
			fieldValues += _currentType + ", ";
		}

		if (_currentApplicationToken != string.Empty)
		{
			fieldValues += _currentApplicationToken + ", ";
		}

		if (_currentHeaders != string.Empty)
		{
			fieldValues += _currentHeaders + ", ";
		}

		if (_currentProperties != string.Empty)
		{
			fieldValues += _currentProperties + ", ";
		}

		if (_currentSecret != string.Empty)
		{
			fieldValues += _currentSecret + ", ";
		}

		if (_currentErrorsEmail != string.Empty)
		{
			fieldValues += _currentErrorsEmail + ", ";
		}

		return fieldValues;
	}

	protected override Parameter InnerPrimaryKeyValue
	{
		get
		{
			// Supplies the current, not the persisted, key as the SQL parameter.
			return S.Parameter(System.Convert.ToInt32(_currentWebhookId));
		}
	}

	protected override FieldInfo InnerPrimaryKey
	{
		get
		{
			return _tableInfo.WebhookId;
		}
	}

	public override bool IsNew
	{
		get
		{
			// 0 is the persisted key of a row never loaded or saved.
			return _persistedWebhookId == 0;
		}
	}

	/// <summary>
	/// Setting persisted to 0 makes IsNew true, and setting current to -1 makes the key differ, so
	/// IsDirty is true. All other fields keep their values.
	/// </summary>
	public override void SetRowAsNew()
	{
		_persistedWebhookId = 0;
		_currentWebhookId = -1;
	}

	public override bool IsDirty
	{
		get
		{
			// True when any one of the 16 columns differs between the current and persisted sets.
			return _currentWebhookId != _persistedWebhookId ||
				_currentName != _persistedName ||
				_currentEvents != _persistedEvents ||
				_currentTargetUrl != _persistedTargetUrl ||
				_currentType != _persistedType ||
				_currentApplicationToken != _persistedApplicationToken ||
				_currentHeaders != _persistedHeaders ||
				_currentProperties != _persistedProperties ||
				_currentSecret != _persistedSecret ||
				_currentState != _persistedState ||
				_currentRegistered != _persistedRegistered ||
				_currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
				_currentUpdated != _persistedUpdated ||
				_currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
				_currentUpdatedCount != _persistedUpdatedCount ||
				_currentErrorsEmail != _persistedErrorsEmail;
		}
	}

	/// <summary>
	/// Builds the column-to-parameter list for writing. A new row sends every column, including the
	/// current key. A loaded row sends only changed columns; for example, after editing only Name
	/// the list holds just Name. State is written as its short value.
	/// </summary>
	protected override ArgumentParameterCollection InnerFieldValuePairs
	{
		get
		{
			ArgumentParameterCollection list = new ArgumentParameterCollection();

			if (IsNew)
			{
				list[_tableInfo.WebhookId] = S.Parameter(_currentWebhookId);
				list[_tableInfo.Name] = S.Parameter(_currentName);
				list[_tableInfo.Events] = S.Parameter(_currentEvents);
				list[_tableInfo.TargetUrl] = S.Parameter(_currentTargetUrl);
				list[_tableInfo.Type] = S.Parameter(_currentType);
				list[_tableInfo.ApplicationToken] = S.Parameter(_currentApplicationToken);
				list[_tableInfo.Headers] = S.Parameter(_currentHeaders);
				list[_tableInfo.Properties] = S.Parameter(_currentProperties);
				list[_tableInfo.Secret] = S.Parameter(_currentSecret);
				list[_tableInfo.State] = S.Parameter((short)_currentState, true);
				list[_tableInfo.Registered] = S.Parameter(_currentRegistered);
				list[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
				list[_tableInfo.Updated] = S.Parameter(_currentUpdated);
				list[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
				list[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				list[_tableInfo.ErrorsEmail] = S.Parameter(_currentErrorsEmail);
			}
			else
			{
				// An UPDATE is keyed on the persisted key, so a current key changed through
				// SetPrimaryKey on a loaded row is refused here.
				if (_currentWebhookId != _persistedWebhookId)
				{
					throw new SoIllegalOperationException("The persisted and current primary key (e.g. Webhook.WebhookId) should be the same for an SQL UPDATE command!", true);
				}

				if (_currentName != _persistedName)
				{
					list[_tableInfo.Name] = S.Parameter(_currentName);
				}

				if (_currentEvents != _persistedEvents)
				{
					list[_tableInfo.Events] = S.Parameter(_currentEvents);
				}

				if (_currentTargetUrl != _persistedTargetUrl)
				{
					list[_tableInfo.TargetUrl] = S.Parameter(_currentTargetUrl);
				}

				if (_currentType != _persistedType)
				{
					list[_tableInfo.Type] = S.Parameter(_currentType);
				}

				if (_currentApplicationToken != _persistedApplicationToken)
				{
					list[_tableInfo.ApplicationToken] = S.Parameter(_currentApplicationToken);
				}

				if (_currentHeaders != _persistedHeaders)
				{
					list[_tableInfo.Headers] = S.Parameter(_currentHeaders);
				}

				if (_currentProperties != _persistedProperties)
				{
					list[_tableInfo.Properties] = S.Parameter(_currentProperties);
				}

				if (_currentSecret != _persistedSecret)
				{
					list[_tableInfo.Secret] = S.Parameter(_currentSecret);
				}

				if (_currentState != _persistedState)
				{
					list[_tableInfo.State] = S.Parameter((short)_currentState, true);
				}

				if (_currentRegistered != _persistedRegistered)
				{
					list[_tableInfo.Registered] = S.Parameter(_currentRegistered);
				}

				if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
				{
					list[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
				}

				if (_currentUpdated != _persistedUpdated)
				{
					list[_tableInfo.Updated] = S.Parameter(_currentUpdated);
				}

				if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
				{
					list[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
				}

				if (_currentUpdatedCount != _persistedUpdatedCount)
				{
					list[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}

				if (_currentErrorsEmail != _persistedErrorsEmail)
				{
					list[_tableInfo.ErrorsEmail] = S.Parameter(_currentErrorsEmail);
				}
			}

			return list;
		}
	}

	/// <summary>
	/// Read-only, because the key changes only through SetPrimaryKey, OnLoad/Reset or
	/// IdxWebhookId.UpdateRow.
	/// </summary>
	public virtual int WebhookId => _currentWebhookId;

	/// <summary>
	/// Setters raise no change event, so dirtiness comes only from comparing with persisted values.
	/// Assigning the persisted value back makes the field clean again, and this pattern repeats for
	/// every setter below.
	/// </summary>
	public virtual string Name
	{
		get { return _currentName; }

		set
		{
			if (_currentName != value)
			{
				_currentName = value;
			}
		}
	}

	public virtual string Events
	{
		get { return _currentEvents; }

		set
		{
			if (_currentEvents != value)
			{
				_currentEvents = value;
			}
		}
	}

	public virtual string TargetUrl
	{
		get { return _currentTargetUrl; }

		set
		{
			if (_currentTargetUrl != value)
			{
				_currentTargetUrl = value;
			}
		}
	}

	public virtual string Type
	{
		get { return _currentType; }

		set
		{
			if (_currentType != value)
			{
				_currentType = value;
			}
		}
	}

	public virtual string ApplicationToken
	{
		get { return _currentApplicationToken; }

		set
		{
			if (_currentApplicationToken != value)
			{
				_currentApplicationToken = value;
			}
		}
	}

	public virtual string Headers
	{
		get { return _currentHeaders; }

		set
		{
			if (_currentHeaders != value)
			{
				_currentHeaders = value;
			}
		}
	}

	public virtual string Properties
	{
		get { return _currentProperties; }

		set
		{
			if (_currentProperties != value)
			{
				_currentProperties = value;
			}
		}
	}

	public virtual string Secret
	{
		get { return _currentSecret; }

		set
		{
			if (_currentSecret != value)
			{
				_currentSecret = value;
			}
		}
	}

	public virtual WebhookState State
	{
		get { return _currentState; }

		set
		{
			if (_currentState != value)
			{
				_currentState = value;
			}
		}
	}

	public virtual System.DateTime Registered
	{
		get { return _currentRegistered; }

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
		get { return _currentRegisteredAssociateId; }

		set
		{
			if (_currentRegisteredAssociateId != value)
			{
				_currentRegisteredAssociateId = value;
			}
		}
	}

	public virtual System.DateTime Updated
	{
		get { return _currentUpdated; }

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
		get { return _currentUpdatedAssociateId; }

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
		get { return _currentUpdatedCount; }

		set
		{
			if (_currentUpdatedCount != value)
			{
				_currentUpdatedCount = value;
			}
		}
	}

	public virtual string ErrorsEmail
	{
		get { return _currentErrorsEmail; }

		set
		{
			if (_currentErrorsEmail != value)
			{
				_currentErrorsEmail = value;
			}
		}
	}

	/// <summary>
	/// Discards all edits, including any key set by SetPrimaryKey, so IsDirty becomes false.
	/// </summary>
	protected override void Reset()
	{
		_currentWebhookId = _persistedWebhookId;
		_currentName = _persistedName;
		_currentEvents = _persistedEvents;
		_currentTargetUrl = _persistedTargetUrl;
		_currentType = _persistedType;
		_currentApplicationToken = _persistedApplicationToken;
		_currentHeaders = _persistedHeaders;
		_currentProperties = _persistedProperties;
		_currentSecret = _persistedSecret;
		_currentState = _persistedState;
		_currentRegistered = _persistedRegistered;
		_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
		_currentUpdated = _persistedUpdated;
		_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
		_currentUpdatedCount = _persistedUpdatedCount;
		_currentErrorsEmail = _persistedErrorsEmail;
	}

	/// <summary>
	/// Each column is cast directly, so a null or differently typed column value throws. State is
	/// read as a short and then converted to the enum. Reset runs last so the row starts clean.
	/// </summary>
	protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
	{
		_tableInfo = (WebhookTableInfo)tableInfo;
		_persistedWebhookId = (int)reader[_tableInfo.WebhookId];
		_persistedName = (string)reader[_tableInfo.Name];
		_persistedEvents = (string)reader[_tableInfo.Events];
		_persistedTargetUrl = (string)reader[_tableInfo.TargetUrl];
		_persistedType = (string)reader[_tableInfo.Type];
		_persistedApplicationToken = (string)reader[_tableInfo.ApplicationToken];
		_persistedHeaders = (string)reader[_tableInfo.Headers];
		_persistedProperties = (string)reader[_tableInfo.Properties];
		_persistedSecret = (string)reader[_tableInfo.Secret];
		_persistedState = (WebhookState)(short)reader[_tableInfo.State];
		_persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
		_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
		_persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
		_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
		_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
		_persistedErrorsEmail = (string)reader[_tableInfo.ErrorsEmail];
		Reset();
	}

	protected override void SetPrimaryKey(int primaryKey)
	{
		// Only the current key changes. It reaches the persisted key when OnSavedAsync sees a
		// successful insert or update.
		_currentWebhookId = primaryKey;
	}

	protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
	{
		await base.OnSaveAsync(batchSave);
	}

	protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
	{
		// The copy happens only on success and only for an insert or update. After a failure or
		// any other command, the persisted values stay as they were and the edits remain dirty.
		if (bSucceeded)
		{
			// The persisted values are updated before base.OnSavedAsync runs, so code reached from
			// the base sees the row as clean.
			if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
			{
				_persistedWebhookId = _currentWebhookId;
				_persistedName = _currentName;
				_persistedEvents = _currentEvents;
				_persistedTargetUrl = _currentTargetUrl;
				_persistedType = _currentType;
				_persistedApplicationToken = _currentApplicationToken;
				_persistedHeaders = _currentHeaders;
				_persistedProperties = _currentProperties;
				_persistedSecret = _currentSecret;
				_persistedState = _currentState;
				_persistedRegistered = _currentRegistered;
				_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
				_persistedUpdated = _currentUpdated;
				_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
				_persistedUpdatedCount = _currentUpdatedCount;
				_persistedErrorsEmail = _currentErrorsEmail;
			}
		}

		await base.OnSavedAsync(bSucceeded);
	}

	/// <summary>
	/// Passes each current field by reference, so the validator can replace a value in place before
	/// it is saved.
	/// </summary>
	public override void Validate(RowValidator rowValidator)
	{
		rowValidator.ValidateField(ref _currentWebhookId, _tableInfo.WebhookId);
		rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
		rowValidator.ValidateField(ref _currentEvents, _tableInfo.Events);
		rowValidator.ValidateField(ref _currentTargetUrl, _tableInfo.TargetUrl);
		rowValidator.ValidateField(ref _currentType, _tableInfo.Type);
		rowValidator.ValidateField(ref _currentApplicationToken, _tableInfo.ApplicationToken);
		rowValidator.ValidateField(ref _currentHeaders, _tableInfo.Headers);
		rowValidator.ValidateField(ref _currentProperties, _tableInfo.Properties);
		rowValidator.ValidateField(ref _currentSecret, _tableInfo.Secret);
		rowValidator.ValidateField(ref _currentState, _tableInfo.State);
		rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
		rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
		rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
		rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
		rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		rowValidator.ValidateField(ref _currentErrorsEmail, _tableInfo.ErrorsEmail);
	}
}
