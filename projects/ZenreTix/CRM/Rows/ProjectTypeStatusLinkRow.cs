/*
 * Holds one database record as two parallel sets of fields: the _persisted* values last read or
 * saved, and the _current* values that setters change. IsNew, IsDirty and InnerFieldValuePairs are
 * all computed by comparing the two sets, so an insert sends every column while an update sends
 * only the columns that differ. OnLoad fills the persisted set from a reader and calls Reset to
 * copy it into the current set, and OnSavedAsync copies current back into persisted after a
 * successful insert or update. The nested index classes supply a restriction, either by primary
 * key or built by the caller in CustomSearch, and create a row through the class factory with the
 * index as constructor argument before loading it.
 */
using System;
using System.Diagnostics.CodeAnalysis;

#pragma warning disable 1591 // disable Missing XML comment warning

namespace ZenreTix.CRM.Rows
{

    
    /// <summary>
    /// Concrete row PrimaryKeyConstraint for ProjectTypeStatusLink
    /// </summary>
    [ExcludeFromCodeCoverage]
	public partial class ProjectTypeStatusLinkRow : TableRowBase
	{
		#region Private Field Definitions (Database)

		/// <summary>
		/// Column metadata used for every reader lookup and every parameter key. The constructor
		/// sets it, and OnLoad replaces it with whatever table info the reader was loaded with.
		/// </summary>
		private ZenreTix.CRM.Data.ProjectTypeStatusLinkTableInfo _tableInfo;	
		/// <summary>
		/// Values as last read from or written to the database. A zero
		/// _persistedProjectTypeStatusLinkId is the sole test IsNew uses.
		/// </summary>
		protected int _persistedProjectTypeStatusLinkId;
		protected int _persistedProjTypeId;
		protected int _persistedProjStatusId;
		protected short _persistedRank;
		protected short _persistedDeleted;
		protected System.DateTime _persistedRegistered = System.DateTime.MinValue;
		protected int _persistedRegisteredAssociateId;
		protected System.DateTime _persistedUpdated = System.DateTime.MinValue;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;
		#endregion

		#region Field Definitions (Database)

		/// <summary>
		/// Working copies behind the public properties. They differ from the persisted set only
		/// after an edit and until the next successful save, reload or Reset.
		/// </summary>
		protected int _currentProjectTypeStatusLinkId;
		protected int _currentProjTypeId;
		protected int _currentProjStatusId;
		protected short _currentRank;
		protected short _currentDeleted;
		protected System.DateTime _currentRegistered = System.DateTime.MinValue;
		protected int _currentRegisteredAssociateId;
		protected System.DateTime _currentUpdated = System.DateTime.MinValue;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;
		#endregion


