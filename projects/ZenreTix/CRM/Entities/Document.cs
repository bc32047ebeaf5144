/*
 * Represents a document entity built around one DocumentRow, and gives it lazily loaded related
 * objects: creator and updater associates, an appointment, two user-defined rows, a text row and
 * an external-application row. Each related object's access goes through the main row's field
 * rights (Sentries). When loaded through an index, DocumentIdxBase joins four related tables into
 * the query, and OnRowLoad fills those rows from the same reader. OnRowLoaded then hooks
 * field-change handlers that drop cached related objects when their id fields change outside a
 * save. During a save, OnPreIdUpdateAsync writes related ids, or -1 for new dirty ones, into the
 * main row, and OnIdUpdateAsync copies the final ids back once they exist.
 */
#region

using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Factory;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Documents;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Rows.Implementation;
using ZenreTix.Data.Cache;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Sale;
using ZenreTix.Exceptions;
using ZenreTix.Util;
using Zomp.SyncMethodGenerator;

#endregion

namespace ZenreTix.CRM.Entities
{
	public partial class Document : EntityBase, IEntityUdefHelperContainer
	{
		/// <summary>
		/// Created only by GetLinksHelperAsync, and only once an appointment is available; until
		/// then it stays null and is left out of the nested-persist list unless a lazy fetch
		/// creates it.
		/// </summary>
		private ActivityLinksHelper _linksHelper;
		/// <summary>
		/// Set either by Initialize or by OnRowLoad; almost every property reads through it, so it
		/// must be assigned before any of them is used.
		/// </summary>
		protected DocumentRow _row;
		/// <summary>
		/// The index the entity was loaded with; null for entities made by CreateNew() or
		/// FromDocumentRow(row), in which case PublishHelper falls back to default publish table
		/// info.
		/// </summary>
		protected DocumentIdxBase _rowIdx;
		/// <summary>
		/// Built on first UdefHelper access, and only when both user-defined id fields are
		/// readable; otherwise it stays null and is skipped by ValidateAsync.
		/// </summary>
		private EntityUdefHelper _udef;
		private EntityExtraFieldsHelper _extra;
		private EntityCustomFieldsHelper _custom;
		private EntityPublishHelper _publishHelper;
		
		
		/// <summary>
		/// Cached related objects below are filled lazily by their property getters or by
		/// OnRowLoad, and reset to null by the field-change handlers when the matching id field
		/// changes outside a save.
		/// </summary>
		protected AssociateRow _createdAssociate;
		
		protected AssociateRow _updatedAssociate;
		
		protected Appointment _documentAppointment;
		
		protected UDDocSmallRow _udefSmall;
		
		protected TextRow _documentText;
		
		protected ExtAppRow _externalApplication;
		
		protected UDDocLargeRow _udefLarge;
		
		/// <summary>
		/// Creates the helper on the first call where DocumentAppointment is non-null, using both
		/// the document row and the appointment row. If the appointment id is not readable,
		/// DocumentAppointment returns null, so null is returned and a later call tries again.
		/// </summary>
		public async Task<ActivityLinksHelper> GetLinksHelperAsync(CancellationToken cancellationToken = default)
		{
			if (_linksHelper == null && DocumentAppointment != null)
			{
				_linksHelper = await ActivityLinksHelper.CreateAsync(Row, DocumentAppointment.Row, cancellationToken);
			}

			return _linksHelper;
		}

		#region Calculated properties

		/// <summary>
		/// The lock mode has no column of its own: it is stored in the UpdatedCount field. So
		/// assigning UpdatedCount directly also changes LockSemantics and bypasses the downgrade
		/// check below.
		/// </summary>
		public DocumentLockSemantics LockSemantics
		{
			get
			{
				return (DocumentLockSemantics)Row.UpdatedCount;
			}
			set
			{
				if (Row.DocumentId != 0)
				{
					var current = LockSemantics;
					// An existing document's lock can only move up: Locking stays Locking, and
					// Versioning cannot become None. A new document (id 0) may take any value, so
					// defaults can be set before the first save.
					if ((current == DocumentLockSemantics.Locking && value != DocumentLockSemantics.Locking) ||
						(current == DocumentLockSemantics.Versioning && value == DocumentLockSemantics.None))
						throw new SoIllegalOperationException("You cannnot 'downgrade' the lock semantics of a document (ID: " + Row.DocumentId + ")");
				}
				// Reached for new documents with any value, and for existing ones only after the
				// downgrade check passed; e.g. Versioning to Locking on document 42 is stored here
				// as the enum's short value.
				Row.UpdatedCount = (short)value;
			}
		}
		#endregion

		#region Methods

		/// <summary>
		/// With lazy fetch, the links helper and PublishHelper are created if needed, which can
		/// also create the appointment. Without it, only helpers already built are added, so
		/// nothing is loaded just to be persisted.
		/// </summary>
		protected override async Task GetAdditionalRelatedNestedPersistAsync(List<INestedPersist> relatedObjects, bool lacyFetchIfNeeded, CancellationToken cancellationToken = default)
		{
			await base.GetAdditionalRelatedNestedPersistAsync(relatedObjects, lacyFetchIfNeeded, cancellationToken);

			if (lacyFetchIfNeeded)
			{
				var linksHelper = await GetLinksHelperAsync(cancellationToken);
				if (linksHelper != null)
					relatedObjects.Add(linksHelper);
				relatedObjects.Add(PublishHelper);
			}
			else
			{
				if (_linksHelper != null)
					relatedObjects.Add(_linksHelper);
				if (_publishHelper != null)
					relatedObjects.Add(_publishHelper);
			}
		}

		//
		// OnRowLoadImplementation and OnRowLoadedImplementation is for implementing 
		// code that will be run when the primary row and all related rows have been 
		// loaded from the data base.
		//
		private void OnRowLoadImplementation(SoDataReader reader, TableRowBase row)
		{


		}

