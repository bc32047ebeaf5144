/*
 * Maps one EmailFlow table row to an object that keeps two copies of each column: the persisted
 * value last loaded or saved, and the current value being edited. OnLoad fills the persisted copy
 * and Reset mirrors it into the current copy. Setters change only the current copy. IsDirty and
 * InnerFieldValuePairs compare the two copies to decide what an insert or update sends, and
 * OnSavedAsync copies current to persisted after a successful save. Several properties check
 * per-field read and write rights in _sentries, and nested index classes describe a lookup and
 * create and load rows from it.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
  /// <summary>
  /// One row in the SQL table 'EmailFlow'.
  /// The row has methods and properties for all columns in the table.
  /// </summary>
  [ExcludeFromCodeCoverage]
	public partial class EmailFlowRow : TableRowBase
	{
		/// <summary>
		/// Column metadata used for every field lookup, rights check and parameter key in this
		/// class. It is set in the constructor, either from the index or from the shared table
		/// info, and OnLoad replaces it with whatever table info that load was given.
		/// </summary>
		EmailFlowTableInfo _tableInfo;
	
	#region load and save variables
	/// <summary>
	/// Persisted copy: the values as last read in OnLoad or as written by the last successful
	/// insert or update. IsNew depends only on _persistedEmailFlowId being 0, so a freshly created
	/// row counts as new because this field starts at 0.
	/// </summary>
	protected int _persistedEmailFlowId;
	protected int _persistedWorkflowId;
	protected int _persistedShipmentTypeId;
	protected short _persistedOverrideConsentSubscription;
	/// <summary>
	/// DateTime columns start at DateTime.MinValue in both copies. GetPersistedFieldValue returns
	/// this same value when reading is denied, and so do the Registered and Updated getters.
	/// </summary>
	protected DateTime _persistedRegistered = DateTime.MinValue;
	protected int _persistedRegisteredAssociateId;
	protected DateTime _persistedUpdated = DateTime.MinValue;
	protected int _persistedUpdatedAssociateId;
	protected short _persistedUpdatedCount;
	/// <summary>
	/// HierarchyId starts at -1 rather than 0, in both copies, so it does not make a new row dirty.
	/// GetPersistedFieldValue also falls back to -1 for this column when reading is denied.
	/// </summary>
	protected int _persistedHierarchyId = -1;
	/// <summary>
	/// String columns start empty in both copies. ToString skips any current string that still
	/// equals string.Empty.
	/// </summary>
	protected string _persistedFromName = string.Empty;
	protected string _persistedFromAddr = string.Empty;
	protected string _persistedReplyToAddr = string.Empty;
	protected string _persistedSmsSender = string.Empty;
	protected short _persistedUseTimeframe;
	/// <summary>
	/// SelectedDays, FromType and ReplyToType are enums in memory but travel to and from the
	/// database as short values; see OnLoad and InnerFieldValuePairs.
	/// </summary>
	protected Weekday _persistedSelectedDays;
	protected DateTime _persistedTimeframeStart = DateTime.MinValue;
	protected DateTime _persistedTimeframeEnd = DateTime.MinValue;
	protected short _persistedUseGoogleAnalytics;
	protected string _persistedGaSource = string.Empty;
	protected string _persistedGaCampaign = string.Empty;
	protected EmailFromType _persistedFromType;
	protected EmailReplyToType _persistedReplyToType;
	protected string _persistedReplyToName = string.Empty;
	protected int _persistedMainMessageId;
	#endregion
	#region current value variables

  	/// <summary>
  	/// Current copy: the values that property setters, the indexer, InternalSetValue,
  	/// SetPrimaryKey, SetRowAsNew and Validate change. Its defaults match the persisted ones field
  	/// for field, so a new row starts with IsDirty false.
  	/// </summary>
  	protected int _currentEmailFlowId;
	protected int _currentWorkflowId;
	protected int _currentShipmentTypeId;
	protected short _currentOverrideConsentSubscription;
	protected DateTime _currentRegistered = DateTime.MinValue;
	protected int _currentRegisteredAssociateId;
	protected DateTime _currentUpdated = DateTime.MinValue;
	protected int _currentUpdatedAssociateId;
	protected short _currentUpdatedCount;
	protected int _currentHierarchyId = -1;
	protected string _currentFromName = string.Empty;
	protected string _currentFromAddr = string.Empty;
	protected string _currentReplyToAddr = string.Empty;
	protected string _currentSmsSender = string.Empty;
	protected short _currentUseTimeframe;
	protected Weekday _currentSelectedDays;
	protected DateTime _currentTimeframeStart = DateTime.MinValue;
	protected DateTime _currentTimeframeEnd = DateTime.MinValue;
	protected short _currentUseGoogleAnalytics;
	protected string _currentGaSource = string.Empty;
	protected string _currentGaCampaign = string.Empty;
	protected EmailFromType _currentFromType;
	protected EmailReplyToType _currentReplyToType;
	protected string _currentReplyToName = string.Empty;
	protected int _currentMainMessageId;


	#endregion
    /// <summary>
    /// Takes the index object that is loading the row; the index classes below pass themselves as
    /// the single factory argument. With no index, the table info comes from TablesInfo, so
    /// _tableInfo is set before any property or rights check can run.
    /// </summary>
    protected internal EmailFlowRow(EmailFlowRowIdxBase idx) : base(idx)
		{
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetEmailFlowTableInfo();
		}
    /// <summary>
    /// Creates one new empty row based on EmailFlowRow class.
    /// </summary>
    public static EmailFlowRow CreateNew()
		{ 
			// Goes through ClassFactory instead of calling a constructor, so the factory decides
			// the concrete type. The cast accepts this class or a subclass and throws
			// InvalidCastException for anything else.
			return (EmailFlowRow)ClassFactory.Create(typeof(EmailFlowRow));
    }
    
    /// <summary>
    /// Builds a row from the reader's current record, using the given table info to look up
    /// columns. When the reader returns null for EmailFlowId, the row comes back unloaded, so it
    /// stays new with default values instead of throwing.
    /// </summary>
    public static EmailFlowRow GetFromReader(SoDataReader reader, EmailFlowTableInfo tableInfo)
      {
			EmailFlowRow row = CreateNew();
			if (reader[tableInfo.EmailFlowId] != null)
				row.Load(reader, tableInfo);
			return row;
    }

		/// <summary>
		/// The CreateSyncVersion attribute asks for a synchronous twin of this method; the same
		/// attribute appears on each async loader below.
		/// </summary>
		[ExcludeFromCodeCoverage]
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		/// <summary>
    /// Gets the first EmailFlowRow that matches the search criteria specified 
    /// in the parameter query.
    /// <br/>Null is returned if no match was found.
    /// <br/>The custom search is based on custom 'where conditions' and can 
    /// be used in addition to or as an alternative to writing manual SQL 
    /// statements. This class internally uses the SO Framework for online 
    /// querying and caching.
    /// </summary>
    /// <param name="query">The search criteria.
    /// </param>
    public static async System.Threading.Tasks.Task<EmailFlowRow?> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
    {
      // Delegates entirely to the search object, so the restriction and ordering already set on
      // query decide which row comes back.
      return await query.ToEmailFlowRowAsync(cancellationToken);
    }

		[ExcludeFromCodeCoverage]
		/// <summary>
		/// Gets the first EmailFlowRow that matches the search criteria specified
		/// in the parameter IdxEmailFlowId.
		/// <br/>Null is returned if no match was found.
		/// <br/>This class internally uses the SO Framework for online querying and
		/// caching.
		/// </summary>
		/// <param name="emailFlowId">Table column 'EmailFlowId'. This parameter
		/// is used in the search.</param>
		public static async System.Threading.Tasks.Task<EmailFlowRow?> GetFromIdxEmailFlowIdAsync(int emailFlowId, System.Threading.CancellationToken cancellationToken = default)
		{
			// Wraps the key in an IdxEmailFlowId, whose restriction is EmailFlowId equal to the
			// given value, and loads the row through that index.
			EmailFlowRow.IdxEmailFlowId search =
				new EmailFlowRow.IdxEmailFlowId(emailFlowId);

			return await search.ToEmailFlowRowAsync(cancellationToken);
		}

    /// <summary>
		/// TableInfo is the object model for the SQL table behind the row class.
		/// </summary>
    public override TableInfo TableInfo
      {
			// TableInfo and EmailFlowTableInfo both return the same _tableInfo object, so after
			// OnLoad both reflect the table info that load used.
			get {return _tableInfo;}
			}

    /// <summary>
		/// Use EmailFlowTableInfo to get access to the object model for the SQL 
		/// table behind the row class.
		/// </summary>
    public EmailFlowTableInfo EmailFlowTableInfo
			{
			get {return _tableInfo;}
			}
    #region default setting methods
    /// <summary> 
    /// Sets default values for this row.
    /// </summary>
    /// <param name="strategy">Use the default strategy for setting the values.</param>
	public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
		{
			// All default logic lives in RowDefaulter; this override only passes on the row, the
			// strategy and the token.
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}
    #endregion		
    /// <summary>
    /// Converts the row.
    /// </summary>
    /// <returns>Information about the row.</returns>
    public override string ToString()
    {
      // Builds a short description for debugging. Example: a row from CreateNew with FromName set
      // to "Sales" is new and dirty, so the result is "EmailFlow [New] [Dirty] (0) Sales, " with
      // the trailing comma and space kept. String fields are read directly rather than through
      // properties, and empty ones are skipped.
      string info = "EmailFlow ";
			if (IsNew)
				info += "[New] ";
			if (IsDirty)
				info += "[Dirty] ";
      // EmailFlowId is read through its property, which has no rights check. A new row shows 0,
      // and a row after SetRowAsNew shows -1.
      info += "(" + EmailFlowId.ToString() + ") ";
			if (_currentFromName != string.Empty)
				info += _currentFromName + ", ";
			if (_currentFromAddr != string.Empty)
				info += _currentFromAddr + ", ";
			if (_currentReplyToAddr != string.Empty)
				info += _currentReplyToAddr + ", ";
			if (_currentSmsSender != string.Empty)
				info += _currentSmsSender + ", ";
			if (_currentGaSource != string.Empty)
				info += _currentGaSource + ", ";
			if (_currentGaCampaign != string.Empty)
				info += _currentGaCampaign + ", ";
			if (_currentReplyToName != string.Empty)
				info += _currentReplyToName + ", ";
			
			return info;
    }

	 #region implementing abstract interface
    protected override Parameter InnerPrimaryKeyValue
    {
		// Wraps the current key as a parameter; Convert.ToInt32 on an int returns it unchanged.
		// Because it reads the current copy, a key set by SetPrimaryKey or by an index's UpdateRow
		// is the one used.
		get {return S.Parameter(Convert.ToInt32(_currentEmailFlowId));}
    }

    protected override FieldInfo InnerPrimaryKey
		{
			get {return _tableInfo.EmailFlowId;}
		}

		/// <summary>
		/// Returns true if the information in the row is newly created and haven't 
		/// been saved yet.
		/// </summary>
		public override Boolean IsNew
		{
			// A row loaded from a record whose EmailFlowId is 0 also counts as new.
			get { return (_persistedEmailFlowId == 0);}
		}
		
		/// <summary>
		/// Sets the row in the New state thus allowing it to be saved 
		/// as a new row.
		/// </summary>
		public override void SetRowAsNew()
		{
			// Puts the row back in the new state. Persisted id 0 makes IsNew true, and current id
			// -1 differs from it, so IsDirty is true too. The other persisted values are left
			// alone, and the insert branch of InnerFieldValuePairs sends every current value,
			// including the -1 id.
			_persistedEmailFlowId = 0;
			_currentEmailFlowId = -1;
		}

		public override Boolean IsDirty
		{
			get 
			{
				// True as soon as any column's current and persisted values differ. Strings
				// compare by content and enums by their underlying numbers. DateTime values
				// compare by ticks only, so two times that differ only in Kind count as equal.
				return _currentEmailFlowId != _persistedEmailFlowId ||
					_currentWorkflowId != _persistedWorkflowId ||
					_currentShipmentTypeId != _persistedShipmentTypeId ||
					_currentOverrideConsentSubscription != _persistedOverrideConsentSubscription ||
					_currentRegistered != _persistedRegistered ||
					_currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
					_currentUpdated != _persistedUpdated ||
					_currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
					_currentUpdatedCount != _persistedUpdatedCount ||
					_currentHierarchyId != _persistedHierarchyId ||
					_currentFromName != _persistedFromName ||
					_currentFromAddr != _persistedFromAddr ||
					_currentReplyToAddr != _persistedReplyToAddr ||
					_currentSmsSender != _persistedSmsSender ||
					_currentUseTimeframe != _persistedUseTimeframe ||
					_currentSelectedDays != _persistedSelectedDays ||
					_currentTimeframeStart != _persistedTimeframeStart ||
					_currentTimeframeEnd != _persistedTimeframeEnd ||
					_currentUseGoogleAnalytics != _persistedUseGoogleAnalytics ||
					_currentGaSource != _persistedGaSource ||
					_currentGaCampaign != _persistedGaCampaign ||
					_currentFromType != _persistedFromType ||
					_currentReplyToType != _persistedReplyToType ||
					_currentReplyToName != _persistedReplyToName ||
					_currentMainMessageId != _persistedMainMessageId;
			}
		}

		#region field values by name
		/// <summary>
		/// Gets and sets a column value by the name of the field.
		/// </summary>
		/// <param name="fieldName">Name of the field.</param>
		public override Object this[string fieldName]
		{
			get
			{
				// Names are matched after lowering with the invariant culture and removing
				// underscores, so "Email_Flow_Id", "EMAILFLOWID" and "emailFlowId" all reach the
				// same case. Names are not trimmed, and a null name throws before the switch.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					// Each case reads through the public property, so the read-right check and the
					// IsSaving bypass in those getters also apply here.
					case "emailflowid": //EmailFlowRow.EmailFlowId
						return EmailFlowId;
					case "workflowid": //EmailFlowRow.WorkflowId
						return WorkflowId;
					case "shipmenttypeid": //EmailFlowRow.ShipmentTypeId
						return ShipmentTypeId;
					case "overrideconsentsubscription": //EmailFlowRow.OverrideConsentSubscription
						return OverrideConsentSubscription;
					case "registered": //EmailFlowRow.Registered
						return Registered;
					case "registeredassociateid": //EmailFlowRow.RegisteredAssociateId
						return RegisteredAssociateId;
					case "updated": //EmailFlowRow.Updated
						return Updated;
					case "updatedassociateid": //EmailFlowRow.UpdatedAssociateId
						return UpdatedAssociateId;
					case "updatedcount": //EmailFlowRow.UpdatedCount
						return UpdatedCount;
					case "hierarchyid": //EmailFlowRow.HierarchyId
						return HierarchyId;
					case "fromname": //EmailFlowRow.FromName
						return FromName;
					case "fromaddr": //EmailFlowRow.FromAddr
						return FromAddr;
					case "replytoaddr": //EmailFlowRow.ReplyToAddr
						return ReplyToAddr;
					case "smssender": //EmailFlowRow.SmsSender
						return SmsSender;
					case "usetimeframe": //EmailFlowRow.UseTimeframe
						return UseTimeframe;
					case "selecteddays": //EmailFlowRow.SelectedDays
						return SelectedDays;
					case "timeframestart": //EmailFlowRow.TimeframeStart
						return TimeframeStart;
					case "timeframeend": //EmailFlowRow.TimeframeEnd
						return TimeframeEnd;
					case "usegoogleanalytics": //EmailFlowRow.UseGoogleAnalytics
						return UseGoogleAnalytics;
					case "gasource": //EmailFlowRow.GaSource
						return GaSource;
					case "gacampaign": //EmailFlowRow.GaCampaign
						return GaCampaign;
					case "fromtype": //EmailFlowRow.FromType
						return FromType;
					case "replytotype": //EmailFlowRow.ReplyToType
						return ReplyToType;
					case "replytoname": //EmailFlowRow.ReplyToName
						return ReplyToName;
					case "mainmessageid": //EmailFlowRow.MainMessageId
						return MainMessageId;
					default:
						// Unknown names throw ArgumentException carrying the name as given, not
						// the normalised form.
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				// Writes go through the public setters, so write rights are demanded only when the
				// value actually changes. The casts unbox exactly: a boxed long for an int column,
				// or null for any value-type column, throws instead of converting. Null is
				// accepted for string columns.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "emailflowid": //EmailFlowRow.EmailFlowId
						// The key cannot be set by name; it changes only through SetPrimaryKey,
						// SetRowAsNew or an index's UpdateRow.
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "workflowid": //EmailFlowRow.WorkflowId
						WorkflowId = (int)value;
						break;
					case "shipmenttypeid": //EmailFlowRow.ShipmentTypeId
						ShipmentTypeId = (int)value;
						break;
					case "overrideconsentsubscription": //EmailFlowRow.OverrideConsentSubscription
						OverrideConsentSubscription = (short)value;
						break;
					case "registered": //EmailFlowRow.Registered
						Registered = (DateTime)value;
						break;
					case "registeredassociateid": //EmailFlowRow.RegisteredAssociateId
						RegisteredAssociateId = (int)value;
						break;
					case "updated": //EmailFlowRow.Updated
						Updated = (DateTime)value;
						break;
					case "updatedassociateid": //EmailFlowRow.UpdatedAssociateId
						UpdatedAssociateId = (int)value;
						break;
					case "updatedcount": //EmailFlowRow.UpdatedCount
						UpdatedCount = (short)value;
						break;
					case "hierarchyid": //EmailFlowRow.HierarchyId
						HierarchyId = (int)value;
						break;
					case "fromname": //EmailFlowRow.FromName
						FromName = (string)value;
						break;
					case "fromaddr": //EmailFlowRow.FromAddr
						FromAddr = (string)value;
						break;
					case "replytoaddr": //EmailFlowRow.ReplyToAddr
						ReplyToAddr = (string)value;
						break;
					case "smssender": //EmailFlowRow.SmsSender
						SmsSender = (string)value;
						break;
					case "usetimeframe": //EmailFlowRow.UseTimeframe
						UseTimeframe = (short)value;
						break;
					case "selecteddays": //EmailFlowRow.SelectedDays
						SelectedDays = (Weekday)value;
						break;
					case "timeframestart": //EmailFlowRow.TimeframeStart
						TimeframeStart = (DateTime)value;
						break;
					case "timeframeend": //EmailFlowRow.TimeframeEnd
						TimeframeEnd = (DateTime)value;
						break;
					case "usegoogleanalytics": //EmailFlowRow.UseGoogleAnalytics
						UseGoogleAnalytics = (short)value;
						break;
					case "gasource": //EmailFlowRow.GaSource
						GaSource = (string)value;
						break;
					case "gacampaign": //EmailFlowRow.GaCampaign
						GaCampaign = (string)value;
						break;
					case "fromtype": //EmailFlowRow.FromType
						FromType = (EmailFromType)value;
						break;
					case "replytotype": //EmailFlowRow.ReplyToType
						ReplyToType = (EmailReplyToType)value;
						break;
					case "replytoname": //EmailFlowRow.ReplyToName
						ReplyToName = (string)value;
						break;
					case "mainmessageid": //EmailFlowRow.MainMessageId
						MainMessageId = (int)value;
						break;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Same by-name assignment as the indexer setter, with the same name normalisation, exact
		/// casts and refusal to set the primary key.
		/// </summary>
		protected override void InternalSetValue(string fieldName, Object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "emailflowid": //EmailFlowRow.EmailFlowId
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "workflowid": //EmailFlowRow.WorkflowId
					WorkflowId = (int)value;
					break;
				case "shipmenttypeid": //EmailFlowRow.ShipmentTypeId
					ShipmentTypeId = (int)value;
					break;
				case "overrideconsentsubscription": //EmailFlowRow.OverrideConsentSubscription
					OverrideConsentSubscription = (short)value;
					break;
				case "registered": //EmailFlowRow.Registered
					Registered = (DateTime)value;
					break;
				case "registeredassociateid": //EmailFlowRow.RegisteredAssociateId
					RegisteredAssociateId = (int)value;
					break;
				case "updated": //EmailFlowRow.Updated
					Updated = (DateTime)value;
					break;
				case "updatedassociateid": //EmailFlowRow.UpdatedAssociateId
					UpdatedAssociateId = (int)value;
					break;
				case "updatedcount": //EmailFlowRow.UpdatedCount
					UpdatedCount = (short)value;
					break;
				case "hierarchyid": //EmailFlowRow.HierarchyId
					HierarchyId = (int)value;
					break;
				case "fromname": //EmailFlowRow.FromName
					FromName = (string)value;
					break;
				case "fromaddr": //EmailFlowRow.FromAddr
					FromAddr = (string)value;
					break;
				case "replytoaddr": //EmailFlowRow.ReplyToAddr
					ReplyToAddr = (string)value;
					break;
				case "smssender": //EmailFlowRow.SmsSender
					SmsSender = (string)value;
					break;
				case "usetimeframe": //EmailFlowRow.UseTimeframe
					UseTimeframe = (short)value;
					break;
				case "selecteddays": //EmailFlowRow.SelectedDays
					SelectedDays = (Weekday)value;
					break;
				case "timeframestart": //EmailFlowRow.TimeframeStart
					TimeframeStart = (DateTime)value;
					break;
				case "timeframeend": //EmailFlowRow.TimeframeEnd
					TimeframeEnd = (DateTime)value;
					break;
				case "usegoogleanalytics": //EmailFlowRow.UseGoogleAnalytics
					UseGoogleAnalytics = (short)value;
					break;
				case "gasource": //EmailFlowRow.GaSource
					GaSource = (string)value;
					break;
				case "gacampaign": //EmailFlowRow.GaCampaign
					GaCampaign = (string)value;
					break;
				case "fromtype": //EmailFlowRow.FromType
					FromType = (EmailFromType)value;
					break;
				case "replytotype": //EmailFlowRow.ReplyToType
					ReplyToType = (EmailReplyToType)value;
					break;
				case "replytoname": //EmailFlowRow.ReplyToName
					ReplyToName = (string)value;
					break;
				case "mainmessageid": //EmailFlowRow.MainMessageId
					MainMessageId = (int)value;
					break;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}
		#endregion

		#region get current and persisted field values
        /// <summary>
        /// Returns the stored value of a column, or null when the field does not belong here. For a
        /// loaded row, the field's Parent must be this row's TableInfo; for a new row,
        /// Parent.IsSameTable(TableInfo) is enough. If the field has no read right, the column's
        /// fallback is returned instead: 0, -1 for HierarchyId, an empty string, DateTime.MinValue
        /// or enum 0. For a new row, the stored values are the defaults or whatever an earlier load
        /// left.
        /// </summary>
        public override Object GetPersistedFieldValue(FieldInfo field)
		{
			if (((field.Parent == TableInfo) && (!IsNew)) ||
				((field.Parent.IsSameTable(TableInfo)) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
			case "emailflowid": //EmailFlowRow.EmailFlowId
				// Unlike the property getters, these checks ignore IsSaving, and they cover every
				// column, including those whose properties have no rights check.
				return _sentries.FieldRight(_tableInfo.EmailFlowId).CanDo(EFieldRight.Read) ? _persistedEmailFlowId : 0;
			case "workflowid": //EmailFlowRow.WorkflowId
				return _sentries.FieldRight(_tableInfo.WorkflowId).CanDo(EFieldRight.Read) ? _persistedWorkflowId : 0;
			case "shipmenttypeid": //EmailFlowRow.ShipmentTypeId
				return _sentries.FieldRight(_tableInfo.ShipmentTypeId).CanDo(EFieldRight.Read) ? _persistedShipmentTypeId : 0;
			case "overrideconsentsubscription": //EmailFlowRow.OverrideConsentSubscription
				return _sentries.FieldRight(_tableInfo.OverrideConsentSubscription).CanDo(EFieldRight.Read) ? _persistedOverrideConsentSubscription : (short)0;
			case "registered": //EmailFlowRow.Registered
				return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
			case "registeredassociateid": //EmailFlowRow.RegisteredAssociateId
				return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
			case "updated": //EmailFlowRow.Updated
				return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
			case "updatedassociateid": //EmailFlowRow.UpdatedAssociateId
				return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
			case "updatedcount": //EmailFlowRow.UpdatedCount
				return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
			case "hierarchyid": //EmailFlowRow.HierarchyId
				return _sentries.FieldRight(_tableInfo.HierarchyId).CanDo(EFieldRight.Read) ? _persistedHierarchyId : -1;
			case "fromname": //EmailFlowRow.FromName
				return _sentries.FieldRight(_tableInfo.FromName).CanDo(EFieldRight.Read) ? _persistedFromName : string.Empty;
			case "fromaddr": //EmailFlowRow.FromAddr
				return _sentries.FieldRight(_tableInfo.FromAddr).CanDo(EFieldRight.Read) ? _persistedFromAddr : string.Empty;
			case "replytoaddr": //EmailFlowRow.ReplyToAddr
				return _sentries.FieldRight(_tableInfo.ReplyToAddr).CanDo(EFieldRight.Read) ? _persistedReplyToAddr : string.Empty;
			case "smssender": //EmailFlowRow.SmsSender
				return _sentries.FieldRight(_tableInfo.SmsSender).CanDo(EFieldRight.Read) ? _persistedSmsSender : string.Empty;
			case "usetimeframe": //EmailFlowRow.UseTimeframe
				return _sentries.FieldRight(_tableInfo.UseTimeframe).CanDo(EFieldRight.Read) ? _persistedUseTimeframe : (short)0;
			case "selecteddays": //EmailFlowRow.SelectedDays
				return _sentries.FieldRight(_tableInfo.SelectedDays).CanDo(EFieldRight.Read) ? _persistedSelectedDays : (Weekday)0;
			case "timeframestart": //EmailFlowRow.TimeframeStart
				return _sentries.FieldRight(_tableInfo.TimeframeStart).CanDo(EFieldRight.Read) ? _persistedTimeframeStart : DateTime.MinValue;
			case "timeframeend": //EmailFlowRow.TimeframeEnd
				return _sentries.FieldRight(_tableInfo.TimeframeEnd).CanDo(EFieldRight.Read) ? _persistedTimeframeEnd : DateTime.MinValue;
			case "usegoogleanalytics": //EmailFlowRow.UseGoogleAnalytics
				return _sentries.FieldRight(_tableInfo.UseGoogleAnalytics).CanDo(EFieldRight.Read) ? _persistedUseGoogleAnalytics : (short)0;
			case "gasource": //EmailFlowRow.GaSource
				return _sentries.FieldRight(_tableInfo.GaSource).CanDo(EFieldRight.Read) ? _persistedGaSource : string.Empty;
			case "gacampaign": //EmailFlowRow.GaCampaign
				return _sentries.FieldRight(_tableInfo.GaCampaign).CanDo(EFieldRight.Read) ? _persistedGaCampaign : string.Empty;
			case "fromtype": //EmailFlowRow.FromType
				return _sentries.FieldRight(_tableInfo.FromType).CanDo(EFieldRight.Read) ? _persistedFromType : (EmailFromType)0;
			case "replytotype": //EmailFlowRow.ReplyToType
				return _sentries.FieldRight(_tableInfo.ReplyToType).CanDo(EFieldRight.Read) ? _persistedReplyToType : (EmailReplyToType)0;
			case "replytoname": //EmailFlowRow.ReplyToName
				return _sentries.FieldRight(_tableInfo.ReplyToName).CanDo(EFieldRight.Read) ? _persistedReplyToName : string.Empty;
			case "mainmessageid": //EmailFlowRow.MainMessageId
				return _sentries.FieldRight(_tableInfo.MainMessageId).CanDo(EFieldRight.Read) ? _persistedMainMessageId : 0;
					default:
						// Matching uses field.Name after the same lowering and underscore removal
						// as the indexer.
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			else
				return null;
		}

		/// <summary>
		/// Uses the same table test and read-right checks as GetPersistedFieldValue but answers
		/// with a bool. It is true only when that method would return the stored value. An unknown
		/// field name gives false here, while GetPersistedFieldValue throws for it.
		/// </summary>
		public override Boolean IsPersistedFieldValueKnown(FieldInfo field)
		{
			if (((field.Parent == TableInfo) && (!IsNew)) ||
				((field.Parent.IsSameTable(TableInfo) && IsNew)))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
			case "emailflowid": //EmailFlowRow.EmailFlowId
				return _sentries.FieldRight(_tableInfo.EmailFlowId).CanDo(EFieldRight.Read);
			case "workflowid": //EmailFlowRow.WorkflowId
				return _sentries.FieldRight(_tableInfo.WorkflowId).CanDo(EFieldRight.Read);
			case "shipmenttypeid": //EmailFlowRow.ShipmentTypeId
				return _sentries.FieldRight(_tableInfo.ShipmentTypeId).CanDo(EFieldRight.Read);
			case "overrideconsentsubscription": //EmailFlowRow.OverrideConsentSubscription
				return _sentries.FieldRight(_tableInfo.OverrideConsentSubscription).CanDo(EFieldRight.Read);
			case "registered": //EmailFlowRow.Registered
				return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
			case "registeredassociateid": //EmailFlowRow.RegisteredAssociateId
				return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
			case "updated": //EmailFlowRow.Updated
				return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
			case "updatedassociateid": //EmailFlowRow.UpdatedAssociateId
				return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
			case "updatedcount": //EmailFlowRow.UpdatedCount
				return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
			case "hierarchyid": //EmailFlowRow.HierarchyId
				return _sentries.FieldRight(_tableInfo.HierarchyId).CanDo(EFieldRight.Read);
			case "fromname": //EmailFlowRow.FromName
				return _sentries.FieldRight(_tableInfo.FromName).CanDo(EFieldRight.Read);
			case "fromaddr": //EmailFlowRow.FromAddr
				return _sentries.FieldRight(_tableInfo.FromAddr).CanDo(EFieldRight.Read);
			case "replytoaddr": //EmailFlowRow.ReplyToAddr
				return _sentries.FieldRight(_tableInfo.ReplyToAddr).CanDo(EFieldRight.Read);
			case "smssender": //EmailFlowRow.SmsSender
				return _sentries.FieldRight(_tableInfo.SmsSender).CanDo(EFieldRight.Read);
			case "usetimeframe": //EmailFlowRow.UseTimeframe
				return _sentries.FieldRight(_tableInfo.UseTimeframe).CanDo(EFieldRight.Read);
			case "selecteddays": //EmailFlowRow.SelectedDays
				return _sentries.FieldRight(_tableInfo.SelectedDays).CanDo(EFieldRight.Read);
			case "timeframestart": //EmailFlowRow.TimeframeStart
				return _sentries.FieldRight(_tableInfo.TimeframeStart).CanDo(EFieldRight.Read);
			case "timeframeend": //EmailFlowRow.TimeframeEnd
				return _sentries.FieldRight(_tableInfo.TimeframeEnd).CanDo(EFieldRight.Read);
			case "usegoogleanalytics": //EmailFlowRow.UseGoogleAnalytics
				return _sentries.FieldRight(_tableInfo.UseGoogleAnalytics).CanDo(EFieldRight.Read);
			case "gasource": //EmailFlowRow.GaSource
				return _sentries.FieldRight(_tableInfo.GaSource).CanDo(EFieldRight.Read);
			case "gacampaign": //EmailFlowRow.GaCampaign
				return _sentries.FieldRight(_tableInfo.GaCampaign).CanDo(EFieldRight.Read);
			case "fromtype": //EmailFlowRow.FromType
				return _sentries.FieldRight(_tableInfo.FromType).CanDo(EFieldRight.Read);
			case "replytotype": //EmailFlowRow.ReplyToType
				return _sentries.FieldRight(_tableInfo.ReplyToType).CanDo(EFieldRight.Read);
			case "replytoname": //EmailFlowRow.ReplyToName
				return _sentries.FieldRight(_tableInfo.ReplyToName).CanDo(EFieldRight.Read);
			case "mainmessageid": //EmailFlowRow.MainMessageId
				return _sentries.FieldRight(_tableInfo.MainMessageId).CanDo(EFieldRight.Read);
					default:
						return false;
				}
			}
			else
				return false;
		}

		/// <summary>
		/// Builds the column-to-parameter map for the save. A new row gets every column, as an
		/// insert. A loaded row gets only the columns whose current value differs from the
		/// persisted one, as an update, so an unchanged row yields an empty collection. Example: a
		/// loaded row where only FromName changed from "A" to "B" produces one entry, FromName =
		/// "B".
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();

				if (IsNew)
				{
					fieldValuePairs[_tableInfo.EmailFlowId] = S.Parameter(_currentEmailFlowId);
					fieldValuePairs[_tableInfo.WorkflowId] = S.Parameter(_currentWorkflowId);
					fieldValuePairs[_tableInfo.ShipmentTypeId] = S.Parameter(_currentShipmentTypeId);
					fieldValuePairs[_tableInfo.OverrideConsentSubscription] = S.Parameter(_currentOverrideConsentSubscription);
					fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
					fieldValuePairs[_tableInfo.HierarchyId] = S.Parameter(_currentHierarchyId);
					fieldValuePairs[_tableInfo.FromName] = S.Parameter(_currentFromName);
					fieldValuePairs[_tableInfo.FromAddr] = S.Parameter(_currentFromAddr);
					fieldValuePairs[_tableInfo.ReplyToAddr] = S.Parameter(_currentReplyToAddr);
					fieldValuePairs[_tableInfo.SmsSender] = S.Parameter(_currentSmsSender);
					fieldValuePairs[_tableInfo.UseTimeframe] = S.Parameter(_currentUseTimeframe);
					// SelectedDays, FromType and ReplyToType go out as their short values,
					// matching the short unboxing in OnLoad.
					fieldValuePairs[_tableInfo.SelectedDays] = S.Parameter((short)_currentSelectedDays, true);
					fieldValuePairs[_tableInfo.TimeframeStart] = S.Parameter(_currentTimeframeStart);
					fieldValuePairs[_tableInfo.TimeframeEnd] = S.Parameter(_currentTimeframeEnd);
					fieldValuePairs[_tableInfo.UseGoogleAnalytics] = S.Parameter(_currentUseGoogleAnalytics);
					fieldValuePairs[_tableInfo.GaSource] = S.Parameter(_currentGaSource);
					fieldValuePairs[_tableInfo.GaCampaign] = S.Parameter(_currentGaCampaign);
					fieldValuePairs[_tableInfo.FromType] = S.Parameter((short)_currentFromType, true);
					fieldValuePairs[_tableInfo.ReplyToType] = S.Parameter((short)_currentReplyToType, true);
					fieldValuePairs[_tableInfo.ReplyToName] = S.Parameter(_currentReplyToName);
					fieldValuePairs[_tableInfo.MainMessageId] = S.Parameter(_currentMainMessageId);
				}
				else
				{
					// If the current id of a loaded row has changed, for example after
					// SetPrimaryKey or IdxEmailFlowId.UpdateRow, the save stops here with
					// SoIllegalOperationException before any column is added.
					if (_currentEmailFlowId != _persistedEmailFlowId)
						throw new SoIllegalOperationException("The persisted and current " + 
							"primary key (e.g. EmailFlow.EmailFlowId) should be the same " + 
							"for an SQL UPDATE command!");
					// The key is never part of an update. From here on, each column is added only
					// when its two copies differ.
					if (_currentWorkflowId != _persistedWorkflowId)
						fieldValuePairs[_tableInfo.WorkflowId] = S.Parameter(_currentWorkflowId);
					if (_currentShipmentTypeId != _persistedShipmentTypeId)
						fieldValuePairs[_tableInfo.ShipmentTypeId] = S.Parameter(_currentShipmentTypeId);
					if (_currentOverrideConsentSubscription != _persistedOverrideConsentSubscription)
						fieldValuePairs[_tableInfo.OverrideConsentSubscription] = S.Parameter(_currentOverrideConsentSubscription);
					if (_currentRegistered != _persistedRegistered)
						fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
						fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					if (_currentUpdated != _persistedUpdated)
						fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
						fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					if (_currentUpdatedCount != _persistedUpdatedCount)
						fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
					if (_currentHierarchyId != _persistedHierarchyId)
						fieldValuePairs[_tableInfo.HierarchyId] = S.Parameter(_currentHierarchyId);
					if (_currentFromName != _persistedFromName)
						fieldValuePairs[_tableInfo.FromName] = S.Parameter(_currentFromName);
					if (_currentFromAddr != _persistedFromAddr)
						fieldValuePairs[_tableInfo.FromAddr] = S.Parameter(_currentFromAddr);
					if (_currentReplyToAddr != _persistedReplyToAddr)
						fieldValuePairs[_tableInfo.ReplyToAddr] = S.Parameter(_currentReplyToAddr);
					if (_currentSmsSender != _persistedSmsSender)
						fieldValuePairs[_tableInfo.SmsSender] = S.Parameter(_currentSmsSender);
					if (_currentUseTimeframe != _persistedUseTimeframe)
						fieldValuePairs[_tableInfo.UseTimeframe] = S.Parameter(_currentUseTimeframe);
					if (_currentSelectedDays != _persistedSelectedDays)
						fieldValuePairs[_tableInfo.SelectedDays] = S.Parameter((short)_currentSelectedDays, true);
					if (_currentTimeframeStart != _persistedTimeframeStart)
						fieldValuePairs[_tableInfo.TimeframeStart] = S.Parameter(_currentTimeframeStart);
					if (_currentTimeframeEnd != _persistedTimeframeEnd)
						fieldValuePairs[_tableInfo.TimeframeEnd] = S.Parameter(_currentTimeframeEnd);
					if (_currentUseGoogleAnalytics != _persistedUseGoogleAnalytics)
						fieldValuePairs[_tableInfo.UseGoogleAnalytics] = S.Parameter(_currentUseGoogleAnalytics);
					if (_currentGaSource != _persistedGaSource)
						fieldValuePairs[_tableInfo.GaSource] = S.Parameter(_currentGaSource);
					if (_currentGaCampaign != _persistedGaCampaign)
						fieldValuePairs[_tableInfo.GaCampaign] = S.Parameter(_currentGaCampaign);
					if (_currentFromType != _persistedFromType)
						fieldValuePairs[_tableInfo.FromType] = S.Parameter((short)_currentFromType, true);
					if (_currentReplyToType != _persistedReplyToType)
						fieldValuePairs[_tableInfo.ReplyToType] = S.Parameter((short)_currentReplyToType, true);
					if (_currentReplyToName != _persistedReplyToName)
						fieldValuePairs[_tableInfo.ReplyToName] = S.Parameter(_currentReplyToName);
					if (_currentMainMessageId != _persistedMainMessageId)
						fieldValuePairs[_tableInfo.MainMessageId] = S.Parameter(_currentMainMessageId);
				}
				return fieldValuePairs;
			}
		}
		#endregion

  #endregion

	#region public properties for column values

  		#region EmailFlowId
		/// <summary>
		/// Return the value of _currentEmailFlowId
		/// </summary>
		public virtual int EmailFlowId
		{
			get
			{
				// The key has no rights check and no setter. It changes only through
				// SetPrimaryKey, SetRowAsNew, OnLoad, Reset, Validate or IdxEmailFlowId.UpdateRow.
				return _currentEmailFlowId; 
			}
		}

    		#endregion
		#region WorkflowId
		/// <summary>
		/// Gets and sets the value of _currentWorkflowId
		/// </summary>
		public virtual int WorkflowId
		{
			get
			{
				// Without read right, the getter returns 0 instead of throwing, unless IsSaving is
				// true, in which case the real value is returned. The same pattern guards each
				// property from here through UpdatedCount.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.WorkflowId).CanDo(EFieldRight.Read)) 
					return 0;
				return _currentWorkflowId;
			}
			set
			{
				// Write right is demanded only when the value changes, and before the store.
				// Assigning the same value therefore needs no right, and if the demand throws, the
				// field keeps its old value.
				if (_currentWorkflowId != value)
				{
					_sentries.FieldRight(_tableInfo.WorkflowId).DemandRight(EFieldRight.Write);
					_currentWorkflowId = value;
				}
			}
		}

    		#endregion
		#region ShipmentTypeId
		/// <summary>
		/// Gets and sets the value of _currentShipmentTypeId
		/// </summary>
		public virtual int ShipmentTypeId
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.ShipmentTypeId).CanDo(EFieldRight.Read)) 
					return 0;
				return _currentShipmentTypeId;
			}
			set
			{
				if (_currentShipmentTypeId != value)
				{
					_sentries.FieldRight(_tableInfo.ShipmentTypeId).DemandRight(EFieldRight.Write);
					_currentShipmentTypeId = value;
				}
			}
		}

    		#endregion
		#region OverrideConsentSubscription
		/// <summary>
		/// Gets and sets the value of _currentOverrideConsentSubscription
		/// </summary>
		public virtual short OverrideConsentSubscription
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.OverrideConsentSubscription).CanDo(EFieldRight.Read)) 
					return 0;
				return _currentOverrideConsentSubscription;
			}
			set
			{
				if (_currentOverrideConsentSubscription != value)
				{
					_sentries.FieldRight(_tableInfo.OverrideConsentSubscription).DemandRight(EFieldRight.Write);
					_currentOverrideConsentSubscription = value;
				}
			}
		}

    		#endregion
		#region Registered
		/// <summary>
		/// Gets and sets the value of _currentRegistered
		/// </summary>
		public virtual DateTime Registered
		{
			get
			{
				// A denied read of Registered returns DateTime.MinValue, the same value an unset
				// date holds.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read))
					return DateTime.MinValue;
				return _currentRegistered;
			}
			set
			{
				if (_currentRegistered != value)
				{
					_sentries.FieldRight(_tableInfo.Registered).DemandRight(EFieldRight.Write);
					_currentRegistered = value;
				}
			}
        }

        #endregion
        #region RegisteredAssociateId
        /// <summary>
        /// Gets and sets the value of _currentRegisteredAssociateId
        /// </summary>
        public virtual int RegisteredAssociateId
        {
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read)) 
					return 0;
				return _currentRegisteredAssociateId;
			}
			set
			{
				if (_currentRegisteredAssociateId != value)
				{
					_sentries.FieldRight(_tableInfo.RegisteredAssociateId).DemandRight(EFieldRight.Write);
					_currentRegisteredAssociateId = value;
				}
			}
		}

    		#endregion
		#region Updated
		/// <summary>
		/// Gets and sets the value of _currentUpdated
		/// </summary>
		public virtual DateTime Updated
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read))
					return DateTime.MinValue;
				return _currentUpdated;
			}
			set
			{
				if (_currentUpdated != value)
				{
					_sentries.FieldRight(_tableInfo.Updated).DemandRight(EFieldRight.Write);
					_currentUpdated = value;
				}
			}
        }

        #endregion
        #region UpdatedAssociateId
        /// <summary>
        /// Gets and sets the value of _currentUpdatedAssociateId
        /// </summary>
        public virtual int UpdatedAssociateId
        {
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read)) 
					return 0;
				return _currentUpdatedAssociateId;
			}
			set
			{
				if (_currentUpdatedAssociateId != value)
				{
					_sentries.FieldRight(_tableInfo.UpdatedAssociateId).DemandRight(EFieldRight.Write);
					_currentUpdatedAssociateId = value;
				}
			}
		}

    		#endregion
		#region UpdatedCount
		/// <summary>
		/// Gets and sets the value of _currentUpdatedCount
		/// </summary>
		public virtual short UpdatedCount
		{
			get
			{
				// UpdatedCount is a short, so it holds at most 32767; no code in this class
				// increments it.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read)) 
					return 0;
				return _currentUpdatedCount;
			}
			set
			{
				if (_currentUpdatedCount != value)
				{
					_sentries.FieldRight(_tableInfo.UpdatedCount).DemandRight(EFieldRight.Write);
					_currentUpdatedCount = value;
				}
			}
		}

    		#endregion
		#region HierarchyId
		/// <summary>
		/// Gets and sets the value of _currentHierarchyId
		/// </summary>
		public virtual int HierarchyId
		{
			get
			{
				// From HierarchyId onward, the properties read and write the current field
				// directly, with no field-right checks and no IsSaving test. The equality check in
				// each setter only skips a redundant store.
				return _currentHierarchyId;
			}
			set
			{
				if (_currentHierarchyId != value)
				{
					_currentHierarchyId = value;
				}
			}
		}

    		#endregion
		#region FromName
		/// <summary>
		/// Gets and sets the value of _currentFromName
		/// </summary>
		public virtual string FromName
		{
			get
			{
				return _currentFromName;
			}
			set
			{
				// Null is accepted here. ToString then treats it as non-empty, and IsDirty
				// compares it against the persisted string.
				if (_currentFromName != value)
				{
					_currentFromName = value;
				}
			}
		}

    		#endregion
		#region FromAddr
		/// <summary>
		/// Gets and sets the value of _currentFromAddr
		/// </summary>
		public virtual string FromAddr
		{
			get
			{
				return _currentFromAddr;
			}
			set
			{
				if (_currentFromAddr != value)
				{
					_currentFromAddr = value;
				}
			}
		}

    		#endregion
		#region ReplyToAddr
		/// <summary>
		/// Gets and sets the value of _currentReplyToAddr
		/// </summary>
		public virtual string ReplyToAddr
		{
			get
			{
				return _currentReplyToAddr;
			}
			set
			{
				if (_currentReplyToAddr != value)
				{
					_currentReplyToAddr = value;
				}
			}
		}

    		#endregion
		#region SmsSender
		/// <summary>
		/// Gets and sets the value of _currentSmsSender
		/// </summary>
		public virtual string SmsSender
		{
			get
			{
				return _currentSmsSender;
			}
			set
			{
				if (_currentSmsSender != value)
				{
					_currentSmsSender = value;
				}
			}
		}

    		#endregion
		#region UseTimeframe
		/// <summary>
		/// Gets and sets the value of _currentUseTimeframe
		/// </summary>
		public virtual short UseTimeframe
		{
			get
			{
				return _currentUseTimeframe;
			}
			set
			{
				if (_currentUseTimeframe != value)
				{
					_currentUseTimeframe = value;
				}
			}
		}

    		#endregion
		#region SelectedDays
		/// <summary>
		/// Gets and sets the value of _currentSelectedDays
		/// </summary>
		public virtual Weekday SelectedDays
		{
			get
			{
				// Stored as the Weekday enum with no range check, so any number cast to Weekday is
				// kept and saved as its short value.
				return _currentSelectedDays;
			}
			set
			{
				if (_currentSelectedDays != value)
				{
					_currentSelectedDays = value;
				}
			}
		}

    		#endregion
		#region TimeframeStart
		/// <summary>
		/// Gets and sets the value of _currentTimeframeStart
		/// </summary>
		public virtual DateTime TimeframeStart
		{
			get
			{
				// Start and end are set independently; nothing in these properties checks that
				// start comes before end.
				return _currentTimeframeStart;
			}
			set
			{
				if (_currentTimeframeStart != value)
				{
					_currentTimeframeStart = value;
				}
			}
		}

    		#endregion
		#region TimeframeEnd
		/// <summary>
		/// Gets and sets the value of _currentTimeframeEnd
		/// </summary>
		public virtual DateTime TimeframeEnd
		{
			get
			{
				return _currentTimeframeEnd;
			}
			set
			{
				if (_currentTimeframeEnd != value)
				{
					_currentTimeframeEnd = value;
				}
			}
		}

    		#endregion
		#region UseGoogleAnalytics
		/// <summary>
		/// Gets and sets the value of _currentUseGoogleAnalytics
		/// </summary>
		public virtual short UseGoogleAnalytics
		{
			get
			{
				return _currentUseGoogleAnalytics;
			}
			set
			{
				if (_currentUseGoogleAnalytics != value)
				{
					_currentUseGoogleAnalytics = value;
				}
			}
		}

    		#endregion
		#region GaSource
		/// <summary>
		/// Gets and sets the value of _currentGaSource
		/// </summary>
		public virtual string GaSource
		{
			get
			{
				return _currentGaSource;
			}
			set
			{
				if (_currentGaSource != value)
				{
					_currentGaSource = value;
				}
			}
		}

    		#endregion
		#region GaCampaign
		/// <summary>
		/// Gets and sets the value of _currentGaCampaign
		/// </summary>
		public virtual string GaCampaign
		{
			get
			{
				return _currentGaCampaign;
			}
			set
			{
				if (_currentGaCampaign != value)
				{
					_currentGaCampaign = value;
				}
			}
		}

    		#endregion
		#region FromType
		/// <summary>
		/// Gets and sets the value of _currentFromType
		/// </summary>
		public virtual EmailFromType FromType
		{
			get
			{
				return _currentFromType;
			}
			set
			{
				if (_currentFromType != value)
				{
					_currentFromType = value;
				}
			}
		}

    		#endregion
		#region ReplyToType
		/// <summary>
		/// Gets and sets the value of _currentReplyToType
		/// </summary>
		public virtual EmailReplyToType ReplyToType
		{
			get
			{
				return _currentReplyToType;
			}
			set
			{
				if (_currentReplyToType != value)
				{
					_currentReplyToType = value;
				}
			}
		}

    		#endregion
		#region ReplyToName
		/// <summary>
		/// Gets and sets the value of _currentReplyToName
		/// </summary>
		public virtual string ReplyToName
		{
			get
			{
				return _currentReplyToName;
			}
			set
			{
				if (_currentReplyToName != value)
				{
					_currentReplyToName = value;
				}
			}
		}

    		#endregion
		#region MainMessageId
		/// <summary>
		/// Gets and sets the value of _currentMainMessageId
		/// </summary>
		public virtual int MainMessageId
		{
			get
			{
				return _currentMainMessageId;
			}
			set
			{
				if (_currentMainMessageId != value)
				{
					_currentMainMessageId = value;
				}
			}
		}

    		#endregion
		#endregion
 
		#region private helper methods

		#region OnResetRow
		/// <summary>
		/// Discards edits by copying every persisted value into the current copy, after which
		/// IsDirty is false. OnLoad calls it last so a loaded row starts clean. It also undoes the
		/// -1 id from SetRowAsNew, setting the current id back to 0.
		/// </summary>
		protected override void Reset()
		{
				
			_currentEmailFlowId = _persistedEmailFlowId;
			_currentWorkflowId = _persistedWorkflowId;
			_currentShipmentTypeId = _persistedShipmentTypeId;
			_currentOverrideConsentSubscription = _persistedOverrideConsentSubscription;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
			_currentHierarchyId = _persistedHierarchyId;
			_currentFromName = _persistedFromName;
			_currentFromAddr = _persistedFromAddr;
			_currentReplyToAddr = _persistedReplyToAddr;
			_currentSmsSender = _persistedSmsSender;
			_currentUseTimeframe = _persistedUseTimeframe;
			_currentSelectedDays = _persistedSelectedDays;
			_currentTimeframeStart = _persistedTimeframeStart;
			_currentTimeframeEnd = _persistedTimeframeEnd;
			_currentUseGoogleAnalytics = _persistedUseGoogleAnalytics;
			_currentGaSource = _persistedGaSource;
			_currentGaCampaign = _persistedGaCampaign;
			_currentFromType = _persistedFromType;
			_currentReplyToType = _persistedReplyToType;
			_currentReplyToName = _persistedReplyToName;
			_currentMainMessageId = _persistedMainMessageId;
		}
        #endregion

        #region OnLoad method
		/// <summary>
		/// Reads one record into the persisted copy. The passed table info replaces _tableInfo
		/// first, because every column lookup below goes through it; the cast throws
		/// InvalidCastException if it is not an EmailFlowTableInfo. Each value is unboxed to its
		/// exact type, so a column that comes back as another type, or as null for a value-type
		/// column, throws.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			_tableInfo = (EmailFlowTableInfo)tableInfo;
				
			_persistedEmailFlowId = (int)reader[_tableInfo.EmailFlowId];
			_persistedWorkflowId = (int)reader[_tableInfo.WorkflowId];
			_persistedShipmentTypeId = (int)reader[_tableInfo.ShipmentTypeId];
			_persistedOverrideConsentSubscription = (short)reader[_tableInfo.OverrideConsentSubscription];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			_persistedHierarchyId = (int)reader[_tableInfo.HierarchyId];
			_persistedFromName = (string)reader[_tableInfo.FromName];
			_persistedFromAddr = (string)reader[_tableInfo.FromAddr];
			_persistedReplyToAddr = (string)reader[_tableInfo.ReplyToAddr];
			_persistedSmsSender = (string)reader[_tableInfo.SmsSender];
			_persistedUseTimeframe = (short)reader[_tableInfo.UseTimeframe];
			// Enum columns are unboxed as short first and then converted, so the reader must
			// return them as boxed shorts.
			_persistedSelectedDays = (Weekday)(short)reader[_tableInfo.SelectedDays];
			_persistedTimeframeStart = (DateTime)reader[_tableInfo.TimeframeStart];
			_persistedTimeframeEnd = (DateTime)reader[_tableInfo.TimeframeEnd];
			_persistedUseGoogleAnalytics = (short)reader[_tableInfo.UseGoogleAnalytics];
			_persistedGaSource = (string)reader[_tableInfo.GaSource];
			_persistedGaCampaign = (string)reader[_tableInfo.GaCampaign];
			_persistedFromType = (EmailFromType)(short)reader[_tableInfo.FromType];
			_persistedReplyToType = (EmailReplyToType)(short)reader[_tableInfo.ReplyToType];
			_persistedReplyToName = (string)reader[_tableInfo.ReplyToName];
			_persistedMainMessageId = (int)reader[_tableInfo.MainMessageId];

			// Without this step, the current copy would keep its old values and the row would look
			// dirty right after loading.
			Reset();
		}
		#endregion 

		#region Code related to Save and Delete

		/// <summary>
		/// Only the current id changes. The persisted id of a new row stays 0 until OnSavedAsync
		/// copies it over, so IsNew remains true until then.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentEmailFlowId = primaryKey;
		}

	    protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

        protected override async System.Threading.Tasks.Task OnSavedAsync(Boolean bSucceeded)
        {
            // Only a successful insert or update makes the current values the new persisted state.
            // After a failure, or for any other SqlType, the persisted copy is left unchanged, so
            // IsDirty and IsNew keep their pre-save values.
            if (bSucceeded)
            {
                if ((SqlType == SqlType.IsInsert) || (SqlType == SqlType.IsUpdate))
                {
					// Once the saved key is copied, IsNew becomes false if that key is non-zero.
					// All copies finish before base.OnSavedAsync runs, so IsDirty is already false
					// by then.
					_persistedEmailFlowId = _currentEmailFlowId;
					_persistedWorkflowId = _currentWorkflowId;
					_persistedShipmentTypeId = _currentShipmentTypeId;
					_persistedOverrideConsentSubscription = _currentOverrideConsentSubscription;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
					_persistedHierarchyId = _currentHierarchyId;
					_persistedFromName = _currentFromName;
					_persistedFromAddr = _currentFromAddr;
					_persistedReplyToAddr = _currentReplyToAddr;
					_persistedSmsSender = _currentSmsSender;
					_persistedUseTimeframe = _currentUseTimeframe;
					_persistedSelectedDays = _currentSelectedDays;
					_persistedTimeframeStart = _currentTimeframeStart;
					_persistedTimeframeEnd = _currentTimeframeEnd;
					_persistedUseGoogleAnalytics = _currentUseGoogleAnalytics;
					_persistedGaSource = _currentGaSource;
					_persistedGaCampaign = _currentGaCampaign;
					_persistedFromType = _currentFromType;
					_persistedReplyToType = _currentReplyToType;
					_persistedReplyToName = _currentReplyToName;
					_persistedMainMessageId = _currentMainMessageId;
                }
            }

            // The base is awaited whether or not the save succeeded, after any state update above.
            await base.OnSavedAsync(bSucceeded);
        }


#endregion

#region IValidatableRow Members

		/// <summary>
		/// Validates all fields in the row.
		/// </summary>
		/// <param name="rowValidator">Contains information of if the fields are valid.</param>
		public override void Validate(RowValidator	rowValidator)
		{
			// Each current field goes in by ref, so the validator can change it in place. This
			// bypasses the property setters and their rights checks, and it includes the primary
			// key.
			rowValidator.ValidateField(ref _currentEmailFlowId, _tableInfo.EmailFlowId);
			rowValidator.ValidateField(ref _currentWorkflowId, _tableInfo.WorkflowId);
			rowValidator.ValidateField(ref _currentShipmentTypeId, _tableInfo.ShipmentTypeId);
			rowValidator.ValidateField(ref _currentOverrideConsentSubscription, _tableInfo.OverrideConsentSubscription);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
			rowValidator.ValidateField(ref _currentHierarchyId, _tableInfo.HierarchyId);
			rowValidator.ValidateField(ref _currentFromName, _tableInfo.FromName);
			rowValidator.ValidateField(ref _currentFromAddr, _tableInfo.FromAddr);
			rowValidator.ValidateField(ref _currentReplyToAddr, _tableInfo.ReplyToAddr);
			rowValidator.ValidateField(ref _currentSmsSender, _tableInfo.SmsSender);
			rowValidator.ValidateField(ref _currentUseTimeframe, _tableInfo.UseTimeframe);
			rowValidator.ValidateField(ref _currentSelectedDays, _tableInfo.SelectedDays);
			rowValidator.ValidateField(ref _currentTimeframeStart, _tableInfo.TimeframeStart);
			rowValidator.ValidateField(ref _currentTimeframeEnd, _tableInfo.TimeframeEnd);
			rowValidator.ValidateField(ref _currentUseGoogleAnalytics, _tableInfo.UseGoogleAnalytics);
			rowValidator.ValidateField(ref _currentGaSource, _tableInfo.GaSource);
			rowValidator.ValidateField(ref _currentGaCampaign, _tableInfo.GaCampaign);
			rowValidator.ValidateField(ref _currentFromType, _tableInfo.FromType);
			rowValidator.ValidateField(ref _currentReplyToType, _tableInfo.ReplyToType);
			rowValidator.ValidateField(ref _currentReplyToName, _tableInfo.ReplyToName);
			rowValidator.ValidateField(ref _currentMainMessageId, _tableInfo.MainMessageId);
		}

#endregion		
		#region IdxBase class
	[ExcludeFromCodeCoverage]
    public abstract class EmailFlowRowIdxBase : IdxBase<EmailFlowTableInfo>
    {
        /// <summary>
        /// The implicit conversions load synchronously, so assigning an index to an EmailFlowRow or
        /// EmailFlowRows variable runs the query at that point.
        /// </summary>
        public static implicit operator EmailFlowRow(EmailFlowRowIdxBase pThis)
        {
            return pThis.ToEmailFlowRow();
        }

        public static implicit operator EmailFlowRows(EmailFlowRowIdxBase pThis)
        {
            return pThis.ToEmailFlowRows();
        }

      /// <summary>
      /// Every index starts with the shared EmailFlow table info from TablesInfo.
      /// </summary>
      protected EmailFlowRowIdxBase() : base(TablesInfo.GetEmailFlowTableInfo())
          {
          }

      [Obsolete("Use the inherited TableInfo property instead.")]
      public EmailFlowTableInfo EmailFlowTableInfo
          {
          // Returns the inherited TableInfo unchanged.
          get {return TableInfo;}
          }

	[ExcludeFromCodeCoverage]
    [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
    public async System.Threading.Tasks.Task<EmailFlowRow> ToEmailFlowRowAsync(System.Threading.CancellationToken cancellationToken = default)
		{
			// Passes a null handler to the full overload.
			return await ToEmailFlowRowAsync(null, cancellationToken);
		}

	[ExcludeFromCodeCoverage]
    [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
    public async System.Threading.Tasks.Task<EmailFlowRow> ToEmailFlowRowAsync(
			ITableRowLoadHandler? handler,
			System.Threading.CancellationToken cancellationToken = default)
		{
			// The index passes itself as the only factory argument, matching the row constructor
			// that takes an index; RowLoadAsync then fills the row, using the handler if one is
			// given.
			EmailFlowRow	row = (EmailFlowRow)ZenreTix.Factory.ClassFactory.Create(typeof(EmailFlowRow), new object[] {this});

			await row.RowLoadAsync(handler, cancellationToken);
			return row;
		}

	[ExcludeFromCodeCoverage]
    [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
    public async System.Threading.Tasks.Task<EmailFlowRows> ToEmailFlowRowsAsync(System.Threading.CancellationToken cancellationToken = default)
		{
			return await ToEmailFlowRowsAsync(null, cancellationToken);
		}

	[ExcludeFromCodeCoverage]
    [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
    public async System.Threading.Tasks.Task<EmailFlowRows> ToEmailFlowRowsAsync(
			ITableRowLoadHandlerFactory? tableRowHandlerFactory,
			System.Threading.CancellationToken cancellationToken = default)
		{
			// The collection is built around this index and loaded in one call; a null handler
			// factory is passed on as is.
			EmailFlowRows	rows = new EmailFlowRows(this);

			await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
			return rows;
		}

    /// <summary>
    /// Synchronous counterparts, used by the implicit conversions above, that follow the same
    /// create-then-load steps as the async versions.
    /// </summary>
    public EmailFlowRow ToEmailFlowRow()
      {
      return ToEmailFlowRow(null);
      }
		
		public EmailFlowRow ToEmailFlowRow(ITableRowLoadHandler? handler)
			{
			EmailFlowRow row = (EmailFlowRow)ZenreTix.Factory.ClassFactory.Create(typeof(EmailFlowRow), new object[] {this});
			row.RowLoad(handler);
			return row;
			}
		public EmailFlowRows ToEmailFlowRows()
			{
			return ToEmailFlowRows(null);
			}
		
		public EmailFlowRows ToEmailFlowRows(ITableRowLoadHandlerFactory? tableRowHandlerFactory)
			{
			EmailFlowRows rows = new EmailFlowRows(this);
			rows.RowsLoad(tableRowHandlerFactory);
			return rows;
			}

		}
		#endregion
	
		#region Idx class
	/// <summary>
	/// Empty layer between the base and the concrete indexes; IdxEmailFlowId and CustomSearch both
	/// derive from it.
	/// </summary>
	[ExcludeFromCodeCoverage]
    public abstract class EmailFlowRowIdx : EmailFlowRowIdxBase
		{}
			
		#endregion
		#region IdxEmailFlowId class
	[ExcludeFromCodeCoverage]
    public class IdxEmailFlowId : EmailFlowRowIdx
		{
		/// <summary>
		/// The key searched for, fixed at construction.
		/// </summary>
		int _emailFlowId;

      public IdxEmailFlowId(int emailFlowId)
        {
		_emailFlowId = emailFlowId;
        }

			/// <summary>
			/// Writes the searched key into the row's current id only. The persisted id is
			/// untouched, so IsNew does not change, and on a loaded row whose persisted id differs,
			/// the next update throws in InnerFieldValuePairs.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				EmailFlowRow row = (EmailFlowRow)baseRow;
				row._currentEmailFlowId = _emailFlowId;
			}

      protected override Restriction InnerRestriction
        {
				get 
				{
					// The restriction is EmailFlowId equal to the key as a parameter; for example,
					// new IdxEmailFlowId(42) matches only the row whose EmailFlowId is 42.
					return TableInfo.EmailFlowId.Equal(S.Parameter(_emailFlowId));
        }
        }
		}
		#endregion
		#region CustomSearch class	
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : EmailFlowRowIdx
		{
		/// <summary>
		/// Null until the first RestrictionAnd, RestrictionOr or Restriction assignment.
		/// InnerRestriction returns it as is, null included.
		/// </summary>
		Restriction? _restriction;
		OrderBy _orderBy;

		public CustomSearch()
			{
			// The ordering object is created once here and exposed only through a getter, so
			// callers work with this instance and cannot replace it.
			_orderBy = PrivateSelect.CreateOrderBy();
			}

		/// <summary>
		/// Unlike IdxEmailFlowId, a custom search writes nothing into the row it loads.
		/// </summary>
		public override void UpdateRow(TableRowBase row)
		{}

      protected override Restriction? InnerRestriction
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
		
		public Restriction? Restriction
			{
				get { return _restriction; }
				// Setting null clears all conditions built so far, and the next RestrictionAnd or
				// RestrictionOr starts fresh.
				set { _restriction = value; }
			}

		public OrderBy OrderBy
			{
			get { return _orderBy;}
			}
		/// <summary>
		/// The first condition is stored as is, and later ones are combined with the existing
		/// restriction on the left. Calls apply in order with no precedence: RestrictionAnd(a),
		/// RestrictionOr(b), RestrictionAnd(c) gives (a Or b) And c.
		/// </summary>
		public void RestrictionAnd(Restriction rightHandSide)
			{
			if (_restriction == null)
				_restriction = rightHandSide;
			else
				_restriction = _restriction.And(rightHandSide);	
			}
		/// <summary>
		/// Same as RestrictionAnd but joins with Or; with no restriction yet, the argument simply
		/// becomes the restriction.
		/// </summary>
		public void RestrictionOr(Restriction rightHandSide)
			{
			if (_restriction == null)
				_restriction = rightHandSide;
			else
				_restriction = _restriction.Or(rightHandSide);	
			}
	  }
	  #endregion
	#endregion
    }
}
