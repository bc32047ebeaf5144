/*
 * Holds one row of the UtmParameters table as two parallel sets of fields: persisted values, as
 * last read from or written to the database, and current values, edited through the properties.
 * OnLoad fills the persisted set from a SoDataReader, and Reset then copies it into the current
 * set. IsDirty and InnerFieldValuePairs compare the two sets to decide what a save must write, and
 * OnSavedAsync copies current into persisted after a successful insert or update. Nested index
 * classes describe how rows are found: IdxUtmParametersId by primary key and CustomSearch by a
 * built-up restriction and ordering. Both create a row or a collection that loads itself through
 * them. String-keyed members give untyped access to the same fields, and persisted-value lookups
 * are gated by read rights.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Data;
using ZenreTix.Collections;
using ZenreTix.Factory;
using ZenreTix.Util.Html;
using System;
using System.Threading.Tasks;
using System.Threading;
using System.Diagnostics.CodeAnalysis;
using Zomp.SyncMethodGenerator;

using static ZenreTix.Data.S;
using System.ComponentModel;

namespace ZenreTix.CRM.Rows
{
    // This is an auto-generated class representing a row in the UtmParameters Table.
    // Please inherit from this class to add your own extentions.
	// Note: This row is _not_ thread safe. If two threads executes methods
	// on the _same_ instance of this at the same time, bad things will happen.
		   	    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class UtmParametersRow : TableRowBase
    {
        #region Member Variables

        /// <summary>
        /// Column metadata for this table. It is set by the constructor and replaced in OnLoad by
        /// the table info passed to the reader, so later column lookups use that instance.
        /// </summary>
        private UtmParametersTableInfo _tableInfo;

		// Persisted field values
	    protected int _persistedUtmParametersId = 0;
	    /// <summary>
	    /// Together with the id field above, these mirror the stored row. Their defaults of 0,
	    /// String.Empty and DateTime.MinValue are what an unloaded row starts with, and the same
	    /// values are what GetPersistedFieldValue returns when reading a column is not allowed.
	    /// </summary>
	    protected int _persistedCreatedPersonId = 0;
	    protected int _persistedCreatedContactId = 0;
	    protected int _persistedFormSubmissionId = 0;
	    protected string _persistedFirsttouchSource = String.Empty;
	    protected string _persistedFirsttouchMedium = String.Empty;
	    protected string _persistedFirsttouchCampaign = String.Empty;
	    protected string _persistedFirsttouchTerm = String.Empty;
	    protected string _persistedFirsttouchContent = String.Empty;
	    protected string _persistedFirsttouchReferrerdomain = String.Empty;
	    protected DateTime _persistedFirsttouchWhen = DateTime.MinValue;
	    protected string _persistedSource = String.Empty;
	    protected string _persistedMedium = String.Empty;
	    protected string _persistedCampaign = String.Empty;
	    protected string _persistedTerm = String.Empty;
	    protected string _persistedContent = String.Empty;
	    protected string _persistedReferrerdomain = String.Empty;
	    protected DateTime _persistedWhen = DateTime.MinValue;
	    protected DateTime _persistedRegistered = DateTime.MinValue;
	    protected int _persistedRegisteredAssociateId = 0;
	    protected DateTime _persistedUpdated = DateTime.MinValue;
	    protected int _persistedUpdatedAssociateId = 0;
	    protected short _persistedUpdatedCount = 0;
	
	
 		// Current field values
		protected int _currentUtmParametersId = 0;
		/// <summary>
		/// Each current field pairs with the persisted field of the same suffix. A difference in
		/// any pair makes IsDirty true and, for an existing row, puts that column into the UPDATE
		/// values. Because both sets start equal, a freshly constructed row is not dirty.
		/// </summary>
		protected int _currentCreatedPersonId = 0;
		protected int _currentCreatedContactId = 0;
		protected int _currentFormSubmissionId = 0;
		protected string _currentFirsttouchSource = String.Empty;
		protected string _currentFirsttouchMedium = String.Empty;
		protected string _currentFirsttouchCampaign = String.Empty;
		protected string _currentFirsttouchTerm = String.Empty;
		protected string _currentFirsttouchContent = String.Empty;
		protected string _currentFirsttouchReferrerdomain = String.Empty;
		protected DateTime _currentFirsttouchWhen = DateTime.MinValue;
		protected string _currentSource = String.Empty;
		protected string _currentMedium = String.Empty;
		protected string _currentCampaign = String.Empty;
		protected string _currentTerm = String.Empty;
		protected string _currentContent = String.Empty;
		protected string _currentReferrerdomain = String.Empty;
		protected DateTime _currentWhen = DateTime.MinValue;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected int _currentRegisteredAssociateId = 0;
		protected DateTime _currentUpdated = DateTime.MinValue;
		protected int _currentUpdatedAssociateId = 0;
		protected short _currentUpdatedCount = 0;

	   	#endregion

        #region Constructors

        /// <summary>
        /// With a null index the table info comes from TablesInfo; otherwise it is taken from the
        /// index. A row created by an index therefore shares that index's table info instance.
        /// </summary>
        protected internal UtmParametersRow(UtmParametersRowIdxBase idx)
			: base(idx)
        {
			if (idx == null)
			    _tableInfo = TablesInfo.GetUtmParametersTableInfo();
			else
			    _tableInfo = idx.TableInfo;
        }

		/// <summary>
		/// Goes through ClassFactory because the constructor is not public. The result is cast to
		/// this type, so whatever the factory returns must derive from UtmParametersRow or the cast
		/// throws.
		/// </summary>
		public static UtmParametersRow CreateNew()
        {
            return (UtmParametersRow)ClassFactory.Create(typeof(UtmParametersRow));
        }

        /// <summary>
        /// When the reader holds null in the primary key column, Load is skipped and the row comes
        /// back with all defaults, still counting as new.
        /// </summary>
        public static UtmParametersRow GetFromReader(SoDataReader reader, UtmParametersTableInfo tableInfo)
        {
			UtmParametersRow rr = CreateNew();

			if (reader[tableInfo.UtmParametersId] != null)
				rr.Load(reader, tableInfo);

			return rr;
        }
		
        #endregion

        #region Get By, Get By Custom Search, Etc

		/// <summary>
		/// The CreateSyncVersion attribute asks the source generator for a synchronous counterpart.
		/// The call only delegates, so loading and matching rules are those of the query's own
		/// ToUtmParametersRowAsync.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<UtmParametersRow> GetFromCustomSearchAsync(
            UtmParametersRow.CustomSearch query,
            CancellationToken cancellationToken = default)
        {
            return await query.ToUtmParametersRowAsync(cancellationToken);
        }

        /// <summary>
        /// Wraps the id in an IdxUtmParametersId, whose restriction is an equality on the primary
        /// key column, and lets that index create and load the row.
        /// </summary>
        public static async Task<UtmParametersRow> GetFromIdxUtmParametersIdAsync(int utmParametersId, CancellationToken cancellationToken = default)
        {
			UtmParametersRow.IdxUtmParametersId idx = new UtmParametersRow.IdxUtmParametersId(utmParametersId);

			return await idx.ToUtmParametersRowAsync(cancellationToken);
        }

		#endregion

        #region Accessors

        /// <summary>
        /// Both this and the typed UtmParametersTableInfo below return the same instance, so
        /// changing what OnLoad stores affects both.
        /// </summary>
        public override TableInfo TableInfo
        {
            get { return  _tableInfo; }
        }

        public UtmParametersTableInfo UtmParametersTableInfo
        {
            get { return _tableInfo; }
        }

		/// <summary>
		/// Delegates to RowDefaulter with this row; which fields get defaults depends on the
		/// strategy passed in.
		/// </summary>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

        /// <summary>
        /// Lists the New and Dirty flags, then the id, then every non-empty text column, each
        /// followed by ", "; date and other integer columns are left out. For example, a loaded,
        /// unedited row with id 7, Source "news" and Medium "email" gives "UtmParameters (7) news,
        /// email, ". A string field set to null also passes the non-empty test and adds just ", ".
        /// </summary>
        public override string ToString()
		{
			string s = "UtmParameters ";

			if(IsNew)
				s += "[New] ";
			if(IsDirty)
				s += "[Dirty] ";

			s += "(" + this.UtmParametersId.ToString() + ") ";
			if (_currentFirsttouchSource != String.Empty) s += _currentFirsttouchSource +", ";
			if (_currentFirsttouchMedium != String.Empty) s += _currentFirsttouchMedium +", ";
			if (_currentFirsttouchCampaign != String.Empty) s += _currentFirsttouchCampaign +", ";
			if (_currentFirsttouchTerm != String.Empty) s += _currentFirsttouchTerm +", ";
			if (_currentFirsttouchContent != String.Empty) s += _currentFirsttouchContent +", ";
			if (_currentFirsttouchReferrerdomain != String.Empty) s += _currentFirsttouchReferrerdomain +", ";
			if (_currentSource != String.Empty) s += _currentSource +", ";
			if (_currentMedium != String.Empty) s += _currentMedium +", ";
			if (_currentCampaign != String.Empty) s += _currentCampaign +", ";
			if (_currentTerm != String.Empty) s += _currentTerm +", ";
			if (_currentContent != String.Empty) s += _currentContent +", ";
			if (_currentReferrerdomain != String.Empty) s += _currentReferrerdomain +", ";
	
			return s;
		}

		/// <summary>
		/// Wraps the current id, not the persisted one, so after SetPrimaryKey the key parameter
		/// already carries the new value. Convert.ToInt32 on an int returns it unchanged.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			get { return Parameter(Convert.ToInt32(_currentUtmParametersId)); }
		}

		protected override	FieldInfo	InnerPrimaryKey
		{
			get { return _tableInfo.UtmParametersId; }
		}

        /// <summary>
        /// Newness depends only on the persisted id being 0. It turns false only when OnLoad reads
        /// a nonzero id or OnSavedAsync copies a nonzero current id after a successful insert.
        /// </summary>
        public override bool IsNew
		{
			get { return  _persistedUtmParametersId == 0;  }
		}

		/// <summary>
		/// Setting the persisted id to 0 makes IsNew true. Setting the current id to -1 makes
		/// IsDirty true even if nothing else changed, since -1 differs from 0. The other persisted
		/// fields keep their old values, but an insert sends every current field anyway, and the id
		/// goes out as -1 unless SetPrimaryKey replaces it first.
		/// </summary>
		public override void SetRowAsNew()
		{
		    _persistedUtmParametersId = 0;
		    _currentUtmParametersId = -1;
		}

		/// <summary>
		/// No change flag is kept; dirtiness is recomputed from the pairs on every read. For
		/// example, changing Source from "news" to "ads" makes it true, and setting it back to
		/// "news" makes it false again. String pairs compare by value, because C# overloads != for
		/// strings.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return (
					_currentUtmParametersId != _persistedUtmParametersId || 
					_currentCreatedPersonId != _persistedCreatedPersonId || 
					_currentCreatedContactId != _persistedCreatedContactId || 
					_currentFormSubmissionId != _persistedFormSubmissionId || 
					_currentFirsttouchSource != _persistedFirsttouchSource || 
					_currentFirsttouchMedium != _persistedFirsttouchMedium || 
					_currentFirsttouchCampaign != _persistedFirsttouchCampaign || 
					_currentFirsttouchTerm != _persistedFirsttouchTerm || 
					_currentFirsttouchContent != _persistedFirsttouchContent || 
					_currentFirsttouchReferrerdomain != _persistedFirsttouchReferrerdomain || 
					_currentFirsttouchWhen != _persistedFirsttouchWhen || 
					_currentSource != _persistedSource || 
					_currentMedium != _persistedMedium || 
					_currentCampaign != _persistedCampaign || 
					_currentTerm != _persistedTerm || 
					_currentContent != _persistedContent || 
					_currentReferrerdomain != _persistedReferrerdomain || 
					_currentWhen != _persistedWhen || 
					_currentRegistered != _persistedRegistered || 
					_currentRegisteredAssociateId != _persistedRegisteredAssociateId || 
					_currentUpdated != _persistedUpdated || 
					_currentUpdatedAssociateId != _persistedUpdatedAssociateId || 
					_currentUpdatedCount != _persistedUpdatedCount 
				);
			}
		}

		/// <summary>
		/// For a new row, every column including the id goes into the collection, ready for an
		/// INSERT. For an existing row, only columns whose current and persisted values differ are
		/// added. For example, a loaded row with only Campaign edited yields a single entry, and an
		/// unedited loaded row yields an empty collection.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection argCollection = new ArgumentParameterCollection();

				// IsNew is evaluated once here, so the branch follows the persisted id at the
				// moment the collection is built.
				if( this.IsNew)
				{
					argCollection[_tableInfo.UtmParametersId] = Parameter(_currentUtmParametersId);
					argCollection[_tableInfo.CreatedPersonId] = Parameter(_currentCreatedPersonId);
					argCollection[_tableInfo.CreatedContactId] = Parameter(_currentCreatedContactId);
					argCollection[_tableInfo.FormSubmissionId] = Parameter(_currentFormSubmissionId);
					argCollection[_tableInfo.FirsttouchSource] = Parameter(_currentFirsttouchSource);
					argCollection[_tableInfo.FirsttouchMedium] = Parameter(_currentFirsttouchMedium);
					argCollection[_tableInfo.FirsttouchCampaign] = Parameter(_currentFirsttouchCampaign);
					argCollection[_tableInfo.FirsttouchTerm] = Parameter(_currentFirsttouchTerm);
					argCollection[_tableInfo.FirsttouchContent] = Parameter(_currentFirsttouchContent);
					argCollection[_tableInfo.FirsttouchReferrerdomain] = Parameter(_currentFirsttouchReferrerdomain);
					argCollection[_tableInfo.FirsttouchWhen] = Parameter(_currentFirsttouchWhen);
					argCollection[_tableInfo.Source] = Parameter(_currentSource);
					argCollection[_tableInfo.Medium] = Parameter(_currentMedium);
					argCollection[_tableInfo.Campaign] = Parameter(_currentCampaign);
					argCollection[_tableInfo.Term] = Parameter(_currentTerm);
					argCollection[_tableInfo.Content] = Parameter(_currentContent);
					argCollection[_tableInfo.Referrerdomain] = Parameter(_currentReferrerdomain);
					argCollection[_tableInfo.When] = Parameter(_currentWhen);
					argCollection[_tableInfo.Registered] = Parameter(_currentRegistered);
					argCollection[_tableInfo.RegisteredAssociateId] = Parameter(_currentRegisteredAssociateId);
					argCollection[_tableInfo.Updated] = Parameter(_currentUpdated);
					argCollection[_tableInfo.UpdatedAssociateId] = Parameter(_currentUpdatedAssociateId);
					// UpdatedCount is the only column passed with the extra true argument, and it
					// is passed the same way in the update branch.
					argCollection[_tableInfo.UpdatedCount] = Parameter(_currentUpdatedCount, true);
				}
				else
				{
					// An update is addressed by the primary key, so its value must not change. For
					// example, a loaded row with id 7 whose current id was set to 9 through
					// SetPrimaryKey or an index's UpdateRow throws here instead of producing
					// values.
					if (_currentUtmParametersId != _persistedUtmParametersId)
					    throw new SoIllegalOperationException("The persisted and current primary key (e.g. UtmParameters.UtmParametersId) should be the same for an SQL UPDATE command!", true);
					// Each remaining column is checked on its own, and the order of additions
					// follows the field order of the table.
					if (_currentCreatedPersonId != _persistedCreatedPersonId)
						argCollection[_tableInfo.CreatedPersonId] = Parameter(_currentCreatedPersonId);
					if (_currentCreatedContactId != _persistedCreatedContactId)
						argCollection[_tableInfo.CreatedContactId] = Parameter(_currentCreatedContactId);
					if (_currentFormSubmissionId != _persistedFormSubmissionId)
						argCollection[_tableInfo.FormSubmissionId] = Parameter(_currentFormSubmissionId);
					if (_currentFirsttouchSource != _persistedFirsttouchSource)
						argCollection[_tableInfo.FirsttouchSource] = Parameter(_currentFirsttouchSource);
					if (_currentFirsttouchMedium != _persistedFirsttouchMedium)
						argCollection[_tableInfo.FirsttouchMedium] = Parameter(_currentFirsttouchMedium);
					if (_currentFirsttouchCampaign != _persistedFirsttouchCampaign)
						argCollection[_tableInfo.FirsttouchCampaign] = Parameter(_currentFirsttouchCampaign);
					if (_currentFirsttouchTerm != _persistedFirsttouchTerm)
						argCollection[_tableInfo.FirsttouchTerm] = Parameter(_currentFirsttouchTerm);
					if (_currentFirsttouchContent != _persistedFirsttouchContent)
						argCollection[_tableInfo.FirsttouchContent] = Parameter(_currentFirsttouchContent);
					if (_currentFirsttouchReferrerdomain != _persistedFirsttouchReferrerdomain)
						argCollection[_tableInfo.FirsttouchReferrerdomain] = Parameter(_currentFirsttouchReferrerdomain);
					if (_currentFirsttouchWhen != _persistedFirsttouchWhen)
						argCollection[_tableInfo.FirsttouchWhen] = Parameter(_currentFirsttouchWhen);
					if (_currentSource != _persistedSource)
						argCollection[_tableInfo.Source] = Parameter(_currentSource);
					if (_currentMedium != _persistedMedium)
						argCollection[_tableInfo.Medium] = Parameter(_currentMedium);
					if (_currentCampaign != _persistedCampaign)
						argCollection[_tableInfo.Campaign] = Parameter(_currentCampaign);
					if (_currentTerm != _persistedTerm)
						argCollection[_tableInfo.Term] = Parameter(_currentTerm);
					if (_currentContent != _persistedContent)
						argCollection[_tableInfo.Content] = Parameter(_currentContent);
					if (_currentReferrerdomain != _persistedReferrerdomain)
						argCollection[_tableInfo.Referrerdomain] = Parameter(_currentReferrerdomain);
					if (_currentWhen != _persistedWhen)
						argCollection[_tableInfo.When] = Parameter(_currentWhen);
					if (_currentRegistered != _persistedRegistered)
						argCollection[_tableInfo.Registered] = Parameter(_currentRegistered);
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
						argCollection[_tableInfo.RegisteredAssociateId] = Parameter(_currentRegisteredAssociateId);
					if (_currentUpdated != _persistedUpdated)
						argCollection[_tableInfo.Updated] = Parameter(_currentUpdated);
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
						argCollection[_tableInfo.UpdatedAssociateId] = Parameter(_currentUpdatedAssociateId);
					if (_currentUpdatedCount != _persistedUpdatedCount)
						argCollection[_tableInfo.UpdatedCount] = Parameter(_currentUpdatedCount, true);
				}

				return argCollection;
		    }
		}


		/// <summary>
		/// Discards every edit by copying persisted values over current ones, after which IsDirty
		/// is false. On a row left by SetRowAsNew it also turns the current id from -1 back to 0.
		/// </summary>
		protected override void Reset()
		{
			_currentUtmParametersId = _persistedUtmParametersId;
			_currentCreatedPersonId = _persistedCreatedPersonId;
			_currentCreatedContactId = _persistedCreatedContactId;
			_currentFormSubmissionId = _persistedFormSubmissionId;
			_currentFirsttouchSource = _persistedFirsttouchSource;
			_currentFirsttouchMedium = _persistedFirsttouchMedium;
			_currentFirsttouchCampaign = _persistedFirsttouchCampaign;
			_currentFirsttouchTerm = _persistedFirsttouchTerm;
			_currentFirsttouchContent = _persistedFirsttouchContent;
			_currentFirsttouchReferrerdomain = _persistedFirsttouchReferrerdomain;
			_currentFirsttouchWhen = _persistedFirsttouchWhen;
			_currentSource = _persistedSource;
			_currentMedium = _persistedMedium;
			_currentCampaign = _persistedCampaign;
			_currentTerm = _persistedTerm;
			_currentContent = _persistedContent;
			_currentReferrerdomain = _persistedReferrerdomain;
			_currentWhen = _persistedWhen;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

		#endregion
		
		#region Loading & Saving Routines

	    /// <summary>
	    /// The tableInfo argument must be a UtmParametersTableInfo, or the first cast throws. Each
	    /// column cast expects the reader value to already have that field's type, so a value of
	    /// another type, or null, fails at its cast before the row is reset.
	    /// </summary>
	    protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
		    // Stored before any column is read, so every lookup below, and later saves, use the
		    // columns of the table info passed in.
		    _tableInfo = (UtmParametersTableInfo)tableInfo;
		    _persistedUtmParametersId = (int)reader[_tableInfo.UtmParametersId];
		    _persistedCreatedPersonId = (int)reader[_tableInfo.CreatedPersonId];
		    _persistedCreatedContactId = (int)reader[_tableInfo.CreatedContactId];
		    _persistedFormSubmissionId = (int)reader[_tableInfo.FormSubmissionId];
		    _persistedFirsttouchSource = (string)reader[_tableInfo.FirsttouchSource];
		    _persistedFirsttouchMedium = (string)reader[_tableInfo.FirsttouchMedium];
		    _persistedFirsttouchCampaign = (string)reader[_tableInfo.FirsttouchCampaign];
		    _persistedFirsttouchTerm = (string)reader[_tableInfo.FirsttouchTerm];
		    _persistedFirsttouchContent = (string)reader[_tableInfo.FirsttouchContent];
		    _persistedFirsttouchReferrerdomain = (string)reader[_tableInfo.FirsttouchReferrerdomain];
		    _persistedFirsttouchWhen = (DateTime)reader[_tableInfo.FirsttouchWhen];
		    _persistedSource = (string)reader[_tableInfo.Source];
		    _persistedMedium = (string)reader[_tableInfo.Medium];
		    _persistedCampaign = (string)reader[_tableInfo.Campaign];
		    _persistedTerm = (string)reader[_tableInfo.Term];
		    _persistedContent = (string)reader[_tableInfo.Content];
		    _persistedReferrerdomain = (string)reader[_tableInfo.Referrerdomain];
		    _persistedWhen = (DateTime)reader[_tableInfo.When];
		    _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
		    _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
		    _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
		    _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
		    _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];

            // Runs only after the whole persisted set is filled, so the current set becomes an
            // exact copy and a freshly loaded row is clean.
            Reset();
		}
		
		/// <summary>
		/// Only the current id changes. The persisted id stays 0 on a new row, so IsNew remains
		/// true and the insert still sends every column, until OnSavedAsync records the saved
		/// values.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
		    _currentUtmParametersId = primaryKey;
		}

       	/// <summary>
       	/// Adds nothing to the base save and only awaits it. It is kept as an override so
       	/// subclasses can extend this step.
       	/// </summary>
       	protected override	async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}
		

		/// <summary>
		/// Copies current into persisted only when the save succeeded and was an insert or update,
		/// so a failed save leaves the row dirty and ready to be saved again. For example, a new
		/// row given id 42 by SetPrimaryKey, once its insert succeeds, has persisted id 42, so
		/// IsNew and IsDirty both become false. The base method runs last and so sees the row
		/// already in its saved state.
		/// </summary>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				// Other SqlType values leave the persisted set as it was.
				if (this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate)
				{
					_persistedUtmParametersId = _currentUtmParametersId;
					_persistedCreatedPersonId = _currentCreatedPersonId;
					_persistedCreatedContactId = _currentCreatedContactId;
					_persistedFormSubmissionId = _currentFormSubmissionId;
					_persistedFirsttouchSource = _currentFirsttouchSource;
					_persistedFirsttouchMedium = _currentFirsttouchMedium;
					_persistedFirsttouchCampaign = _currentFirsttouchCampaign;
					_persistedFirsttouchTerm = _currentFirsttouchTerm;
					_persistedFirsttouchContent = _currentFirsttouchContent;
					_persistedFirsttouchReferrerdomain = _currentFirsttouchReferrerdomain;
					_persistedFirsttouchWhen = _currentFirsttouchWhen;
					_persistedSource = _currentSource;
					_persistedMedium = _currentMedium;
					_persistedCampaign = _currentCampaign;
					_persistedTerm = _currentTerm;
					_persistedContent = _currentContent;
					_persistedReferrerdomain = _currentReferrerdomain;
					_persistedWhen = _currentWhen;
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
		/// Each current field is passed by ref, so the validator may replace a value in place.
		/// Persisted fields are not touched, so any replacement shows up in IsDirty and in the next
		/// save's values.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
 		   	rowValidator.ValidateField(ref _currentUtmParametersId, _tableInfo.UtmParametersId);
 		   	rowValidator.ValidateField(ref _currentCreatedPersonId, _tableInfo.CreatedPersonId);
 		   	rowValidator.ValidateField(ref _currentCreatedContactId, _tableInfo.CreatedContactId);
 		   	rowValidator.ValidateField(ref _currentFormSubmissionId, _tableInfo.FormSubmissionId);
 		   	rowValidator.ValidateField(ref _currentFirsttouchSource, _tableInfo.FirsttouchSource);
 		   	rowValidator.ValidateField(ref _currentFirsttouchMedium, _tableInfo.FirsttouchMedium);
 		   	rowValidator.ValidateField(ref _currentFirsttouchCampaign, _tableInfo.FirsttouchCampaign);
 		   	rowValidator.ValidateField(ref _currentFirsttouchTerm, _tableInfo.FirsttouchTerm);
 		   	rowValidator.ValidateField(ref _currentFirsttouchContent, _tableInfo.FirsttouchContent);
 		   	rowValidator.ValidateField(ref _currentFirsttouchReferrerdomain, _tableInfo.FirsttouchReferrerdomain);
 		   	rowValidator.ValidateField(ref _currentFirsttouchWhen, _tableInfo.FirsttouchWhen);
 		   	rowValidator.ValidateField(ref _currentSource, _tableInfo.Source);
 		   	rowValidator.ValidateField(ref _currentMedium, _tableInfo.Medium);
 		   	rowValidator.ValidateField(ref _currentCampaign, _tableInfo.Campaign);
 		   	rowValidator.ValidateField(ref _currentTerm, _tableInfo.Term);
 		   	rowValidator.ValidateField(ref _currentContent, _tableInfo.Content);
 		   	rowValidator.ValidateField(ref _currentReferrerdomain, _tableInfo.Referrerdomain);
 		   	rowValidator.ValidateField(ref _currentWhen, _tableInfo.When);
 		   	rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
 		   	rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
 		   	rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
 		   	rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
 		   	rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}
		#endregion
		 
	    #region Direct Accessors

		/// <summary>
		/// There is no public setter; the current id changes only through SetPrimaryKey,
		/// SetRowAsNew, Reset, OnLoad and the primary-key index's UpdateRow.
		/// </summary>
		public virtual int UtmParametersId
		{
		    get { return _currentUtmParametersId;}
		}

		/// <summary>
		/// The setter only stores the value; dirtiness is worked out later by comparing with the
		/// persisted field. The DefaultValue attribute on the value parameter is metadata and does
		/// not change what is stored.
		/// </summary>
		public virtual int CreatedPersonId
		{
		    get { return _currentCreatedPersonId;}
			[param: DefaultValueAttribute(0)]
		    set { 
				if(_currentCreatedPersonId != value)
					_currentCreatedPersonId = value;
			}
		}

		public virtual int CreatedContactId
		{
		    get { return _currentCreatedContactId;}
			[param: DefaultValueAttribute(0)]
		    set { 
				if(_currentCreatedContactId != value)
					_currentCreatedContactId = value;
			}
		}

		public virtual int FormSubmissionId
		{
		    get { return _currentFormSubmissionId;}
			[param: DefaultValueAttribute(0)]
		    set { 
				if(_currentFormSubmissionId != value)
					_currentFormSubmissionId = value;
			}
		}

		/// <summary>
		/// A string setter accepts null, and a null value counts as different from an empty
		/// persisted value in IsDirty.
		/// </summary>
		public virtual string FirsttouchSource
		{
		    get { return _currentFirsttouchSource;}
		    set { 
				if(_currentFirsttouchSource != value)
					_currentFirsttouchSource = value;
			}
		}

		public virtual string FirsttouchMedium
		{
		    get { return _currentFirsttouchMedium;}
		    set { 
				if(_currentFirsttouchMedium != value)
					_currentFirsttouchMedium = value;
			}
		}

		public virtual string FirsttouchCampaign
		{
		    get { return _currentFirsttouchCampaign;}
		    set { 
				if(_currentFirsttouchCampaign != value)
					_currentFirsttouchCampaign = value;
			}
		}

		public virtual string FirsttouchTerm
		{
		    get { return _currentFirsttouchTerm;}
		    set { 
				if(_currentFirsttouchTerm != value)
					_currentFirsttouchTerm = value;
			}
		}

		public virtual string FirsttouchContent
		{
		    get { return _currentFirsttouchContent;}
		    set { 
				if(_currentFirsttouchContent != value)
					_currentFirsttouchContent = value;
			}
		}

		public virtual string FirsttouchReferrerdomain
		{
		    get { return _currentFirsttouchReferrerdomain;}
		    set { 
				if(_currentFirsttouchReferrerdomain != value)
					_currentFirsttouchReferrerdomain = value;
			}
		}

		/// <summary>
		/// Date fields start at DateTime.MinValue in both sets, so a new row that never sets them
		/// sends DateTime.MinValue on insert.
		/// </summary>
		public virtual DateTime FirsttouchWhen
		{
		    get { return _currentFirsttouchWhen;}
		    set { 
				if(_currentFirsttouchWhen != value)
					_currentFirsttouchWhen = value;
			}
		}

		public virtual string Source
		{
		    get { return _currentSource;}
		    set { 
				if(_currentSource != value)
					_currentSource = value;
			}
		}

		public virtual string Medium
		{
		    get { return _currentMedium;}
		    set { 
				if(_currentMedium != value)
					_currentMedium = value;
			}
		}

		public virtual string Campaign
		{
		    get { return _currentCampaign;}
		    set { 
				if(_currentCampaign != value)
					_currentCampaign = value;
			}
		}

		public virtual string Term
		{
		    get { return _currentTerm;}
		    set { 
				if(_currentTerm != value)
					_currentTerm = value;
			}
		}

		public virtual string Content
		{
		    get { return _currentContent;}
		    set { 
				if(_currentContent != value)
					_currentContent = value;
			}
		}

		public virtual string Referrerdomain
		{
		    get { return _currentReferrerdomain;}
		    set { 
				if(_currentReferrerdomain != value)
					_currentReferrerdomain = value;
			}
		}

		public virtual DateTime When
		{
		    get { return _currentWhen;}
		    set { 
				if(_currentWhen != value)
					_currentWhen = value;
			}
		}

		public virtual DateTime Registered
		{
		    get { return _currentRegistered;}
		    set { 
				if(_currentRegistered != value)
					_currentRegistered = value;
			}
		}

		public virtual int RegisteredAssociateId
		{
		    get { return _currentRegisteredAssociateId;}
			[param: DefaultValueAttribute(0)]
		    set { 
				if(_currentRegisteredAssociateId != value)
					_currentRegisteredAssociateId = value;
			}
		}

		public virtual DateTime Updated
		{
		    get { return _currentUpdated;}
		    set { 
				if(_currentUpdated != value)
					_currentUpdated = value;
			}
		}

		public virtual int UpdatedAssociateId
		{
		    get { return _currentUpdatedAssociateId;}
			[param: DefaultValueAttribute(0)]
		    set { 
				if(_currentUpdatedAssociateId != value)
					_currentUpdatedAssociateId = value;
			}
		}

		/// <summary>
		/// The only short field. Untyped setters cast their value with (short), so a boxed int
		/// passed for this column throws.
		/// </summary>
		public virtual short UpdatedCount
		{
		    get { return _currentUpdatedCount;}
			[param: DefaultValueAttribute((short)0)]
		    set { 
				if(_currentUpdatedCount != value)
					_currentUpdatedCount = value;
			}
		}

		#endregion

		#region Type-Safe Field Access

		/// <summary>
		/// The name is lower-cased with ToLowerInvariant and stripped of underscores before
		/// matching, so "Firsttouch_Source", "FIRSTTOUCHSOURCE" and "firsttouchsource" all reach
		/// the same case. A null name throws before the switch, and an unknown name throws
		/// ArgumentException. Values are read through the virtual properties, so subclass overrides
		/// apply, and they come back boxed.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "utmparametersid":
						return UtmParametersId;
					case "createdpersonid":
						return CreatedPersonId;
					case "createdcontactid":
						return CreatedContactId;
					case "formsubmissionid":
						return FormSubmissionId;
					case "firsttouchsource":
						return FirsttouchSource;
					case "firsttouchmedium":
						return FirsttouchMedium;
					case "firsttouchcampaign":
						return FirsttouchCampaign;
					case "firsttouchterm":
						return FirsttouchTerm;
					case "firsttouchcontent":
						return FirsttouchContent;
					case "firsttouchreferrerdomain":
						return FirsttouchReferrerdomain;
					case "firsttouchwhen":
						return FirsttouchWhen;
					case "source":
						return Source;
					case "medium":
						return Medium;
					case "campaign":
						return Campaign;
					case "term":
						return Term;
					case "content":
						return Content;
					case "referrerdomain":
						return Referrerdomain;
					case "when":
						return When;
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
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			  
			// The primary key cannot be set by name. Every other case uses a direct cast: a boxed
			// long passed for "createdpersonid" throws, null for an int or date column throws, and
			// null for a text column is stored as null.
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "utmparametersid":
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "createdpersonid":
						CreatedPersonId = (int)value;
						break;
					case "createdcontactid":
						CreatedContactId = (int)value;
						break;
					case "formsubmissionid":
						FormSubmissionId = (int)value;
						break;
					case "firsttouchsource":
						FirsttouchSource = (string)value;
						break;
					case "firsttouchmedium":
						FirsttouchMedium = (string)value;
						break;
					case "firsttouchcampaign":
						FirsttouchCampaign = (string)value;
						break;
					case "firsttouchterm":
						FirsttouchTerm = (string)value;
						break;
					case "firsttouchcontent":
						FirsttouchContent = (string)value;
						break;
					case "firsttouchreferrerdomain":
						FirsttouchReferrerdomain = (string)value;
						break;
					case "firsttouchwhen":
						FirsttouchWhen = (DateTime)value;
						break;
					case "source":
						Source = (string)value;
						break;
					case "medium":
						Medium = (string)value;
						break;
					case "campaign":
						Campaign = (string)value;
						break;
					case "term":
						Term = (string)value;
						break;
					case "content":
						Content = (string)value;
						break;
					case "referrerdomain":
						Referrerdomain = (string)value;
						break;
					case "when":
						When = (DateTime)value;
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
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Applies the same name normalisation, cast rules and primary-key refusal as the indexer
		/// setter, for callers that set values from inside the row framework.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "utmparametersid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "createdpersonid":
					CreatedPersonId = (int)value;
					break;
				case "createdcontactid":
					CreatedContactId = (int)value;
					break;
				case "formsubmissionid":
					FormSubmissionId = (int)value;
					break;
				case "firsttouchsource":
					FirsttouchSource = (string)value;
					break;
				case "firsttouchmedium":
					FirsttouchMedium = (string)value;
					break;
				case "firsttouchcampaign":
					FirsttouchCampaign = (string)value;
					break;
				case "firsttouchterm":
					FirsttouchTerm = (string)value;
					break;
				case "firsttouchcontent":
					FirsttouchContent = (string)value;
					break;
				case "firsttouchreferrerdomain":
					FirsttouchReferrerdomain = (string)value;
					break;
				case "firsttouchwhen":
					FirsttouchWhen = (DateTime)value;
					break;
				case "source":
					Source = (string)value;
					break;
				case "medium":
					Medium = (string)value;
					break;
				case "campaign":
					Campaign = (string)value;
					break;
				case "term":
					Term = (string)value;
					break;
				case "content":
					Content = (string)value;
					break;
				case "referrerdomain":
					Referrerdomain = (string)value;
					break;
				case "when":
					When = (DateTime)value;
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
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}
		
		
		/// <summary>
		/// Answers only for fields of this table. A loaded row needs the field's parent to be the
		/// exact TableInfo instance, while a new row accepts any table info that IsSameTable
		/// matches; any other field gets null. Each value is returned only if the _sentries read
		/// right allows it, otherwise the type's default. For example, a loaded row whose Source
		/// read is denied returns String.Empty rather than the stored text.
		/// </summary>
		public override Object GetPersistedFieldValue(FieldInfo field)
		{
		    if ((field.Parent == TableInfo && !this.IsNew) || (field.Parent.IsSameTable(TableInfo) && this.IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "utmparametersid":
						return _sentries.FieldRight(_tableInfo.UtmParametersId).CanDo(EFieldRight.Read) ? _persistedUtmParametersId : 0;
					case "createdpersonid":
						return _sentries.FieldRight(_tableInfo.CreatedPersonId).CanDo(EFieldRight.Read) ? _persistedCreatedPersonId : 0;
					case "createdcontactid":
						return _sentries.FieldRight(_tableInfo.CreatedContactId).CanDo(EFieldRight.Read) ? _persistedCreatedContactId : 0;
					case "formsubmissionid":
						return _sentries.FieldRight(_tableInfo.FormSubmissionId).CanDo(EFieldRight.Read) ? _persistedFormSubmissionId : 0;
					case "firsttouchsource":
						return _sentries.FieldRight(_tableInfo.FirsttouchSource).CanDo(EFieldRight.Read) ? _persistedFirsttouchSource : String.Empty;
					case "firsttouchmedium":
						return _sentries.FieldRight(_tableInfo.FirsttouchMedium).CanDo(EFieldRight.Read) ? _persistedFirsttouchMedium : String.Empty;
					case "firsttouchcampaign":
						return _sentries.FieldRight(_tableInfo.FirsttouchCampaign).CanDo(EFieldRight.Read) ? _persistedFirsttouchCampaign : String.Empty;
					case "firsttouchterm":
						return _sentries.FieldRight(_tableInfo.FirsttouchTerm).CanDo(EFieldRight.Read) ? _persistedFirsttouchTerm : String.Empty;
					case "firsttouchcontent":
						return _sentries.FieldRight(_tableInfo.FirsttouchContent).CanDo(EFieldRight.Read) ? _persistedFirsttouchContent : String.Empty;
					case "firsttouchreferrerdomain":
						return _sentries.FieldRight(_tableInfo.FirsttouchReferrerdomain).CanDo(EFieldRight.Read) ? _persistedFirsttouchReferrerdomain : String.Empty;
					case "firsttouchwhen":
						return _sentries.FieldRight(_tableInfo.FirsttouchWhen).CanDo(EFieldRight.Read) ? _persistedFirsttouchWhen : DateTime.MinValue;
					case "source":
						return _sentries.FieldRight(_tableInfo.Source).CanDo(EFieldRight.Read) ? _persistedSource : String.Empty;
					case "medium":
						return _sentries.FieldRight(_tableInfo.Medium).CanDo(EFieldRight.Read) ? _persistedMedium : String.Empty;
					case "campaign":
						return _sentries.FieldRight(_tableInfo.Campaign).CanDo(EFieldRight.Read) ? _persistedCampaign : String.Empty;
					case "term":
						return _sentries.FieldRight(_tableInfo.Term).CanDo(EFieldRight.Read) ? _persistedTerm : String.Empty;
					case "content":
						return _sentries.FieldRight(_tableInfo.Content).CanDo(EFieldRight.Read) ? _persistedContent : String.Empty;
					case "referrerdomain":
						return _sentries.FieldRight(_tableInfo.Referrerdomain).CanDo(EFieldRight.Read) ? _persistedReferrerdomain : String.Empty;
					case "when":
						return _sentries.FieldRight(_tableInfo.When).CanDo(EFieldRight.Read) ? _persistedWhen : DateTime.MinValue;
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
					// Reached only for a field of this table whose name matches no column.
					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			return null;
		}

		/// <summary>
		/// Uses the same table test as GetPersistedFieldValue and reports the read right for the
		/// column. Unlike that method, an unmatched name falls out of the switch and returns false
		/// instead of throwing.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			if ((field.Parent == TableInfo && !this.IsNew) || (field.Parent.IsSameTable(TableInfo) && this.IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "utmparametersid":
						return _sentries.FieldRight(_tableInfo.UtmParametersId).CanDo(EFieldRight.Read);
					case "createdpersonid":
						return _sentries.FieldRight(_tableInfo.CreatedPersonId).CanDo(EFieldRight.Read);
					case "createdcontactid":
						return _sentries.FieldRight(_tableInfo.CreatedContactId).CanDo(EFieldRight.Read);
					case "formsubmissionid":
						return _sentries.FieldRight(_tableInfo.FormSubmissionId).CanDo(EFieldRight.Read);
					case "firsttouchsource":
						return _sentries.FieldRight(_tableInfo.FirsttouchSource).CanDo(EFieldRight.Read);
					case "firsttouchmedium":
						return _sentries.FieldRight(_tableInfo.FirsttouchMedium).CanDo(EFieldRight.Read);
					case "firsttouchcampaign":
						return _sentries.FieldRight(_tableInfo.FirsttouchCampaign).CanDo(EFieldRight.Read);
					case "firsttouchterm":
						return _sentries.FieldRight(_tableInfo.FirsttouchTerm).CanDo(EFieldRight.Read);
					case "firsttouchcontent":
						return _sentries.FieldRight(_tableInfo.FirsttouchContent).CanDo(EFieldRight.Read);
					case "firsttouchreferrerdomain":
						return _sentries.FieldRight(_tableInfo.FirsttouchReferrerdomain).CanDo(EFieldRight.Read);
					case "firsttouchwhen":
						return _sentries.FieldRight(_tableInfo.FirsttouchWhen).CanDo(EFieldRight.Read);
					case "source":
						return _sentries.FieldRight(_tableInfo.Source).CanDo(EFieldRight.Read);
					case "medium":
						return _sentries.FieldRight(_tableInfo.Medium).CanDo(EFieldRight.Read);
					case "campaign":
						return _sentries.FieldRight(_tableInfo.Campaign).CanDo(EFieldRight.Read);
					case "term":
						return _sentries.FieldRight(_tableInfo.Term).CanDo(EFieldRight.Read);
					case "content":
						return _sentries.FieldRight(_tableInfo.Content).CanDo(EFieldRight.Read);
					case "referrerdomain":
						return _sentries.FieldRight(_tableInfo.Referrerdomain).CanDo(EFieldRight.Read);
					case "when":
						return _sentries.FieldRight(_tableInfo.When).CanDo(EFieldRight.Read);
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

		#endregion

        #region Row Indices

		/// <summary>
		/// The implicit conversions call the synchronous load methods, so assigning an index to a
		/// UtmParametersRow or UtmParametersRows variable runs the load right there.
		/// </summary>
		[SuppressMessage("Microsoft.Maintainability", "CA1053:StaticHolderTypesShouldNotHaveConstructors")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class UtmParametersRowIdxBase : IdxBase<UtmParametersTableInfo>
        {
			public static implicit operator UtmParametersRow(UtmParametersRowIdxBase pThis)
			{
			    return pThis.ToUtmParametersRow();
			}

			public static implicit operator UtmParametersRows(UtmParametersRowIdxBase pThis)
			{
			    return pThis.ToUtmParametersRows();
			}

            /// <summary>
            /// Every index is bound at construction to the table info from TablesInfo, and the rows
            /// it creates take that same instance in their constructor.
            /// </summary>
            protected UtmParametersRowIdxBase()
				: base(TablesInfo.GetUtmParametersTableInfo())
            {
            }

			/// <summary>
			/// Returns exactly the inherited TableInfo, kept only as a typed alias.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
            public UtmParametersTableInfo UtmParametersTableInfo
            {
                get { return this.TableInfo; }
            }

			/// <summary>
			/// Passes a null handler, so loading follows the default path of the row's own load.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
		    public async Task<UtmParametersRow> ToUtmParametersRowAsync(
				CancellationToken cancellationToken = default)
            {
                return await this.ToUtmParametersRowAsync((ITableRowLoadHandler)null, cancellationToken);
            }

			[CreateSyncVersion(OmitNullableDirective = true)]
		    public async Task<UtmParametersRow> ToUtmParametersRowAsync(
				ITableRowLoadHandler handler,
				CancellationToken cancellationToken = default)
            {
				// The index passes itself as the constructor argument, which is how the new row
				// gets this index's table info before RowLoadAsync runs with the given handler.
				UtmParametersRow row = (UtmParametersRow)ClassFactory.Create(typeof(UtmParametersRow), new Object[]{this});
                await row.RowLoadAsync(handler, cancellationToken);
				return row;
            }

			[CreateSyncVersion(OmitNullableDirective = true)]
		    public async Task<UtmParametersRows> ToUtmParametersRowsAsync(
				CancellationToken cancellationToken = default)
            {
                return await this.ToUtmParametersRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
            }

			/// <summary>
			/// The collection is built around this index and then asked to load, using the handler
			/// factory when one is given.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
		    public async Task<UtmParametersRows> ToUtmParametersRowsAsync(
				ITableRowLoadHandlerFactory tableRowHandlerFactory,
				CancellationToken cancellationToken = default)
            {
				UtmParametersRows rows = new UtmParametersRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
            }

		    /// <summary>
		    /// Hand-written synchronous versions mirror the async ones step by step, creating the
		    /// row or collection with this index and then loading it.
		    /// </summary>
		    public UtmParametersRow ToUtmParametersRow()
            {
                return this.ToUtmParametersRow((ITableRowLoadHandler)null);
            }

		    public UtmParametersRow ToUtmParametersRow(ITableRowLoadHandler handler)
            {
				UtmParametersRow row = (UtmParametersRow)ClassFactory.Create(typeof(UtmParametersRow), new Object[]{this});
                row.RowLoad(handler);
				return row;
            }

		    public UtmParametersRows ToUtmParametersRows()
            {
                return this.ToUtmParametersRows((ITableRowLoadHandlerFactory)null);
            }

		    public UtmParametersRows ToUtmParametersRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
				UtmParametersRows rows = new UtmParametersRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
				return rows;
            }
        }

		/// <summary>
		/// Adds no members and only forwards its constructor. It is the common base of the
		/// primary-key index and CustomSearch.
		/// </summary>
		[SuppressMessage("Microsoft.Maintainability", "CA1053:StaticHolderTypesShouldNotHaveConstructors")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class UtmParametersRowIdx : UtmParametersRowIdxBase
        {
            protected UtmParametersRowIdx()
				: base()
            {
            }
        }

		/// <summary>
		/// Finds at most the row whose primary key equals the id given at construction.
		/// </summary>
		[SuppressMessage("Microsoft.Maintainability", "CA1053:StaticHolderTypesShouldNotHaveConstructors")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class IdxUtmParametersId : UtmParametersRowIdx
        {
            private int _utmParametersId;

            public IdxUtmParametersId(int utmParametersId)
				: base()
            {
                _utmParametersId = utmParametersId;
            }

            /// <summary>
            /// Writes the requested id into the row's current id only, leaving the persisted id
            /// alone. On a new row, IsNew therefore stays true.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
				((UtmParametersRow)baseRow)._currentUtmParametersId = _utmParametersId;
            }

			/// <summary>
			/// Builds the restriction each time it is read: an equality between the id column and
			/// the stored id as a parameter.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get { return TableInfo.UtmParametersId.Equal(Parameter(_utmParametersId)); }
			}
		}

        #endregion
	
        #region Row Search

		/// <summary>
		/// Synchronous counterpart of the async search, delegating the same way to the query.
		/// </summary>
		public static UtmParametersRow GetFromCustomSearch(
            UtmParametersRow.CustomSearch query)
        {
            return query.ToUtmParametersRow();
        }

		/// <summary>
		/// A search whose restriction starts as null and whose ordering is created empty by
		/// PrivateSelect.CreateOrderBy. Callers fill in both before loading through the inherited
		/// ToUtmParametersRow methods.
		/// </summary>
		[SuppressMessage("Microsoft.Maintainability", "CA1053:StaticHolderTypesShouldNotHaveConstructors")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : UtmParametersRow.UtmParametersRowIdx
        {
            Restriction  _restriction;
            OrderBy      _orderBy;

            public CustomSearch()
				: base()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Intentionally leaves the row as it is: unlike the primary-key index, a search has no
            /// single key value to stamp into the row.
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

            /// <summary>
            /// Assigning here replaces everything built so far by RestrictionAnd or RestrictionOr.
            /// Assigning null makes the next of those calls start over from its own argument.
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            /// <summary>
            /// Has no setter, so ordering is added by changing the instance returned here, which is
            /// the same one InnerOrderBy supplies to the query.
            /// </summary>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// The first call simply adopts its argument; later calls combine it with what is
            /// already there. For example, RestrictionAnd(a) then RestrictionAnd(b) leaves
            /// a.And(b), and a following RestrictionOr(c) leaves that result .Or(c), so grouping
            /// follows the call order.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Works like RestrictionAnd but joins with Or. When no restriction has been set yet,
            /// the argument alone becomes the restriction.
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
    }
}
