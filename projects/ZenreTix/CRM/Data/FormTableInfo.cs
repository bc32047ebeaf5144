using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;

namespace ZenreTix.CRM.Data
{

	/// <summary>
	/// Generated class representing a column set on the underlying database-table "<c>form</c>"
	/// </summary>
	[DatabaseTable("form")]
	[ExcludeFromCodeCoverage] //  (this is generated code, only tested when it behaves badly)
	public class FormTableInfo : TableInfo {
		/// <remarks>Database field <b>form_id</b> warning <b>this field is not null</b> of datatype <b>int32</b>.   Title: &quot;Form ID&quot;</remarks>
		[DatabaseField("form_id")]
		private readonly Int32FieldInfo _formId;

		/// <remarks>Database field <b>name</b> of datatype <b>char</b>.   Title: &quot;Name&quot;</remarks>
		[DatabaseField("name")]
		private readonly StringFieldInfo _name;

		/// <remarks>Database field <b>description</b> of datatype <b>char</b>.   Title: &quot;Description&quot;</remarks>
		[DatabaseField("description")]
		private readonly StringFieldInfo _description;

		/// <remarks>Database field <b>config</b> of datatype <b>text</b>.   Title: &quot;Config&quot;</remarks>
		[DatabaseField("config")]
		private readonly StringFieldInfo _config;

		/// <remarks>Database field <b>folder_id</b> of datatype <b>int32</b> with default value: (@SPictureFolder=0).   Title: &quot;Folder ID&quot;</remarks>
		[DatabaseField("folder_id")]
		private readonly Int32FieldInfo _folderId;

		/// <remarks>Database field <b>script_id</b> of datatype <b>int32</b>.   Title: &quot;Script ID&quot;</remarks>
		[DatabaseField("script_id")]
		private readonly Int32FieldInfo _scriptId;

		/// <remarks>Database field <b>response_shipment_id</b> of datatype <b>int32</b>.   Title: &quot;Response Shipment ID&quot;</remarks>
		[DatabaseField("response_shipment_id")]
		private readonly Int32FieldInfo _responseShipmentId;

		/// <remarks>Database field <b>registered</b> warning <b>this field is not null</b> of datatype <b>datetime</b> with default value: (getDate()).   Title: &quot;Registered&quot;</remarks>
		[DatabaseField("registered")]
		private readonly DateTimeFieldInfo _registered;

		/// <remarks>Database field <b>registered_associate_id</b> warning <b>this field is not null</b> of datatype <b>int32</b>.   Title: &quot;Registered By ID&quot;</remarks>
		[DatabaseField("registered_associate_id")]
		private readonly Int32FieldInfo _registeredAssociateId;

		/// <remarks>Database field <b>updated</b> warning <b>this field is not null</b> of datatype <b>datetime</b> with default value: (getDate()).   Title: &quot;Updated&quot;</remarks>
		[DatabaseField("updated")]
		private readonly DateTimeFieldInfo _updated;

		/// <remarks>Database field <b>updated_associate_id</b> warning <b>this field is not null</b> of datatype <b>int32</b>.   Title: &quot;Updated By ID&quot;</remarks>
		[DatabaseField("updated_associate_id")]
		private readonly Int32FieldInfo _updatedAssociateId;

		/// <remarks>locking property: UpdatedCount, prop index: 1, dbType: short,tblnr:104 Database field <b>updatedCount</b> warning <b>this field is not null</b> of datatype <b>tinyint</b> with default value: (0).   Title: &quot;Updated Count&quot;</remarks>
		[DatabaseField("updatedCount")]
		private readonly UInt16FieldInfo _updatedCount;

		/// <remarks>Database field <b>active</b> warning <b>this field is not null</b> of datatype <b>tinyint</b> with default value: (0).   Title: &quot;Active&quot;</remarks>
		[DatabaseField("active")]
		private readonly UInt16FieldInfo _active;

		/// <remarks>Database field <b>expires</b> of datatype <b>smalldatetime</b> with default value: (null).   Title: &quot;Expires&quot;</remarks>
		[DatabaseField("expires")]
		private readonly DateTimeFieldInfo _expires;

		/// <remarks>Database field <b>maxSubmits</b> of datatype <b>int</b> with default value: (0).   Title: &quot;Max submits&quot;</remarks>
		[DatabaseField("maxSubmits")]
		private readonly Int32FieldInfo _maxSubmits;

		/// <remarks>Database field <b>type</b> of datatype <b>tinyint</b> with default value: (0).   Title: &quot;Type&quot;</remarks>
		[DatabaseField("type")]
		private readonly FormTypeFieldInfo _type;

		/// <remarks>Database field <b>recipe</b> of datatype <b>text</b>.   Title: &quot;Recipe&quot;</remarks>
		[DatabaseField("recipe")]
		private readonly StringFieldInfo _recipe;