		private void OnRowLoadedImplementation()
		{


		}

		/// <summary>
		/// Links the main document through QuoteDocument only after a successful save, because that
		/// needs the final DocumentId; on failure only the base handler runs.
		/// </summary>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
				await QuoteDocument.LinkMainDocumentAsync(DocumentId);

			await base.OnSavedAsync(bSucceeded);
		}
		#endregion

		#region Related AssociateRow

		/// <summary>
		/// Looks up the associate by the row's current UpdatedAssociateId in the shared associate
		/// cache and converts the cached record into an AssociateRow.
		/// </summary>
		private void CreateRelatedUpdatedAssociate()
		{
			this._updatedAssociate = AssociateRowFromRecordData.Convert(ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<AssociateCache>().GetAssociate(_row.UpdatedAssociateId));
		}

		/// <summary>
		/// Keeps the id field and the cached row in step; value must not be null, since its
		/// AssociateId is read.
		/// </summary>
		private void OnSetRelatedUpdatedAssociate(AssociateRow value)
		{
			this._row.UpdatedAssociateId = value.AssociateId;
			this._updatedAssociate = value;
		}

		#endregion

		#region Related AssociateRow

		/// <summary>
		/// Same cache lookup as for the updater, but keyed by RegisteredAssociateId.
		/// </summary>
		private void CreateRelatedCreatedAssociate()
		{
			this._createdAssociate = AssociateRowFromRecordData.Convert(ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<AssociateCache>().GetAssociate(_row.RegisteredAssociateId));
		}

		private void OnSetRelatedCreatedAssociate(AssociateRow value)
		{
			this._row.RegisteredAssociateId = value.AssociateId;
			this._createdAssociate = value;
		}

		#endregion

		#region Related Appointment

		/// <summary>
		/// Loads the appointment when the row already points to one (id &gt; 0). Otherwise it
		/// creates a new Document-type appointment, so 0 and negative ids both lead to a fresh
		/// appointment.
		/// </summary>
		private void CreateRelatedDocumentAppointment()
		{
			if (Row.AppointmentId > 0)
			{
				_documentAppointment = new Appointment.IdxAppointmentId(Row.AppointmentId).ToAppointment();
			}
			else
			{
				_documentAppointment = Appointment.CreateNew();
				// Sentry checks are suspended here because the new appointment row has no sentry
				// yet, which would otherwise block setting its Type.
				using (_documentAppointment.Row.Sentries.BeginIgnoreSentryCheck())
				{
					// AppointmentRow after creation has no sentry set. If you clear the sentry of document and save, 
					// You won't be able to access the AppointmentRow.
					if (Row.Sentries.GetSentryForTable(TableInfo) == null)
					{
						Row.Sentries.Add(_documentAppointment.Row.Sentries);
					}
					_documentAppointment.Type = AppointmentType.Document;
				}
			}


			// In both branches the document becomes the appointment's save owner, so the
			// appointment is saved with it, and the appointment's Task is cleared.
			_documentAppointment.SetSaveOwner(this);
			_documentAppointment.Task = null;
		}

		/// <summary>
		/// Null detaches the appointment by setting AppointmentId to 0. A non-null value is tied
		/// both ways and forced to Document type. For an unsaved document the DocumentId written
		/// here is 0 until OnPreIdUpdateImplementationAsync replaces it.
		/// </summary>
		private void OnSetRelatedDocumentAppointment(Appointment value)
		{
			if (value != null)
			{
				this._row.AppointmentId = value.AppointmentId;
				value.Row.DocumentId = this.DocumentId;
				value.Type = AppointmentType.Document;
				value.SetSaveOwner(this);
			}
			else
			{
				this._row.AppointmentId = 0;
			}
			this._documentAppointment = value;
		}

		/// <summary>
		/// Only the appointment is marked together with the document; other related rows are left
		/// to the base implementation.
		/// </summary>
		protected override void SetMarkedForDeleteOnRelatedObjects(bool isMarkedForDelete)
		{
			if (_documentAppointment != null)
				_documentAppointment.IsMarkedForDelete = isMarkedForDelete;
			base.SetMarkedForDeleteOnRelatedObjects(isMarkedForDelete);
		}

		/// <summary>
		/// Makes sure an appointment exists before ids are assigned, even if DocumentAppointment
		/// was never read, so a document being saved gets an appointment.
		/// </summary>
		protected override Task OnPreIdUpdateImplementationAsync()
		{
			if (_documentAppointment == null)
				CreateRelatedDocumentAppointment();
			// Gives the appointment a -1 document id while the document has none yet (DocumentId 0
			// becomes -1); an existing document with id 42 writes 42.
			_documentAppointment.Row.DocumentId = Row.DocumentId == 0 ? -1 : Row.DocumentId;

			return Task.CompletedTask;
		}

		/// <summary>
		/// Runs after the document has its real id and replaces the -1 written in
		/// OnPreIdUpdateImplementationAsync.
		/// </summary>
		protected override void OnIdUpdateImplementation()
		{
			_documentAppointment.Row.DocumentId = Row.DocumentId;
		}

		#endregion

		#region Related UDDocSmallRow

		#endregion

		#region Related TextRow

		#endregion

		#region Related ExtAppRow

		#endregion

		#region Related UDDocLargeRow

		#endregion


		protected override TableRowBase MainRow
		{
			get
			{
				return this._row;
			}
		}

		/// <summary>
		/// Stamps the row with local time and the current principal's associate id, ignoring sentry
		/// checks so the stamp is written even where those fields are not writable.
		/// </summary>
		protected override void ForceEntityUpdate()
		{
			using (_row.BeginIgnoreSentryCheck())
			{
				_row.Updated = DateTime.Now;
				_row.UpdatedAssociateId = SoContext.CurrentPrincipal.GetAssociateId();
			}
		}

