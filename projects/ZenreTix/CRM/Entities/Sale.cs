/*
 * Wraps one sale row in an entity that lazily loads, caches and saves the rows and entities it
 * references: reasons, project, texts, user-defined fields, contact, person, quote and others.
 * Loading goes through an index class. SaleIdxBase left-joins each related table onto the sale
 * query, and OnRowLoad reads every joined row from the same data reader; the three associate
 * relations come from the associate cache instead. After load, field-change handlers drop a cached
 * relation whenever its foreign key changes outside a save, so the next getter fetches it again.
 * On save, OnPreIdUpdateAsync and OnIdUpdateAsync copy keys between the sale row and its related
 * rows, and the nested-persist lists decide which objects are saved with it.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Rows.Implementation;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Util;
using ZenreTix;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Entities
{
    public partial class Sale : EntityBase, IEntityUdefHelperContainer
    {
        /// <summary>
        /// The sale row that all scalar properties read and write. Every relation getter also
        /// checks field rights against its Sentries. It is set by Initialize, or by OnRowLoad when
        /// no saved row is held yet.
        /// </summary>
        protected SaleRow _row;
        /// <summary>
        /// OnRowLoad reads the joined relation columns through this index's table infos. When it is
        /// present, the publish and visible-for helpers also take their table info from it.
        /// </summary>
        protected SaleIdxBase _rowIdx; //idx is null when creating a new.
		
        private enum RelationType
        {
            Reason = 0,
            ReasonSold,
            ReasonStalled,
            Associate,
            UserGroup,
            Project,
            ProbabilityRow,
            SaleText,
            UdefSmall,
            SaleHistory,
            Currency,
            CreatedAssociate,
            Credited,
            Contact,
            SourceRow,
            UpdatedAssociate,
            Competitor,
            UdefLarge,
            Person
        }

        /// <summary>
        /// Cached helper for the user-defined fields; null until the first successful UdefHelper
        /// read.
        /// </summary>
        private EntityUdefHelper _udef;
        public EntityUdefHelper UdefHelper
        {
            get
            {
                // The helper is created only when both the small (UserdefId) and large
                // (Userdef2Id) user-defined fields are readable. Otherwise null is returned, and
                // every later access checks the rights again. Callers must handle null;
                // ValidateAsync, for example, skips a null _udef.
                if (_udef == null && _row.Sentries.CanFieldDo(TableInfo.UserdefId, EFieldRight.Read) && _row.Sentries.CanFieldDo(TableInfo.Userdef2Id, EFieldRight.Read))
                    _udef = new EntityUdefHelper(this);

                return _udef;
            }
        }

        /// <summary>
        /// These explicit interface members forward to the lazy UdefSmall and UdefLarge getters. A
        /// read through the helper may therefore run a database query, and it returns null without
        /// read rights.
        /// </summary>
        TableRowBase IEntityUdefHelperContainer.UDefSmall => UdefSmall;
        TableRowBase IEntityUdefHelperContainer.UDefLarge => UdefLarge;

        private EntityExtraFieldsHelper _extra;
        /// <summary>
        /// Built from the main row on first read and reused from then on.
        /// </summary>
        public EntityExtraFieldsHelper ExtraFields => _extra = _extra ?? new EntityExtraFieldsHelper(Row);

        private EntityCustomFieldsHelper _custom;
        /// <summary>
        /// Receives UdefHelper as it is at first access. If the user-defined fields are unreadable
        /// then, this helper is built and cached with a null UdefHelper.
        /// </summary>
        public EntityCustomFieldsHelper CustomFields => _custom = _custom ?? new EntityCustomFieldsHelper(Row, ExtraFields, UdefHelper);

        private EntityPublishHelper _publishHelper;
        public EntityPublishHelper PublishHelper
        {
            get
            {
                // Built once, on first read, and kept for the entity's lifetime.
                if (_publishHelper == null)
                {
                    // An entity loaded through an index uses the publish table info that
                    // SaleIdxBase put into the query, so OnRowLoad can read the publish columns
                    // from the same reader. An entity with no index gets a standalone table info.
                    if (_rowIdx == null)
                        _publishHelper = new EntityPublishHelper(TablesInfo.GetPublishTableInfo(), this, _row);
                    else
                        _publishHelper = new EntityPublishHelper(_rowIdx.PublishTableInfo, this, _row);
                }
                return _publishHelper;
            }
        }

        private EntityVisibleForHelper _visibleForHelper;
        public EntityVisibleForHelper VisibleForHelper
        {
            get
            {
                if (_visibleForHelper == null)
                {
                    // Same choice as PublishHelper: the index's visible-for table info when loaded
                    // through an index, otherwise a standalone one.
                    if (_rowIdx == null)
                        _visibleForHelper = new EntityVisibleForHelper(TablesInfo.GetVisibleForTableInfo(), this, _row);
                    else
                        _visibleForHelper = new EntityVisibleForHelper(_rowIdx.VisibleForTableInfo, this, _row);
                }
                return _visibleForHelper;
            }
        }

        /// <summary>
        /// Leaves _row unset. ToSaleAsync uses this because it needs the entity before the row is
        /// loaded, and it calls Initialize afterwards.
        /// </summary>
        protected Sale(SaleIdxBase idx) { _rowIdx = idx; }

        /// <summary>
        /// Used when the row already exists, as with CreateNew and FromSaleRow.
        /// </summary>
        protected Sale(SaleRow row, SaleIdxBase idx) : this(idx)
        {
            Initialize(row);
        }

        /// <summary>
        /// Called from the special row loaders where we create the real entity after loading/creating the row.
        /// </summary>
        private void Initialize(SaleRow row)
        {
            _row = row;
            // Makes this entity the row's save owner. It is the same call every relation getter
            // makes for its related rows.
            _row.SetSaveOwner(this);
        }

        public static Sale CreateNew()
        {
            // Passes no index, so the publish and visible-for helpers will use standalone table
            // infos.
            return CreateNew(null);
        }

        public static Sale CreateNew(SaleIdxBase idx)
        {
            // SaleRow.CreateNew gives an unsaved row. IsNew is therefore true, and the history and
            // stakeholder getters create empty collections instead of querying.
            return new Sale(SaleRow.CreateNew(), idx);
        }

        public static async Task<Sale> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
			// The query's ToSaleAsync builds the entity, loads its row with all the joins and
			// initializes it (see SaleIdx.ToSaleAsync).
			return await query.ToSaleAsync(cancellationToken);
        }

        /// <summary>
        /// The attribute asks the sync method generator to emit a blocking counterpart of this
        /// method. Loading goes by primary key through IdxSaleId, whose base class joins all
        /// related tables.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<Sale> GetFromIdxSaleIdAsync(int saleId, CancellationToken cancellationToken = default)
        {
			return await new IdxSaleId(saleId).ToSaleAsync(cancellationToken);
        }

        /// <summary>
        /// Called with the data reader on a result row. It reads each related row from the joined
        /// columns SaleIdxBase added, using the index's table info for that relation, so it
        /// dereferences _rowIdx. Each relation loaded here replaces whatever was cached before.
        /// Associates are not part of the join; their getters read them from the cache.
        /// </summary>
        protected override void OnRowLoad(SoDataReader reader, TableRowBase row)
        {
            // Adopts the passed row only when no row is held yet or the held one is unsaved, so an
            // already stored row object is kept.
            if (_row == null || _row.IsNew)
            {
                _row = (SaleRow) row; 
            }

            // Every relation follows the same three steps. A fresh row is created, loaded from the
            // reader through that relation's own table info, and then owned by this entity so it
            // saves with the sale.
            _reason = ReasonRow.CreateNew();
            // The reason table info comes from the index, so this matches the join built in the
            // SaleIdxBase constructor.
            _reason.Load(reader, _rowIdx.ReasonRelationTableInfo);
            _reason.SetSaveOwner(this);

            _reasonSold = ReasonSoldRow.CreateNew();
            _reasonSold.Load(reader, _rowIdx.ReasonSoldRelationTableInfo);
            _reasonSold.SetSaveOwner(this);

            _reasonStalled = ReasonStalledRow.CreateNew();
            _reasonStalled.Load(reader, _rowIdx.ReasonStalledRelationTableInfo);
            _reasonStalled.SetSaveOwner(this);


            _userGroup = UserGroupRow.CreateNew();
            _userGroup.Load(reader, _rowIdx.UserGroupRelationTableInfo);
            _userGroup.SetSaveOwner(this);

            // Project, Contact and Person are entities rather than rows. The joined row is loaded
            // first and then wrapped by the entity's FromProjectRow, FromContactRow or
            // FromPersonRow factory.
            var childrenOfProjectRow = ProjectRow.CreateNew();
            childrenOfProjectRow.Load(reader, _rowIdx.ProjectRelationTableInfo);
            _project = Project.FromProjectRow(childrenOfProjectRow);
            _project.SetSaveOwner(this);


            // The probability row is matched on the sale's ProbabilityIdx against ProbId in the
            // join.
            _probabilityRow = ProbRow.CreateNew();
            _probabilityRow.Load(reader, _rowIdx.ProbabilityRowRelationTableInfo);
            _probabilityRow.SetSaveOwner(this);


            // The sale type is loaded here and kept in _saleType, which the SaleType getter then
            // returns without a query.
            _saleType = SaleTypeRow.CreateNew();
            _saleType.Load(reader, _rowIdx.SaleTypeRelationTableInfo);
            _saleType.SetSaveOwner(this);


            _saleText = TextRow.CreateNew();
            _saleText.Load(reader, _rowIdx.SaleTextRelationTableInfo);
            _saleText.SetSaveOwner(this);


            // The sale text and the postit both hold TextRow data. They read through two separate
            // table info fields, one per join, so each picks up the columns of its own join.
            _postit = TextRow.CreateNew();
            _postit.Load(reader, _rowIdx.PostitRelationTableInfo);
            _postit.SetSaveOwner(this);


            // The user-defined field rows come from the joins on UserdefId and Userdef2Id;
            // UdefSmall and UdefLarge later return them from the cache fields.
            _udefSmall = UDSaleSmallRow.CreateNew();
            _udefSmall.Load(reader, _rowIdx.UdefSmallRelationTableInfo);
            _udefSmall.SetSaveOwner(this);


            _currency = CurrencyRow.CreateNew();
            _currency.Load(reader, _rowIdx.CurrencyRelationTableInfo);
            _currency.SetSaveOwner(this);


            _credited = CreditedRow.CreateNew();
            _credited.Load(reader, _rowIdx.CreditedRelationTableInfo);
            _credited.SetSaveOwner(this);


            var childrenOfContactRow = ContactRow.CreateNew();
            childrenOfContactRow.Load(reader, _rowIdx.ContactRelationTableInfo);
            _contact = Contact.FromContactRow(childrenOfContactRow);
            _contact.SetSaveOwner(this);


            _sourceRow = SourceRow.CreateNew();
            _sourceRow.Load(reader, _rowIdx.SourceRowRelationTableInfo);
            _sourceRow.SetSaveOwner(this);


            _competitor = ComptrRow.CreateNew();
            _competitor.Load(reader, _rowIdx.CompetitorRelationTableInfo);
            _competitor.SetSaveOwner(this);


            _udefLarge = UDSaleLargeRow.CreateNew();
            _udefLarge.Load(reader, _rowIdx.UdefLargeRelationTableInfo);
            _udefLarge.SetSaveOwner(this);


            var childrenOfPersonRow = PersonRow.CreateNew();
            childrenOfPersonRow.Load(reader, _rowIdx.PersonRelationTableInfo);
            _person = Person.FromPersonRow(childrenOfPersonRow);
            _person.SetSaveOwner(this);

            // The quote is joined on the quote's SaleId rather than on a key held by the sale. It
            // is also registered as a lookup in the sale row's sentries; the Quote setter removes
            // the old lookup before adding the new one.
            _quote = QuoteRow.CreateNew();
            _quote.Load(reader, _rowIdx.QuoteRelationTableInfo);
            _quote.SetSaveOwner(this);
            _row.Sentries.AddLookup(_quote);


            // The helpers read their own parts of the result after the relations.
            // OnRowLoadImplementation is an extension point, and it is empty here.
            PublishHelper.OnRowLoad(reader, row);
            VisibleForHelper.OnRowLoad(reader, row);
			OnRowLoadImplementation(reader, row);
        }

        /// <summary>
        /// Runs once loading has finished. It attaches one handler per foreign key so that a key
        /// change drops the cached relation. Each call adds another subscription to the row's
        /// events. It ends with OnRowLoadedImplementation, which discards some still-new relations.
        /// </summary>
        protected override void OnRowLoaded()
        {
            _row.OnReasonIdChange += new OnFieldChange<int>(_row_OnReasonIdChange);
            _row.OnReasonSoldIdChange += new OnFieldChange<int>(_row_OnReasonSoldIdChange);
            _row.OnReasonStalledIdChange += new OnFieldChange<int>(_row_OnReasonStalledIdChange);
            _row.OnAssociateIdChange += new OnFieldChange<int>(_row_OnAssociateIdChange);
            _row.OnGroupIdxChange += new OnFieldChange<int>(_row_OnGroupIdxChange);
            _row.OnProjectIdChange += new OnFieldChange<int>(_row_OnProjectIdChange);
            _row.OnProbabilityIdxChange += new OnFieldChange<int>(_row_OnProbabilityIdxChange);
            _row.OnSaleTypeIdChange += new OnFieldChange<int>(_row_OnSaleTypeIdChange);
            _row.OnTextIdChange += new OnFieldChange<int>(_row_OnTextIdChange);
            _row.OnPostitTextIdChange += new OnFieldChange<int>(_row_OnPostitTextIdChange);
            _row.OnUserdefIdChange += new OnFieldChange<int>(_row_OnUserdefIdChange);
            _row.OnCurrencyIdChange += new OnFieldChange<int>(_row_OnCurrencyIdChange);
            _row.OnRegisteredAssociateIdChange += new OnFieldChange<int>(_row_OnRegisteredAssociateIdChange);
            _row.OnCreditedIdChange += new OnFieldChange<int>(_row_OnCreditedIdChange);
            _row.OnContactIdChange += new OnFieldChange<int>(_row_OnContactIdChange);
            _row.OnSourceIdChange += new OnFieldChange<int>(_row_OnSourceIdChange);
            _row.OnUpdatedAssociateIdChange += new OnFieldChange<int>(_row_OnUpdatedAssociateIdChange);
            _row.OnComptrIdChange += new OnFieldChange<int>(_row_OnComptrIdChange);
            _row.OnUserdef2IdChange += new OnFieldChange<int>(_row_OnUserdef2IdChange);
            _row.OnPersonIdChange += new OnFieldChange<int>(_row_OnPersonIdChange);

            // The helpers get their post-load step after the handlers are attached and before the
            // entity-specific cleanup.
            PublishHelper.OnRowLoaded();
            VisibleForHelper.OnRowLoaded();
            OnRowLoadedImplementation();
        }

        /// <summary>
        /// Clearing the cache means the next Reason read queries by the new ReasonId, or creates an
        /// empty row for 0. During a save, OnPreIdUpdateAsync and OnIdUpdateAsync write ReasonId
        /// from _reason. The IsSaving guard keeps the row being saved from being dropped by its own
        /// key write.
        /// </summary>
        private void _row_OnReasonIdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
        {
            if (!IsSaving)
                _reason = null;
        }

        private void _row_OnReasonSoldIdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
        {
            if (!IsSaving)
                _reasonSold = null;
        }

        private void _row_OnReasonStalledIdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
        {
            if (!IsSaving)
                _reasonStalled = null;
        }

        private void _row_OnAssociateIdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
        {
            if (!IsSaving)
                _associate = null;
        }

        /// <summary>
        /// All handlers below follow the Reason pattern. The field names differ from the relations
        /// they clear: GroupIdx clears UserGroup, UserdefId clears UdefSmall, Userdef2Id clears
        /// UdefLarge, RegisteredAssociateId clears CreatedAssociate, TextId clears SaleText,
        /// PostitTextId clears Postit and ComptrId clears Competitor.
        /// </summary>
        private void _row_OnGroupIdxChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
        {
            if (!IsSaving)
                _userGroup = null;
        }

        private void _row_OnProjectIdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
        {
            if (!IsSaving)
                _project = null;
        }

        private void _row_OnProbabilityIdxChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
        {
            if (!IsSaving)
                _probabilityRow = null;
        }

        private void _row_OnSaleTypeIdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
        {
            if (!IsSaving)
                _saleType = null;
        }

        private void _row_OnTextIdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
        {
            if (!IsSaving)
                _saleText = null;
        }

        private void _row_OnPostitTextIdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
        {
            if (!IsSaving)
                _postit = null;
        }

        private void _row_OnUserdefIdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
        {
            if (!IsSaving)
                _udefSmall = null;
        }

        private void _row_OnCurrencyIdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
        {
            if (!IsSaving)
                _currency = null;
        }

        private void _row_OnRegisteredAssociateIdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
        {
            if (!IsSaving)
                _createdAssociate = null;
        }

        private void _row_OnCreditedIdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
        {
            if (!IsSaving)
                _credited = null;
        }

        private void _row_OnContactIdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
        {
            if (!IsSaving)
                _contact = null;
        }

        private void _row_OnSourceIdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
        {
            if (!IsSaving)
                _sourceRow = null;
        }

        private void _row_OnUpdatedAssociateIdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
        {
            if (!IsSaving)
                _updatedAssociate = null;
        }

        private void _row_OnComptrIdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
        {
            if (!IsSaving)
                _competitor = null;
        }

        private void _row_OnUserdef2IdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
        {
            if (!IsSaving)
                _udefLarge = null;
        }

        private void _row_OnPersonIdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
        {
            if (!IsSaving)
                _person = null;
        }

		/// <summary>
		/// The scalar properties in the region below all read and write through this row.
		/// </summary>
		public SaleRow Row { get { return _row; } }

		/// <summary>
		/// UdefHelper and CopyTextToHeading use these field infos for their right checks.
		/// </summary>
		public SaleTableInfo TableInfo { get { return _row.SaleTableInfo; } }

        /// <summary>
        /// The synchronous forms of SetDefaultsAsync, for the callers that are not async.
        /// </summary>
        public void SetDefaults() => SetDefaultsAsync().GetAwaiter().GetResult();

        /// <summary>
        /// Blocks the calling thread until SetDefaultsAsync with the given strategy completes.
        /// </summary>
        public void SetDefaults(DefaulterStrategy strategy) => SetDefaultsAsync(strategy).GetAwaiter().GetResult();

        /// <summary>
        /// Blocks the calling thread on GetLinksHelperAsync. The helper is cached after the first
        /// call, so later reads return it without waiting.
        /// </summary>
        public ActivityLinksHelper LinksHelper => GetLinksHelperAsync().GetAwaiter().GetResult();

        /// <summary>
        /// Set default properties on the relations that are not loaded asynchronously from Database in the constructor
        /// </summary>
        /// <returns>An awaitable Task that is completed when the relations have been set with default values</returns>
        public async Task SetDefaultsAsync(CancellationToken cancellationToken = default)
        {
            // Defaults for an entity without an explicit strategy use DefaulterStrategy.CreateNew.
            await SetDefaultsAsync(DefaulterStrategy.CreateNew, cancellationToken);
        }

        /// <summary>
        /// Set default properties on the relations from the provided Defaulter-strategy
        /// </summary>
        /// <returns>An awaitable Task that is completed when the relations have been set with default values</returns>
        public async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            // The work is done by Defaulter, which receives this entity and the chosen strategy.
            await Defaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        #region SaleRow Properties

        /// <summary>
        /// the generated primary key
        /// </summary>
        ///<remarks>Database type: Int32</remarks>
        public int SaleId { get { return Row.SaleId; } }

        /// <summary>
        /// date of registration
        /// </summary>
        ///<remarks>Database type: Date</remarks>
        public DateTime Registered { get { return Row.Registered; } set { Row.Registered = value; } }

        /// <summary>
        /// date the sale was completed
        /// </summary>
        ///<remarks>Database type: Date</remarks>
        public DateTime Saledate { get { return Row.Saledate; } set { Row.Saledate = value; } }

        /// <summary>
        /// automated search used to operate Sale alarm
        /// </summary>
        ///<remarks>Database type: Date</remarks>
        public DateTime NextDueDate { get { return Row.NextDueDate; } set { Row.NextDueDate = value; } }

        /// <summary>
        /// Amount of the sale
        /// </summary>
        ///<remarks>Database type: Currency</remarks>
        public double Amount { get { return Row.Amount; } set { Row.Amount = value; } }

        /// <summary>
        /// earned amount based on sale amount and profit percent
        /// </summary>
        ///<remarks>Database type: Currency</remarks>
        public double Earning { get { return Row.Earning; } set { Row.Earning = value; } }

        /// <summary>
        /// ERP calculation
        /// </summary>
        ///<remarks>Database type: Currency</remarks>
        public double EarningPercent { get { return Row.EarningPercent; } set { Row.EarningPercent = value; } }

        /// <summary>
        /// single line. Bigger than Opportunity so you can support the project name
        /// </summary>
        ///<remarks>Database type: NAlphaNum</remarks>
        public string Heading { get { return Row.Heading; } set { Row.Heading = value; } }

        /// <summary>
        /// Probability based on the current phase associated with the sale
        /// </summary>
        ///<remarks>Database type: Byte</remarks>
        public short Probability { get { return Row.Probability; } set { Row.Probability = value; } }

        /// <summary>
        /// Status of the sale
        /// </summary>
        ///<remarks>Database type: Byte</remarks>
        public SaleStatus Status { get { return Row.Status; } set { Row.Status = value; } }

        /// <summary>
        /// indicator if the sale is completed
        /// </summary>
        ///<remarks>Database type: Byte</remarks>
        public SaleDone Done { get { return Row.Done; } set { Row.Done = value; } }

        /// <summary>
        /// Ubiquitous number of the sale
        /// </summary>
        ///<remarks>Database type: NAlphaNum5</remarks>
        public string Number1 { get { return Row.Number1; } set { Row.Number1 = value; } }

        /// <summary>
        /// visibility
        /// </summary>
        ///<remarks>Database type: Byte</remarks>
        public short Visibility { get { return Row.Visibility; } set { Row.Visibility = value; } }

        /// <summary>
        /// Source of the data
        /// </summary>
        ///<remarks>Database type: Int16</remarks>
        public short Source { get { return Row.Source; } set { Row.Source = value; } }

        /// <summary>
        /// Updated field on the sale record representing the datetime for latest change of the record
        /// </summary>
        ///<remarks>Database type: DateTime</remarks>
        public DateTime Updated { get { return Row.Updated; } set { Row.Updated = value; } }

        /// <summary>
        /// Updated count
        /// </summary>
        ///<remarks>Database type: Int16</remarks>
        public short UpdatedCount { get { return Row.UpdatedCount; } set { Row.UpdatedCount = value; } }

        /// <summary>
        /// Bitmask to show active links to other entities
        /// </summary>
        ///<remarks>Database type: Int32</remarks>
        public uint ActiveLinks { get { return Row.ActiveLinks; } set { Row.ActiveLinks = value; } }
        #endregion SaleRow Properties

        #region Relations
		/// <summary>
		/// Cached reason row. Null means it is not loaded yet, was released by a setter, or was
		/// dropped by a ReasonId change; the getter then fetches it again.
		/// </summary>
		protected ReasonRow _reason;
        public ReasonRow Reason
        {
            get
            {
                // Without read right on ReasonId, the getter returns null and leaves the cache
                // untouched. Callers must treat null as no access, not as no reason.
                if (!_row.Sentries.CanFieldDo(Row.SaleTableInfo.ReasonId, EFieldRight.Read))
                    return null;
                if (_reason == null)
                {
                    // A key of 0 means no reason is linked, so an empty new row is handed out. If
                    // it is edited, OnPreIdUpdateAsync writes -1 into ReasonId, and
                    // OnIdUpdateAsync later replaces that with the reason's real key.
                    if (Row.ReasonId == 0)
                    {
                        _reason = ReasonRow.CreateNew();
                    }
                    else
                    {
                        // This is a synchronous query by primary key, so the first read of a
                        // linked reason blocks on the database.
                        var search = new ReasonRow.CustomSearch();
                        search.Restriction = search.TableInfo.ReasonId.Equal(S.Parameter(Row.ReasonId));
                        _reason = ReasonRow.GetFromCustomSearch(search);
                    }
                    _reason.SetSaveOwner(this);
                }
                return _reason;
            }
            
            // The update right on ReasonId is checked with DemandRight before anything changes.
            // The new row gets the sale's sentries and ownership, and the old row loses ownership
            // so it is no longer saved with the sale. Row.ReasonId itself is not written here;
            // OnPreIdUpdateAsync copies the key during save. Setting null only releases the old
            // row, and the next read fetches again by the unchanged ReasonId.
            set
            {
                if (value != null)
                {
                    _row.Sentries.FieldRight(Row.SaleTableInfo.ReasonId).DemandRight(EFieldRight.Update);
                    value.Sentries.Add(_row.Sentries);
                    value.SetSaveOwner(this);
                }

                if (_reason != null)
                    _reason.SetSaveOwner(null);

                _reason = value;
            }
        }
		
		/// <summary>
		/// Same lazy getter and setter pattern as Reason, keyed by ReasonSoldId.
		/// </summary>
		protected ReasonSoldRow _reasonSold;
        public ReasonSoldRow ReasonSold
        {
            get
            {
                if (!_row.Sentries.CanFieldDo(Row.SaleTableInfo.ReasonSoldId, EFieldRight.Read))
                    return null;
                if (_reasonSold == null)
                {
                    if (Row.ReasonSoldId == 0)
                    {
                        _reasonSold = ReasonSoldRow.CreateNew();
                    }
                    else
                    {
                        var search = new ReasonSoldRow.CustomSearch();
                        search.Restriction = search.TableInfo.ReasonSoldId.Equal(S.Parameter(Row.ReasonSoldId));
                        _reasonSold = ReasonSoldRow.GetFromCustomSearch(search);
                    }
                    _reasonSold.SetSaveOwner(this);
                }
                return _reasonSold;
            }
            
            set
            {
                if (value != null)
                {
                    _row.Sentries.FieldRight(Row.SaleTableInfo.ReasonSoldId).DemandRight(EFieldRight.Update);
                    value.Sentries.Add(_row.Sentries);
                    value.SetSaveOwner(this);
                }

                if (_reasonSold != null)
                    _reasonSold.SetSaveOwner(null);

                _reasonSold = value;
            }
        }
		
		/// <summary>
		/// Same pattern as Reason, keyed by ReasonStalledId.
		/// </summary>
		protected ReasonStalledRow _reasonStalled;
        public ReasonStalledRow ReasonStalled
        {
            get
            {
                if (!_row.Sentries.CanFieldDo(Row.SaleTableInfo.ReasonStalledId, EFieldRight.Read))
                    return null;
                if (_reasonStalled == null)
                {
                    if (Row.ReasonStalledId == 0)
                    {
                        _reasonStalled = ReasonStalledRow.CreateNew();
                    }
                    else
                    {
                        var search = new ReasonStalledRow.CustomSearch();
                        search.Restriction = search.TableInfo.ReasonStalledId.Equal(S.Parameter(Row.ReasonStalledId));
                        _reasonStalled = ReasonStalledRow.GetFromCustomSearch(search);
                    }
                    _reasonStalled.SetSaveOwner(this);
                }
                return _reasonStalled;
            }
            
            set
            {
                if (value != null)
                {
                    _row.Sentries.FieldRight(Row.SaleTableInfo.ReasonStalledId).DemandRight(EFieldRight.Update);
                    value.Sentries.Add(_row.Sentries);
                    value.SetSaveOwner(this);
                }

                if (_reasonStalled != null)
                    _reasonStalled.SetSaveOwner(null);

                _reasonStalled = value;
            }
        }
		/// <summary>
		/// Unlike the database-backed relations, the associate is read from the associate cache.
		/// Its setter writes AssociateId at once through OnSetRelatedAssociate instead of waiting
		/// for the save.
		/// </summary>
		protected AssociateRow _associate;
        public AssociateRow Associate
        {
            get
            {
                if (!_row.Sentries.CanFieldDo(Row.SaleTableInfo.AssociateId, EFieldRight.Read))
                    return null;
                if (_associate == null)
                    CreateRelatedAssociate();
                return _associate;
            }
            set
            {
                OnSetRelatedAssociate(value);
            }
        }
        
		/// <summary>
		/// The sale's GroupIdx is matched against UserGroupId, both in this search and in the join.
		/// </summary>
		protected UserGroupRow _userGroup;
        public UserGroupRow UserGroup
        {
            get
            {
                if (!_row.Sentries.CanFieldDo(Row.SaleTableInfo.GroupIdx, EFieldRight.Read))
                    return null;
                if (_userGroup == null)
                {
                    if (Row.GroupIdx == 0)
                    {
                        _userGroup = UserGroupRow.CreateNew();
                    }
                    else
                    {
                        var search = new UserGroupRow.CustomSearch();
                        search.Restriction = search.TableInfo.UserGroupId.Equal(S.Parameter(Row.GroupIdx));
                        _userGroup = UserGroupRow.GetFromCustomSearch(search);
                    }
                    _userGroup.SetSaveOwner(this);
                }
                return _userGroup;
            }
            
            set
            {
                if (value != null)
                {
                    _row.Sentries.FieldRight(Row.SaleTableInfo.GroupIdx).DemandRight(EFieldRight.Update);
                    value.Sentries.Add(_row.Sentries);
                    value.SetSaveOwner(this);
                }

                if (_userGroup != null)
                    _userGroup.SetSaveOwner(null);

                _userGroup = value;
            }
        }
		
		/// <summary>
		/// A Project entity rather than a row. Its setter, like those of Contact and Person,
		/// demands the right and sets ownership, but it does not add the sale's sentries to the
		/// value.
		/// </summary>
		protected Project _project;
        public Project Project
        {
            get
            {
                if (!_row.Sentries.CanFieldDo(Row.SaleTableInfo.ProjectId, EFieldRight.Read))
                    return null;
                if (_project == null)
                {
                    // A project that was still new after load was dropped by
                    // OnRowLoadedImplementation, so this branch or the search below rebuilds it on
                    // demand.
                    if (Row.ProjectId == 0)
                    {
                        _project = Project.CreateNew();
                    }
                    else
                    {
                        var search = new Project.CustomSearch();
                        search.Restriction = search.TableInfo.ProjectId.Equal(S.Parameter(Row.ProjectId));
                        _project = Project.GetFromCustomSearch(search);
                    }
                    _project.SetSaveOwner(this);
                }
                return _project;
            }
            
            set
            {
                if (value != null)
                {
                    _row.Sentries.FieldRight(Row.SaleTableInfo.ProjectId).DemandRight(EFieldRight.Update);
                    value.SetSaveOwner(this);
                }

                if (_project != null)
                    _project.SetSaveOwner(null);

                _project = value;
            }
        }
		
		/// <summary>
		/// The sale's ProbabilityIdx is matched against ProbId.
		/// </summary>
		protected ProbRow _probabilityRow;
        public ProbRow ProbabilityRow
        {
            get
            {
                if (!_row.Sentries.CanFieldDo(Row.SaleTableInfo.ProbabilityIdx, EFieldRight.Read))
                    return null;
                if (_probabilityRow == null)
                {
                    if (Row.ProbabilityIdx == 0)
                    {
                        _probabilityRow = ProbRow.CreateNew();
                    }
                    else
                    {
                        var search = new ProbRow.CustomSearch();
                        search.Restriction = search.TableInfo.ProbId.Equal(S.Parameter(Row.ProbabilityIdx));
                        _probabilityRow = ProbRow.GetFromCustomSearch(search);
                    }
                    _probabilityRow.SetSaveOwner(this);
                }
                return _probabilityRow;
            }
            
            set
            {
                if (value != null)
                {
                    _row.Sentries.FieldRight(Row.SaleTableInfo.ProbabilityIdx).DemandRight(EFieldRight.Update);
                    value.Sentries.Add(_row.Sentries);
                    value.SetSaveOwner(this);
                }

                if (_probabilityRow != null)
                    _probabilityRow.SetSaveOwner(null);

                _probabilityRow = value;
            }
        }
		
		/// <summary>
		/// Usually filled by OnRowLoad from the join; the search runs only after a SaleTypeId
		/// change cleared it or when no load happened.
		/// </summary>
		protected SaleTypeRow _saleType;
        public SaleTypeRow SaleType
        {
            get
            {
                if (!_row.Sentries.CanFieldDo(Row.SaleTableInfo.SaleTypeId, EFieldRight.Read))
                    return null;
                if (_saleType == null)
                {
                    if (Row.SaleTypeId == 0)
                    {
                        _saleType = SaleTypeRow.CreateNew();
                    }
                    else
                    {
                        var search = new SaleTypeRow.CustomSearch();
                        search.Restriction = search.TableInfo.SaleTypeId.Equal(S.Parameter(Row.SaleTypeId));
                        _saleType = SaleTypeRow.GetFromCustomSearch(search);
                    }
                    _saleType.SetSaveOwner(this);
                }
                return _saleType;
            }
            
            set
            {
                if (value != null)
                {
                    _row.Sentries.FieldRight(Row.SaleTableInfo.SaleTypeId).DemandRight(EFieldRight.Update);
                    value.Sentries.Add(_row.Sentries);
                    value.SetSaveOwner(this);
                }

                if (_saleType != null)
                    _saleType.SetSaveOwner(null);

                _saleType = value;
            }
        }
		
		/// <summary>
		/// Unlike most getters, this one also adds the sale row's sentries to a freshly obtained
		/// text row, just as the setters do for the value they receive.
		/// </summary>
		protected TextRow _saleText;
        public TextRow SaleText
        {
            get
            {
                if (!_row.Sentries.CanFieldDo(Row.SaleTableInfo.TextId, EFieldRight.Read))
                    return null;
                if (_saleText == null)
                {
                    if (Row.TextId == 0)
                    {
                        _saleText = TextRow.CreateNew();
                    }
                    else
                    {
                        var search = new TextRow.CustomSearch();
                        search.Restriction = search.TableInfo.TextId.Equal(S.Parameter(Row.TextId));
                        _saleText = TextRow.GetFromCustomSearch(search);
                    }
                    _saleText.SetSaveOwner(this);
                    _saleText.Sentries.Add(_row.Sentries);
                }
                return _saleText;
            }
            
            set
            {
                if (value != null)
                {
                    _row.Sentries.FieldRight(Row.SaleTableInfo.TextId).DemandRight(EFieldRight.Update);
                    value.Sentries.Add(_row.Sentries);
                    value.SetSaveOwner(this);
                }

                if (_saleText != null)
                    _saleText.SetSaveOwner(null);

                _saleText = value;
            }
        }
		
		/// <summary>
		/// A text row matched by PostitTextId. A postit still new after load is dropped by
		/// OnRowLoadedImplementation, so it is fetched here, or created, on first read.
		/// </summary>
		protected TextRow _postit;
        public TextRow Postit
        {
            get
            {
                if (!_row.Sentries.CanFieldDo(Row.SaleTableInfo.PostitTextId, EFieldRight.Read))
                    return null;
                if (_postit == null)
                {
                    if (Row.PostitTextId == 0)
                    {
                        _postit = TextRow.CreateNew();
                    }
                    else
                    {
                        var search = new TextRow.CustomSearch();
                        search.Restriction = search.TableInfo.TextId.Equal(S.Parameter(Row.PostitTextId));
                        _postit = TextRow.GetFromCustomSearch(search);
                    }
                    _postit.SetSaveOwner(this);
                    _postit.Sentries.Add(_row.Sentries);
                }
                return _postit;
            }
            
            set
            {
                if (value != null)
                {
                    _row.Sentries.FieldRight(Row.SaleTableInfo.PostitTextId).DemandRight(EFieldRight.Update);
                    value.Sentries.Add(_row.Sentries);
                    value.SetSaveOwner(this);
                }

                if (_postit != null)
                    _postit.SetSaveOwner(null);

                _postit = value;
            }
        }
		
		/// <summary>
		/// Gated on UserdefId read right, which UdefHelper also requires.
		/// </summary>
		protected UDSaleSmallRow _udefSmall;
        public UDSaleSmallRow UdefSmall
        {
            get
            {
                if (!_row.Sentries.CanFieldDo(Row.SaleTableInfo.UserdefId, EFieldRight.Read))
                    return null;
                if (_udefSmall == null)
                {
                    if (Row.UserdefId == 0)
                    {
                        _udefSmall = UDSaleSmallRow.CreateNew();
                        // For an empty new row, its table info is registered with the sale's
                        // sentries through UpdateSentryRelatedTableInfoInstance, so the sale's
                        // field rights apply to it.
                        this.UpdateSentryRelatedTableInfoInstance<SaleTableInfo>(_row.Sentries, _udefSmall.TableInfo);
                    }
                    else
                    {
                        var search = new UDSaleSmallRow.CustomSearch();
                        search.Restriction = search.TableInfo.UdsalesmallId.Equal(S.Parameter(Row.UserdefId));
                        _udefSmall = UDSaleSmallRow.GetFromCustomSearch(search);
                    }
                    _udefSmall.SetSaveOwner(this);
                    _udefSmall.Sentries.Add(_row.Sentries);
                }
                return _udefSmall;
            }
            
            set
            {
                if (value != null)
                {
                    _row.Sentries.FieldRight(Row.SaleTableInfo.UserdefId).DemandRight(EFieldRight.Update);
                    value.Sentries.Add(_row.Sentries);
                    value.SetSaveOwner(this);
                }

                if (_udefSmall != null)
                    _udefSmall.SetSaveOwner(null);

                _udefSmall = value;
            }
        }
		/// <summary>
		/// One-to-many relation: all history rows whose SaleId is this sale, fetched asynchronously
		/// on the first call and cached. A new sale gets an empty collection without a query.
		/// OnPreIdUpdateAsync and OnIdUpdateAsync stamp the sale's key on each row.
		/// </summary>
		protected SaleHistRows _saleHistory;
        public async Task<SaleHistRows> GetSaleHistoryAsync(CancellationToken cancellationToken = default)
        {
            if (_saleHistory == null)
            {
                if (IsNew)
                {
                    _saleHistory = SaleHistRows.CreateNew();
                }
                else
                {
                    var search = new SaleHistRows.CustomSearch();
                    search.Restriction = search.TableInfo.SaleId.Equal(S.Parameter(Row.SaleId));
                    _saleHistory = await SaleHistRows.GetFromCustomSearchAsync(search, cancellationToken);
                }
                _saleHistory.SetSaveOwner(this);
                _saleHistory.Sentries.Add(_row.Sentries);
            }
            return _saleHistory;
        }
		/// <summary>
		/// Same lookup as the history by SaleId, but the collection only gets ownership; the sale's
		/// sentries are not added to it.
		/// </summary>
		protected SaleStakeholderRows _stakeholders;
        public async Task<SaleStakeholderRows> GetStakeholdersAsync(CancellationToken cancellationToken = default)
        {
            if (_stakeholders == null)
            {
                if (IsNew)
                {
                    _stakeholders = SaleStakeholderRows.CreateNew();
                }
                else
                {
                    var search = new SaleStakeholderRows.CustomSearch();
                    search.Restriction = search.TableInfo.SaleId.Equal(S.Parameter(Row.SaleId));
                    _stakeholders = await SaleStakeholderRows.GetFromCustomSearchAsync(search, cancellationToken);
                }
                _stakeholders.SetSaveOwner(this);
            }
            return _stakeholders;
        }
		
		/// <summary>
		/// Same lazy pattern as Reason, keyed by CurrencyId.
		/// </summary>
		protected CurrencyRow _currency;
        public CurrencyRow Currency
        {
            get
            {
                if (!_row.Sentries.CanFieldDo(Row.SaleTableInfo.CurrencyId, EFieldRight.Read))
                    return null;
                if (_currency == null)
                {
                    if (Row.CurrencyId == 0)
                    {
                        _currency = CurrencyRow.CreateNew();
                    }
                    else
                    {
                        var search = new CurrencyRow.CustomSearch();
                        search.Restriction = search.TableInfo.CurrencyId.Equal(S.Parameter(Row.CurrencyId));
                        _currency = CurrencyRow.GetFromCustomSearch(search);
                    }
                    _currency.SetSaveOwner(this);
                }
                return _currency;
            }
            
            set
            {
                if (value != null)
                {
                    _row.Sentries.FieldRight(Row.SaleTableInfo.CurrencyId).DemandRight(EFieldRight.Update);
                    value.Sentries.Add(_row.Sentries);
                    value.SetSaveOwner(this);
                }

                if (_currency != null)
                    _currency.SetSaveOwner(null);

                _currency = value;
            }
        }
		/// <summary>
		/// Keyed by RegisteredAssociateId and, like Associate, read from the associate cache.
		/// </summary>
		protected AssociateRow _createdAssociate;
        public AssociateRow CreatedAssociate
        {
            get
            {
                if (!_row.Sentries.CanFieldDo(Row.SaleTableInfo.RegisteredAssociateId, EFieldRight.Read))
                    return null;
                if (_createdAssociate == null)
                    CreateRelatedCreatedAssociate();
                return _createdAssociate;
            }
            set
            {
                OnSetRelatedCreatedAssociate(value);
            }
        }
        
		/// <summary>
		/// Same lazy pattern as Reason, keyed by CreditedId.
		/// </summary>
		protected CreditedRow _credited;
        public CreditedRow Credited
        {
            get
            {
                if (!_row.Sentries.CanFieldDo(Row.SaleTableInfo.CreditedId, EFieldRight.Read))
                    return null;
                if (_credited == null)
                {
                    if (Row.CreditedId == 0)
                    {
                        _credited = CreditedRow.CreateNew();
                    }
                    else
                    {
                        var search = new CreditedRow.CustomSearch();
                        search.Restriction = search.TableInfo.CreditedId.Equal(S.Parameter(Row.CreditedId));
                        _credited = CreditedRow.GetFromCustomSearch(search);
                    }
                    _credited.SetSaveOwner(this);
                }
                return _credited;
            }
            
            set
            {
                if (value != null)
                {
                    _row.Sentries.FieldRight(Row.SaleTableInfo.CreditedId).DemandRight(EFieldRight.Update);
                    value.Sentries.Add(_row.Sentries);
                    value.SetSaveOwner(this);
                }

                if (_credited != null)
                    _credited.SetSaveOwner(null);

                _credited = value;
            }
        }
		
		/// <summary>
		/// A Contact entity. A contact still new after load is dropped by
		/// OnRowLoadedImplementation, so this getter then fetches by ContactId or creates one.
		/// </summary>
		protected Contact _contact;
        public Contact Contact
        {
            get
            {
                if (!_row.Sentries.CanFieldDo(Row.SaleTableInfo.ContactId, EFieldRight.Read))
                    return null;
                if (_contact == null)
                {
                    if (Row.ContactId == 0)
                    {
                        _contact = Contact.CreateNew();
                    }
                    else
                    {
                        var search = new Contact.CustomSearch();
                        search.Restriction = search.TableInfo.ContactId.Equal(S.Parameter(Row.ContactId));
                        _contact = Contact.GetFromCustomSearch(search);
                    }
                    _contact.SetSaveOwner(this);
                }
                return _contact;
            }
            
            set
            {
                if (value != null)
                {
                    _row.Sentries.FieldRight(Row.SaleTableInfo.ContactId).DemandRight(EFieldRight.Update);
                    value.SetSaveOwner(this);
                }

                if (_contact != null)
                    _contact.SetSaveOwner(null);

                _contact = value;
            }
        }
		
		/// <summary>
		/// Same lazy pattern as Reason, keyed by SourceId.
		/// </summary>
		protected SourceRow _sourceRow;
        public SourceRow SourceRow
        {
            get
            {
                if (!_row.Sentries.CanFieldDo(Row.SaleTableInfo.SourceId, EFieldRight.Read))
                    return null;
                if (_sourceRow == null)
                {
                    if (Row.SourceId == 0)
                    {
                        _sourceRow = SourceRow.CreateNew();
                    }
                    else
                    {
                        var search = new SourceRow.CustomSearch();
                        search.Restriction = search.TableInfo.SourceId.Equal(S.Parameter(Row.SourceId));
                        _sourceRow = SourceRow.GetFromCustomSearch(search);
                    }
                    _sourceRow.SetSaveOwner(this);
                }
                return _sourceRow;
            }
            
            set
            {
                if (value != null)
                {
                    _row.Sentries.FieldRight(Row.SaleTableInfo.SourceId).DemandRight(EFieldRight.Update);
                    value.Sentries.Add(_row.Sentries);
                    value.SetSaveOwner(this);
                }

                if (_sourceRow != null)
                    _sourceRow.SetSaveOwner(null);

                _sourceRow = value;
            }
        }
		/// <summary>
		/// Keyed by UpdatedAssociateId and read from the associate cache. ForceEntityUpdate changes
		/// that key, which clears this cache outside a save.
		/// </summary>
		protected AssociateRow _updatedAssociate;
        public AssociateRow UpdatedAssociate
        {
            get
            {
                if (!_row.Sentries.CanFieldDo(Row.SaleTableInfo.UpdatedAssociateId, EFieldRight.Read))
                    return null;
                if (_updatedAssociate == null)
                    CreateRelatedUpdatedAssociate();
                return _updatedAssociate;
            }
            set
            {
                OnSetRelatedUpdatedAssociate(value);
            }
        }
        
		/// <summary>
		/// The sale's ComptrId is matched against the competitor row's ComptrId.
		/// </summary>
		protected ComptrRow _competitor;
        public ComptrRow Competitor
        {
            get
            {
                if (!_row.Sentries.CanFieldDo(Row.SaleTableInfo.ComptrId, EFieldRight.Read))
                    return null;
                if (_competitor == null)
                {
                    if (Row.ComptrId == 0)
                    {
                        _competitor = ComptrRow.CreateNew();
                    }
                    else
                    {
                        var search = new ComptrRow.CustomSearch();
                        search.Restriction = search.TableInfo.ComptrId.Equal(S.Parameter(Row.ComptrId));
                        _competitor = ComptrRow.GetFromCustomSearch(search);
                    }
                    _competitor.SetSaveOwner(this);
                }
                return _competitor;
            }
            
            set
            {
                if (value != null)
                {
                    _row.Sentries.FieldRight(Row.SaleTableInfo.ComptrId).DemandRight(EFieldRight.Update);
                    value.Sentries.Add(_row.Sentries);
                    value.SetSaveOwner(this);
                }

                if (_competitor != null)
                    _competitor.SetSaveOwner(null);

                _competitor = value;
            }
        }
		
		/// <summary>
		/// The counterpart of UdefSmall for Userdef2Id, including the table info registration for
		/// an empty new row.
		/// </summary>
		protected UDSaleLargeRow _udefLarge;
        public UDSaleLargeRow UdefLarge
        {
            get
            {
                if (!_row.Sentries.CanFieldDo(Row.SaleTableInfo.Userdef2Id, EFieldRight.Read))
                    return null;
                if (_udefLarge == null)
                {
                    if (Row.Userdef2Id == 0)
                    {
                        _udefLarge = UDSaleLargeRow.CreateNew();
                        this.UpdateSentryRelatedTableInfoInstance<SaleTableInfo>(_row.Sentries, _udefLarge.TableInfo);
                    }
                    else
                    {
                        var search = new UDSaleLargeRow.CustomSearch();
                        search.Restriction = search.TableInfo.UdsalelargeId.Equal(S.Parameter(Row.Userdef2Id));
                        _udefLarge = UDSaleLargeRow.GetFromCustomSearch(search);
                    }
                    _udefLarge.SetSaveOwner(this);
                    _udefLarge.Sentries.Add(_row.Sentries);
                }
                return _udefLarge;
            }
            
            set
            {
                if (value != null)
                {
                    _row.Sentries.FieldRight(Row.SaleTableInfo.Userdef2Id).DemandRight(EFieldRight.Update);
                    value.Sentries.Add(_row.Sentries);
                    value.SetSaveOwner(this);
                }

                if (_udefLarge != null)
                    _udefLarge.SetSaveOwner(null);

                _udefLarge = value;
            }
        }
		
		/// <summary>
		/// A Person entity, handled like Contact. A person still new after load is dropped after
		/// load and rebuilt here.
		/// </summary>
		protected Person _person;
        public Person Person
        {
            get
            {
                if (!_row.Sentries.CanFieldDo(Row.SaleTableInfo.PersonId, EFieldRight.Read))
                    return null;
                if (_person == null)
                {
                    if (Row.PersonId == 0)
                    {
                        _person = Person.CreateNew();
                    }
                    else
                    {
                        var search = new Person.CustomSearch();
                        search.Restriction = search.TableInfo.PersonId.Equal(S.Parameter(Row.PersonId));
                        _person = Person.GetFromCustomSearch(search);
                    }
                    _person.SetSaveOwner(this);
                }
                return _person;
            }
            
            set
            {
                if (value != null)
                {
                    _row.Sentries.FieldRight(Row.SaleTableInfo.PersonId).DemandRight(EFieldRight.Update);
                    value.SetSaveOwner(this);
                }

                if (_person != null)
                    _person.SetSaveOwner(null);

                _person = value;
            }
        }
		/// <summary>
		/// Unlike the other relations, the quote has no field-right gate in its getter and is found
		/// by the quote's SaleId.
		/// </summary>
		protected QuoteRow _quote;
        /// <remarks>Database type: Int32</remarks>
        public QuoteRow Quote
        {
            get
            {
                // For a sale not yet saved, the search uses the sale's current SaleId. Each quote
                // obtained here is also registered as a lookup in the sale row's sentries.
                if (_quote == null)
                {
                    QuoteRow.CustomSearch search = new QuoteRow.CustomSearch();
                    search.Restriction = search.TableInfo.SaleId.Equal(S.Parameter(Row.SaleId));
                    _quote = QuoteRow.GetFromCustomSearch(search);
                    _quote.SetSaveOwner(this);
                    _row.Sentries.AddLookup(_quote);
                }
                return _quote;
            }
            set
            {
                // If no quote is cached, a new QuoteRow is created only to reach the quote table
                // info for the right check on QuoteId. That temporary row then goes through the
                // release block below before it is replaced.
                if (value != null)
                {
                    if (_quote == null)
                        _quote = QuoteRow.CreateNew();

                    _row.Sentries.FieldRight(_quote.QuoteTableInfo.QuoteId).DemandRight(EFieldRight.Update);
                    value.Sentries.Add(_row.Sentries);
                    value.SetSaveOwner(this);
                }

                // The old quote loses ownership and its lookup entry, and the new value is stored
                // and registered as a lookup.
                if (_quote != null)
                {
                    _quote.SetSaveOwner(null);
                    _row.Sentries.RemoveLookup(_quote);
                }

                _quote = value;
                _row.Sentries.AddLookup(_quote);
            }
        }
        #endregion

        /// <summary>
        /// Lists the objects saved with the sale. The main row comes first, then only relations
        /// that are already loaded or assigned, so an untouched relation is never fetched just to
        /// save it. _quote is not in this list. The lacyFetchIfNeeded flag is passed on to
        /// GetAdditionalRelatedNestedPersistViaBaseClassAsync for the remaining objects.
        /// </summary>
        protected override async Task GetRelatedNestedPersistAsync(List<INestedPersist> relatedObjects, bool lacyFetchIfNeeded, CancellationToken cancellationToken = default)
        {
            relatedObjects.Add(_row);
            if (_reason != null)
                relatedObjects.Add(_reason);
            if (_reasonSold != null)
                relatedObjects.Add(_reasonSold);
            if (_reasonStalled != null)
                relatedObjects.Add(_reasonStalled);
            if (_associate != null)
                relatedObjects.Add(_associate);
            if (_userGroup != null)
                relatedObjects.Add(_userGroup);
            if (_project != null)
                relatedObjects.Add(_project);
            if (_probabilityRow != null)
                relatedObjects.Add(_probabilityRow);
            if (_saleType != null)
                relatedObjects.Add(_saleType);
            if (_saleText != null)
                relatedObjects.Add(_saleText);
            if (_postit != null)
                relatedObjects.Add(_postit);
            if (_udefSmall != null)
                relatedObjects.Add(_udefSmall);
            if (_saleHistory != null)
                relatedObjects.Add(_saleHistory);
            if (_stakeholders != null)
                relatedObjects.Add(_stakeholders);
            if (_currency != null)
                relatedObjects.Add(_currency);
            if (_createdAssociate != null)
                relatedObjects.Add(_createdAssociate);
            if (_credited != null)
                relatedObjects.Add(_credited);
            if (_contact != null)
                relatedObjects.Add(_contact);
            if (_sourceRow != null)
                relatedObjects.Add(_sourceRow);
            if (_updatedAssociate != null)
                relatedObjects.Add(_updatedAssociate);
            if (_competitor != null)
                relatedObjects.Add(_competitor);
            if (_udefLarge != null)
                relatedObjects.Add(_udefLarge);
            if (_person != null)
                relatedObjects.Add(_person);
            await GetAdditionalRelatedNestedPersistViaBaseClassAsync(relatedObjects, lacyFetchIfNeeded, cancellationToken);
        }

        /// <summary>
        /// Runs before keys are assigned. A related row that has a key copies it into the sale's
        /// foreign key. A related row without a key but with changes sets the foreign key to -1, so
        /// OnIdUpdateAsync, which only copies into non-zero keys, later takes the real key.
        /// Example: a new, edited Reason with ReasonId 0 sets Row.ReasonId to -1; once the reason
        /// gets key 42, OnIdUpdateAsync copies 42 in. An unchanged new row leaves the key as it is.
        /// </summary>
        protected override async Task OnPreIdUpdateAsync()
        {
            
            // The postit text is stamped with type SaleInfo and an owner: SaleId when ProjectId is
            // non-zero, otherwise -1. This happens only for a changed or already stored text, so
            // an untouched new text is left alone.
            if (_postit != null)
            {
                if (_postit.TextId != 0)
                    Row.PostitTextId = _postit.TextId;
                else if (_postit.IsDirty)
                    Row.PostitTextId = -1;
                if (_postit.IsDirty || !_postit.IsNew)
                {
                    if (Row.ProjectId != 0)
                        _postit.OwnerId = Row.SaleId;
                    else
                        _postit.OwnerId = -1;
                    _postit.Type = TextType.SaleInfo;
                }
            }

			if (_reason != null)
	        {
				if (_reason.ReasonId != 0)
					Row.ReasonId = _reason.ReasonId;
				else if(_reason.IsDirty) 
					Row.ReasonId = -1; 
	        }

			if (_reasonSold != null)
	        {
				if (_reasonSold.ReasonSoldId != 0)
					Row.ReasonSoldId = _reasonSold.ReasonSoldId;
				else if(_reasonSold.IsDirty) 
					Row.ReasonSoldId = -1; 
	        }

			if (_reasonStalled != null)
	        {
				if (_reasonStalled.ReasonStalledId != 0)
					Row.ReasonStalledId = _reasonStalled.ReasonStalledId;
				else if(_reasonStalled.IsDirty) 
					Row.ReasonStalledId = -1; 
	        }

			if (_associate != null)
	        {
				if (_associate.AssociateId != 0)
					Row.AssociateId = _associate.AssociateId;
				else if(_associate.IsDirty) 
					Row.AssociateId = -1; 
	        }

			if (_userGroup != null)
	        {
				if (_userGroup.UserGroupId != 0)
					Row.GroupIdx = _userGroup.UserGroupId;
				else if(_userGroup.IsDirty) 
					Row.GroupIdx = -1; 
	        }

			// Entity relations read the key and dirty state through their Row, as Contact and
			// Person do below.
			if (_project != null)
	        {
				if (_project.Row.ProjectId != 0)
					Row.ProjectId = _project.Row.ProjectId;
				else if(_project.Row.IsDirty) 
					Row.ProjectId = -1; 
	        }

			if (_probabilityRow != null)
	        {
				if (_probabilityRow.ProbId != 0)
					Row.ProbabilityIdx = _probabilityRow.ProbId;
				else if(_probabilityRow.IsDirty) 
					Row.ProbabilityIdx = -1; 
	        }

			if (_saleType != null)
	        {
				if (_saleType.SaleTypeId != 0)
					Row.SaleTypeId = _saleType.SaleTypeId;
				else if(_saleType.IsDirty) 
					Row.SaleTypeId = -1; 
	        }

			if (_saleText != null)
	        {
				if (_saleText.TextId != 0)
					Row.TextId = _saleText.TextId;
				else if(_saleText.IsDirty) 
					Row.TextId = -1; 
 				// The sale text's owner is SaleId, or -1 while the sale has no key. Its type is
 				// SaleText, unlike the postit's SaleInfo, although both are text rows.
 				if(_saleText.IsDirty || !_saleText.IsNew)
				{
					if(Row.SaleId != 0)
						_saleText.OwnerId = Row.SaleId;
					else
						_saleText.OwnerId = -1;
					_saleText.Type = TextType.SaleText;
				}
	        }

			if (_udefSmall != null)
	        {
				if (_udefSmall.UdsalesmallId != 0)
					Row.UserdefId = _udefSmall.UdsalesmallId;
				else if(_udefSmall.IsDirty) 
					Row.UserdefId = -1; 
	        }

			// Child rows point back to the sale. They get the sale's key when it has one,
			// otherwise -1. Example: with SaleId 0 every row's SaleId becomes -1; with SaleId 7,
			// rows holding any other value become 7.
			if (_saleHistory != null)
	        {
				foreach (SaleHistRow currentTableRow in _saleHistory)
				{
					if(currentTableRow.SaleId != Row.SaleId && Row.SaleId != 0)
						currentTableRow.SaleId = Row.SaleId;
					else if(Row.SaleId == 0)
						currentTableRow.SaleId = -1;
				}
	        }

			// Same stamping for stakeholder rows as for the history above.
			if (_stakeholders != null)
	        {
				foreach (SaleStakeholderRow currentTableRow in _stakeholders)
				{
					if(currentTableRow.SaleId != Row.SaleId && Row.SaleId != 0)
						currentTableRow.SaleId = Row.SaleId;
					else if(Row.SaleId == 0)
						currentTableRow.SaleId = -1;
				}
	        }

			if (_currency != null)
	        {
				if (_currency.CurrencyId != 0)
					Row.CurrencyId = _currency.CurrencyId;
				else if(_currency.IsDirty) 
					Row.CurrencyId = -1; 
	        }

			if (_createdAssociate != null)
	        {
				if (_createdAssociate.AssociateId != 0)
					Row.RegisteredAssociateId = _createdAssociate.AssociateId;
				else if(_createdAssociate.IsDirty) 
					Row.RegisteredAssociateId = -1; 
	        }

			if (_credited != null)
	        {
				if (_credited.CreditedId != 0)
					Row.CreditedId = _credited.CreditedId;
				else if(_credited.IsDirty) 
					Row.CreditedId = -1; 
	        }

			if (_contact != null)
	        {
				if (_contact.Row.ContactId != 0)
					Row.ContactId = _contact.Row.ContactId;
				else if(_contact.Row.IsDirty) 
					Row.ContactId = -1; 
	        }

			if (_sourceRow != null)
	        {
				if (_sourceRow.SourceId != 0)
					Row.SourceId = _sourceRow.SourceId;
				else if(_sourceRow.IsDirty) 
					Row.SourceId = -1; 
	        }

			if (_updatedAssociate != null)
	        {
				if (_updatedAssociate.AssociateId != 0)
					Row.UpdatedAssociateId = _updatedAssociate.AssociateId;
				else if(_updatedAssociate.IsDirty) 
					Row.UpdatedAssociateId = -1; 
	        }

			if (_competitor != null)
	        {
				if (_competitor.ComptrId != 0)
					Row.ComptrId = _competitor.ComptrId;
				else if(_competitor.IsDirty) 
					Row.ComptrId = -1; 
	        }

			if (_udefLarge != null)
	        {
				if (_udefLarge.UdsalelargeId != 0)
					Row.Userdef2Id = _udefLarge.UdsalelargeId;
				else if(_udefLarge.IsDirty) 
					Row.Userdef2Id = -1; 
	        }

			if (_person != null)
	        {
				if (_person.Row.PersonId != 0)
					Row.PersonId = _person.Row.PersonId;
				else if(_person.Row.IsDirty) 
					Row.PersonId = -1; 
	        }

            // The base step runs after all keys on this entity are in place.
            await base.OnPreIdUpdateAsync();
        }

        /// <summary>
        /// Runs after keys are assigned. A non-zero foreign key, whether a real key or the -1 set
        /// in the pre-step, is overwritten with the related row's current key. A zero key means
        /// nothing is linked, and it stays 0.
        /// </summary>
        protected override async Task OnIdUpdateAsync()
        {

            /* Update related entities primary keys */
	        if(_reason != null && Row.ReasonId != 0)
	        	Row.ReasonId = _reason.ReasonId;
			
	        if(_reasonSold != null && Row.ReasonSoldId != 0)
	        	Row.ReasonSoldId = _reasonSold.ReasonSoldId;
			
	        if(_reasonStalled != null && Row.ReasonStalledId != 0)
	        	Row.ReasonStalledId = _reasonStalled.ReasonStalledId;
			
	        if(_associate != null && Row.AssociateId != 0)
	        	Row.AssociateId = _associate.AssociateId;
			
	        if(_userGroup != null && Row.GroupIdx != 0)
	        	Row.GroupIdx = _userGroup.UserGroupId;
			
	        if(_project != null && Row.ProjectId != 0)
	        	Row.ProjectId = _project.Row.ProjectId;
			
	        if(_probabilityRow != null && Row.ProbabilityIdx != 0)
	        	Row.ProbabilityIdx = _probabilityRow.ProbId;
			
	        if(_saleType != null && Row.SaleTypeId != 0)
	        	Row.SaleTypeId = _saleType.SaleTypeId;
			
	        // The sale text's owner is now SaleId with no -1 fallback, and its type is set again.
	        if(_saleText != null)
	        {
	        	if(Row.TextId != 0)
	        		Row.TextId = _saleText.TextId;
 				if(_saleText.IsDirty || !_saleText.IsNew)
				{
					_saleText.OwnerId = Row.SaleId;
					_saleText.Type = TextType.SaleText;
				}
	        }

            // Repeats the pre-step postit logic, except that the owner condition checks SaleId
            // instead of ProjectId.
            if (_postit != null)
            {
                if (_postit.TextId != 0)
                    Row.PostitTextId = _postit.TextId;
                else if (_postit.IsDirty)
                    Row.PostitTextId = -1;
                if (_postit.IsDirty || !_postit.IsNew)
                {
                    if (Row.SaleId != 0)
                        _postit.OwnerId = Row.SaleId;
                    else
                        _postit.OwnerId = -1;
                    _postit.Type = TextType.SaleInfo;
                }
            }
			
	        if(_udefSmall != null && Row.UserdefId != 0)
	        	Row.UserdefId = _udefSmall.UdsalesmallId;
			
				        // Every child row now takes the sale's key, which replaces any -1 set in
				        // the pre-step.
				        if(_saleHistory != null)
            {
				foreach (SaleHistRow currentTableRow in _saleHistory)
 				{
				    if(currentTableRow.SaleId != Row.SaleId)
				    currentTableRow.SaleId = Row.SaleId;
				}
	        }

	        if(_stakeholders != null)
	        {
				foreach (SaleStakeholderRow currentTableRow in _stakeholders)
				{
				    if(currentTableRow.SaleId != Row.SaleId)
				    currentTableRow.SaleId = Row.SaleId;
				}
	        }
			
	        if(_currency != null && Row.CurrencyId != 0)
	        	Row.CurrencyId = _currency.CurrencyId;
			
	        if(_createdAssociate != null && Row.RegisteredAssociateId != 0)
	        	Row.RegisteredAssociateId = _createdAssociate.AssociateId;
			
	        if(_credited != null && Row.CreditedId != 0)
	        	Row.CreditedId = _credited.CreditedId;
			
	        if(_contact != null && Row.ContactId != 0)
	        	Row.ContactId = _contact.Row.ContactId;
			
	        if(_sourceRow != null && Row.SourceId != 0)
	        	Row.SourceId = _sourceRow.SourceId;
			
	        if(_updatedAssociate != null && Row.UpdatedAssociateId != 0)
	        	Row.UpdatedAssociateId = _updatedAssociate.AssociateId;
			
	        if(_competitor != null && Row.ComptrId != 0)
	        	Row.ComptrId = _competitor.ComptrId;
			
	        if(_udefLarge != null && Row.Userdef2Id != 0)
	        	Row.Userdef2Id = _udefLarge.UdsalelargeId;
			
	        if(_person != null && Row.PersonId != 0)
	        	Row.PersonId = _person.Row.PersonId;

            // The base step runs once all related keys are copied.
            await base.OnIdUpdateAsync();
        }

        /// <summary>
        /// Deletes only the main row; the related rows are not deleted here.
        /// </summary>
        public override async Task DeleteAsync()
        {
            await _row.DeleteAsync();
        }

        protected virtual void OnPreSaveMe() { }
        protected virtual void OnPostSaveMe() { }

        public override bool IsDeleted
        {
            get
            {
                return _row.IsDeleted;
            }
        }

        public override bool IsMarkedForDelete
        {
            get
            {
                return _row.IsMarkedForDelete;
            }
            set
            {
                // Setting the flag also marks or unmarks the related objects through the base
                // class helper.
                _row.IsMarkedForDelete = value;
                SetMarkedForDeleteOnRelatedObjects(value);
            }
        }

        public override bool IsNew
        {
            get { return _row.IsNew; }
        }

        /// <summary>
        /// The explicit cast goes through FromSaleRow without an index.
        /// </summary>
        public static explicit operator Sale(SaleRow row)
        {
            return FromSaleRow(row);
        }

        public static Sale FromSaleRow(SaleRow row)
        {
            // With a null index the publish and visible-for helpers use standalone table infos,
            // and relations load lazily through their getters.
            return new Sale(row, null);
        }

        /// <summary>
        /// Typically used when loading many entities per query, in contrast to loading from a unique Id known from constructor
        /// </summary>
        public static Sale FromSaleRow(SaleRow row, SaleIdxBase idx)
        {
            return new Sale(row, idx);
        }
        #region WorkInProgress
        /// <summary>
        /// Cached after its first async creation and shared by the LinksHelper property and the
        /// nested-persist list.
        /// </summary>
        private ActivityLinksHelper _linksHelper;
        public async Task<ActivityLinksHelper> GetLinksHelperAsync(CancellationToken cancellationToken = default)
        {
            if (_linksHelper == null)
                _linksHelper = await ActivityLinksHelper.CreateAsync(Row, Row, cancellationToken);
            return _linksHelper;
        }

        protected override async Task GetAdditionalRelatedNestedPersistAsync(List<INestedPersist> relatedObjects, bool lacyFetchIfNeeded, CancellationToken cancellationToken = default)
        {
            await base.GetAdditionalRelatedNestedPersistAsync(relatedObjects, lacyFetchIfNeeded, cancellationToken);

            // With lacyFetchIfNeeded set, the links, publish and visible-for helpers are created
            // if needed and always listed.
            if (lacyFetchIfNeeded)
            {
                relatedObjects.Add(await GetLinksHelperAsync(cancellationToken));

                relatedObjects.Add(PublishHelper);
                relatedObjects.Add(VisibleForHelper);
            }
            else
            {
                // Otherwise only helpers already created are listed. The exception is a new sale,
                // which always lists VisibleForHelper and creates it if needed.
                if (_linksHelper != null)
                    relatedObjects.Add(_linksHelper);

                if (_publishHelper != null)
                    relatedObjects.Add(_publishHelper);

                if (IsNew)
                    relatedObjects.Add(VisibleForHelper);
                else if (_visibleForHelper != null)
                    relatedObjects.Add(_visibleForHelper);
            }
        }

        #endregion

        #region Idx classes

        /// <summary>
        /// Shapes the sale query for an index. The constructor adds a left outer join and all
        /// columns for each related table to the row index, then lets the publish and visible-for
        /// helpers adjust the query. Entities loaded through it read those joined columns in
        /// OnRowLoad through the table infos exposed below.
        /// </summary>
        public abstract class SaleIdxBase : EntityIdxBase<SaleTableInfo, SaleRow.SaleRowIdxBase>
        {
            private readonly SaleTableInfo _saleTableInfo;
            private readonly PublishTableInfo _publishTableInfo;
            private readonly VisibleForTableInfo _visibleForTableInfo;
			
			/// <summary>
			/// Field initializers run before the constructor body, so every relation table info
			/// exists when the joins are built.
			/// </summary>
			private readonly ReasonTableInfo _reasonRelationTableInfo = TablesInfo.GetReasonTableInfo();
			private readonly ReasonSoldTableInfo _reasonSoldRelationTableInfo = TablesInfo.GetReasonSoldTableInfo();
			private readonly ReasonStalledTableInfo _reasonStalledRelationTableInfo = TablesInfo.GetReasonStalledTableInfo();
			private readonly UserGroupTableInfo _userGroupRelationTableInfo = TablesInfo.GetUserGroupTableInfo();
			private readonly ProjectTableInfo _projectRelationTableInfo = TablesInfo.GetProjectTableInfo();
			private readonly ProbTableInfo _probabilityRowRelationTableInfo = TablesInfo.GetProbTableInfo();
			private readonly SaleTypeTableInfo _saleTypeRelationTableInfo = TablesInfo.GetSaleTypeTableInfo();
			private readonly TextTableInfo _saleTextRelationTableInfo = TablesInfo.GetTextTableInfo();
			/// <summary>
			/// A second text table info for the postit, because the text table is joined twice:
			/// once on TextId and once on PostitTextId.
			/// </summary>
			private readonly TextTableInfo _postitRelationTableInfo = TablesInfo.GetTextTableInfo();
			private readonly UDSaleSmallTableInfo _udefSmallRelationTableInfo = TablesInfo.GetUDSaleSmallTableInfo();
			private readonly CurrencyTableInfo _currencyRelationTableInfo = TablesInfo.GetCurrencyTableInfo();
			private readonly CreditedTableInfo _creditedRelationTableInfo = TablesInfo.GetCreditedTableInfo();
			private readonly ContactTableInfo _contactRelationTableInfo = TablesInfo.GetContactTableInfo();
			private readonly SourceTableInfo _sourceRowRelationTableInfo = TablesInfo.GetSourceTableInfo();
			private readonly ComptrTableInfo _competitorRelationTableInfo = TablesInfo.GetComptrTableInfo();
			private readonly UDSaleLargeTableInfo _udefLargeRelationTableInfo = TablesInfo.GetUDSaleLargeTableInfo();
			private readonly PersonTableInfo _personRelationTableInfo = TablesInfo.GetPersonTableInfo();
            private readonly QuoteTableInfo _quoteRelationTableInfo = TablesInfo.GetQuoteTableInfo();
            protected SaleIdxBase(SaleRow.SaleRowIdxBase idx)
                : base(idx)
            {
                // The sale's own table info is taken from the row index, so TableInfo on the left
                // of each join refers to the same table the row index queries.
                _saleTableInfo = idx.TableInfo;

                // Columns of every joined table are gathered here and added to the return fields
                // in one call after the joins.
                List<Argument> join = new List<Argument>();
				
				// A left outer join keeps a sale in the result even when its key is 0 or has no
				// match. OnRowLoadedImplementation later drops postit, quote, contact, person and
				// project rows that are still new after load.
				idx.JoinRestriction.LeftOuterJoin(TableInfo.ReasonId.Equal(_reasonRelationTableInfo.ReasonId));
                join.AddRange(_reasonRelationTableInfo.All);
				
				idx.JoinRestriction.LeftOuterJoin(TableInfo.ReasonSoldId.Equal(_reasonSoldRelationTableInfo.ReasonSoldId));
                join.AddRange(_reasonSoldRelationTableInfo.All);
				
				idx.JoinRestriction.LeftOuterJoin(TableInfo.ReasonStalledId.Equal(_reasonStalledRelationTableInfo.ReasonStalledId));
                join.AddRange(_reasonStalledRelationTableInfo.All);
				
				idx.JoinRestriction.LeftOuterJoin(TableInfo.GroupIdx.Equal(_userGroupRelationTableInfo.UserGroupId));
                join.AddRange(_userGroupRelationTableInfo.All);
				
				idx.JoinRestriction.LeftOuterJoin(TableInfo.ProjectId.Equal(_projectRelationTableInfo.ProjectId));
                join.AddRange(_projectRelationTableInfo.All);
				
				idx.JoinRestriction.LeftOuterJoin(TableInfo.ProbabilityIdx.Equal(_probabilityRowRelationTableInfo.ProbId));
                join.AddRange(_probabilityRowRelationTableInfo.All);
				
				idx.JoinRestriction.LeftOuterJoin(TableInfo.SaleTypeId.Equal(_saleTypeRelationTableInfo.SaleTypeId));
                join.AddRange(_saleTypeRelationTableInfo.All);
				
				idx.JoinRestriction.LeftOuterJoin(TableInfo.TextId.Equal(_saleTextRelationTableInfo.TextId));
                join.AddRange(_saleTextRelationTableInfo.All);
				
				idx.JoinRestriction.LeftOuterJoin(TableInfo.PostitTextId.Equal(_postitRelationTableInfo.TextId));
                join.AddRange(_postitRelationTableInfo.All);
				
				idx.JoinRestriction.LeftOuterJoin(TableInfo.UserdefId.Equal(_udefSmallRelationTableInfo.UdsalesmallId));
                join.AddRange(_udefSmallRelationTableInfo.All);
				
				idx.JoinRestriction.LeftOuterJoin(TableInfo.CurrencyId.Equal(_currencyRelationTableInfo.CurrencyId));
                join.AddRange(_currencyRelationTableInfo.All);
				
				idx.JoinRestriction.LeftOuterJoin(TableInfo.CreditedId.Equal(_creditedRelationTableInfo.CreditedId));
                join.AddRange(_creditedRelationTableInfo.All);
				
				idx.JoinRestriction.LeftOuterJoin(TableInfo.ContactId.Equal(_contactRelationTableInfo.ContactId));
                join.AddRange(_contactRelationTableInfo.All);
				
				idx.JoinRestriction.LeftOuterJoin(TableInfo.SourceId.Equal(_sourceRowRelationTableInfo.SourceId));
                join.AddRange(_sourceRowRelationTableInfo.All);
				
				idx.JoinRestriction.LeftOuterJoin(TableInfo.ComptrId.Equal(_competitorRelationTableInfo.ComptrId));
                join.AddRange(_competitorRelationTableInfo.All);
				
				idx.JoinRestriction.LeftOuterJoin(TableInfo.Userdef2Id.Equal(_udefLargeRelationTableInfo.UdsalelargeId));
                join.AddRange(_udefLargeRelationTableInfo.All);
				
				idx.JoinRestriction.LeftOuterJoin(TableInfo.PersonId.Equal(_personRelationTableInfo.PersonId));
                join.AddRange(_personRelationTableInfo.All);

                // The quote is joined on its own SaleId equalling the sale's key, rather than on a
                // foreign key held by the sale.
                idx.JoinRestriction.LeftOuterJoin(TableInfo.SaleId.Equal(_quoteRelationTableInfo.SaleId));
                join.AddRange(_quoteRelationTableInfo.All);

                idx.ReturnFields.Add(join.ToArray());
				
                // ModifyQuery receives the row index and returns the table info that the entity's
                // helpers later get through PublishTableInfo and VisibleForTableInfo.
                _publishTableInfo = EntityPublishHelper.ModifyQuery(idx);
                _visibleForTableInfo = EntityVisibleForHelper.ModifyQuery(idx);
                OnModifyQuery();
            }
			public ReasonTableInfo ReasonRelationTableInfo => _reasonRelationTableInfo;
            public ReasonSoldTableInfo ReasonSoldRelationTableInfo => _reasonSoldRelationTableInfo;
            public ReasonStalledTableInfo ReasonStalledRelationTableInfo => _reasonStalledRelationTableInfo;
            public UserGroupTableInfo UserGroupRelationTableInfo => _userGroupRelationTableInfo;
            public ProjectTableInfo ProjectRelationTableInfo => _projectRelationTableInfo;
            public ProbTableInfo ProbabilityRowRelationTableInfo => _probabilityRowRelationTableInfo;
            public SaleTypeTableInfo SaleTypeRelationTableInfo => _saleTypeRelationTableInfo;
            public TextTableInfo SaleTextRelationTableInfo => _saleTextRelationTableInfo;
            public TextTableInfo PostitRelationTableInfo => _postitRelationTableInfo;
            public UDSaleSmallTableInfo UdefSmallRelationTableInfo => _udefSmallRelationTableInfo;
            public CurrencyTableInfo CurrencyRelationTableInfo => _currencyRelationTableInfo;
            public CreditedTableInfo CreditedRelationTableInfo => _creditedRelationTableInfo;
            public ContactTableInfo ContactRelationTableInfo => _contactRelationTableInfo;
            public SourceTableInfo SourceRowRelationTableInfo => _sourceRowRelationTableInfo;
            public ComptrTableInfo CompetitorRelationTableInfo => _competitorRelationTableInfo;
            public UDSaleLargeTableInfo UdefLargeRelationTableInfo => _udefLargeRelationTableInfo;
            public PersonTableInfo PersonRelationTableInfo => _personRelationTableInfo;
            public QuoteTableInfo QuoteRelationTableInfo => _quoteRelationTableInfo;
            public override SaleTableInfo TableInfo { get { return _saleTableInfo; } }
            public PublishTableInfo PublishTableInfo { get { return _publishTableInfo; } }
            public VisibleForTableInfo VisibleForTableInfo { get { return _visibleForTableInfo; } }

            private void OnModifyQuery()
            {
            }

            private TableInfo[] TableInfos => new TableInfo[0];
        }

        public abstract partial class SaleIdx : SaleIdxBase
        {
            protected SaleIdx(SaleRow.SaleRowIdx idx)
                : base(idx)
            {
            }

			/// <summary>
			/// Runs the executed query and returns one instance of a Sale object
			/// with the same properties as how this instance was constructed before.
			/// </summary>
			/// <returns>A Sale instance or a exception if not found.</returns>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<Sale> ToSaleAsync(CancellationToken cancellationToken = default)
            {
                // The entity is created before its row so it can be passed as the load target to
                // ToSaleRowAsync. Initialize then takes the loaded row and makes this entity its
                // save owner.
                Sale retVal = new Sale(this);
				SaleRow row = await RowIdx.ToSaleRowAsync(retVal, cancellationToken);
                retVal.Initialize(row);
                return retVal;
            }
        }

        public abstract class SaleIdx<TIdx> : SaleIdx
            where TIdx : SaleRow.SaleRowIdx
        {
            private readonly TIdx _idx;

            /// <summary>
            /// Keeps the typed row index so subclasses such as CustomSearch can reach its
            /// Restriction and OrderBy.
            /// </summary>
            protected SaleIdx(TIdx idx) : base(idx)
            {
                _idx = idx;
            }

			public TIdx RowIdx => _idx;
        }


        /// <summary>
        /// Identified by the primary key, the Id, of the Sale.  The primary key is assigned by the system
        /// and can not be set.
        /// </summary>
        public sealed class IdxSaleId : SaleIdx<SaleRow.IdxSaleId>
        {
            /// <summary>
            /// Wraps a row index that identifies the sale by the given primary key.
            /// </summary>
            public IdxSaleId(int saleId)
                : base(new SaleRow.IdxSaleId(saleId))
            {
            }

        }

        /// <summary>
        /// Identified by a unique restriction, and optional sortation, and can be embellished with further joined data.
        /// </summary>
        public sealed class CustomSearch : SaleIdx<SaleRow.CustomSearch>
        {

            /// <summary>
            /// Starts with the row search's own restriction; callers set or combine it before
            /// calling ToSaleAsync.
            /// </summary>
            public CustomSearch() : base(new SaleRow.CustomSearch())
            {
            }

            public Restriction Restriction { get { return RowIdx.Restriction; } set { RowIdx.Restriction = value; } }

            public OrderBy OrderBy { get { return RowIdx.OrderBy; } }

            /// <summary>
            /// Combines with AND. When no restriction is set yet, the right-hand side becomes the
            /// restriction. Example: calling it with A and then B leaves A.And(B).
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (Restriction == null)
                    Restriction = rightHandSide;
                else
                    Restriction = Restriction.And(rightHandSide);
            }

            /// <summary>
            /// Combines with OR, with the same rule for a missing restriction. Example: calling it
            /// with A and then B leaves A.Or(B).
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (Restriction == null)
                    Restriction = rightHandSide;
                else
                    Restriction = Restriction.Or(rightHandSide);
            }
        }
        #endregion
        private void OnRowLoadImplementation(SoDataReader reader, TableRowBase row)
        {
        }

        /// <summary>
        /// Runs last in OnRowLoaded. Postit, quote, contact, person and project values that are
        /// still new after load are dropped, so their getters later fetch them by key or create a
        /// fresh instance.
        /// </summary>
        private void OnRowLoadedImplementation()
        {
			if (_postit != null && _postit.IsNew)
                _postit = null;
			
			if (_quote != null && _quote.IsNew)
                _quote = null;
			
			if (_contact != null && _contact.IsNew)
                _contact = null;
			
			if (_person != null && _person.IsNew)
                _person = null;
			
			if (_project != null && _project.IsNew)
                _project = null;

			// A quote that survives is registered as a lookup again on the sale row's sentries.
			if(_quote != null)
	        	Row.Sentries.AddLookup(_quote);
        }
		
		#region Helper functions
        
        /// <summary>
        /// Heading is supposed to be a summary, so copy from Text if empty
        /// </summary>
        private void CopyTextToHeading()
        {
            // Runs only when the sale text is readable and the heading is writable.
            if(Row.Sentries.CanFieldDo(TableInfo.TextId, EFieldRight.Read) && Row.Sentries.CanFieldDo(TableInfo.Heading, EFieldRight.Update))
            {
                // Fills only an empty heading, and only from a non-empty sale text. Reading
                // SaleText may fetch it from the database.
                if (string.IsNullOrEmpty(Heading) && SaleText != null && !string.IsNullOrEmpty(SaleText.Text))
                {
                    var text = SaleText.Text;
                    // The search starts at index 1, so a line break in the first position doesn't
                    // end the heading. Example: for 'Hello\r\nWorld', '\n' is at 6 and '\r' at 5,
                    // giving stringEnd 5 and heading 'Hello'. For '\nAbc\nDef', '\n' is found at 4
                    // and the text becomes '\nAbc'.
                    var firstNewLine = text.IndexOf('\n', 1);
                    var firstCarriageReturn = text.IndexOf('\r', 1);

                    var stringEnd = 0;
                    // Takes the earlier break when both are found, the whole text when neither is
                    // (IndexOf returns -1), otherwise the one that was found.
                    if (firstNewLine > 0 && firstCarriageReturn > 0)
                        stringEnd = Math.Min(firstNewLine, firstCarriageReturn);
                    else if (firstNewLine <= 0 && firstCarriageReturn <= 0)
                        stringEnd = SaleText.Text.Length;
                    else if (firstNewLine > 0)
                        stringEnd = firstNewLine;
                    else
                        stringEnd = firstCarriageReturn;

                    if (stringEnd > 0)
                        text = text.Substring(0, stringEnd);

                    // Strips any remaining line breaks, such as one in the first position ('\nAbc'
                    // becomes 'Abc'). The result is then cut to the column length from the Heading
                    // field definition.
                    text = text.Replace("\r", string.Empty).Replace("\n", string.Empty);
                    Heading = text.Substring(0, Math.Min(text.Length, TableInfo.Heading.Definition.Length));
                }
            }
        }

        /// <summary>
        /// Fills the heading, then reports tracking events before the base save. Status and Done
        /// are compared with their persisted values, so an event fires on the save that changes the
        /// value, not on every later save. When TrackEventDispatcher.GetInstance returns null,
        /// nothing is reported.
        /// </summary>
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            CopyTextToHeading();

            // Creation is reported for a row that is still new but already has a key.
            if (Row.IsNew && Row.SaleId != 0)
            {
                TrackEventDispatcher.GetInstance()?.TrackEvent("Sale Created");
            }

            //Track when sales are sold
            if ((Row.Status == SaleStatus.Sold) && (Row.Status != (SaleStatus)Row.GetPersistedFieldValue(TableInfo.Status)))
            {
                TrackEventDispatcher.GetInstance()?.TrackEvent("Sale Sold");
            }

            //Track when sales are lost
            if ((Row.Status == SaleStatus.Lost) && (Row.Status != (SaleStatus)Row.GetPersistedFieldValue(TableInfo.Status)))
            {
                TrackEventDispatcher.GetInstance()?.TrackEvent("Sale Lost");
            }

            //Track when sales are Completed
            if ((Row.Done == SaleDone.Done) && (Row.Done != (SaleDone)Row.GetPersistedFieldValue(TableInfo.Done)))
            {
                TrackEventDispatcher.GetInstance()?.TrackEvent("Sale Completed");
            }

            await base.OnSaveAsync(batchSave);
        }

        protected override async Task OnPreIdUpdateImplementationAsync()
        {
            // CopyTextToHeading also runs before key assignment. It changes nothing once Heading
            // is non-empty, so running it twice in one save is harmless.
            CopyTextToHeading();
            await base.OnPreIdUpdateImplementationAsync();
        }

        #region OnSetRelated and CreateRelated for Lookup Relation

        private void CreateRelatedAssociate()
        {
            // Reads the associate for the current AssociateId from the shared cache and converts
            // it to a row. It is not joined in the sale query and is not given a save owner.
            _associate = AssociateRowFromRecordData.Convert(ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<ZenreTix.CRM.Cache.AssociateCache>().GetAssociate(_row.AssociateId));
        }


        /// <summary>
        /// Set to the new instance, but do not update the old as we want to keep it.
        /// We must set as relation is not saveable so we do it inteligently here. 
        /// </summary>
        private void OnSetRelatedAssociate(AssociateRow value)
        {
            // Unlike the other relation setters, this writes the key at once, using 0 for null.
            // The key is written before the field is stored: the AssociateId change handler clears
            // _associate outside a save, and the assignment that follows puts the new value back.
            if (value == null)
            {
                Row.AssociateId = 0;
            }
            else
            {
                Row.AssociateId = value.AssociateId;
            }
            _associate = value;
        }
        private void CreateRelatedCreatedAssociate()
        {
            _createdAssociate = AssociateRowFromRecordData.Convert(ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<ZenreTix.CRM.Cache.AssociateCache>().GetAssociate(_row.RegisteredAssociateId));
        }


        /// <summary>
        /// Set to the new instance, but do not update the old as we want to keep it.
        /// We must set as relation is not saveable so we do it inteligently here. 
        /// </summary>
        private void OnSetRelatedCreatedAssociate(AssociateRow value)
        {
            //if createdAssociate is null -> we should not be trying to use OnSetRelatedCreatedAssociate with null
            _row.RegisteredAssociateId = value.AssociateId;
            // Stored after the key write, because the RegisteredAssociateId change handler clears
            // _createdAssociate outside a save.
            _createdAssociate = value;
        }
        private void CreateRelatedUpdatedAssociate()
        {
            _updatedAssociate = AssociateRowFromRecordData.Convert(ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<ZenreTix.CRM.Cache.AssociateCache>().GetAssociate(_row.UpdatedAssociateId));
        }


        /// <summary>
        /// Set to the new instance, but do not update the old as we want to keep it.
        /// We must set as relation is not saveable so we do it inteligently here. 
        /// </summary>
        private void OnSetRelatedUpdatedAssociate(AssociateRow value)
        {
            //if updatedAssociate is null -> we should not be trying to use OnSetRelatedUpdatedAssociate with null
            _row.UpdatedAssociateId = value.AssociateId;
            // Stored after the key write, because the UpdatedAssociateId change handler clears
            // _updatedAssociate outside a save.
            _updatedAssociate = value;
        }

        #endregion

        /// <summary>
        /// The row the base class treats as the entity's own; ValidateAsync validates it first.
        /// </summary>
        protected override TableRowBase MainRow
        {
            get { return _row; }
        }

        protected override void ForceEntityUpdate()
        {
            // Both stamps are written inside BeginIgnoreSentryCheck's scope, and the using block
            // ends that scope even on an exception.
            using (_row.BeginIgnoreSentryCheck())
            {
                _row.Updated = DateTime.Now;
                // Changing UpdatedAssociateId clears the cached UpdatedAssociate unless a save is
                // running, so the next read loads the current associate from the cache.
                _row.UpdatedAssociateId = SoContext.CurrentPrincipal.GetAssociateId();
            }
        }

        /// <summary>
        /// A blank Number1 is valid only if RefCounts allows blanks for the field. A non-blank
        /// number, when RefCounts requires uniqueness, is valid if the search by number yields a
        /// new row or this sale's own row. Without that requirement any number is valid.
        /// </summary>
        public async Task<bool> IsNumberValidAsync(CancellationToken cancellationToken = default)
        {
            var search = new SaleRow.CustomSearch();
            var fi = search.TableInfo.Number1;
            if (string.IsNullOrEmpty(Number1))
                return await RefCounts.AllowBlankAsync(fi, cancellationToken);
            else if (await RefCounts.UniqueAsync(fi, cancellationToken))
            {
                search.Restriction = fi.Equal(S.Parameter(Number1));
                var row = await SaleRow.GetFromCustomSearchAsync(search, cancellationToken);
                // An unsaved result row counts as "no sale uses this number". A found row with
                // this sale's own key is the sale itself, not a duplicate.
                if (row.IsNew || row.SaleId == SaleId)
                    return true;
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Collects all messages into one map: row validator results for the main row and any
        /// loaded text, type and probability rows; user-defined fields when the helper exists;
        /// required fields; a missing heading; and a duplicate number.
        /// </summary>
        public override async Task<Dictionary<string, string>> ValidateAsync(CancellationToken cancellationToken = default)
        {
            var emap = new Dictionary<string, string>();

            // The loaded sale text, sale type and probability row add their checks to the main
            // row's validator, so their messages come out through the same copy step.
            RowValidator mainValidator = MainRow.Validate();
            if (_saleText != null)
                _saleText.Validate(mainValidator);
            if (_saleType != null)
                _saleType.Validate(mainValidator);
            if (_probabilityRow != null)
                _probabilityRow.Validate(mainValidator);

            // User-defined fields are validated only when UdefHelper has already been created.
            if (_udef != null)
                await _udef.ValidateAsync(emap);

            ValidatorHelper.ValidateRequiredFields(MainRow, emap);
            ValidatorHelper.ValidateRequiredFields(_saleText, emap);
            ValidatorHelper.ValidateRequiredFields(_saleType, emap);
            ValidatorHelper.ValidateRequiredFields(_probabilityRow, emap);

            if (Heading.IsNullOrEmpty())
                emap["Heading"] = "[SR_SALE_NEED_TITLE]";

            if (!await IsNumberValidAsync(cancellationToken))
                emap["Number1"] = "[SR_PROJECT_NEEDUNIQUENUMBER]";

            // Row validator messages are copied in after the explicit checks, and the keys are
            // normalized as the last step.
            ValidatorHelper.CopyRowValidatorToDict(mainValidator, emap);

            emap = ValidatorHelper.NormalizeKeys(emap);
            return emap;
        }
        #endregion
	}
}