		/// <remarks>Database field <b>group_id</b> of datatype <b>int</b>.   Title: &quot;Group Id&quot;</remarks>
		[DatabaseField("group_id")]
		private readonly Int32FieldInfo _groupId;

		/// <remarks>Database field <b>form_key</b> of datatype <b>char</b>.   Title: &quot;Form Key&quot;</remarks>
		[DatabaseField("form_key")]
		private readonly StringFieldInfo _formKey;

		/// <remarks>locking property: NewTicket, prop index: 1, dbType: short,tblnr:104 Database field <b>new_ticket</b> of datatype <b>tinyint</b> with default value: (@UseOldCampaignTicket=1).   Title: &quot;New Ticket&quot;</remarks>
		[DatabaseField("new_ticket")]
		private readonly UInt16FieldInfo _newTicket;

		/// <summary>
		/// Cached table definition; it stays null until Definition is first read.
		/// </summary>
		private SoTable? _definition;

		/// <summary>
		/// This name is the key for the dictionary lookup in Definition and matches the name passed
		/// to the base constructor.
		/// </summary>
		public const string DictionaryTableName = "form";
		/// <summary>
		/// Reading this forces Definition to resolve, so the first call needs a current database
		/// with a loaded dictionary.
		/// </summary>
		public int DictionaryTableNumber { get { return Definition.TableNumber; } }

		/// <summary>
		/// With the error flag set, any use of this member fails to compile. It is kept only so
		/// that old call sites get a message pointing to the replacement.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