		/// <summary>
		/// Row-level checks run on the main row, appointment row, text row and external-application
		/// row, while the user-defined rows are checked only through the udef helper if it exists.
		/// Required-field checks then run on the main, text and appointment rows, and everything is
		/// merged into one dictionary with normalized keys.
		/// </summary>
		public override async Task<Dictionary<string, string>> ValidateAsync(CancellationToken cancellationToken = default)
		{
			var res = new Dictionary<string, string>();
			var rowValidator = MainRow.Validate();
			_documentAppointment?.Row?.Validate(rowValidator);
			_documentText?.Validate(rowValidator);
			_externalApplication?.Validate(rowValidator);

			if (_udef != null)
			{
				await _udef.ValidateAsync(res);
			}


			ValidatorHelper.ValidateRequiredFields(MainRow, res, "");
			ValidatorHelper.ValidateRequiredFields(_documentText, res, "");
			ValidatorHelper.ValidateRequiredFields(_documentAppointment?.Row, res, "");
			ValidatorHelper.CopyRowValidatorToDict(rowValidator, res);

			res = ValidatorHelper.NormalizeKeys(res);

			return res;
		}

		/// <summary>
		/// Returns null while either user-defined id field lacks read rights; because the check
		/// repeats on each access, the helper can still be created later if rights allow.
		/// </summary>
		public EntityUdefHelper UdefHelper
		{
			get
			{
				if (_udef == null && _row.Sentries.CanFieldDo(TableInfo.UserdefId, EFieldRight.Read) &&
					_row.Sentries.CanFieldDo(TableInfo.Userdef2Id, EFieldRight.Read))
					_udef = new EntityUdefHelper(this);
				return _udef;
			}
		}

		/// <summary>
		/// Both interface members go through the public properties, so the helper gets the same
		/// rights checks and lazy loading as other callers.
		/// </summary>
		TableRowBase IEntityUdefHelperContainer.UDefSmall
		{
			get { return UdefSmall; }
		}

		TableRowBase IEntityUdefHelperContainer.UDefLarge
		{
			get { return UdefLarge; }
		}

		/// <summary>
		/// Built once over the main row and reused on later accesses.
		/// </summary>
		public EntityExtraFieldsHelper ExtraFields
		{
			get
			{
				_extra = _extra ?? new EntityExtraFieldsHelper(_row);
				return _extra;
			}
		}

		public EntityCustomFieldsHelper CustomFields
		{
			get
			{
				// Receives UdefHelper, which can be null when the user-defined fields are not
				// readable.
				_custom = _custom ?? new EntityCustomFieldsHelper(_row, ExtraFields, UdefHelper);
				return _custom;
			}
		}

		/// <summary>
		/// Entities loaded through an index use the publish table info that the index added to its
		/// query; others use the default publish table info.
		/// </summary>
		public EntityPublishHelper PublishHelper
		{
			get
			{
				if (_publishHelper == null)
				{
					if (_rowIdx == null)
						_publishHelper = new EntityPublishHelper(TablesInfo.GetPublishTableInfo(), this, _row);
					else
						_publishHelper = new EntityPublishHelper(_rowIdx.PublishTableInfo, this, _row);
				}
				return _publishHelper;
			}
		}

		/// <summary>
		/// Leaves _row unset; the caller must follow with Initialize or let loading assign the row
		/// before the entity is used.
		/// </summary>
		protected Document(DocumentIdxBase idx)
		{
			this._rowIdx = idx;
		}

		protected Document(DocumentRow row, DocumentIdxBase idx) :
			this(idx)
		{
			this.Initialize(row);
		}

		/// <summary>
		/// Making the entity the row's save owner ties the row's save to the entity.
		/// </summary>
		private void Initialize(DocumentRow row)
		{
			this._row = row;
			this._row.SetSaveOwner(this);
		}

		public static Document CreateNew()
		{
			return CreateNew(null);
		}

		/// <summary>
		/// The new row has DocumentId 0, so LockSemantics may take any value and the save hooks
		/// write -1 placeholders for related ids.
		/// </summary>
		public static Document CreateNew(DocumentIdxBase idx)
		{
			return new Document(DocumentRow.CreateNew(), idx);
		}

		public static async Task<Document> GetFromCustomSearchAsync(Document.CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToDocumentAsync(cancellationToken);
		}

		/// <summary>
		/// Blocks the calling thread until the async lookup completes.
		/// </summary>
		public static Document GetFromIdxDocumentId(int documentId) => GetFromIdxDocumentIdAsync(documentId).GetAwaiter().GetResult();

		public static async Task<Document> GetFromIdxDocumentIdAsync(int documentId, CancellationToken cancellationToken = default)
		{
			return await new Document.IdxDocumentId(documentId).ToDocumentAsync(cancellationToken);
		}
		#region OnRowLoad OnRowLoaded

		/// <summary>
		/// Replaces _row only if there is none or it is still new, so an entity that already holds
		/// a loaded row keeps it. The four related rows are read from the same reader through the
		/// joined table infos of _rowIdx, which must not be null. They are created even when the
		/// left outer join found no match.
		/// </summary>
		protected override void OnRowLoad(SoDataReader reader, TableRowBase row)
		{
			if (_row == null || _row.IsNew)
				this._row = (DocumentRow)row;

			#region UdefSmall

			_udefSmall = UDDocSmallRow.CreateNew();
			_udefSmall.Load(reader, _rowIdx.UdefSmallRelationTableInfo);
			_udefSmall.SetSaveOwner(this);
			#endregion
			#region DocumentText

			_documentText = TextRow.CreateNew();
			_documentText.Load(reader, _rowIdx.DocumentTextRelationTableInfo);
			_documentText.SetSaveOwner(this);
			#endregion
			#region ExternalApplication

			_externalApplication = ExtAppRow.CreateNew();
			_externalApplication.Load(reader, _rowIdx.ExternalApplicationRelationTableInfo);
			_externalApplication.SetSaveOwner(this);
			#endregion
			#region UdefLarge

			_udefLarge = UDDocLargeRow.CreateNew();
			_udefLarge.Load(reader, _rowIdx.UdefLargeRelationTableInfo);
			_udefLarge.SetSaveOwner(this);
			#endregion

			PublishHelper.OnRowLoad(reader, row);
			OnRowLoadImplementation(reader, row);
		}

