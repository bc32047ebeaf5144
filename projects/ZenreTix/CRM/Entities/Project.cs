using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Rows.Implementation;
using ZenreTix.Data;
using ZenreTix.Cache;
using ZenreTix.Lib.GDPR;
using ZenreTix.Data.SQL;
using System;
using System.Collections.Generic;
using ZenreTix.Factory;
using ZenreTix.CRM;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using System.Security.Principal;
using System.Security.AccessControl;
using System.Threading.Tasks;
using System.Threading;
using ZenreTix.Util;
using ZenreTix.Data.Cache;
using Zomp.SyncMethodGenerator;
namespace ZenreTix.CRM.Entities
{
	public class Project : EntityBase, IEntityUdefHelperContainer
	{
		protected ProjectRow _row;

		protected ProjectIdxBase _rowIdx; //used to avoid the extra select

		/// <summary>
		/// User defined field helper object
		/// 
		/// You may only use this object if the user has the right to read from the table.
		/// </summary>
		public EntityUdefHelper UdefHelper
		{
			get
			{
				// The helper is only built when both user-defined keys are viewable. Otherwise it
				// stays null on every call, and ValidateAsync skips user-defined validation.
				if (_udef == null)// it will only be null if there are no sensible fields to display for this entity
					if (_row.Sentries.CanFieldDo(TableInfo.UserdefId, EFieldRight.Read) && _row.Sentries.CanFieldDo(TableInfo.Userdef2Id, EFieldRight.Read))
						_udef = new EntityUdefHelper(this);
				return _udef;
			}
		}
		ZenreTix.CRM.Rows.TableRowBase IEntityUdefHelperContainer.UDefSmall { get { return this.UdefSmall; } }
		ZenreTix.CRM.Rows.TableRowBase IEntityUdefHelperContainer.UDefLarge { get { return this.UdefLarge; } }

		private EntityUdefHelper _udef = null;
		private EntityExtraFieldsHelper _extra = null;
		private EntityCustomFieldsHelper _custom = null;
		private EntityPublishHelper _publishHelper = null;

		public EntityExtraFieldsHelper ExtraFields
		{
			get
			{
				_extra = _extra ?? new EntityExtraFieldsHelper(Row);
				return _extra;
			}
		}

		public EntityCustomFieldsHelper CustomFields
		{
			get
			{
				_custom = _custom ?? new EntityCustomFieldsHelper(Row, ExtraFields, UdefHelper);
				return _custom;
			}
		}


		public EntityPublishHelper PublishHelper
		{
			get
			{
				if (_publishHelper == null)
				{
					// Without an idx (for example after CreateNew or FromProjectRow(row)), the
					// publish helper falls back to the global publish table info instead of the
					// one joined into the query.
					if (_rowIdx == null)
						_publishHelper = new EntityPublishHelper(ZenreTix.Data.TablesInfo.GetPublishTableInfo(), this, _row);
					else
						_publishHelper = new EntityPublishHelper(_rowIdx.PublishTableInfo, this, _row);
				}

				return _publishHelper;
			}
		}

		protected Project(ProjectIdxBase idx)
			: base()
		{
			_rowIdx = idx;
		}

		protected Project(ProjectRow row, ProjectIdxBase idx) : this(idx)
		{
			Initialize(row);
		}

		private void Initialize(ProjectRow row)
		{
			_row = row;
			_row.SetSaveOwner(this);
		}

		public static Project CreateNew()
		{
			return CreateNew(null);
		}

		public static Project CreateNew(ProjectIdxBase idx)
		{
			return new Project(ProjectRow.CreateNew(), idx);
		}

		[CreateSyncVersion(OmitNullableDirective=true)]
		public static async Task<Project> GetFromCustomSearchAsync(CustomSearch query)
		{
			return await query.ToProjectAsync();
		}

		public static Project GetFromIdxProjectId(int projectId) => GetFromIdxProjectIdAsync(projectId).GetAwaiter().GetResult();

		public static async Task<Project> GetFromIdxProjectIdAsync(int projectId, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await new IdxProjectId(projectId).ToProjectAsync(cancellationToken);
		}

		protected override void OnRowLoad(SoDataReader reader, TableRowBase row)
		{
            // The row handed in by the reader only replaces _row when there is none yet or it is
            // still new, so an already loaded row instance is kept.
            if (_row == null || _row.IsNew)
                _row = (ProjectRow)row;

			// Each 1:1 relation read by the joins in ProjectIdxBase is loaded from the same
			// reader. These Load calls need _rowIdx to be set. Instances built through
			// FromProjectRow(row) have a null idx and so must not be loaded through this path.
			_projectStatus = ProjStatusRow.CreateNew();
			_projectStatus.Load(reader, _rowIdx.ProjectStatusRelationTableInfo);
			_projectStatus.SetSaveOwner(this); //NB not sure if this is the best location to set owner
			_info = TextRow.CreateNew();
			_info.Load(reader, _rowIdx.InfoRelationTableInfo);
			_info.SetSaveOwner(this); //NB not sure if this is the best location to set owner
			_projectType = ProjTypeRow.CreateNew();
			_projectType.Load(reader, _rowIdx.ProjectTypeRelationTableInfo);
			_projectType.SetSaveOwner(this); //NB not sure if this is the best location to set owner
			_udefLarge = UDProjectLargeRow.CreateNew();
			_udefLarge.Load(reader, _rowIdx.UdefLargeRelationTableInfo);
			_udefLarge.SetSaveOwner(this); //NB not sure if this is the best location to set owner
			_udefSmall = UDProjectSmallRow.CreateNew();
			_udefSmall.Load(reader, _rowIdx.UdefSmallRelationTableInfo);
			_udefSmall.SetSaveOwner(this); //NB not sure if this is the best location to set owner
			_projectText = TextRow.CreateNew();
			_projectText.Load(reader, _rowIdx.ProjectTextRelationTableInfo);
			_projectText.SetSaveOwner(this); //NB not sure if this is the best location to set owner
			_userGroup = UserGroupRow.CreateNew();
			_userGroup.Load(reader, _rowIdx.UserGroupRelationTableInfo);
			_userGroup.SetSaveOwner(this); //NB not sure if this is the best location to set owner

			// Publish data is read from the same reader after the relation rows, using the table
			// info that ModifyQuery added to the query.
			PublishHelper.OnRowLoad(reader, row);

			OnRowLoadImplementation(reader, row);
		}

		protected override void OnRowLoaded()
		{
            // Handlers are attached only after loading so that setting fields during the load does
            // not discard the relation rows just read.
            _row.OnStatusIdxChange += OnRowStatusIdxChanged;
            _row.OnPostitTextIdChange += OnRowPostitTextIdChanged;
            _row.OnUpdatedAssociateIdChange += OnRowUpdatedAssociateIdChanged;
            _row.OnTypeIdxChange += OnRowTypeIdxChanged;
            _row.OnUserdef2IdChange += OnRowUserdef2IdChanged;
            _row.OnUserdefIdChange += OnRowUserdefIdChanged;
            _row.OnRegisteredAssociateIdChange += OnRowRegisteredAssociateIdChanged;
            _row.OnAssociateIdChange += OnRowAssociateIdChanged;
            _row.OnTextIdChange += OnRowTextIdChanged;
            _row.OnGroupIdChange += OnRowGroupIdChanged;
			PublishHelper.OnRowLoaded();
			OnRowLoadedImplementation();
		}
		