		/// <summary>
		/// The definition is looked up lazily from the current database's dictionary on first read
		/// and then kept for the life of this instance. A later change of current database does not
		/// refresh it.
		/// </summary>
		public override SoTable Definition {
			get {
				// Once set, reads skip the lock entirely. Threads that all see null before the
				// first assignment each repeat the lookup under the lock, and the last assignment
				// stays.
				if (_definition is null) {
					lock (_defLock) {
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return _definition;
			}
		}
		/// <summary>
		/// Each instance has its own lock object, so two instances never block each other while
		/// resolving their definitions.
		/// </summary>
		private object _defLock = new();

		/// <summary>
		/// Every column object must exist before RegisterFields runs, because the readonly fields
		/// can only be assigned here and RegisterFields receives their values.
		/// </summary>
		internal FormTableInfo() : base("form")
		{
			_formId = new Int32FieldInfo(this, FieldDataType.Int32, "form_id");
			_name = new StringFieldInfo(this, FieldDataType.String, "name");
			_description = new StringFieldInfo(this, FieldDataType.String, "description");
			_config = new StringFieldInfo(this, FieldDataType.Text, "config");
			_folderId = new Int32FieldInfo(this, FieldDataType.Int32, "folder_id");
			_scriptId = new Int32FieldInfo(this, FieldDataType.Int32, "script_id");
			_responseShipmentId = new Int32FieldInfo(this, FieldDataType.Int32, "response_shipment_id");
			_registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
			// A tinyint column held in a UInt16 field info; the wider CLR type fits every stored
			// value from 0 to 255.
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt8, "updatedCount");
			_active = new UInt16FieldInfo(this, FieldDataType.UInt8, "active");
			_expires = new DateTimeFieldInfo(this, FieldDataType.SmallDateTime, "expires");
			// The storage type passed here is Int16, not the Int32 of the field info, so the value
			// range is set by this argument rather than by the wrapper type.
			_maxSubmits = new Int32FieldInfo(this, FieldDataType.Int16, "maxSubmits");
			// The form type uses its own field info class over a tinyint column, with a default of
			// 0.
			_type = new FormTypeFieldInfo(this, FieldDataType.UInt8, "type");
			_recipe = new StringFieldInfo(this, FieldDataType.Text, "recipe");
			_groupId = new Int32FieldInfo(this, FieldDataType.Int32, "group_id");
			_formKey = new StringFieldInfo(this, FieldDataType.String, "form_key");
			_newTicket = new UInt16FieldInfo(this, FieldDataType.UInt8, "new_ticket");
			// The list covers all twenty columns once each. A column left out of this call is not
			// part of the registered set, even though it has a field and a property.
			RegisterFields(_formId, _name, _description, _config, _folderId, _scriptId, _responseShipmentId, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount, _active, _expires, _maxSubmits, _type, _recipe, _groupId, _formKey, _newTicket);
		}

		public Int32FieldInfo FormId => _formId;
		public StringFieldInfo Name => _name;
		public StringFieldInfo Description => _description;
		public StringFieldInfo Config => _config;
		public Int32FieldInfo FolderId => _folderId;
		public Int32FieldInfo ScriptId => _scriptId;
		public Int32FieldInfo ResponseShipmentId => _responseShipmentId;
		public DateTimeFieldInfo Registered => _registered;
		public Int32FieldInfo RegisteredAssociateId => _registeredAssociateId;
		public DateTimeFieldInfo Updated => _updated;
		public Int32FieldInfo UpdatedAssociateId => _updatedAssociateId;

		/// <remarks>database field <b>updatedCount</b> warning <b>this field is not null</b> with default value (0)</remarks>
		public UInt16FieldInfo UpdatedCount => _updatedCount;
		public UInt16FieldInfo Active => _active;
		public DateTimeFieldInfo Expires => _expires;
		public Int32FieldInfo MaxSubmits => _maxSubmits;

		/// <remarks>database field <b>type</b> with default value (0)</remarks>
		public FormTypeFieldInfo Type => _type;
		public StringFieldInfo Recipe => _recipe;
		public Int32FieldInfo GroupId => _groupId;
		public StringFieldInfo FormKey => _formKey;

		/// <remarks>database field <b>new_ticket</b> with default value (1)</remarks>
		public UInt16FieldInfo NewTicket => _newTicket;

		/// <summary>
		/// Each join property builds a new join object on every read. Inner joins drop form rows
		/// whose key is null or has no matching target row, so folder 0 needs an existing folder
		/// row to survive this join.
		/// </summary>
		public TargetedInnerJoin<SPictureFolderTableInfo> FolderId_InnerJoin_SPictureFolder
		{
			get {
				SPictureFolderTableInfo target_t = TablesInfo.GetSPictureFolderTableInfo();
				return new TargetedInnerJoin<SPictureFolderTableInfo>(FolderId.Equal(target_t.SPictureFolderId));
			}
		}

		public TargetedInnerJoin<EjscriptTableInfo> ScriptId_InnerJoin_Ejscript
		{
			get {
				EjscriptTableInfo target_t = TablesInfo.GetEjscriptTableInfo();
				return new TargetedInnerJoin<EjscriptTableInfo>(ScriptId.Equal(target_t.EjscriptId));
			}
		}

		public TargetedInnerJoin<SShipmentTableInfo> ResponseShipmentId_InnerJoin_SShipment
		{
			get {
				SShipmentTableInfo target_t = TablesInfo.GetSShipmentTableInfo();
				return new TargetedInnerJoin<SShipmentTableInfo>(ResponseShipmentId.Equal(target_t.SShipmentId));
			}
		}

		/// <summary>
		/// Both audit columns join the same associate table info, so using the registered and
		/// updated joins together gives two conditions against one table object.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get {
				AssociateTableInfo target_t = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(target_t.AssociateId));
			}
		}

		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get {
				AssociateTableInfo target_t = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(target_t.AssociateId));
			}
		}

		/// <summary>
		/// group_id can be null, so this inner join leaves out forms with no group.
		/// </summary>
		public TargetedInnerJoin<UserGroupTableInfo> GroupId_InnerJoin_UserGroup
		{
			get {
				UserGroupTableInfo target_t = TablesInfo.GetUserGroupTableInfo();
				return new TargetedInnerJoin<UserGroupTableInfo>(GroupId.Equal(target_t.UserGroupId));
			}
		}

		/// <summary>
		/// The join is built from the person side's created-by-form column. The left outer join
		/// keeps forms that no person was created from, with null person columns.
		/// </summary>
		public TargetedLeftOuterJoin<PersonTableInfo> LeftOuterJoin_Person_CreatedByFormId
		{
			get {
				PersonTableInfo target_t = TablesInfo.GetPersonTableInfo();
				return new TargetedLeftOuterJoin<PersonTableInfo>(FormId.Equal(target_t.CreatedByFormId));
			}
		}

		public TargetedLeftOuterJoin<SLinkTableInfo> LeftOuterJoin_SLink_FormId
		{
			get {
				SLinkTableInfo target_t = TablesInfo.GetSLinkTableInfo();
				return new TargetedLeftOuterJoin<SLinkTableInfo>(FormId.Equal(target_t.FormId));
			}
		}

		/// <summary>
		/// This is a one-to-many join. A form with several submissions appears once per submission,
		/// and a form with none appears once.
		/// </summary>
		public TargetedLeftOuterJoin<FormSubmissionTableInfo> LeftOuterJoin_FormSubmission_FormId
		{
			get {
				FormSubmissionTableInfo target_t = TablesInfo.GetFormSubmissionTableInfo();
				return new TargetedLeftOuterJoin<FormSubmissionTableInfo>(FormId.Equal(target_t.FormId));
			}
		}

		public TargetedLeftOuterJoin<EmailFlowContentLinkTableInfo> LeftOuterJoin_EmailFlowContentLink_FormId
		{
			get {
				EmailFlowContentLinkTableInfo target_t = TablesInfo.GetEmailFlowContentLinkTableInfo();
				return new TargetedLeftOuterJoin<EmailFlowContentLinkTableInfo>(FormId.Equal(target_t.FormId));
			}
		}
	}
}