		/// <summary>
		/// Handlers are attached after loading, so setting ids during the load itself does not
		/// clear the related objects just read.
		/// </summary>
		protected override void OnRowLoaded()
		{
			_row.OnRegisteredAssociateIdChange += new OnFieldChange<int>(_row_OnRegisteredAssociateIdChange);
			_row.OnUpdatedAssociateIdChange += new OnFieldChange<int>(_row_OnUpdatedAssociateIdChange);
			_row.OnAppointmentIdChange += new OnFieldChange<int>(_row_OnAppointmentIdChange);
			_row.OnUserdefIdChange += new OnFieldChange<int>(_row_OnUserdefIdChange);
			_row.OnTextIdChange += new OnFieldChange<int>(_row_OnTextIdChange);
			_row.OnApplicationIdChange += new OnFieldChange<int>(_row_OnApplicationIdChange);
			_row.OnUserdef2IdChange += new OnFieldChange<int>(_row_OnUserdef2IdChange);
			PublishHelper.OnRowLoaded();
			OnRowLoadedImplementation();
		}

		/// <summary>
		/// Each handler clears its cache only outside a save, because OnPreIdUpdateAsync and
		/// OnIdUpdateAsync write these ids during a save and would otherwise drop the objects being
		/// saved. E.g. setting RegisteredAssociateId from 5 to 9 clears the cache, and the next
		/// CreatedAssociate read loads associate 9.
		/// </summary>
		private void _row_OnRegisteredAssociateIdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
		{
			if (!IsSaving)
				_createdAssociate = null;
		}

		private void _row_OnUpdatedAssociateIdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
		{
			if (!IsSaving)
				_updatedAssociate = null;
		}

		private void _row_OnAppointmentIdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
		{
			if (!IsSaving)
				_documentAppointment = null;
		}

		private void _row_OnUserdefIdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
		{
			if (!IsSaving)
				_udefSmall = null;
		}

		private void _row_OnTextIdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
		{
			if (!IsSaving)
				_documentText = null;
		}

		private void _row_OnApplicationIdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
		{
			if (!IsSaving)
				_externalApplication = null;
		}

		private void _row_OnUserdef2IdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
		{
			if (!IsSaving)
				_udefLarge = null;
		}
		#endregion

		#region Properties

		public DocumentRow Row
		{
			get { return this._row; }
		}

		/// <summary>
		/// Taken from the row, so it reflects the table info the row was created or loaded with.
		/// </summary>
		public DocumentTableInfo TableInfo { get { return this._row.DocumentTableInfo; } }

		/// <summary>
		/// Without a strategy, defaults are applied as for a newly created document.
		/// </summary>
		public async Task SetDefaultsAsync(CancellationToken cancellationToken = default)
		{
			await SetDefaultsAsync(DefaulterStrategy.CreateNew, cancellationToken);
		}

		public async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			await ZenreTix.CRM.Entities.Defaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		/// <summary>
		/// Gets DocumentId.
		/// </summary>  
		/// <value name="DocumentId">Database type:  Integer</value>
		public int DocumentId { get { return Row.DocumentId; } }

		/// <summary>
		/// Gets or sets Name.
		/// </summary>  
		/// <value name="Name">Database type:  NVarChar(128)</value>
		public string Name
		{
			get { return Row.Name; }
			set { Row.Name = value; }
		}

		/// <summary>
		/// Gets or sets Header.
		/// </summary>  
		/// <value name="Header">Database type:  NVarChar(128)</value>
		public string Header
		{
			get { return Row.Header; }
			set { Row.Header = value; }
		}

		/// <summary>
		/// Gets or sets OurRef.
		/// </summary>  
		/// <value name="OurRef">Database type:  NVarChar(128)</value>
		public string OurRef
		{
			get { return Row.OurRef; }
			set { Row.OurRef = value; }
		}

		/// <summary>
		/// Gets or sets YourRef.
		/// </summary>  
		/// <value name="YourRef">Database type:  NVarChar(128)</value>
		public string YourRef
		{
			get { return Row.YourRef; }
			set { Row.YourRef = value; }
		}

		/// <summary>
		/// Gets or sets Searchname.
		/// </summary>  
		/// <value name="Searchname">Database type:  NVarChar(128)</value>
		public string Searchname
		{
			get { return Row.Searchname; }
			set { Row.Searchname = value; }
		}

		/// <summary>
		/// Gets or sets Attention.
		/// </summary>  
		/// <value name="Attention">Database type:  NVarChar(128)</value>
		public string Attention
		{
			get { return Row.Attention; }
			set { Row.Attention = value; }
		}

		/// <summary>
		/// Gets or sets ArchiveProvider.
		/// </summary>  
		/// <value name="ArchiveProvider">Database type:  Integer</value>
		public int ArchiveProvider
		{
			get { return Row.ArchiveProvider; }
			set { Row.ArchiveProvider = value; }
		}

		/// <summary>
		/// Gets or sets Registered.
		/// </summary>  
		/// <value name="Registered">Database type:  DateTime</value>
		public DateTime Registered
		{
			get { return Row.Registered; }
			set { Row.Registered = value; }
		}