        /// <summary>
        /// Name-based access to the same properties. The name is lower-cased and underscores are
        /// stripped before matching, so "Proj_Type_Id", "PROJTYPEID" and "projtypeid" all reach
        /// ProjTypeId.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "projecttypestatuslinkid":
						return ProjectTypeStatusLinkId;
					case "projtypeid":
						return ProjTypeId;
					case "projstatusid":
						return ProjStatusId;
					case "rank":
						return Rank;
					case "deleted":
						return Deleted;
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
                        // An unrecognised name throws ArgumentException rather than returning
                        // null.
                        throw new System.ArgumentException("Unknown field: " + fieldName);
                   
                }
            }
            // Values are unboxed with direct casts, so the boxed type must match exactly. For
            // example, an int boxed for Rank, which expects short, throws InvalidCastException
            // even when the number fits.
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "projecttypestatuslinkid":
						// The key cannot be assigned by name. It is set instead through
						// SetPrimaryKey, SetRowAsNew, an index's UpdateRow, Reset or loading.
						throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
					case "projtypeid":
						ProjTypeId = (int)value;
						break;
					case "projstatusid":
						ProjStatusId = (int)value;
						break;
					case "rank":
						Rank = (short)value;
						break;
					case "deleted":
						Deleted = (short)value;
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
		/// Same normalised-name dispatch and exact-type unboxing as the indexer setter, reached
		/// through the base class's override hook, and it likewise refuses the primary key.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
                case "projecttypestatuslinkid":
					throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
				case "projtypeid":
					ProjTypeId = (int)value;
					break;
				case "projstatusid":
					ProjStatusId = (int)value;
					break;
				case "rank":
					Rank = (short)value;
					break;
				case "deleted":
					Deleted = (short)value;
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
		/// Returns the persisted value, not the current one, for a field of this table, masked by
		/// field-level read rights. Without Read the type's default is returned instead (0,
		/// (short)0 or DateTime.MinValue), so a caller cannot tell a hidden value from a stored
		/// zero; IsPersistedFieldValueKnown answers that.
		/// </summary>
		public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
		{
			// Because && binds tighter than ||, this reads as (same TableInfo instance and row
			// already loaded) or (IsSameTable and row new). A loaded row therefore accepts only
			// fields from its exact table info instance, while a new row accepts any field whose
			// table IsSameTable matches.
			if (field.Parent == TableInfo && !IsNew || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
                // Field names are normalised the same way as in the indexer before matching.
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "projecttypestatuslinkid":
				        return _sentries.FieldRight(_tableInfo.ProjectTypeStatusLinkId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedProjectTypeStatusLinkId : 0;
					case "projtypeid":
				        return _sentries.FieldRight(_tableInfo.ProjTypeId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedProjTypeId : 0;
					case "projstatusid":
				        return _sentries.FieldRight(_tableInfo.ProjStatusId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedProjStatusId : 0;
					case "rank":
				        // The (short) fallback keeps the conditional typed as short, so the value
				        // comes back boxed as short in both branches.
				        return _sentries.FieldRight(_tableInfo.Rank).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedRank : (short)0;
					case "deleted":
				        return _sentries.FieldRight(_tableInfo.Deleted).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedDeleted : (short)0;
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
						throw new System.ArgumentException("Unknown field: " + field.Name);
                }
			}

			// A field from another table, or from a different TableInfo instance on a loaded row,
			// yields null rather than an exception.
			return null;
		}


		/// <summary>
		/// Uses the same table check and read-right test as GetPersistedFieldValue. True means the
		/// value that method returns is the stored one rather than a masked default.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
		{
			if (field.Parent == TableInfo && !IsNew || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "projecttypestatuslinkid":
				        return _sentries.FieldRight(_tableInfo.ProjectTypeStatusLinkId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "projtypeid":
				        return _sentries.FieldRight(_tableInfo.ProjTypeId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "projstatusid":
				        return _sentries.FieldRight(_tableInfo.ProjStatusId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "rank":
				        return _sentries.FieldRight(_tableInfo.Rank).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "deleted":
				        return _sentries.FieldRight(_tableInfo.Deleted).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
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

			// Unlike GetPersistedFieldValue, an unrecognised field name does not throw here. It
			// leaves the switch and ends up as false.
			return false;
		}


        #region Constructors

		/// <summary>
        /// Used by ZenreTix.Factory.ClassFactory.
        /// </summary>
        /// <param name="idx">Can be null, specify ZenreTix.CRM.Rows.ProjectTypeStatusLinkRow.ProjectTypeStatusLinkRowIdxBase.</param>
        protected internal ProjectTypeStatusLinkRow(ProjectTypeStatusLinkRowIdxBase idx) : base(idx)
		{
		    // With an index, the table info comes from the index, so the row and its restriction
		    // use the same instance. Without one, it is fetched from TablesInfo.
		    if (idx != null)
		    {
				_tableInfo = (ZenreTix.CRM.Data.ProjectTypeStatusLinkTableInfo) idx.TableInfo;
				return;
		    }

			_tableInfo = (ZenreTix.CRM.Data.ProjectTypeStatusLinkTableInfo) ZenreTix.Data.TablesInfo.GetProjectTypeStatusLinkTableInfo();
		}


		/// <summary>
		/// Use this method to create a new instance of ZenreTix.CRM.Rows.ProjectTypeStatusLinkRow.
		/// </summary>
		/// <returns>A new instance of ProjectTypeStatusLinkRow.</returns>
		public static ProjectTypeStatusLinkRow CreateNew()
		{
			// Creation is delegated to ClassFactory and the result is cast, so the factory must
			// produce a ProjectTypeStatusLinkRow or a subclass.
			return (ProjectTypeStatusLinkRow) ZenreTix.Factory.ClassFactory.Create(typeof(ProjectTypeStatusLinkRow));
		}


		/// <summary>
		/// Use this method to create a new instance of ProjectTypeStatusLinkRow and load it with data from a db reader.
		/// </summary>
		/// <param name="reader">The reader to load data from.</param>
		/// <param name="tableInfo">The tableInfo to use to load from the reader.</param>
		/// <returns>A new instance of ProjectTypeStatusLinkRow.</returns>
		public static ProjectTypeStatusLinkRow GetFromReader(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.ProjectTypeStatusLinkTableInfo tableInfo)
		{
			var result = (CreateNew());
			// If the reader holds null in the primary-key column, the row is returned unloaded,
			// and therefore new, instead of reaching the unboxing casts in OnLoad, which would
			// fail on null.
			if (reader[tableInfo.ProjectTypeStatusLinkId] != null)
			{	
				result.Load(reader, tableInfo);	
			}
	
			return result;
		}
		#endregion
		

		/// <summary>
		/// The attribute has the sync-method generator produce a synchronous counterpart. The
		/// lookup itself is done entirely by the search index.
		/// </summary>
		[Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
		public static async System.Threading.Tasks.Task<ProjectTypeStatusLinkRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
		{
			return await query.ToProjectTypeStatusLinkRowAsync(cancellationToken);
		}


		#region Finders

		/// <summary>
		/// Use this method to return an instance of <see cref="ProjectTypeStatusLinkRow"/> for the data pointed at by this instance of <see cref="IdxProjectTypeStatusLinkId"/>.
		/// </summary>
		/// <returns>An instance of <see cref="ProjectTypeStatusLinkRow"/>.</returns>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async System.Threading.Tasks.Task<ProjectTypeStatusLinkRow> GetFromIdxProjectTypeStatusLinkIdAsync(int projectTypeStatusLinkId, System.Threading.CancellationToken cancellationToken = default)
		{
			// The key index restricts the query to ProjectTypeStatusLinkId equal to this value,
			// and its UpdateRow writes the same id into the row's current key.
			var index = new IdxProjectTypeStatusLinkId(projectTypeStatusLinkId);
			return await index.ToProjectTypeStatusLinkRowAsync(cancellationToken);
		}
		#endregion

		#region	Properties

		/// <summary>
		/// Returns the TableInfo instance for this Row.
		/// </summary>
		public override ZenreTix.Data.SQL.TableInfo TableInfo
		{
			get
			{
				return _tableInfo;
			}
		}


		/// <summary>
		/// Returns the table info instance for this Row.
		/// </summary>
		/// <value>The table info instance for this Row.</value>
		public ZenreTix.CRM.Data.ProjectTypeStatusLinkTableInfo ProjectTypeStatusLinkTableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		#endregion

		public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
        {
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}


		/// <summary>
		/// Example: a loaded row with id 12 and an edited Rank gives "ProjectTypeStatusLink [Dirty]
		/// (12) ", trailing space included. A fresh row gives "ProjectTypeStatusLink [New] (0) ",
		/// and after SetRowAsNew it gives "[New] [Dirty] (-1) ".
		/// </summary>
		public override string ToString()
		{
			string value = "ProjectTypeStatusLink ";
			if (IsNew) {
				value += "[New] ";
			}
			if (IsDirty) {
				value += "[Dirty] ";
			}
			value = value + "(" + ProjectTypeStatusLinkId.ToString() + ") ";
			return value;
		}


		#region OnSave/OnSaved

		protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
		{
			get
			{
				// Built from the current key, not the persisted one. InnerFieldValuePairs refuses
				// an update when the two differ, so for updates they are equal.
				return ZenreTix.Data.S.Parameter(Convert.ToInt32(_currentProjectTypeStatusLinkId));
			}
		}


		protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.ProjectTypeStatusLinkId;
			}
		}


		/// <summary>
		/// A row is new exactly when its persisted key is 0. That holds for a freshly constructed
		/// row and becomes false once OnLoad or a successful save stores a non-zero key.
		/// </summary>
		public override bool IsNew
		{
			get
			{
				return _persistedProjectTypeStatusLinkId == 0;
			}
		}


		/// <summary>
		/// Clearing the persisted key makes IsNew true. Setting the current key to -1 rather than 0
		/// also makes IsDirty true, since the keys then differ. The other persisted columns keep
		/// their values, and the next save sends every current column because the row is new.
		/// </summary>
		public override void SetRowAsNew()
		{
			 _persistedProjectTypeStatusLinkId = 0;
			 _currentProjectTypeStatusLinkId = -1;
		}


		public override bool IsDirty
		{
			get
			{
				// There is no separate change flag. Dirtiness is pure comparison, so setting a
				// property back to its persisted value makes that field clean again.
				return _currentProjectTypeStatusLinkId != _persistedProjectTypeStatusLinkId || _currentProjTypeId != _persistedProjTypeId || _currentProjStatusId != _persistedProjStatusId || _currentRank != _persistedRank || _currentDeleted != _persistedDeleted || _currentRegistered != _persistedRegistered || _currentRegisteredAssociateId != _persistedRegisteredAssociateId || _currentUpdated != _persistedUpdated || _currentUpdatedAssociateId != _persistedUpdatedAssociateId || _currentUpdatedCount != _persistedUpdatedCount;
			}
		}


		/// <summary>
		/// Builds the column-to-parameter pairs for the save statement. A new row gets all ten
		/// columns; a loaded row gets only those whose current value differs from the persisted
		/// one. Example: a loaded row whose Rank went from 3 to 5, with nothing else changed,
		/// yields a single pair, Rank = 5.
		/// </summary>
		protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				var result = new ZenreTix.Data.SQL.ArgumentParameterCollection();

				if (IsNew)
				{	
					// The current key is sent along with the rest. After SetRowAsNew it is -1,
					// unless SetPrimaryKey or an index's UpdateRow has replaced it.
					result[_tableInfo.ProjectTypeStatusLinkId] = ZenreTix.Data.S.Parameter(_currentProjectTypeStatusLinkId);	
					result[_tableInfo.ProjTypeId] = ZenreTix.Data.S.Parameter(_currentProjTypeId);	
					result[_tableInfo.ProjStatusId] = ZenreTix.Data.S.Parameter(_currentProjStatusId);	
					result[_tableInfo.Rank] = ZenreTix.Data.S.Parameter(_currentRank, true);	
					result[_tableInfo.Deleted] = ZenreTix.Data.S.Parameter(_currentDeleted, true);	
					result[_tableInfo.Registered] = ZenreTix.Data.S.Parameter(_currentRegistered);	
					result[_tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(_currentRegisteredAssociateId);	
					result[_tableInfo.Updated] = ZenreTix.Data.S.Parameter(_currentUpdated);	
					result[_tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(_currentUpdatedAssociateId);	
					result[_tableInfo.UpdatedCount] = ZenreTix.Data.S.Parameter(_currentUpdatedCount, true);	
					return result;
				}

				// The update targets the record by key, so a current key that no longer matches
				// the persisted one (for instance after SetPrimaryKey on a loaded row) raises
				// SoIllegalOperationException before any pairs are built.
				if( _currentProjectTypeStatusLinkId != _persistedProjectTypeStatusLinkId)
					throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. ProjectTypeStatusLink.ProjectTypeStatusLinkId) should be the same for an SQL UPDATE command!",true);
	
				if(  _currentProjTypeId != _persistedProjTypeId)
					result[_tableInfo.ProjTypeId] = ZenreTix.Data.S.Parameter( _currentProjTypeId );	

				if(  _currentProjStatusId != _persistedProjStatusId)
					result[_tableInfo.ProjStatusId] = ZenreTix.Data.S.Parameter( _currentProjStatusId );	

				if(  _currentRank != _persistedRank)
					result[_tableInfo.Rank] = ZenreTix.Data.S.Parameter( _currentRank, true);
	
				if(  _currentDeleted != _persistedDeleted)
					result[_tableInfo.Deleted] = ZenreTix.Data.S.Parameter( _currentDeleted, true);
	
				if(  _currentRegistered != _persistedRegistered)
					result[_tableInfo.Registered] = ZenreTix.Data.S.Parameter( _currentRegistered );	

				if(  _currentRegisteredAssociateId !=  _persistedRegisteredAssociateId)
					result[_tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter( _currentRegisteredAssociateId );	

				if(  _currentUpdated != _persistedUpdated)
					result[_tableInfo.Updated] = ZenreTix.Data.S.Parameter( _currentUpdated );	

				if(  _currentUpdatedAssociateId != _persistedUpdatedAssociateId)
					result[_tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter( _currentUpdatedAssociateId );	

				if(  _currentUpdatedCount != _persistedUpdatedCount)
					result[_tableInfo.UpdatedCount] = ZenreTix.Data.S.Parameter( _currentUpdatedCount, true);

				// When nothing but possibly the key was compared and nothing differs, the
				// collection is returned empty.
				return result;
			}
		}

		#endregion

        #region Properties


        /// <summary>
        /// Read-only, in line with the indexer and InternalSetValue refusing to assign the key.
        /// </summary>
        public virtual int ProjectTypeStatusLinkId
		{
			get
			{
				return _currentProjectTypeStatusLinkId;
			}
		}

		public virtual int ProjTypeId
		{
			get
			{
				return _currentProjTypeId;
			}
			set 
			{
                // The inequality guard does not affect IsDirty, which is recomputed by comparison.
                // All the property setters below follow the same pattern.
                if (_currentProjTypeId != value)
                {
                    _currentProjTypeId = value;
                }
			}
		}

		public virtual int ProjStatusId
		{
			get
			{
				return _currentProjStatusId;
			}
			set 
			{
                if (_currentProjStatusId != value)
                {
                    _currentProjStatusId = value;
                }
			}
		}

		public virtual short Rank
		{
			get
			{
				return _currentRank;
			}
			set 
			{
                if (_currentRank != value)
                {
                    _currentRank = value;
                }
			}
		}

		public virtual short Deleted
		{
			get
			{
				return _currentDeleted;
			}
			set 
			{
                if (_currentDeleted != value)
                {
                    _currentDeleted = value;
                }
			}
		}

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

        #region Misc Methods

		/// <summary>
		/// Discards unsaved edits by copying every persisted value into its current field, after
		/// which IsDirty is false. OnLoad relies on this so a freshly read row starts clean.
		/// </summary>
		protected override void Reset()
		{
			_currentProjectTypeStatusLinkId = _persistedProjectTypeStatusLinkId;
			_currentProjTypeId = _persistedProjTypeId;
			_currentProjStatusId = _persistedProjStatusId;
			_currentRank = _persistedRank;
			_currentDeleted = _persistedDeleted;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}


		protected override void OnLoad(ZenreTix.Data.SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo)
		{
			// The table info passed in replaces the one from the constructor, so later reader
			// lookups, parameters and rights checks all use it.
			_tableInfo = (ZenreTix.CRM.Data.ProjectTypeStatusLinkTableInfo)tableInfo;
			// Each column is unboxed with an exact cast, so a reader value of another boxed type,
			// or null, throws here.
			_persistedProjectTypeStatusLinkId = (int)reader[_tableInfo.ProjectTypeStatusLinkId];
			_persistedProjTypeId = (int)reader[_tableInfo.ProjTypeId];
			_persistedProjStatusId = (int)reader[_tableInfo.ProjStatusId];
			_persistedRank = (short)reader[_tableInfo.Rank];
			_persistedDeleted = (short)reader[_tableInfo.Deleted];
			_persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			// Must follow the persisted assignments, or the current set would be copied from stale
			// values.
			Reset();
		}


		/// <summary>
		/// Only the current key changes. The persisted key, and with it IsNew, is left for
		/// OnSavedAsync to update after a successful save.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			 _currentProjectTypeStatusLinkId = primaryKey;
		}


		protected override async System.Threading.Tasks.Task OnSaveAsync(ZenreTix.Data.SQL.BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}


		/// <summary>
		/// After a successful insert or update, the current values become the persisted ones. This
		/// clears IsDirty and, once the key is non-zero, IsNew. A failed save or any other SqlType
		/// leaves both sets untouched.
		/// </summary>
		protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				if (SqlType == ZenreTix.Data.SQL.SqlType.IsInsert || SqlType == ZenreTix.Data.SQL.SqlType.IsUpdate) 
				{
					_persistedProjectTypeStatusLinkId = _currentProjectTypeStatusLinkId;
					_persistedProjTypeId = _currentProjTypeId;
					_persistedProjStatusId = _currentProjStatusId;
					_persistedRank = _currentRank;
					_persistedDeleted = _currentDeleted;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
				}
			}

			// The base call runs after the copy, so it already sees the row in its saved state.
			await base.OnSavedAsync(bSucceeded);
		}


		/// <summary>
		/// Every current field, the key included, is passed by ref, so the validator can rewrite
		/// values in place. A rewritten value then appears in IsDirty and in the save pairs like
		/// any other edit.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			rowValidator.ValidateField(ref _currentProjectTypeStatusLinkId, _tableInfo.ProjectTypeStatusLinkId);
			rowValidator.ValidateField(ref _currentProjTypeId, _tableInfo.ProjTypeId);
			rowValidator.ValidateField(ref _currentProjStatusId, _tableInfo.ProjStatusId);
			rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
			rowValidator.ValidateField(ref _currentDeleted, _tableInfo.Deleted);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}
        #endregion

		#region Internal Idx Abstract Class

		/// <summary>
		/// ProjectTypeStatusLinkRowIdxBase
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract partial class ProjectTypeStatusLinkRowIdxBase : IdxBase<ZenreTix.CRM.Data.ProjectTypeStatusLinkTableInfo>
		{
			/// <summary>
			/// These conversions let an index be used directly where a row or a row collection is
			/// expected. Each one calls the synchronous loader, so a plain assignment triggers a
			/// load.
			/// </summary>
			public static implicit operator ProjectTypeStatusLinkRow(ProjectTypeStatusLinkRowIdxBase pThis)
			{
			    return pThis.ToProjectTypeStatusLinkRow();
			}

			public static implicit operator ProjectTypeStatusLinkRows(ProjectTypeStatusLinkRowIdxBase pThis)
			{
			    return pThis.ToProjectTypeStatusLinkRows();
			}
	
			/// <summary>
			/// Every index is bound to the table info from TablesInfo, and a row built from the
			/// index takes it over through idx.TableInfo in the row constructor.
			/// </summary>
			protected ProjectTypeStatusLinkRowIdxBase() : base (ZenreTix.Data.TablesInfo.GetProjectTypeStatusLinkTableInfo())
			{	
			}
			/// <summary>Obsolete</summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public ZenreTix.CRM.Data.ProjectTypeStatusLinkTableInfo ProjectTypeStatusLinkTableInfo
			{
				get
				{
					return TableInfo;
				}
			}


			/// <summary>
			/// Returns an instance of <see cref="ProjectTypeStatusLinkRow" /> for the data represented by this index.
			/// </summary>
			[Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<ProjectTypeStatusLinkRow> ToProjectTypeStatusLinkRowAsync(System.Threading.CancellationToken cancellationToken = default)
			{
				// Convenience overload that loads without a row-load handler.
				return await ToProjectTypeStatusLinkRowAsync(null, cancellationToken);
			}


			/// <summary>
			/// Returns an instance of <see cref="ProjectTypeStatusLinkRow" /> for the data represented by this index.
			/// </summary>
			[Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<ProjectTypeStatusLinkRow> ToProjectTypeStatusLinkRowAsync(ZenreTix.CRM.Rows.ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
			{
				// The index itself is the constructor argument, so the new row gets its table info
				// from the index before RowLoadAsync runs with the optional handler.
				var result = (ProjectTypeStatusLinkRow) Factory.ClassFactory.Create(typeof(ProjectTypeStatusLinkRow), new object[]{this});
				await result.RowLoadAsync(handler, cancellationToken);
				return result;
			}


			/// <summary>
			/// Returns an instance of <see cref="ProjectTypeStatusLinkRows" /> for the data represented by this index.
			/// </summary>
			[Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<ProjectTypeStatusLinkRows> ToProjectTypeStatusLinkRowsAsync(System.Threading.CancellationToken cancellationToken = default)
			{
				return await ToProjectTypeStatusLinkRowsAsync(null, cancellationToken);
			}


			/// <summary>
			/// Returns an instance of <see cref="ProjectTypeStatusLinkRows" /> for the data represented by this index.
			/// </summary>
			[Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<ProjectTypeStatusLinkRows> ToProjectTypeStatusLinkRowsAsync(ZenreTix.CRM.Rows.ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
			{
				// The collection is built around this index, so it uses the same restriction. The
				// handler factory may be null, as in the overload above.
				var result = new ProjectTypeStatusLinkRows(this);
				await result.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return result;
			}

		}

		#endregion

		#region Internal Concrete Idx Classes

		/// <summary>
		/// ProjectTypeStatusLinkRowIdx
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class ProjectTypeStatusLinkRowIdx : ProjectTypeStatusLinkRowIdxBase
		{	
			protected ProjectTypeStatusLinkRowIdx()
			{	
			}
		}


		/// <summary>
		/// IdxProjectTypeStatusLinkId
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxProjectTypeStatusLinkId : ProjectTypeStatusLinkRowIdx
		{	
			/// <summary>
			/// The key to look up. It is used both in the SQL restriction and to stamp the row in
			/// UpdateRow.
			/// </summary>
			int _projectTypeStatusLinkId;


			public IdxProjectTypeStatusLinkId(int projectTypeStatusLinkId)
			{
				_projectTypeStatusLinkId = projectTypeStatusLinkId;
			}


			/// <summary>
			/// Writes only the current key; the persisted key comes from loading. Until then the
			/// row is still new and, for a non-zero id, also dirty.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				ProjectTypeStatusLinkRow row = (ProjectTypeStatusLinkRow) baseRow;
				row._currentProjectTypeStatusLinkId = _projectTypeStatusLinkId;
			}


			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					// A fresh restriction is built on each read: ProjectTypeStatusLinkId equals a
					// parameter holding the stored id.
					return TableInfo.ProjectTypeStatusLinkId.Equal(ZenreTix.Data.S.Parameter(_projectTypeStatusLinkId));
				}
			}

		}

		#endregion

		#region Custom Search Classes


        [ExcludeFromCodeCoverage]
		/// <summary>
		/// Custom Search class.
		/// 
		/// <para>Use this class to create a custom search. All rows in this table matching your search will be returned.</para>
		/// 
		/// <example>
		/// Example: 
		/// <code>
		/// 
		/// var query = new ZenreTix.CRM.Rows.ProjectTypeStatusLinkRow.CustomSearch();
		/// 
		/// // Set restriction on index for the most narrow search possible.
		/// query.Restriction = TablesInfo.GetTableInfo(ZenreTix.Data.ITableLevel.Crm).TableName.Lastname.Equal(ZenreTix.Data.S.Parameter("example"));
		/// 
		/// // Add additional filtering to your query.
		/// query.RestrictionAnd(TablesInfo.GetTableInfo(ZenreTix.Data.ITableLevel.Crm).ExtraField1.Different(parameter));
		/// query.RestrictionAnd(TablesInfo.GetTableInfo(ZenreTix.Data.ITableLevel.Crm).ExtraField2.Equal(parameter));
		/// query.RestrictionAnd(TablesInfo.GetTableInfo(ZenreTix.Data.ITableLevel.Crm).ExtraField3.Equal(parameter));
		/// 
		/// ZenreTix.CRM.Rows.ProjectTypeStatusLinkRows rows = await query.ToProjectTypeStatusLinkRowsAsync();
		/// 
		/// ... Process results
		/// </code>
		/// </example>
		/// </summary>
		public sealed class CustomSearch : ProjectTypeStatusLinkRowIdx
		{
			/// <summary>
			/// Starts null. RestrictionAnd and RestrictionOr treat null as having no filter yet and
			/// adopt the first restriction unchanged.
			/// </summary>
			ZenreTix.Data.SQL.Restriction _restriction = null;
			/// <summary>
			/// Created once per search and exposed through the getter-only OrderBy property, which
			/// callers add to.
			/// </summary>
			ZenreTix.Data.SQL.OrderBy _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();


			public CustomSearch() : base()
			{
			}


			/// <summary>
			/// A custom search has no single key to copy into loaded rows, so it leaves them
			/// unchanged.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}


			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					return _restriction;
				}
			}


			protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}


			/// <summary>
			/// Gets or sets the restriction you want to filter the result with. Change to null to fetch all rows.
			/// <para>Setting this property will overwrite the restriction and possible previously and..ed extra restrictions. Check <see cref="Restriction"/> for more details.</para>
			/// <para>You should add extra filtering after settings this property by using the <see cref="RestrictionAnd"/> function.</para>
			/// </summary>
			public ZenreTix.Data.SQL.Restriction Restriction
			{
				get
				{
					return _restriction;
				}
				set
				{
					_restriction = value;
				}
			}


			/// <summary>
			/// Gets the order by list to control the order of the result rows in.
			/// </summary>
			public ZenreTix.Data.SQL.OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}


			/// <summary>
			/// Additionally filters the result using and on the current restriction.
			/// </summary>
			/// <param name="rightHandSide">The right hand side of the and operation.</param>
			public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
                // Example: RestrictionAnd(a) on an empty search stores a, and a following
                // RestrictionAnd(b) stores a.And(b). Each call wraps everything accumulated so far
                // as the left-hand side.
                if (_restriction == null)
                {
			       _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.And(rightHandSide);
                }
			}


			/// <summary>
			/// Additionally filters the result using or on the current restriction.
			/// </summary>
			/// <param name="rightHandSide">The right hand side of the or operation.</param>
			public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
                // Null handling is the same as in RestrictionAnd. Because the whole existing
                // restriction becomes the left side, And(a), And(b), Or(c) yields (a And b) Or c,
                // combined strictly in call order.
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
		#endregion
	}
}