		#region Related fields changed
        void OnRowStatusIdxChanged(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
        {
            // Force dump of related Row when Main.StatusIdx has changed
            if (!IsSaving)
                _projectStatus = null;
        }
        void OnRowPostitTextIdChanged(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
        {
            // Force dump of related Row when Main.PostitTextId has changed
            if (!IsSaving)
                _info = null;
        }
        void OnRowUpdatedAssociateIdChanged(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
        {
            // Force dump of related Row when Main.UpdatedAssociateId has changed
            if (!IsSaving)
                _updatedAssociate = null;
        }
        void OnRowTypeIdxChanged(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
        {
            // Force dump of related Row when Main.TypeIdx has changed
            if (!IsSaving)
                _projectType = null;
        }
        void OnRowUserdef2IdChanged(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
        {
            // Force dump of related Row when Main.Userdef2Id has changed
            if (!IsSaving)
                _udefLarge = null;
        }
        void OnRowUserdefIdChanged(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
        {
            // Force dump of related Row when Main.UserdefId has changed
            if (!IsSaving)
                _udefSmall = null;
        }
        void OnRowRegisteredAssociateIdChanged(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
        {
            // Force dump of related Row when Main.RegisteredAssociateId has changed
            if (!IsSaving)
                _createdAssociate = null;
        }
        void OnRowAssociateIdChanged(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
        {
            // Force dump of related Row when Main.AssociateId has changed
            if (!IsSaving)
                _associate = null;
        }
        void OnRowTextIdChanged(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
        {
            // Force dump of related Row when Main.TextId has changed
            if (!IsSaving)
                _projectText = null;
        }
        void OnRowGroupIdChanged(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
        {
            // Force dump of related Row when Main.GroupId has changed
            if (!IsSaving)
                _userGroup = null;
        }
		#endregion Related fields changed

        private enum RelationType
        {
            ProjectStatus
                ,
            SaintStatusValue
                ,
            Sales
                ,
            Info
                ,
            Urls
                ,
            SaintCounterValue
                ,
            UpdatedAssociate
                ,
            ProjectType
                ,
            SaleHistory
                ,
            UdefLarge
                ,
            UdefSmall
                ,
            Members
                ,
            CreatedAssociate
                ,
            Associate
                ,
            Appointments
                ,
            ProjectText
                ,
            Emails
                ,
            UserGroup
                



        }

        public ProjectRow Row
        {
            get { return _row; }
        }

        public ProjectTableInfo TableInfo
        {
            get { return _row.ProjectTableInfo; }
        }

        /// <summary>
        /// The synchronous forms of SetDefaultsAsync, for the callers that are not async.
        /// </summary>
        public void SetDefaults() => SetDefaultsAsync().GetAwaiter().GetResult();

        public void SetDefaults(DefaulterStrategy strategy) => SetDefaultsAsync(strategy).GetAwaiter().GetResult();

        public ActivityLinksHelper LinksHelper => GetLinksHelperAsync().GetAwaiter().GetResult();

        public URLRows Urls => GetUrlsAsync().GetAwaiter().GetResult();

        /// <summary>
        /// Sets the default strategy for this object: CreateNewDefaulterStrategy
        /// </summary>
        public async Task SetDefaultsAsync(CancellationToken cancellationToken = default(CancellationToken))
        {
            await SetDefaultsAsync(DefaulterStrategy.CreateNew, cancellationToken);
        }

		/// <summary>
		/// Set the defaults for this object
		/// </summary>
		/// <param name="strategy"></param>
		public async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
		{
			await Defaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		#region fields

		public int ProjectId
		{
			get { return this.Row.ProjectId; }
		}

		public string Name
		{
			get { return this.Row.Name; }
			set { this.Row.Name = value; }
		}

		public string ProjectNumber
		{
			get { return this.Row.ProjectNumber; }
			set { this.Row.ProjectNumber = value; }
		}

		public DateTime Registered
		{
			get { return this.Row.Registered; }
			set { this.Row.Registered = value; }
		}

		public DateTime Updated
		{
			get { return this.Row.Updated; }
			set { this.Row.Updated = value; }
		}

		public string SoundEx
		{
			get { return this.Row.SoundEx; }
			set { this.Row.SoundEx = value; }
		}

		public short Source
		{
			get { return this.Row.Source; }
			set { this.Row.Source = value; }
		}

		public short UpdatedCount
		{
			get { return this.Row.UpdatedCount; }
			set { this.Row.UpdatedCount = value; }
		}

		public uint ActiveLinks
		{
			get { return this.Row.ActiveLinks; }
			set { this.Row.ActiveLinks = value; }
		}

		public short Done
		{
			get { return this.Row.Done; }
			set { this.Row.Done = value; }
		}

		/// <summary>
		/// Related table Row is owned by this instance of Project, and will be persisted implicitly when the Project is persisted.<br />It is using the mode "Local - All" which means that both reading from cache and saving will be round tripped to the server.
		/// </summary>
		protected ProjStatusRow _projectStatus;

		public ProjStatusRow ProjectStatus
		{
			get
			{
				// Returns null when the key field may not be viewed, so callers must handle null
				// even if the project has a status.
				if (!_row.Sentries.CanFieldDo(Row.ProjectTableInfo.StatusIdx, EFieldRight.Read))
					return null;

				//Assuming lazy loading is turned on
				// Perform database JOIN
				if (_projectStatus == null)
				{
					// Key 0 means no related row, so an empty new row is created instead of
					// querying.
					if (this.Row.StatusIdx != 0)
					{
						ProjStatusRow.CustomSearch query = new ProjStatusRow.CustomSearch();
						query.Restriction = query.TableInfo.ProjStatusId.Equal(S.Parameter(this.Row.StatusIdx));
						_projectStatus = ProjStatusRow.GetFromCustomSearch(query);
					}
					else
						_projectStatus = ProjStatusRow.CreateNew();
					_projectStatus.SetSaveOwner(this); //NB not sure if this is the best location to set owner
				}

				return this._projectStatus;
			}
			set
			{
				// Setting a relation requires edit right on its key field. A null value skips the
				// check and only detaches the old row.
				if (value != null)
				{
					_row.Sentries.FieldRight(this.Row.ProjectTableInfo.StatusIdx).DemandRight(EFieldRight.Write); //Demand write access to set fieldvalue
					value.Sentries.Add(_row.Sentries);
					value.SetSaveOwner(this); //NB not sure if this is the best location to set owner
				}

				// Assigned a new value to the relation, orphane the old one
				if (_projectStatus != null)
					_projectStatus.SetSaveOwner(null);

				_projectStatus = value;
			}
		}
		/// <summary>
		/// Related table Row is owned by this instance of Project, and will be persisted implicitly when the Project is persisted.<br />It is using the mode "Local - All" which means that both reading from cache and saving will be round tripped to the server.
		/// </summary>
		protected StatusValueRows _saintStatusValue;

        /// <summary>
        /// Gets the one to many related rows _saintStatusValue
        /// </summary>
        /// <returns>Task with StatusValueRows containing the related rows (zero or more)</returns>
		public async Task<StatusValueRows> GetSaintStatusValueAsync(CancellationToken cancellationToken = default(CancellationToken))
		{
			//Assuming lazy loading is turned on
			// Perform database JOIN
			if (_saintStatusValue == null)
			{
				// A project that has not been saved cannot have children in the database, so an
				// empty collection is used instead of a query.
				if (this.IsNew)
					_saintStatusValue = StatusValueRows.CreateNew();
				else
				{
					StatusValueRows.CustomSearch query = new StatusValueRows.CustomSearch();
					query.Restriction = query.TableInfo.ProjectId.Equal(S.Parameter(this.Row.ProjectId));
					_saintStatusValue = await StatusValueRows.GetFromCustomSearchAsync(query, cancellationToken);
				}
				_saintStatusValue.SetSaveOwner(this); //NB not sure if this is the best location to set owner
			}

			return this._saintStatusValue;
		}
		/// <summary>
		/// Related table Row is owned by this instance of Project, and will be persisted implicitly when the Project is persisted.<br />It is using the mode "Local - All" which means that both reading from cache and saving will be round tripped to the server.
		/// </summary>
		protected SaleCollection _sales;

		public SaleCollection Sales
		{
			get
			{
				//Assuming lazy loading is turned on
				// Perform database JOIN
				if (_sales == null)
				{
					if (this.IsNew)
						_sales = SaleCollection.CreateNew();
					else
					{
						SaleCollection.CustomSearch query = new SaleCollection.CustomSearch();
						query.Restriction = query.TableInfo.ProjectId.Equal(S.Parameter(this.Row.ProjectId));
						_sales = SaleCollection.GetFromCustomSearch(query);
					}
					_sales.SetSaveOwner(this); //NB not sure if this is the best location to set owner
				}

				return this._sales;
			}
		}
		/// <summary>
		/// Related table Row is owned by this instance of Project, and will be persisted implicitly when the Project is persisted.<br />It is using the mode "Local - All" which means that both reading from cache and saving will be round tripped to the server.
		/// </summary>
		protected TextRow _info;

		public TextRow Info
		{
			get
			{
				if (!_row.Sentries.CanFieldDo(Row.ProjectTableInfo.PostitTextId, EFieldRight.Read))
					return null;

				//Assuming lazy loading is turned on
				// Perform database JOIN
				if (_info == null)
				{
					if (this.Row.PostitTextId != 0)
					{
						TextRow.CustomSearch query = new TextRow.CustomSearch();
						query.Restriction = query.TableInfo.TextId.Equal(S.Parameter(this.Row.PostitTextId));
						_info = TextRow.GetFromCustomSearch(query);
					}
					else
						_info = TextRow.CreateNew();
					_info.SetSaveOwner(this); //NB not sure if this is the best location to set owner
					_info.Sentries.Add(_row.Sentries);
				}

				return this._info;
			}
			set
			{
				if (value != null)
				{
					_row.Sentries.FieldRight(this.Row.ProjectTableInfo.PostitTextId).DemandRight(EFieldRight.Write); //Demand write access to set fieldvalue
					value.Sentries.Add(_row.Sentries);
					value.SetSaveOwner(this); //NB not sure if this is the best location to set owner
				}

				// Assigned a new value to the relation, orphane the old one
				if (_info != null)
					_info.SetSaveOwner(null);

				_info = value;
			}
		}
		/// <summary>
		/// Related table Row is owned by this instance of Project, and will be persisted implicitly when the Project is persisted.<br />It is using the mode "Local - All" which means that both reading from cache and saving will be round tripped to the server.
		/// </summary>
		protected URLRows _urls;

        /// <summary>
        /// Gets the one to many related rows _urls
        /// </summary>
        /// <returns>Task with URLRows containing the related rows (zero or more)</returns>
		public async Task<URLRows> GetUrlsAsync(CancellationToken cancellationToken = default(CancellationToken))
		{
			//Assuming lazy loading is turned on
			// Perform database JOIN
			if (_urls == null)
			{
				if (this.IsNew)
					_urls = URLRows.CreateNew();
				else
				{
					URLRows.CustomSearch query = new URLRows.CustomSearch();
					query.Restriction = query.TableInfo.ProjectId.Equal(S.Parameter(this.Row.ProjectId));
					// Loaded by Rank so that the renumbering on save keeps the stored order.
					query.OrderBy.Add(query.TableInfo.Rank);
					_urls = await URLRows.GetFromCustomSearchAsync(query, cancellationToken);
				}
				_urls.SetSaveOwner(this); //NB not sure if this is the best location to set owner
				_urls.Sentries.Add(_row.Sentries);
			}

			return this._urls;
		}
		/// <summary>
		/// Related table Row is owned by this instance of Project, and will be persisted implicitly when the Project is persisted.<br />It is using the mode "Local - All" which means that both reading from cache and saving will be round tripped to the server.
		/// </summary>
		protected CounterValueRows _saintCounterValue;

        /// <summary>
        /// Gets the one to many related rows _saintCounterValue
        /// </summary>
        /// <returns>Task with CounterValueRows containing the related rows (zero or more)</returns>
		public async Task<CounterValueRows> GetSaintCounterValueAsync(CancellationToken cancellationToken = default(CancellationToken))
		{
			//Assuming lazy loading is turned on
			// Perform database JOIN
			if (_saintCounterValue == null)
			{
				if (this.IsNew)
					_saintCounterValue = CounterValueRows.CreateNew();
				else
				{
					CounterValueRows.CustomSearch query = new CounterValueRows.CustomSearch();
					query.Restriction = query.TableInfo.ProjectId.Equal(S.Parameter(this.Row.ProjectId));
					_saintCounterValue = await CounterValueRows.GetFromCustomSearchAsync(query, cancellationToken);
				}
				_saintCounterValue.SetSaveOwner(this); //NB not sure if this is the best location to set owner
			}

			return this._saintCounterValue;
		}
		/// <summary>
		/// Related table Row is owned by this instance of Project, and will be persisted implicitly when the Project is persisted.<br />It is using the mode "Local - All" which means that both reading from cache and saving will be round tripped to the server.
		/// </summary>
		protected AssociateRow _updatedAssociate;

		public AssociateRow UpdatedAssociate
		{
			get
			{
				if (!_row.Sentries.CanFieldDo(Row.ProjectTableInfo.UpdatedAssociateId, EFieldRight.Read))
					return null;

				//Assuming lazy loading is turned on
				// Perform database JOIN
				if (_updatedAssociate == null)
					CreateRelatedUpdatedAssociate();

				return this._updatedAssociate;
			}
			set
			{
				OnSetRelatedUpdatedAssociate(value);
			}
		}
		/// <summary>
		/// Related table Row is owned by this instance of Project, and will be persisted implicitly when the Project is persisted.<br />It is using the mode "Local - All" which means that both reading from cache and saving will be round tripped to the server.
		/// </summary>
		protected ProjTypeRow _projectType;

		public ProjTypeRow ProjectType
		{
			get
			{
				if (!_row.Sentries.CanFieldDo(Row.ProjectTableInfo.TypeIdx, EFieldRight.Read))
					return null;

				//Assuming lazy loading is turned on
				// Perform database JOIN
				if (_projectType == null)
				{
					if (this.Row.TypeIdx != 0)
					{
						ProjTypeRow.CustomSearch query = new ProjTypeRow.CustomSearch();
						query.Restriction = query.TableInfo.ProjTypeId.Equal(S.Parameter(this.Row.TypeIdx));
						_projectType = ProjTypeRow.GetFromCustomSearch(query);
					}
					else
						_projectType = ProjTypeRow.CreateNew();
					_projectType.SetSaveOwner(this); //NB not sure if this is the best location to set owner
				}

				return this._projectType;
			}
			set
			{
				if (value != null)
				{
					_row.Sentries.FieldRight(this.Row.ProjectTableInfo.TypeIdx).DemandRight(EFieldRight.Write); //Demand write access to set fieldvalue
					value.Sentries.Add(_row.Sentries);
					value.SetSaveOwner(this); //NB not sure if this is the best location to set owner
				}

				// Assigned a new value to the relation, orphane the old one
				if (_projectType != null)
					_projectType.SetSaveOwner(null);

				_projectType = value;
			}
		}
		/// <summary>
		/// Related table Row is owned by this instance of Project, and will be persisted implicitly when the Project is persisted.<br />It is using the mode "Local - All" which means that both reading from cache and saving will be round tripped to the server.
		/// </summary>
		protected SaleHistRows _saleHistory;

        /// <summary>
        /// Gets the one to many related rows _saleHistory
        /// </summary>
        /// <returns>Task with SaleHistRows containing the related rows (zero or more)</returns>
		public async Task<SaleHistRows> GetSaleHistoryAsync(CancellationToken cancellationToken = default(CancellationToken))
		{
			//Assuming lazy loading is turned on
			// Perform database JOIN
			if (_saleHistory == null)
			{
				if (this.IsNew)
					_saleHistory = SaleHistRows.CreateNew();
				else
				{
					SaleHistRows.CustomSearch query = new SaleHistRows.CustomSearch();
					query.Restriction = query.TableInfo.ProjectId.Equal(S.Parameter(this.Row.ProjectId));
					_saleHistory = await SaleHistRows.GetFromCustomSearchAsync(query, cancellationToken);
				}
				_saleHistory.SetSaveOwner(this); //NB not sure if this is the best location to set owner
				_saleHistory.Sentries.Add(_row.Sentries);
			}

			return this._saleHistory;
		}
		/// <summary>
		/// Related table Row is owned by this instance of Project, and will be persisted implicitly when the Project is persisted.<br />It is using the mode "Local - All" which means that both reading from cache and saving will be round tripped to the server.
		/// </summary>
		protected UDProjectLargeRow _udefLarge;

		public UDProjectLargeRow UdefLarge
		{
			get
			{
				if (!_row.Sentries.CanFieldDo(Row.ProjectTableInfo.Userdef2Id, EFieldRight.Read))
					return null;

				//Assuming lazy loading is turned on
				// Perform database JOIN
				if (_udefLarge == null)
				{
					if (this.Row.Userdef2Id != 0)
					{
						UDProjectLargeRow.CustomSearch query = new UDProjectLargeRow.CustomSearch();
						query.Restriction = query.TableInfo.UdprojectLargeId.Equal(S.Parameter(this.Row.Userdef2Id));
						_udefLarge = UDProjectLargeRow.GetFromCustomSearch(query);
					}
					else
					{
						_udefLarge = UDProjectLargeRow.CreateNew();
						
						this.UpdateSentryRelatedTableInfoInstance<ProjectTableInfo>(_row.Sentries, _udefLarge.TableInfo);
					}
					_udefLarge.SetSaveOwner(this); //NB not sure if this is the best location to set owner
					_udefLarge.Sentries.Add(_row.Sentries);
				}

				return this._udefLarge;
			}
			set
			{
				if (value != null)
				{
					_row.Sentries.FieldRight(this.Row.ProjectTableInfo.Userdef2Id).DemandRight(EFieldRight.Write); //Demand write access to set fieldvalue
					value.Sentries.Add(_row.Sentries);
					value.SetSaveOwner(this); //NB not sure if this is the best location to set owner
				}

				// Assigned a new value to the relation, orphane the old one
				if (_udefLarge != null)
					_udefLarge.SetSaveOwner(null);

				_udefLarge = value;
			}
		}
		/// <summary>
		/// Related table Row is owned by this instance of Project, and will be persisted implicitly when the Project is persisted.<br />It is using the mode "Local - All" which means that both reading from cache and saving will be round tripped to the server.
		/// </summary>
		protected UDProjectSmallRow _udefSmall;

		public UDProjectSmallRow UdefSmall
		{
			get
			{
				if (!_row.Sentries.CanFieldDo(Row.ProjectTableInfo.UserdefId, EFieldRight.Read))
					return null;

				//Assuming lazy loading is turned on
				// Perform database JOIN
				if (_udefSmall == null)
				{
					if (this.Row.UserdefId != 0)
					{
						UDProjectSmallRow.CustomSearch query = new UDProjectSmallRow.CustomSearch();
						query.Restriction = query.TableInfo.UdprojectSmallId.Equal(S.Parameter(this.Row.UserdefId));
						_udefSmall = UDProjectSmallRow.GetFromCustomSearch(query);
					}
					else
					{
						_udefSmall = UDProjectSmallRow.CreateNew();
						
						this.UpdateSentryRelatedTableInfoInstance<ProjectTableInfo>(_row.Sentries, _udefSmall.TableInfo);
					}
					_udefSmall.SetSaveOwner(this); //NB not sure if this is the best location to set owner
					_udefSmall.Sentries.Add(_row.Sentries);
				}

				return this._udefSmall;
			}
			set
			{
				if (value != null)
				{
					_row.Sentries.FieldRight(this.Row.ProjectTableInfo.UserdefId).DemandRight(EFieldRight.Write); //Demand write access to set fieldvalue
					value.Sentries.Add(_row.Sentries);
					value.SetSaveOwner(this); //NB not sure if this is the best location to set owner
				}

				// Assigned a new value to the relation, orphane the old one
				if (_udefSmall != null)
					_udefSmall.SetSaveOwner(null);

				_udefSmall = value;
			}
		}
		/// <summary>
		/// Related table Row is owned by this instance of Project, and will be persisted implicitly when the Project is persisted.<br />It is using the mode "Local - All" which means that both reading from cache and saving will be round tripped to the server.
		/// </summary>
		protected ProjectMemberCollection _members;

		public ProjectMemberCollection Members
		{
			get
			{
				//Assuming lazy loading is turned on
				// Perform database JOIN
				if (_members == null)
				{
					if (this.IsNew)
						_members = ProjectMemberCollection.CreateNew();
					else
					{
						ProjectMemberCollection.CustomSearch query = new ProjectMemberCollection.CustomSearch();
						query.Restriction = query.TableInfo.ProjectId.Equal(S.Parameter(this.Row.ProjectId));
						query.OrderBy.Add(query.TableInfo.Rank);
						_members = ProjectMemberCollection.GetFromCustomSearch(query);
					}
					_members.SetSaveOwner(this); //NB not sure if this is the best location to set owner
					_members.Sentries.Add(_row.Sentries);
				}

				return this._members;
			}
		}
		/// <summary>
		/// Related table Row is owned by this instance of Project, and will be persisted implicitly when the Project is persisted.<br />It is using the mode "Local - All" which means that both reading from cache and saving will be round tripped to the server.
		/// </summary>
		protected AssociateRow _createdAssociate;

		public AssociateRow CreatedAssociate
		{
			get
			{
				if (!_row.Sentries.CanFieldDo(Row.ProjectTableInfo.RegisteredAssociateId, EFieldRight.Read))
					return null;

				//Assuming lazy loading is turned on
				// Perform database JOIN
				if (_createdAssociate == null)
					CreateRelatedCreatedAssociate();

				return this._createdAssociate;
			}
			set
			{
				OnSetRelatedCreatedAssociate(value);
			}
		}
		/// <summary>
		/// Related table Row is owned by this instance of Project, and will be persisted implicitly when the Project is persisted.<br />It is using the mode "Local - All" which means that both reading from cache and saving will be round tripped to the server.
		/// </summary>
		protected AssociateRow _associate;

		public AssociateRow Associate
		{
			get
			{
				if (!_row.Sentries.CanFieldDo(Row.ProjectTableInfo.AssociateId, EFieldRight.Read))
					return null;

				//Assuming lazy loading is turned on
				// Perform database JOIN
				if (_associate == null)
					CreateRelatedAssociate();

				return this._associate;
			}
			set
			{
				OnSetRelatedAssociate(value);
			}
		}
		/// <summary>
		/// Related table Row is owned by this instance of Project, and will be persisted implicitly when the Project is persisted.<br />It is using the mode "Local - All" which means that both reading from cache and saving will be round tripped to the server.
		/// </summary>
		protected AppointmentCollection _appointments;

        /// <summary>
        /// Gets the one to many related rows _appointments
        /// </summary>
        /// <returns>Task with AppointmentCollection containing the related rows (zero or more)</returns>
		public async Task<AppointmentCollection> GetAppointmentsAsync(CancellationToken cancellationToken = default(CancellationToken))
		{
			//Assuming lazy loading is turned on
			// Perform database JOIN
			if (_appointments == null)
			{
				if (this.IsNew)
					_appointments = AppointmentCollection.CreateNew();
				else
				{
					AppointmentCollection.CustomSearch query = new AppointmentCollection.CustomSearch();
					query.Restriction = query.TableInfo.ProjectId.Equal(S.Parameter(this.Row.ProjectId));
					_appointments = await AppointmentCollection.GetFromCustomSearchAsync(query, cancellationToken);
				}
				_appointments.SetSaveOwner(this); //NB not sure if this is the best location to set owner
			}

			return this._appointments;
		}
		/// <summary>
		/// Related table Row is owned by this instance of Project, and will be persisted implicitly when the Project is persisted.<br />It is using the mode "Local - All" which means that both reading from cache and saving will be round tripped to the server.
		/// </summary>
		protected TextRow _projectText;

		public TextRow ProjectText
		{
			get
			{
				if (!_row.Sentries.CanFieldDo(Row.ProjectTableInfo.TextId, EFieldRight.Read))
					return null;

				//Assuming lazy loading is turned on
				// Perform database JOIN
				if (_projectText == null)
				{
					if (this.Row.TextId != 0)
					{
						TextRow.CustomSearch query = new TextRow.CustomSearch();
						query.Restriction = query.TableInfo.TextId.Equal(S.Parameter(this.Row.TextId));
						_projectText = TextRow.GetFromCustomSearch(query);
					}
					else
						_projectText = TextRow.CreateNew();
					_projectText.SetSaveOwner(this); //NB not sure if this is the best location to set owner
					_projectText.Sentries.Add(_row.Sentries);
				}

				return this._projectText;
			}
			set
			{
				if (value != null)
				{
					_row.Sentries.FieldRight(this.Row.ProjectTableInfo.TextId).DemandRight(EFieldRight.Write); //Demand write access to set fieldvalue
					value.Sentries.Add(_row.Sentries);
					value.SetSaveOwner(this); //NB not sure if this is the best location to set owner
				}

				// Assigned a new value to the relation, orphane the old one
				if (_projectText != null)
					_projectText.SetSaveOwner(null);

				_projectText = value;
			}
		}
		/// <summary>
		/// Related table Row is owned by this instance of Project, and will be persisted implicitly when the Project is persisted.<br />It is using the mode "Local - All" which means that both reading from cache and saving will be round tripped to the server.
		/// </summary>
		protected EmailRows _emails;

        /// <summary>
        /// Gets the one to many related rows _emails
        /// </summary>
        /// <returns>Task with EmailRows containing the related rows (zero or more)</returns>
		public async Task<EmailRows> GetEmailsAsync(CancellationToken cancellationToken = default(CancellationToken))
		{
			//Assuming lazy loading is turned on
			// Perform database JOIN
			if (_emails == null)
			{
				if (this.IsNew)
					_emails = EmailRows.CreateNew();
				else
				{
					EmailRows.CustomSearch query = new EmailRows.CustomSearch();
					query.Restriction = query.TableInfo.ProjectId.Equal(S.Parameter(this.Row.ProjectId));
					query.OrderBy.Add(query.TableInfo.Rank);
					_emails = await EmailRows.GetFromCustomSearchAsync(query, cancellationToken);
				}
				_emails.SetSaveOwner(this); //NB not sure if this is the best location to set owner
				_emails.Sentries.Add(_row.Sentries);
			}

			return this._emails;
		}
		/// <summary>
		/// Related table Row is owned by this instance of Project, and will be persisted implicitly when the Project is persisted.<br />It is using the mode "Local - All" which means that both reading from cache and saving will be round tripped to the server.
		/// </summary>
		protected UserGroupRow _userGroup;

		public UserGroupRow UserGroup
		{
			get
			{
				if (!_row.Sentries.CanFieldDo(Row.ProjectTableInfo.GroupId, EFieldRight.Read))
					return null;

				//Assuming lazy loading is turned on
				// Perform database JOIN
				if (_userGroup == null)
				{
					if (this.Row.GroupId != 0)
					{
						UserGroupRow.CustomSearch query = new UserGroupRow.CustomSearch();
						query.Restriction = query.TableInfo.UserGroupId.Equal(S.Parameter(this.Row.GroupId));
						_userGroup = UserGroupRow.GetFromCustomSearch(query);
					}
					else
						_userGroup = UserGroupRow.CreateNew();
					_userGroup.SetSaveOwner(this); //NB not sure if this is the best location to set owner
				}

				return this._userGroup;
			}
			set
			{
				if (value != null)
				{
					_row.Sentries.FieldRight(this.Row.ProjectTableInfo.GroupId).DemandRight(EFieldRight.Write); //Demand write access to set fieldvalue
					value.Sentries.Add(_row.Sentries);
					value.SetSaveOwner(this); //NB not sure if this is the best location to set owner
				}

				// Assigned a new value to the relation, orphane the old one
				if (_userGroup != null)
					_userGroup.SetSaveOwner(null);

				_userGroup = value;
			}
		}

		#endregion normal fields
		
		protected override async Task GetRelatedNestedPersistAsync(List<INestedPersist> relatedObjects, bool lacyFetchIfNeeded, CancellationToken cancellationToken = default(CancellationToken)) //NESTED
		{
			// The main row is always listed first, followed by each relation that has already been
			// loaded. Relations never touched are not listed, so they are not saved.
			relatedObjects.Add(_row);
			if (_projectStatus != null)
				relatedObjects.Add(_projectStatus);
			if (_saintStatusValue != null)
				relatedObjects.Add(_saintStatusValue);
			if (_sales != null)
				relatedObjects.Add(_sales);
			if (_info != null)
				relatedObjects.Add(_info);
			if (_urls != null)
				relatedObjects.Add(_urls);
			if (_saintCounterValue != null)
				relatedObjects.Add(_saintCounterValue);
			if (_updatedAssociate != null)
				relatedObjects.Add(_updatedAssociate);
			if (_projectType != null)
				relatedObjects.Add(_projectType);
			if (_saleHistory != null)
				relatedObjects.Add(_saleHistory);
			if (_udefLarge != null)
				relatedObjects.Add(_udefLarge);
			if (_udefSmall != null)
				relatedObjects.Add(_udefSmall);
			if (_members != null)
				relatedObjects.Add(_members);
			if (_createdAssociate != null)
				relatedObjects.Add(_createdAssociate);
			if (_associate != null)
				relatedObjects.Add(_associate);
			if (_appointments != null)
				relatedObjects.Add(_appointments);
			if (_projectText != null)
				relatedObjects.Add(_projectText);
			if (_emails != null)
				relatedObjects.Add(_emails);
			if (_userGroup != null)
				relatedObjects.Add(_userGroup);

			// Links and publish helpers are added by the base-class path below.
			await GetAdditionalRelatedNestedPersistViaBaseClassAsync(relatedObjects, lacyFetchIfNeeded, cancellationToken);
		}

		#region Save & Get nested

		/// <summary>
		/// This method is only intended for internal use.
		/// </summary>
		protected override async Task OnPreIdUpdateAsync()
		{
			if (_projectStatus != null)
			{
				//Write back the key field values of the 1:1 relation into the data field (only used when the key field is an integer and not a guid (because the field value otherwise points at itself, and it wont be automatically updated))
				if (_projectStatus.ProjStatusId != 0)
					this.Row.StatusIdx = _projectStatus.ProjStatusId;
				else if (_projectStatus.IsDirty)
					this.Row.StatusIdx = -1;
			}
			if (_saintStatusValue != null)
			{
				//Write back the key field values of the 1:M relation into the data field (only used when the key field is an integer and not a guid (because the field value otherwise points at itself, and it wont be automatically updated)) - invert roles
				foreach (StatusValueRow val in _saintStatusValue)
				{
					// A 1:M child takes the parent's key once the parent has one. Before insert
					// (ProjectId 0) each child is set to -1, which serves as the placeholder until
					// OnIdUpdateAsync writes the real id.
					if (val.ProjectId != Row.ProjectId && Row.ProjectId != 0)
						val.ProjectId = Row.ProjectId;
					else if (Row.ProjectId == 0) //row is not yet inserted
						val.ProjectId = -1;
				}

			}
			if (_sales != null)
			{
				//Write back the key field values of the 1:M relation into the data field (only used when the key field is an integer and not a guid (because the field value otherwise points at itself, and it wont be automatically updated)) - invert roles
				foreach (Sale val in _sales)
				{
					if (val.Row.ProjectId != Row.ProjectId && Row.ProjectId != 0)
						val.Row.ProjectId = Row.ProjectId;
					else if (Row.ProjectId == 0) //row is not yet inserted
						val.Row.ProjectId = -1;
				}

			}
			if (_info != null)
			{
				//Write back the key field values of the 1:1 relation into the data field (only used when the key field is an integer and not a guid (because the field value otherwise points at itself, and it wont be automatically updated))
				if (_info.TextId != 0)
					this.Row.PostitTextId = _info.TextId;
				else if (_info.IsDirty)
					this.Row.PostitTextId = -1;

				// The note text is only given an owner and type when it will be saved or already
				// exists. A fresh, untouched TextRow stays new, so no empty text record is forced
				// into the save.
				if (_info.IsDirty || !_info.IsNew)
				{
					if (Row.ProjectId != 0)
						_info.OwnerId = Row.ProjectId;
					else
						_info.OwnerId = -1;
					// Info and ProjectText both use TextRow and both join the text table. Only
					// Type (Note here, Project below) and the foreign key field tell them apart.
					_info.Type = TextType.ProjectInfo;
				}
			}
			if (_urls != null)
			{
				//Write back the key field values of the 1:M relation into the data field (only used when the key field is an integer and not a guid (because the field value otherwise points at itself, and it wont be automatically updated)) - invert roles
				short rank = 1;
				foreach (URLRow val in _urls)
				{
					if (val.ProjectId != Row.ProjectId && Row.ProjectId != 0)
						val.ProjectId = Row.ProjectId;
					else if (Row.ProjectId == 0) //row is not yet inserted
						val.ProjectId = -1;
					{
						URLRow urlRow = val;
						short currentRank = rank;
						// Rank is renumbered from 1 in enumeration order on every save, so the
						// collection order decides the stored Rank. The short counter throws or
						// wraps only past 32767 rows.
						rank = (short)(currentRank + 1); //NB this may cause an overflow exception when getting more than 32767 rows (theoretically). But we will try and save before we catch that many rows
						urlRow.Rank = currentRank;
					}
				}

			}
			if (_saintCounterValue != null)
			{
				//Write back the key field values of the 1:M relation into the data field (only used when the key field is an integer and not a guid (because the field value otherwise points at itself, and it wont be automatically updated)) - invert roles
				foreach (CounterValueRow val in _saintCounterValue)
				{
					if (val.ProjectId != Row.ProjectId && Row.ProjectId != 0)
						val.ProjectId = Row.ProjectId;
					else if (Row.ProjectId == 0) //row is not yet inserted
						val.ProjectId = -1;
				}

			}
			if (_updatedAssociate != null)
			{
				//Write back the key field values of the 1:1 relation into the data field (only used when the key field is an integer and not a guid (because the field value otherwise points at itself, and it wont be automatically updated))
				if (_updatedAssociate.AssociateId != 0)
					this.Row.UpdatedAssociateId = _updatedAssociate.AssociateId;
				else if (_updatedAssociate.IsDirty)
					this.Row.UpdatedAssociateId = -1;
			}
			if (_projectType != null)
			{
				//Write back the key field values of the 1:1 relation into the data field (only used when the key field is an integer and not a guid (because the field value otherwise points at itself, and it wont be automatically updated))
				if (_projectType.ProjTypeId != 0)
					this.Row.TypeIdx = _projectType.ProjTypeId;
				else if (_projectType.IsDirty)
					this.Row.TypeIdx = -1;
			}
			if (_saleHistory != null)
			{
				//Write back the key field values of the 1:M relation into the data field (only used when the key field is an integer and not a guid (because the field value otherwise points at itself, and it wont be automatically updated)) - invert roles
				foreach (SaleHistRow val in _saleHistory)
				{
					if (val.ProjectId != Row.ProjectId && Row.ProjectId != 0)
						val.ProjectId = Row.ProjectId;
					else if (Row.ProjectId == 0) //row is not yet inserted
						val.ProjectId = -1;
				}

			}
			if (_udefLarge != null)
			{
				//Write back the key field values of the 1:1 relation into the data field (only used when the key field is an integer and not a guid (because the field value otherwise points at itself, and it wont be automatically updated))
				if (_udefLarge.UdprojectLargeId != 0)
					this.Row.Userdef2Id = _udefLarge.UdprojectLargeId;
				else if (_udefLarge.IsDirty)
					this.Row.Userdef2Id = -1;
			}
			if (_udefSmall != null)
			{
				//Write back the key field values of the 1:1 relation into the data field (only used when the key field is an integer and not a guid (because the field value otherwise points at itself, and it wont be automatically updated))
				if (_udefSmall.UdprojectSmallId != 0)
					this.Row.UserdefId = _udefSmall.UdprojectSmallId;
				else if (_udefSmall.IsDirty)
					this.Row.UserdefId = -1;
			}
			if (_members != null)
			{
				//Write back the key field values of the 1:M relation into the data field (only used when the key field is an integer and not a guid (because the field value otherwise points at itself, and it wont be automatically updated)) - invert roles
				short rank = 1;
				foreach (ProjectMember val in _members)
				{
					if (val.Row.ProjectId != Row.ProjectId && Row.ProjectId != 0)
						val.Row.ProjectId = Row.ProjectId;
					else if (Row.ProjectId == 0) //row is not yet inserted
						val.Row.ProjectId = -1;
					{
						ProjectMemberRow memberRow = val.Row;
						short currentRank = rank;
						rank = (short)(currentRank + 1); //NB this may cause an overflow exception when getting more than 32767 rows (theoretically). But we will try and save before we catch that many rows
						memberRow.Rank = currentRank;
					}
				}

			}
			if (_createdAssociate != null)
			{
				//Write back the key field values of the 1:1 relation into the data field (only used when the key field is an integer and not a guid (because the field value otherwise points at itself, and it wont be automatically updated))
				if (_createdAssociate.AssociateId != 0)
					this.Row.RegisteredAssociateId = _createdAssociate.AssociateId;
				else if (_createdAssociate.IsDirty)
					this.Row.RegisteredAssociateId = -1;
			}
			if (_associate != null)
			{
				//Write back the key field values of the 1:1 relation into the data field (only used when the key field is an integer and not a guid (because the field value otherwise points at itself, and it wont be automatically updated))
				if (_associate.AssociateId != 0)
					this.Row.AssociateId = _associate.AssociateId;
				else if (_associate.IsDirty)
					this.Row.AssociateId = -1;
			}
			if (_appointments != null)
			{
				//Write back the key field values of the 1:M relation into the data field (only used when the key field is an integer and not a guid (because the field value otherwise points at itself, and it wont be automatically updated)) - invert roles
				foreach (Appointment val in _appointments)
				{
					if (val.Row.ProjectId != Row.ProjectId && Row.ProjectId != 0)
						val.Row.ProjectId = Row.ProjectId;
					else if (Row.ProjectId == 0) //row is not yet inserted
						val.Row.ProjectId = -1;
				}

			}
			if (_projectText != null)
			{
				//Write back the key field values of the 1:1 relation into the data field (only used when the key field is an integer and not a guid (because the field value otherwise points at itself, and it wont be automatically updated))
				if (_projectText.TextId != 0)
					this.Row.TextId = _projectText.TextId;
				else if (_projectText.IsDirty)
					this.Row.TextId = -1;

				if (_projectText.IsDirty || !_projectText.IsNew)
				{
					if (Row.ProjectId != 0)
						_projectText.OwnerId = Row.ProjectId;
					else
						_projectText.OwnerId = -1;
					_projectText.Type = TextType.ProjectText;
				}
			}
			if (_emails != null)
			{
				//Write back the key field values of the 1:M relation into the data field (only used when the key field is an integer and not a guid (because the field value otherwise points at itself, and it wont be automatically updated)) - invert roles
				short rank = 1;
				foreach (EmailRow val in _emails)
				{
					if (val.ProjectId != Row.ProjectId && Row.ProjectId != 0)
						val.ProjectId = Row.ProjectId;
					else if (Row.ProjectId == 0) //row is not yet inserted
						val.ProjectId = -1;
					{
						EmailRow emailRow = val;
						short currentRank = rank;
						rank = (short)(currentRank + 1); //NB this may cause an overflow exception when getting more than 32767 rows (theoretically). But we will try and save before we catch that many rows
						emailRow.Rank = currentRank;
					}
				}

			}
			if (_userGroup != null)
			{
				//Write back the key field values of the 1:1 relation into the data field (only used when the key field is an integer and not a guid (because the field value otherwise points at itself, and it wont be automatically updated))
				if (_userGroup.UserGroupId != 0)
					this.Row.GroupId = _userGroup.UserGroupId;
				else if (_userGroup.IsDirty)
					this.Row.GroupId = -1;
			}

            await base.OnPreIdUpdateAsync();
        }
		/// <summary>
		/// This method is only intended for internal use.
		/// </summary>
		protected override async Task OnIdUpdateAsync()
		{
			// Runs after ids are assigned. The foreign key is only refreshed when
			// OnPreIdUpdateAsync set it (nonzero, including the -1 placeholder), so a relation
			// that was never filled in stays 0.
			if (_projectStatus != null && this.Row.StatusIdx != 0)
				//Write back the key field values of the 1:1 relation into the data field (only used when the key field is an integer and not a guid (because the field value otherwise points at itself, and it wont be automatically updated))
				this.Row.StatusIdx = _projectStatus.ProjStatusId;
			if (_saintStatusValue != null)
				//Write back the key field values of the 1:M relation into the data field (only used when the key field is an integer and not a guid (because the field value otherwise points at itself, and it wont be automatically updated)) - invert roles
				foreach (StatusValueRow val in _saintStatusValue)
					if (val.ProjectId != this.Row.ProjectId)
						val.ProjectId = this.Row.ProjectId;
			if (_sales != null)
				//Write back the key field values of the 1:M relation into the data field (only used when the key field is an integer and not a guid (because the field value otherwise points at itself, and it wont be automatically updated)) - invert roles
				foreach (Sale val in _sales)
					if (val.Row.ProjectId != this.Row.ProjectId)
						val.Row.ProjectId = this.Row.ProjectId;
			if (_info != null)
			{
				// Unlike the 1:1 key fields, OwnerId is set to the now-known ProjectId rather than
				// the -1 used before insert.
				if (this.Row.PostitTextId != 0)
					//Write back the key field values of the 1:1 relation into the data field (only used when the key field is an integer and not a guid (because the field value otherwise points at itself, and it wont be automatically updated))
					this.Row.PostitTextId = _info.TextId;
				if (_info.IsDirty || !_info.IsNew)
				{
					_info.OwnerId = this.Row.ProjectId;
					_info.Type = TextType.ProjectInfo;
				}
			}
			if (_urls != null)
			{
				//Write back the key field values of the 1:M relation into the data field (only used when the key field is an integer and not a guid (because the field value otherwise points at itself, and it wont be automatically updated)) - invert roles
				short rank = 1;
				foreach (URLRow val in _urls)
				{
					// Children are always realigned to the final ProjectId here, with no zero
					// check, because the project row has been inserted by this point.
					if (val.ProjectId != this.Row.ProjectId)
						val.ProjectId = this.Row.ProjectId;
					{
						URLRow urlRow = val;
						short currentRank = rank;
						rank = (short)(currentRank + 1);
						urlRow.Rank = currentRank;
					}
				}

			}
			if (_saintCounterValue != null)
				//Write back the key field values of the 1:M relation into the data field (only used when the key field is an integer and not a guid (because the field value otherwise points at itself, and it wont be automatically updated)) - invert roles
				foreach (CounterValueRow val in _saintCounterValue)
					if (val.ProjectId != this.Row.ProjectId)
						val.ProjectId = this.Row.ProjectId;
			if (_updatedAssociate != null && this.Row.UpdatedAssociateId != 0)
				//Write back the key field values of the 1:1 relation into the data field (only used when the key field is an integer and not a guid (because the field value otherwise points at itself, and it wont be automatically updated))
				this.Row.UpdatedAssociateId = _updatedAssociate.AssociateId;
			if (_projectType != null && this.Row.TypeIdx != 0)
				//Write back the key field values of the 1:1 relation into the data field (only used when the key field is an integer and not a guid (because the field value otherwise points at itself, and it wont be automatically updated))
				this.Row.TypeIdx = _projectType.ProjTypeId;
			if (_saleHistory != null)
				//Write back the key field values of the 1:M relation into the data field (only used when the key field is an integer and not a guid (because the field value otherwise points at itself, and it wont be automatically updated)) - invert roles
				foreach (SaleHistRow val in _saleHistory)
					if (val.ProjectId != this.Row.ProjectId)
						val.ProjectId = this.Row.ProjectId;
			if (_udefLarge != null && this.Row.Userdef2Id != 0)
				//Write back the key field values of the 1:1 relation into the data field (only used when the key field is an integer and not a guid (because the field value otherwise points at itself, and it wont be automatically updated))
				this.Row.Userdef2Id = _udefLarge.UdprojectLargeId;
			if (_udefSmall != null && this.Row.UserdefId != 0)
				//Write back the key field values of the 1:1 relation into the data field (only used when the key field is an integer and not a guid (because the field value otherwise points at itself, and it wont be automatically updated))
				this.Row.UserdefId = _udefSmall.UdprojectSmallId;
			if (_members != null)
			{
				//Write back the key field values of the 1:M relation into the data field (only used when the key field is an integer and not a guid (because the field value otherwise points at itself, and it wont be automatically updated)) - invert roles
				short rank = 1;
				foreach (ProjectMember val in _members)
				{
					if (val.Row.ProjectId != this.Row.ProjectId)
						val.Row.ProjectId = this.Row.ProjectId;
					{
						ProjectMemberRow memberRow = val.Row;
						short currentRank = rank;
						rank = (short)(currentRank + 1);
						memberRow.Rank = currentRank;
					}
				}

			}
			if (_createdAssociate != null && this.Row.RegisteredAssociateId != 0)
				//Write back the key field values of the 1:1 relation into the data field (only used when the key field is an integer and not a guid (because the field value otherwise points at itself, and it wont be automatically updated))
				this.Row.RegisteredAssociateId = _createdAssociate.AssociateId;
			if (_associate != null && this.Row.AssociateId != 0)
				//Write back the key field values of the 1:1 relation into the data field (only used when the key field is an integer and not a guid (because the field value otherwise points at itself, and it wont be automatically updated))
				this.Row.AssociateId = _associate.AssociateId;
			if (_appointments != null)
				//Write back the key field values of the 1:M relation into the data field (only used when the key field is an integer and not a guid (because the field value otherwise points at itself, and it wont be automatically updated)) - invert roles
				foreach (Appointment val in _appointments)
					if (val.Row.ProjectId != this.Row.ProjectId)
						val.Row.ProjectId = this.Row.ProjectId;
			if (_projectText != null)
			{
				if (this.Row.TextId != 0)
					//Write back the key field values of the 1:1 relation into the data field (only used when the key field is an integer and not a guid (because the field value otherwise points at itself, and it wont be automatically updated))
					this.Row.TextId = _projectText.TextId;
				if (_projectText.IsDirty || !_projectText.IsNew)
				{
					_projectText.OwnerId = this.Row.ProjectId;
					_projectText.Type = TextType.ProjectText;
				}
			}
			if (_emails != null)
			{
				//Write back the key field values of the 1:M relation into the data field (only used when the key field is an integer and not a guid (because the field value otherwise points at itself, and it wont be automatically updated)) - invert roles
				short rank = 1;
				foreach (EmailRow val in _emails)
				{
					if (val.ProjectId != this.Row.ProjectId)
						val.ProjectId = this.Row.ProjectId;
					{
						EmailRow emailRow = val;
						short currentRank = rank;
						rank = (short)(currentRank + 1);
						emailRow.Rank = currentRank;
					}
				}

			}
			if (_userGroup != null && this.Row.GroupId != 0)
				//Write back the key field values of the 1:1 relation into the data field (only used when the key field is an integer and not a guid (because the field value otherwise points at itself, and it wont be automatically updated))
				this.Row.GroupId = _userGroup.UserGroupId;

			await base.OnIdUpdateAsync();
		}
		/// <summary>
		/// Delete this object from the database
		/// </summary>
		public async override Task DeleteAsync()
		{
			await _row.DeleteAsync();
		}
		#endregion Save & Get nested

		#region Update related fields

		#region fields

		#region fields UpdatedAssociate

		private void CreateRelatedUpdatedAssociate()
		{
			var item = ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<AssociateCache>().GetAssociate(_row.UpdatedAssociateId);
			_updatedAssociate = AssociateRowFromRecordData.Convert(item);
			
		}

		void OnSetRelatedUpdatedAssociate(AssociateRow value)
		{
			// Null is not handled here, so assigning null to UpdatedAssociate or CreatedAssociate
			// throws. Associate accepts null and clears the key to 0.
			_row.UpdatedAssociateId = value.AssociateId;
			_updatedAssociate = value;
		}
		#endregion fields UpdatedAssociate

		#region fields CreatedAssociate

		private void CreateRelatedCreatedAssociate()
		{
			var item = ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<AssociateCache>().GetAssociate(_row.RegisteredAssociateId);
			_createdAssociate = AssociateRowFromRecordData.Convert(item);
			
		}

		void OnSetRelatedCreatedAssociate(AssociateRow value)
		{
			_row.RegisteredAssociateId = value.AssociateId;
			_createdAssociate = value;
		}
		#endregion fields CreatedAssociate

		#region fields Associate

		private void CreateRelatedAssociate()
		{
			var item = ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<AssociateCache>().GetAssociate(_row.AssociateId);
			_associate = AssociateRowFromRecordData.Convert(item);
			
		}

		void OnSetRelatedAssociate(AssociateRow value)
		{
			if (value == null)
				Row.AssociateId = 0;
			else
				Row.AssociateId = value.AssociateId;
			_associate = value;
		}
		#endregion fields Associate

		#endregion fields
		#endregion Update related fields

		public override bool IsDeleted { get { return this._row.IsDeleted; } }
		public override bool IsMarkedForDelete { get { return this.Row.IsMarkedForDelete; } set { this.Row.IsMarkedForDelete = value; this.SetMarkedForDeleteOnRelatedObjects(value); } }
		public override bool IsNew { get { return this._row.IsNew; } }

		protected override TableRowBase MainRow
		{
			get { return _row; }
		}

		protected override void ForceEntityUpdate()
		{
			// Sentry checks are bypassed so that the update stamp and updating associate are
			// written even without edit right on those fields.
			using (_row.BeginIgnoreSentryCheck())
			{
				_row.Updated = DateTime.Now;
				_row.UpdatedAssociateId = SoContext.CurrentPrincipal.GetAssociateId();
			}
		}

		#region Operators

		/// <summary>
		/// Translates a ProjectRow row into a Project row
		/// This operator assumes that you wont reuse the row in your own code, and the object returned will use the instance row.
		/// 
		/// This method can also be used if the row's field instances (saveowner etc) has already been updated (only lazy loading is affected).
		/// 
		/// This method will not copy rows to Project (or inherited) instance. This means that all accesses to related fields will
		/// be made to the instance provided, not to private data owned within this class instance. 
		/// If you wish a copy operation then use row.Clone and use the cast operator to create the wrapper class around the cloned row.
		/// 
		/// If you wish a copy operator you should call FromProjectRow(row.Clone() as ProjectRow)
		/// </summary>
		/// <param name="row">Instance to be used by the returned Project (or inherited type)</param>
		/// <returns>Project (or inherited type) containing the row (row is not copied, and accesses to related fields MIGHT be propagated to row)</returns>
		public static explicit operator Project(ProjectRow row)
		{
			return Project.FromProjectRow(row);
		}

		/// <summary>
		/// Translates a ProjectRow row into a Project row
		/// 
		/// This method can also be used if the rows field instances (saveowner etc) has already been updated (only lazy loading is affected).
		/// 
		/// This method will not copy rows to Project (or inherited) instance. This means that all accesses to related fields will
		/// be made to the instance provided, not to private data owned within this class instance. 
		/// If you wish a copy operation then use row.Clone and use the cast operator to create the wrapper class around the cloned row.
		/// 
		/// If you wish a copy operator you should call FromProjectRow(row.Clone() as ProjectRow)
		/// </summary>
		/// <param name="row">Instance to be used by the returned Project (or inherited type)</param>
		/// <returns>Project (or inherited type) containing the row (row is not copied, and accesses to related fields MIGHT be propagated to row)</returns>
		public static Project FromProjectRow(ProjectRow row)
		{
			return new Project(row, null);
		}

		/// <summary>
		/// Translates a ProjectRow row into a Project row
		/// 
		/// This method can also be used if the rows field instances (saveowner etc) has already been updated (only lazy loading is affected).
		/// 
		/// This method will not copy rows to Project instance. This means that all accesses to related fields will
		/// be made to the instance provided, not to private data owned within this class instance. 
		/// If you wish a copy operation then use row.Clone and use the cast operator to create the wrapper class around the cloned row.
		/// 
		/// If you wish a copy operator you should call FromProjectRow(row.Clone() as ProjectRow)
		/// </summary>
		/// <param name="row">Instance to be used by the returned Project </param>
		/// <returns>Project  containing the row (row is not copied, and accesses to related fields MIGHT be propagated to row)</returns>
		public static Project FromProjectRow(ProjectRow row, ProjectIdxBase idx)
		{
			return new Project(row, idx);
		}
		#endregion Operators

		#region Additional nested

		/// <summary>
		/// Gets the activity links helper for this project, creating it on first use.
		/// </summary>
		public async Task<ActivityLinksHelper> GetLinksHelperAsync(CancellationToken cancellationToken = default(CancellationToken))
		{
			if (_linksHelper == null)
				_linksHelper = await ActivityLinksHelper.CreateAsync(Row, Row, cancellationToken);

			return this._linksHelper;
		}
		private ActivityLinksHelper _linksHelper;

		protected override async Task GetAdditionalRelatedNestedPersistAsync(List<INestedPersist> relatedObjects, bool lacyFetchIfNeeded, CancellationToken cancellationToken = default(CancellationToken))
		{
			await base.GetAdditionalRelatedNestedPersistAsync(relatedObjects, lacyFetchIfNeeded, cancellationToken);

			// With lazy fetch the helpers are created if needed so that they are saved. Without it
			// only helpers that already exist are listed.
			if (lacyFetchIfNeeded)
			{
				relatedObjects.Add(await GetLinksHelperAsync(cancellationToken));
				relatedObjects.Add(this.PublishHelper);
			}
			else
			{
				if (_linksHelper != null)
					relatedObjects.Add(_linksHelper);
				if (_publishHelper != null)
					relatedObjects.Add(_publishHelper);
			}
		}
		#endregion Additional nested

		#region On..Impl

		private void OnRowLoadImplementation(SoDataReader reader, TableRowBase row)
		{
		}

		private void OnRowLoadedImplementation()
		{
		}
		#endregion On..Impl

		#region TrackEvents

		protected async override Task OnSaveAsync(BatchSave batchSave) 
        {
			// IsNew is captured before saving, because after the base save the row is no longer
			// new and the "created" event could not be detected.
			bool trackEvent = Row.IsNew;
			// "Done" is reported only for an existing project whose Done flag changes to a nonzero
			// value compared with the stored value. For example, 0 to 1 fires the event, while 1
			// to 1 or 1 to 0 does not.
			if (!Row.IsNew && Row.Done != 0 && Row.Done != (short)Row.GetPersistedFieldValue(TableInfo.Done))
			{
				TrackEventDispatcher.GetInstance()?.TrackEvent("Project Done",
					("project_id", Row.ProjectId));
			}
			await base.OnSaveAsync(batchSave);
			if (trackEvent)
			{
				// The creation event is only sent when the save produced a key.
				if (Row.ProjectId != 0)
				{
					TrackEventDispatcher.GetInstance()?.TrackEvent("Project Created",
						("project_id", Row.ProjectId));
				}
			}
        }

		#endregion

		protected virtual void OnPreSaveMe()
		{
		}

		protected virtual void OnPostSaveMe()
		{
		}

		public async Task<bool> IsNumberValidAsync(CancellationToken cancellationToken = default(CancellationToken))
		{
			// query the tyble for any clashes
			var project=new ProjectRow.CustomSearch();
			FieldInfo number = project.TableInfo.ProjectNumber;
			// An empty number is checked only against the blank-allowance rule, not for
			// uniqueness.
			if (string.IsNullOrEmpty(this.ProjectNumber))
			{
				//its okay to have an empty colum just not more than 1
				return await RefCounts.AllowBlankAsync(number, cancellationToken);
			}

			//if we have a unique record THEN dont do anything
			if (await RefCounts.UniqueAsync(number, cancellationToken))
			{
				//SearchRow for this item
				project.Restriction = number.Equal(S.Parameter(this.ProjectNumber));
				var cmd = await ProjectRow.GetFromCustomSearchAsync(project, cancellationToken);
				
				// Valid when no project has this number (the search returns a new, empty row) or
				// when the match is this project itself. The check assumes the search returns at
				// most one row to compare.
				if (cmd.IsNew || cmd.ProjectId == this.ProjectId)
				{
					return true;
				}
				return false;
			}
			else
			{
				// When the number field is not required to be unique, any value passes.
				return true;
			}
		}


		public async override Task<Dictionary<string,string>> ValidateAsync(CancellationToken cancellationToken = default(CancellationToken))
		{
			Dictionary<string,string> errorCollection = new Dictionary<string,string>();

			// The row validator runs first, but its messages are merged last, after the entity's
			// own checks.
			RowValidator iVal = MainRow.Validate();
			
			if (this._udef != null)
				await this._udef.ValidateAsync(errorCollection);

			//if required fields exist , then fire them off
			ValidatorHelper.ValidateRequiredFields(MainRow, errorCollection);

			// Only URL and email collections that have been loaded are validated. Unloaded ones
			// are passed as null.
			ValidatorHelper.ValidateRequiredFields(_urls,errorCollection);
			ValidatorHelper.ValidateRequiredFields(_emails, errorCollection);
		
			//The registrator validates the Name "required" 
			if ((Name == null || Name.Trim() == "")) 
				errorCollection["Name"] = "[SR_PROJECT_NEEDNAME]";



            // This check runs a database query, so validation makes a round trip even when the
            // name is missing.
            if (!await IsNumberValidAsync(cancellationToken))
				errorCollection["ProjectNumber"] = "[SR_PROJECT_NEEDUNIQUENUMBER]";


			//merge in the row validator into our error collection
            ValidatorHelper.CopyRowValidatorToDict(iVal, errorCollection);

			//normalize the error messages
			errorCollection = ValidatorHelper.NormalizeKeys(errorCollection);
			return errorCollection;
		}

		/// <summary>
		/// Gets a pre defined search
		/// </summary>
		public static Project GetFromCustomSearch(CustomSearch query)
		{
			return query.ToProject();
		}

        #region Idx

        #region Idx Classes
        /// <summary>
        /// A base search class for use in custom searches
        /// </summary>
        public abstract class ProjectIdxBase : EntityIdxBase<ProjectTableInfo, ProjectRow.ProjectRowIdxBase>
		{
			private readonly ProjectTableInfo _projectTableInfo;
			private readonly PublishTableInfo _publishTableInfo;

			private readonly ProjStatusTableInfo _projectStatusRelationTableInfo = TablesInfo.GetProjStatusTableInfo();
			private readonly TextTableInfo _infoRelationTableInfo = TablesInfo.GetTextTableInfo();
			private readonly ProjTypeTableInfo _projectTypeRelationTableInfo = TablesInfo.GetProjTypeTableInfo();
			private readonly UDProjectLargeTableInfo _udefLargeRelationTableInfo = TablesInfo.GetUDProjectLargeTableInfo();
			private readonly UDProjectSmallTableInfo _udefSmallRelationTableInfo = TablesInfo.GetUDProjectSmallTableInfo();
			private readonly TextTableInfo _projectTextRelationTableInfo = TablesInfo.GetTextTableInfo();
			private readonly UserGroupTableInfo _userGroupRelationTableInfo = TablesInfo.GetUserGroupTableInfo();

			/// <summary>
			/// Each 1:1 relation is added as a left outer join, so projects with a missing related
			/// row are still returned. The order of these joins and return fields must match the
			/// order of the Load calls in OnRowLoad.
			/// </summary>
			protected ProjectIdxBase(ProjectRow.ProjectRowIdxBase idx)
				: base(idx)
			{
				_projectTableInfo = idx.TableInfo;
				List<Argument> fields = new List<Argument>();

				// Create relation join
				idx.JoinRestriction.LeftOuterJoin(TableInfo.StatusIdx.Equal(_projectStatusRelationTableInfo.ProjStatusId));
				//Add custom return fields (used in the Load method)
				fields.AddRange(_projectStatusRelationTableInfo.All);

				// Create relation join
				idx.JoinRestriction.LeftOuterJoin(TableInfo.PostitTextId.Equal(_infoRelationTableInfo.TextId));
				//Add custom return fields (used in the Load method)
				fields.AddRange(_infoRelationTableInfo.All);

				// Create relation join
				idx.JoinRestriction.LeftOuterJoin(TableInfo.TypeIdx.Equal(_projectTypeRelationTableInfo.ProjTypeId));
				//Add custom return fields (used in the Load method)
				fields.AddRange(_projectTypeRelationTableInfo.All);

				// Create relation join
				idx.JoinRestriction.LeftOuterJoin(TableInfo.Userdef2Id.Equal(_udefLargeRelationTableInfo.UdprojectLargeId));
				//Add custom return fields (used in the Load method)
				fields.AddRange(_udefLargeRelationTableInfo.All);

				// Create relation join
				idx.JoinRestriction.LeftOuterJoin(TableInfo.UserdefId.Equal(_udefSmallRelationTableInfo.UdprojectSmallId));
				//Add custom return fields (used in the Load method)
				fields.AddRange(_udefSmallRelationTableInfo.All);

				// Create relation join
				idx.JoinRestriction.LeftOuterJoin(TableInfo.TextId.Equal(_projectTextRelationTableInfo.TextId));
				//Add custom return fields (used in the Load method)
				fields.AddRange(_projectTextRelationTableInfo.All);

				// Create relation join
				idx.JoinRestriction.LeftOuterJoin(TableInfo.GroupId.Equal(_userGroupRelationTableInfo.UserGroupId));
				//Add custom return fields (used in the Load method)
				fields.AddRange(_userGroupRelationTableInfo.All);

				//Add custom return fields (used in the Load method)
				idx.ReturnFields.Add(fields.ToArray());

				// Publish fields are added after the relation fields, matching
				// PublishHelper.OnRowLoad running after the relation loads.
				_publishTableInfo = EntityPublishHelper.ModifyQuery(idx);

				OnModifyQuery();
			}

			public ProjStatusTableInfo ProjectStatusRelationTableInfo
			{
				get { return _projectStatusRelationTableInfo; }
			}

			public TextTableInfo InfoRelationTableInfo
			{
				get { return _infoRelationTableInfo; }
			}

			public ProjTypeTableInfo ProjectTypeRelationTableInfo
			{
				get { return _projectTypeRelationTableInfo; }
			}

			public UDProjectLargeTableInfo UdefLargeRelationTableInfo
			{
				get { return _udefLargeRelationTableInfo; }
			}

			public UDProjectSmallTableInfo UdefSmallRelationTableInfo
			{
				get { return _udefSmallRelationTableInfo; }
			}

			public TextTableInfo ProjectTextRelationTableInfo
			{
				get { return _projectTextRelationTableInfo; }
			}

			public UserGroupTableInfo UserGroupRelationTableInfo
			{
				get { return _userGroupRelationTableInfo; }
			}

			public override ProjectTableInfo TableInfo
			{
				get { return _projectTableInfo; }
			}

			public PublishTableInfo PublishTableInfo
			{
				get { return _publishTableInfo; }
			}

			private void OnModifyQuery()
			{
			}

			/// <summary>
			/// This array contains tables not owned by the idx (thus not in the return list), but used for restrictions or joins.
			/// </summary>
			private ZenreTix.Data.SQL.TableInfo[] TableInfos
			{
				get { return new ZenreTix.Data.SQL.TableInfo[] {}; }
			}
		}

        /// <summary>
        /// A base search class for use in custom searches
        /// </summary>
        public abstract class ProjectIdx : ProjectIdxBase
        {
			protected ProjectIdx(ProjectRow.ProjectRowIdx idx) : base(idx)
            {
            }

			/// <summary>
			/// Gets the defined search as a Project 
			/// </summary>
			/// <returns>The Project instance for the search</returns>
			[CreateSyncVersion(OmitNullableDirective=true)]
			public async Task<Project> ToProjectAsync(CancellationToken cancellationToken = default(CancellationToken))
		    {
			    // The entity is created before the row so the row can be loaded with it as owner.
			    // Initialize then sets the row and its save owner.
			    Project retVal = new Project(this);
				var row = await RowIdx.ToProjectRowAsync(retVal, cancellationToken);
				retVal.Initialize(row);
			    return retVal;			
		    }

			/// <summary>
			/// The implicit operator that converts an Idx to a Project.
			/// Calling this operator is the same as calling ToProject()
			/// </summary>
			public static implicit operator Project(ProjectIdx pThis)
			{
				return pThis.ToProject();
			}

			/// <summary>
			/// Gets the defined search as a Project 
			/// </summary>
			/// <returns>The Project instance for the search</returns>
			public Project ToProject()
			{
				Project retVal = new Project(this);
				var row = RowIdx.ToProjectRow(retVal);
				retVal.Initialize(row);
				return retVal;			
			}
        }

        /// <summary>
        /// A base search class for use in custom searches
        /// </summary>
        public abstract class ProjectIdx<TIdx> : ProjectIdx
            where TIdx : ProjectRow.ProjectRowIdx
        {
            private readonly TIdx _idx;

            protected ProjectIdx(TIdx idx) : base(idx)
            {
                _idx = idx;
            }

            public TIdx RowIdx
            {
                get { return _idx; }
            }
        }

        /// <summary>
        /// A single object search class for use in custom searches
        /// </summary>
        public sealed class IdxProjectId : ProjectIdx<ProjectRow.IdxProjectId>
        {
            /// <summary>
            /// ctor for creating a single object, used in the IdxProjectId getters
            /// </summary>
			/// <param name="projectId">Filter: ProjectId</param>
            public IdxProjectId(Int32 projectId) : base(new ProjectRow.IdxProjectId(projectId))
            {
            }
        }

        /// <summary>
        /// A defined search class for use in custom searches
        /// </summary>
        public sealed class CustomSearch : ProjectIdx<ProjectRow.CustomSearch>
        {
            public CustomSearch()
                : base(new ProjectRow.CustomSearch())
            {
            }

            /// <summary>
            /// Gets or sets the restriction to be used by this custom search
            /// </summary>
            public Restriction Restriction
            {
                get { return RowIdx.Restriction; }
                set { RowIdx.Restriction = value; }
            }

            /// <summary>
            /// Gets the orderby to be used by this custom search
            /// </summary>
            public OrderBy OrderBy
            {
                get { return RowIdx.OrderBy; }
            }

            /// <summary>
            /// ANDs the provided restriction to the searches current restriction.
            /// </summary>
            /// <param name="rightHandSide"></param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // With no restriction yet, the right-hand side becomes the restriction unchanged.
                if (Restriction == null)
                    Restriction = rightHandSide;
                else
                    Restriction = Restriction.And(rightHandSide);
            }

            /// <summary>
            /// ORs the provided restriction to the searches current restriction.
            /// </summary>
            /// <param name="rightHandSide"></param>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (Restriction == null)
                    Restriction = rightHandSide;
                else
                    Restriction = Restriction.Or(rightHandSide);
            }
        }
        #endregion

        #endregion
    }
}