		/// <summary>
		/// Gets or sets Updated.
		/// </summary>  
		/// <value name="Updated">Database type:  DateTime</value>
		public DateTime Updated
		{
			get { return Row.Updated; }
			set { Row.Updated = value; }
		}

		/// <summary>
		/// Gets or sets UpdatedCount.
		/// </summary>  
		/// <value name="UpdatedCount">Database type:  SmallInt</value>
		public short UpdatedCount
		{
			get { return Row.UpdatedCount; }
			set { Row.UpdatedCount = value; }
		}

		/// <summary>
		/// Gets or sets Extref.
		/// </summary>  
		/// <value name="Extref">Database type:  NVarChar(128)</value>
		public string Extref
		{
			get { return Row.Extref; }
			set { Row.Extref = value; }
		}

		/// <summary>
		/// Gets or sets Snum.
		/// </summary>  
		/// <value name="Snum">Database type:  Integer</value>
		public int Snum
		{
			get { return Row.Snum; }
			set { Row.Snum = value; }
		}
		/// <summary>
		/// Gets or sets CreatedAssociate.
		/// </summary>  
		public AssociateRow CreatedAssociate
		{
			get
			{
				if (!_row.Sentries.CanFieldDo(Row.DocumentTableInfo.RegisteredAssociateId, EFieldRight.Read))
					return null;
				if (_createdAssociate == null)
				{
					CreateRelatedCreatedAssociate();
				}
				return _createdAssociate;
			}
			set
			{
				OnSetRelatedCreatedAssociate(value);
			}
		}

		/// <summary>
		/// Gets or sets UpdatedAssociate.
		/// </summary>  
		public AssociateRow UpdatedAssociate
		{
			get
			{
				if (!_row.Sentries.CanFieldDo(Row.DocumentTableInfo.UpdatedAssociateId, EFieldRight.Read))
					return null;
				if (_updatedAssociate == null)
				{
					CreateRelatedUpdatedAssociate();
				}
				return _updatedAssociate;
			}
			set
			{
				OnSetRelatedUpdatedAssociate(value);
			}
		}

		/// <summary>
		/// Gets or sets DocumentAppointment.
		/// </summary>  
		public Appointment DocumentAppointment
		{
			get
			{
				// The appointment is created or loaded before the read-right check, so it is
				// cached even when the getter then returns null.
				if (_documentAppointment == null)
				{
					CreateRelatedDocumentAppointment();
				}
				if (!_row.Sentries.CanFieldDo(Row.DocumentTableInfo.AppointmentId, EFieldRight.Read))
					return null;
				return _documentAppointment;
			}
			set
			{
				OnSetRelatedDocumentAppointment(value);
			}
		}

		/// <summary>
		/// Gets or sets UdefSmall.
		/// </summary>  
		public UDDocSmallRow UdefSmall
		{
			// With UserdefId 0 a new row is created and the sentry's related table info is updated
			// for it. Otherwise the row is fetched by its id. In both cases the row gets the main
			// row's sentries and this entity as save owner.
			get
			{
				if (!_row.Sentries.CanFieldDo(Row.DocumentTableInfo.UserdefId, EFieldRight.Read))
					return null;
				if (_udefSmall == null)
				{
					if (Row.UserdefId == 0)
					{
						_udefSmall = UDDocSmallRow.CreateNew();
						this.UpdateSentryRelatedTableInfoInstance<DocumentTableInfo>(_row.Sentries, _udefSmall.TableInfo);
					}
					else
					{
						UDDocSmallRow.CustomSearch rs = new UDDocSmallRow.CustomSearch();
						rs.Restriction = rs.TableInfo.UddocsmallId.Equal(S.Parameter(Row.UserdefId));
						_udefSmall = UDDocSmallRow.GetFromCustomSearch(rs);
					}
					_udefSmall.SetSaveOwner(this);
					_udefSmall.Sentries.Add(_row.Sentries);
				}
				return _udefSmall;
			}
			set
			{
				// Write right on UserdefId is demanded before accepting a row. The replaced row
				// loses this save owner, so it is no longer saved with the document.
				if (value != null)
				{
					_row.Sentries.FieldRight(Row.DocumentTableInfo.UserdefId).DemandRight(EFieldRight.Write);
					value.Sentries.Add(_row.Sentries);
					value.SetSaveOwner(this);
				}
				if (_udefSmall != null)
					_udefSmall.SetSaveOwner(null);
				_udefSmall = value;
			}
		}

		/// <summary>
		/// Gets or sets DocumentText.
		/// </summary>  
		public TextRow DocumentText
		{
			// Unlike UdefSmall, a lazily created or loaded text row gets no sentries from the main
			// row; only a row assigned through the setter does.
			get
			{
				if (!_row.Sentries.CanFieldDo(Row.DocumentTableInfo.TextId, EFieldRight.Read))
					return null;
				if (_documentText == null)
				{
					if (Row.TextId == 0)
					{
						_documentText = TextRow.CreateNew();
					}
					else
					{
						TextRow.CustomSearch rs = new TextRow.CustomSearch();
						rs.Restriction = rs.TableInfo.TextId.Equal(S.Parameter(Row.TextId));
						_documentText = TextRow.GetFromCustomSearch(rs);
					}
					_documentText.SetSaveOwner(this);
				}
				return _documentText;
			}
			set
			{
				if (value != null)
				{
					_row.Sentries.FieldRight(Row.DocumentTableInfo.TextId).DemandRight(EFieldRight.Write);
					value.Sentries.Add(_row.Sentries);
					value.SetSaveOwner(this);
				}
				if (_documentText != null)
					_documentText.SetSaveOwner(null);
				_documentText = value;
			}
		}

		/// <summary>
		/// Gets or sets ExternalApplication.
		/// </summary>  
		public ExtAppRow ExternalApplication
		{
			// Follows the DocumentText pattern: a new row for ApplicationId 0, otherwise a search
			// by ExtAppId, with no sentries added on lazy load.
			get
			{
				if (!_row.Sentries.CanFieldDo(Row.DocumentTableInfo.ApplicationId, EFieldRight.Read))
					return null;
				if (_externalApplication == null)
				{
					if (Row.ApplicationId == 0)
					{
						_externalApplication = ExtAppRow.CreateNew();
					}
					else
					{
						ExtAppRow.CustomSearch rs = new ExtAppRow.CustomSearch();
						rs.Restriction = rs.TableInfo.ExtAppId.Equal(S.Parameter(Row.ApplicationId));
						_externalApplication = ExtAppRow.GetFromCustomSearch(rs);
					}
					_externalApplication.SetSaveOwner(this);
				}
				return _externalApplication;
			}
			set
			{
				if (value != null)
				{
					_row.Sentries.FieldRight(Row.DocumentTableInfo.ApplicationId).DemandRight(EFieldRight.Write);
					value.Sentries.Add(_row.Sentries);
					value.SetSaveOwner(this);
				}
				if (_externalApplication != null)
					_externalApplication.SetSaveOwner(null);
				_externalApplication = value;
			}
		}

		/// <summary>
		/// Gets or sets UdefLarge.
		/// </summary>  
		public UDDocLargeRow UdefLarge
		{
			// Mirrors UdefSmall, using Userdef2Id and the large user-defined table.
			get
			{
				if (!_row.Sentries.CanFieldDo(Row.DocumentTableInfo.Userdef2Id, EFieldRight.Read))
					return null;
				if (_udefLarge == null)
				{
					if (Row.Userdef2Id == 0)
					{
						_udefLarge = UDDocLargeRow.CreateNew();
						this.UpdateSentryRelatedTableInfoInstance<DocumentTableInfo>(_row.Sentries, _udefLarge.TableInfo);
					}
					else
					{
						UDDocLargeRow.CustomSearch rs = new UDDocLargeRow.CustomSearch();
						rs.Restriction = rs.TableInfo.UddoclargeId.Equal(S.Parameter(Row.Userdef2Id));
						_udefLarge = UDDocLargeRow.GetFromCustomSearch(rs);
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
					_row.Sentries.FieldRight(Row.DocumentTableInfo.Userdef2Id).DemandRight(EFieldRight.Write);
					value.Sentries.Add(_row.Sentries);
					value.SetSaveOwner(this);
				}
				if (_udefLarge != null)
					_udefLarge.SetSaveOwner(null);
				_udefLarge = value;
			}
		}
		#endregion
		/// <summary>
		/// This function returns all related INestedPersist objects
		/// </summary>
		protected override async Task GetRelatedNestedPersistAsync(List<INestedPersist> relatedObjects, bool lacyFetchIfNeeded, CancellationToken cancellationToken = default)
		{
			// The main row comes first. Only related objects already in memory are added after it,
			// so a relation that was never read or loaded is not saved.
			relatedObjects.Add(_row);

			if (_createdAssociate != null)
				relatedObjects.Add(_createdAssociate);

			if (_updatedAssociate != null)
				relatedObjects.Add(_updatedAssociate);

			if (_documentAppointment != null)
				relatedObjects.Add(_documentAppointment);

			if (_udefSmall != null)
				relatedObjects.Add(_udefSmall);

			if (_documentText != null)
				relatedObjects.Add(_documentText);

			if (_externalApplication != null)
				relatedObjects.Add(_externalApplication);

			if (_udefLarge != null)
				relatedObjects.Add(_udefLarge);

			await GetAdditionalRelatedNestedPersistViaBaseClassAsync(relatedObjects, lacyFetchIfNeeded, cancellationToken);
		}

		/// <summary>
		/// Enumeration of all related rows
		/// </summary>
		private enum RelationType
		{
			CreatedAssociate,
			UpdatedAssociate,
			DocumentAppointment,
			UdefSmall,
			DocumentText,
			ExternalApplication,
			UdefLarge
		}

		/// <summary>
		/// For each cached related object the rule is: a non-zero id is copied into the row, a new
		/// but dirty object writes -1, and a new clean object leaves the row's value unchanged.
		/// E.g. a new edited UdefSmall sets UserdefId to -1, while an untouched new one keeps 0.
		/// </summary>
		protected override async Task OnPreIdUpdateAsync()
		{

			if (this._createdAssociate != null)
			{
				if (this._createdAssociate.AssociateId != 0)
				{
					this.Row.RegisteredAssociateId = this._createdAssociate.AssociateId;
				}
				else if (this._createdAssociate.IsDirty)
				{
					this.Row.RegisteredAssociateId = -1;
				}
			}

			if (this._updatedAssociate != null)
			{
				if (this._updatedAssociate.AssociateId != 0)
				{
					this.Row.UpdatedAssociateId = this._updatedAssociate.AssociateId;
				}
				else if (this._updatedAssociate.IsDirty)
				{
					this.Row.UpdatedAssociateId = -1;
				}
			}

			if (this._documentAppointment != null)
			{
				if (this._documentAppointment.Row.AppointmentId != 0)
				{
					this.Row.AppointmentId = this._documentAppointment.Row.AppointmentId;
				}
				else if (this._documentAppointment.Row.IsDirty)
				{
					this.Row.AppointmentId = -1;
				}
			}

			if (this._udefSmall != null)
			{
				if (this._udefSmall.UddocsmallId != 0)
				{
					this.Row.UserdefId = this._udefSmall.UddocsmallId;
				}
				else if (this._udefSmall.IsDirty)
				{
					this.Row.UserdefId = -1;
				}
			}

			if (this._documentText != null)
			{
				if (this._documentText.TextId != 0)
				{
					this.Row.TextId = this._documentText.TextId;
				}
				else if (this._documentText.IsDirty)
				{
					this.Row.TextId = -1;
				}
				// The text row gets an owner and type only if it has changes or already exists; it
				// uses -1 as owner while the document has no id yet.
				if (this._documentText.IsDirty || !this._documentText.IsNew)
				{
					if (this.Row.DocumentId != 0)
					{
						this._documentText.OwnerId = this.Row.DocumentId;
					}
					else
					{
						this._documentText.OwnerId = -1;
					}
					this._documentText.Type = TextType.DocumentText;
				}
			}

			if (this._externalApplication != null)
			{
				if (this._externalApplication.ExtAppId != 0)
				{
					this.Row.ApplicationId = this._externalApplication.ExtAppId;
				}
				else if (this._externalApplication.IsDirty)
				{
					this.Row.ApplicationId = -1;
				}
			}

			if (this._udefLarge != null)
			{
				if (this._udefLarge.UddoclargeId != 0)
				{
					this.Row.Userdef2Id = this._udefLarge.UddoclargeId;
				}
				else if (this._udefLarge.IsDirty)
				{
					this.Row.Userdef2Id = -1;
				}
			}

			await base.OnPreIdUpdateAsync();
		}

		/// <summary>
		/// Runs after related rows have their ids and overwrites only non-zero fields, so a
		/// relation left at 0 stays 0. E.g. UserdefId -1 with a UdefSmall saved as 57 becomes 57.
		/// </summary>
		protected override async Task OnIdUpdateAsync()
		{
			if (this._createdAssociate != null && this.Row.RegisteredAssociateId != 0)
			{
				this.Row.RegisteredAssociateId = this._createdAssociate.AssociateId;
			}

			if (this._updatedAssociate != null && this.Row.UpdatedAssociateId != 0)
			{
				this.Row.UpdatedAssociateId = this._updatedAssociate.AssociateId;
			}

			if (this._documentAppointment != null && this.Row.AppointmentId != 0)
			{
				this.Row.AppointmentId = this._documentAppointment.Row.AppointmentId;
			}

			if (this._udefSmall != null && this.Row.UserdefId != 0)
			{
				this.Row.UserdefId = this._udefSmall.UddocsmallId;
			}

			if (this._documentText != null)
			{
				if (this.Row.TextId != 0)
				{
					this.Row.TextId = this._documentText.TextId;
				}
				// Now that the document has its real id, it replaces the -1 owner written before
				// the save.
				if (this._documentText.IsDirty || !this._documentText.IsNew)
				{

					this._documentText.OwnerId = this.Row.DocumentId;
					this._documentText.Type = TextType.DocumentText;
				}
			}

			if (this._externalApplication != null && this.Row.ApplicationId != 0)
			{
				this.Row.ApplicationId = this._externalApplication.ExtAppId;
			}

			if (this._udefLarge != null && this.Row.Userdef2Id != 0)
			{
				this.Row.Userdef2Id = this._udefLarge.UddoclargeId;
			}

			await base.OnIdUpdateAsync();
		}

		/// <summary>
		/// Only the main row is deleted here; related rows are not deleted by this method.
		/// </summary>
		public override async Task DeleteAsync()
		{
			await _row.DeleteAsync();
		}

		protected virtual void OnPreSaveMe()
		{
		}

		protected virtual void OnPostSaveMe()
		{
		}

		#region Properties

		public override bool IsDeleted
		{
			get { return _row.IsDeleted; }
		}

		public override bool IsMarkedForDelete
		{
			get { return Row.IsMarkedForDelete; }
			// Marks the row, then passes the flag to related objects, which includes the
			// appointment.
			set
			{
				this.Row.IsMarkedForDelete = value;
				SetMarkedForDeleteOnRelatedObjects(value);
			}
		}

		public override bool IsNew
		{
			get { return _row.IsNew; }
		}
		#endregion

		/// <summary>
		/// The resulting entity has no index, so PublishHelper uses the default publish table info.
		/// </summary>
		public static explicit operator Document(DocumentRow row)
		{
			return FromDocumentRow(row);
		}

		public static Document FromDocumentRow(DocumentRow row)
		{
			return new Document(row, null);
		}

		public static Document FromDocumentRow(DocumentRow row, DocumentIdxBase idx)
		{
			return new Document(row, idx);
		}

		#region related rows

		/// <summary>
		/// Index of available relations
		/// </summary>
		public abstract class DocumentIdxBase : EntityIdxBase<DocumentTableInfo, DocumentRow.DocumentRowIdxBase>
		{
			private readonly DocumentTableInfo _documentTableInfo;
			private readonly PublishTableInfo _publishTableInfo;

			private void OnModifyQuery()
			{
			}

			private TableInfo[] TableInfos
			{
				get { return new TableInfo[0]; }
			}

			/// <summary>
			/// The relation table-info fields are already set here because C# runs field
			/// initializers before the constructor body. _documentTableInfo must be set first
			/// because the TableInfo override used in the joins returns it. Each relation is a left
			/// outer join on its id, and all of its columns are returned so OnRowLoad can read
			/// them.
			/// </summary>
			protected DocumentIdxBase(DocumentRow.DocumentRowIdxBase idx)
			: base(idx)
			{
				_documentTableInfo = idx.TableInfo;

				List<Argument> args = new List<Argument>();

				idx.JoinRestriction.LeftOuterJoin(TableInfo.UserdefId.Equal(_udefSmallRelationTableInfo.UddocsmallId));
				args.AddRange(_udefSmallRelationTableInfo.All);

				idx.JoinRestriction.LeftOuterJoin(TableInfo.TextId.Equal(_documentTextRelationTableInfo.TextId));
				args.AddRange(_documentTextRelationTableInfo.All);

				idx.JoinRestriction.LeftOuterJoin(TableInfo.ApplicationId.Equal(_externalApplicationRelationTableInfo.ExtAppId));
				args.AddRange(_externalApplicationRelationTableInfo.All);

				idx.JoinRestriction.LeftOuterJoin(TableInfo.Userdef2Id.Equal(_udefLargeRelationTableInfo.UddoclargeId));
				args.AddRange(_udefLargeRelationTableInfo.All);

				idx.ReturnFields.Add(args.ToArray());

				// The publish helper also extends the query and returns the table info that
				// PublishHelper later uses for loaded entities.
				_publishTableInfo = EntityPublishHelper.ModifyQuery(idx);

				OnModifyQuery();
			}

			#region Queuing related rows

			/// <summary>
			/// Each index gets its own table-info instances, which are also the ones OnRowLoad
			/// reads the related rows with.
			/// </summary>
			private readonly UDDocSmallTableInfo _udefSmallRelationTableInfo = TablesInfo.GetUDDocSmallTableInfo();
			private readonly TextTableInfo _documentTextRelationTableInfo = TablesInfo.GetTextTableInfo();
			private readonly ExtAppTableInfo _externalApplicationRelationTableInfo = TablesInfo.GetExtAppTableInfo();
			private readonly UDDocLargeTableInfo _udefLargeRelationTableInfo = TablesInfo.GetUDDocLargeTableInfo();

			public UDDocSmallTableInfo UdefSmallRelationTableInfo
			{
				get { return _udefSmallRelationTableInfo; }
			}

			public TextTableInfo DocumentTextRelationTableInfo
			{
				get { return _documentTextRelationTableInfo; }
			}

			public ExtAppTableInfo ExternalApplicationRelationTableInfo
			{
				get { return _externalApplicationRelationTableInfo; }
			}

			public UDDocLargeTableInfo UdefLargeRelationTableInfo
			{
				get { return _udefLargeRelationTableInfo; }
			}
			#endregion

			public override DocumentTableInfo TableInfo { get { return _documentTableInfo; } }
			public PublishTableInfo PublishTableInfo { get { return _publishTableInfo; } }
		}

		/// <summary>
		/// This index class is nested in the class Document and 
		/// it adds the method ToDocumentAsync().
		/// This index is to be used with search queries that returns
		/// the main row and the related rows.
		/// </summary>
		public abstract partial class DocumentIdx : DocumentIdxBase
		{
			protected DocumentIdx(DocumentRow.DocumentRowIdx idx) :
				base(idx) { }

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<Document> ToDocumentAsync(CancellationToken cancellationToken = default)
			{
				var retVal = new Document(this);
				var dataRow = await RowIdx.ToDocumentRowAsync(retVal, cancellationToken);
				retVal.Initialize(dataRow);
				return retVal;
			}

			/// <summary>
			/// The implicit operator that converts an Idx to a Document.
			/// Calling this operator is the same as calling ToDocument()
			/// </summary>
			public static implicit operator Document(DocumentIdx pThis)
			{
				// Runs the generated synchronous load, so a plain assignment from an index
				// performs a database read.
				return pThis.ToDocument();
			}
		}

		/// <summary>
		/// This index adds the TIdx property to maintain the derived type in the tight tree hierarchy
		/// </summary>
		/// <remarks> It is important to jump down in the hierarchy and up again
		/// to avoid having Generics all over!</remarks>
		public abstract class DocumentIdx<TIdx> : DocumentIdx where TIdx : DocumentRow.DocumentRowIdx
		{
			/// <summary>
			/// Keeps the typed row index so subclasses can reach members such as Restriction
			/// without casting.
			/// </summary>
			private readonly TIdx _idx;

			protected DocumentIdx(TIdx idx) :
				base(idx) { _idx = idx; }

			public TIdx RowIdx
			{
				get { return _idx; }
			}
		}

		/// <summary>
		/// This index finds a document by its primary key:
		/// -"Document.DocumentId = @PRIMARY_KEY"
		/// </summary>
		public sealed class IdxDocumentId : DocumentIdx<DocumentRow.IdxDocumentId>
		{
			/// <summary>
			/// Constructs an instance of IdxDocumentId.
			/// </summary>
			/// <param name="documentId">Type Integer</param>
			public IdxDocumentId(int documentId)
				: base(new DocumentRow.IdxDocumentId(documentId))
			{ }
		}

		/// <summary>
		/// This index adds the property Restriction and the methods
		/// RestrictionAnd() and RestrictionOr().
		/// To activate the query, the Restriction must be set.
		/// The method RestrictionAnd() will add a restriction to the
		/// existing Restriction with the restriction that is passed in.
		/// </summary>
		public sealed class CustomSearch : DocumentIdx<DocumentRow.CustomSearch>
		{
			public CustomSearch()
				: base(new DocumentRow.CustomSearch())
			{ }

			public Restriction Restriction
			{
				get { return RowIdx.Restriction; }
				set { RowIdx.Restriction = value; }
			}

			public OrderBy OrderBy => RowIdx.OrderBy;

			/// <summary>
			/// With no restriction yet, the argument becomes the restriction; otherwise it is
			/// combined, e.g. A followed by RestrictionAnd(B) gives A AND B.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if (this.Restriction == null)
				{
					this.Restriction = rightHandSide;
				}
				else
				{
					this.Restriction = this.Restriction.And(rightHandSide);
				}
			}

			/// <summary>
			/// Same as RestrictionAnd but combines with OR; since each call wraps the current
			/// restriction, A, then And(B), then Or(C) gives (A AND B) OR C.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (this.Restriction == null)
				{
					this.Restriction = rightHandSide;
				}
				else
				{
					this.Restriction = this.Restriction.Or(rightHandSide);
				}
			}
		}
		#endregion
	}
}
