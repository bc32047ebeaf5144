/*
 * Describes the DocTmpl table to the query layer. The internal constructor creates one field-info
 * object per column, pairing a field-info class with a storage data type and a column name, and
 * registers all of them. Read-only properties expose those objects for building conditions.
 * Definition resolves the table's dictionary entry from QuadaDor.GetCurrent() on first read and
 * keeps it. Inner-join properties follow this table's own columns to Associate and Intent.
 * Left-outer-join properties follow columns in other tables that hold a template id, such as
 * DocTmplGroupLink, SaleType and ConsentSource.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Collections;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data {
	[DatabaseTable("DocTmpl")]
	[ExcludeFromCodeCoverage]
	public class DocTmplTableInfo : TableInfo {

		public const string DictionaryTableName = "DocTmpl";
		/// <summary>
		/// Reads Definition, so the first access resolves the dictionary of the current QuadaDor.
		/// </summary>
		public int DictionaryTableNumber { get { return this.Definition.TableNumber; }  } 

		/// <summary>
		/// Because it is static, it cannot use the per-instance cache. With the Obsolete error flag
		/// set to true, any reference to it is a compile error, and the message points callers to
		/// Definition.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber",true)]
		public static SoTable RuntimeDefinition {
			get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
		}

		SoTable _definition = null;
		public override SoTable Definition {
			get {
				// Checked without the lock, so reads after a non-null result skip locking
				// entirely. A null result from the dictionary leaves the cache empty, and the next
				// read does the lookup again.
				if (_definition == null) {
					lock (_defLock) {
						// Which dictionary is used depends on QuadaDor.GetCurrent() at first
						// access. The result is then kept for the life of this instance.
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return _definition;
			}
		}
		/// <summary>
		/// Each instance locks on its own object, so two DocTmplTableInfo instances do not block
		/// each other while resolving their definitions.
		/// </summary>
		object _defLock = new object();

		internal DocTmplTableInfo() : base("DocTmpl") {
			// The key column is named DocTmpl_id here, while DocTmplGroupLink names its column
			// doctmpl_id. The join properties compare the field objects, not these strings.
			_docTmplId = new Int32FieldInfo( this, FieldDataType.Int32, "DocTmpl_id" );
			_name = new StringFieldInfo( this, FieldDataType.StringConstLength, "name" );
			_rank = new UInt16FieldInfo( this, FieldDataType.UInt16, "rank" );
			_tooltip = new StringFieldInfo( this, FieldDataType.StringConstLength, "tooltip" );
			_deleted = new UInt16FieldInfo( this, FieldDataType.UInt16, "deleted" );
			_filename = new StringFieldInfo( this, FieldDataType.StringConstLength, "filename" );
			_autoeventId = new Int32FieldInfo( this, FieldDataType.Int32, "autoevent_id" );
			// Several UInt16 columns use specialised field-info classes instead of
			// UInt16FieldInfo. The class sets the property type callers see, while the
			// FieldDataType argument gives the storage type.
			_recordType = new DocTmplTypeFieldInfo( this, FieldDataType.UInt16, "record_type" );
			_direction = new DocTmplDirectionFieldInfo( this, FieldDataType.UInt16, "direction" );
			_saveInDb = new UInt16FieldInfo( this, FieldDataType.UInt16, "saveInDb" );
			_defaultOref = new StringFieldInfo( this, FieldDataType.StringConstLength, "default_oref" );
			_regkeyOpen = new StringFieldInfo( this, FieldDataType.StringConstLength, "regkey_open" );
			_regkeyEdit = new StringFieldInfo( this, FieldDataType.StringConstLength, "regkey_edit" );
			_regkeyPrint = new StringFieldInfo( this, FieldDataType.StringConstLength, "regkey_print" );
			_accelerator = new UInt16FieldInfo( this, FieldDataType.UInt16, "accelerator" );
			_registered = new DateTimeFieldInfo( this, FieldDataType.Date, "registered" );
			_registeredAssociateId = new Int32FieldInfo( this, FieldDataType.Int32, "registered_associate_id" );
			_updated = new DateTimeFieldInfo( this, FieldDataType.Date, "updated" );
			_updatedAssociateId = new Int32FieldInfo( this, FieldDataType.Int32, "updated_associate_id" );
			_updatedCount = new UInt16FieldInfo( this, FieldDataType.UInt16, "updatedCount" );
			_defaultPublishType = new PublishTypeFieldInfo( this, FieldDataType.UInt16, "defaultPublishType" );
			_intentId = new Int32FieldInfo( this, FieldDataType.Int32, "intentId" );
			_mimeType = new StringFieldInfo( this, FieldDataType.StringConstLength, "mimeType" );
			// This column pairs Int32FieldInfo with FieldDataType.Bit, so the field-info class and
			// the stored type are set independently rather than derived from each other.
			_loadTemplateFromPlugin = new Int32FieldInfo( this, FieldDataType.Bit, "loadTemplateFromPlugin" );
			_quoteDocType = new DocTmplQuoteTypeFieldInfo( this, FieldDataType.UInt16, "quoteDocType" );
			_privacyDocType = new DocTmplPrivacyTypeFieldInfo( this, FieldDataType.UInt16, "privacyDocType" );
			_emailSubject = new StringFieldInfo( this, FieldDataType.StringConstLength, "emailSubject" );
			_includeSignature = new UInt16FieldInfo( this, FieldDataType.UInt16, "includeSignature" );
			_showCurrents = new UInt16FieldInfo( this, FieldDataType.UInt16, "showCurrents" );
			_senderEmailMode = new SenderMailModeFieldInfo( this, FieldDataType.UInt16, "senderEmailMode" );
			_senderEmailAddress = new StringFieldInfo( this, FieldDataType.StringConstLength, "senderEmailAddress" );
			// To add a column, create its field here and also pass it to RegisterFields below. A
			// field that is created but not registered is left out of the list handed to the base
			// class.
			_invitationDocType = new DocTmplInvitationTypeFieldInfo(this, FieldDataType.UInt16, "invitationDocType");

			// Registers all 32 fields created above, in the same order in which they were created.
			RegisterFields(
				_docTmplId,
				_name,
				_rank,
				_tooltip,
				_deleted,
				_filename,
				_autoeventId,
				_recordType,
				_direction,
				_saveInDb,
				_defaultOref,
				_regkeyOpen,
				_regkeyEdit,
				_regkeyPrint,
				_accelerator,
				_registered,
				_registeredAssociateId,
				_updated,
				_updatedAssociateId,
				_updatedCount,
				_defaultPublishType,
				_intentId,
				_mimeType,
				_loadTemplateFromPlugin,
				_quoteDocType,
				_privacyDocType,
				_emailSubject,
				_includeSignature,
				_showCurrents,
				_senderEmailMode,
				_senderEmailAddress,
				_invitationDocType
			);
		}

		/// <summary>
		/// Backing fields are readonly and set only in the constructor, so each property returns
		/// the same field object for the life of the instance.
		/// </summary>
		[DatabaseField("DocTmpl_id")]
		private  readonly Int32FieldInfo _docTmplId;
		public Int32FieldInfo DocTmplId{
			get{ return _docTmplId; }
		}

		[DatabaseField("name")]
		private  readonly StringFieldInfo _name;
		public StringFieldInfo Name{
			get{ return _name; }
		}

		[DatabaseField("rank")]
		private  readonly UInt16FieldInfo _rank;
		public UInt16FieldInfo Rank{
			get{ return _rank; }
		}

		[DatabaseField("tooltip")]
		private  readonly StringFieldInfo _tooltip;
		public StringFieldInfo Tooltip{
			get{ return _tooltip; }
		}

		[DatabaseField("deleted")]
		private  readonly UInt16FieldInfo _deleted;
		public UInt16FieldInfo Deleted{
			get{ return _deleted; }
		}

		[DatabaseField("filename")]
		private  readonly StringFieldInfo _filename;
		public StringFieldInfo Filename{
			get{ return _filename; }
		}

		[DatabaseField("autoevent_id")]
		private  readonly Int32FieldInfo _autoeventId;
		public Int32FieldInfo AutoeventId{
			get{ return _autoeventId; }
		}

		[DatabaseField("record_type")]
		private  readonly DocTmplTypeFieldInfo _recordType;
		public DocTmplTypeFieldInfo RecordType{
			get{ return _recordType; }
		}

		[DatabaseField("direction")]
		private  readonly DocTmplDirectionFieldInfo _direction;
		public DocTmplDirectionFieldInfo Direction{
			get{ return _direction; }
		}

		[DatabaseField("saveInDb")]
		private  readonly UInt16FieldInfo _saveInDb;
		public UInt16FieldInfo SaveInDb{
			get{ return _saveInDb; }
		}

		[DatabaseField("default_oref")]
		private  readonly StringFieldInfo _defaultOref;
		public StringFieldInfo DefaultOref{
			get{ return _defaultOref; }
		}

		[DatabaseField("regkey_open")]
		private  readonly StringFieldInfo _regkeyOpen;
		public StringFieldInfo RegkeyOpen{
			get{ return _regkeyOpen; }
		}

		[DatabaseField("regkey_edit")]
		private  readonly StringFieldInfo _regkeyEdit;
		public StringFieldInfo RegkeyEdit{
			get{ return _regkeyEdit; }
		}

		[DatabaseField("regkey_print")]
		private  readonly StringFieldInfo _regkeyPrint;
		public StringFieldInfo RegkeyPrint{
			get{ return _regkeyPrint; }
		}

		[DatabaseField("accelerator")]
		private  readonly UInt16FieldInfo _accelerator;
		public UInt16FieldInfo Accelerator{
			get{ return _accelerator; }
		}

		[DatabaseField("registered")]
		private  readonly DateTimeFieldInfo _registered;
		public DateTimeFieldInfo Registered{
			get{ return _registered; }
		}

		[DatabaseField("registered_associate_id")]
		private  readonly Int32FieldInfo _registeredAssociateId;
		public Int32FieldInfo RegisteredAssociateId{
			get{ return _registeredAssociateId; }
		}

		[DatabaseField("updated")]
		private  readonly DateTimeFieldInfo _updated;
		public DateTimeFieldInfo Updated{
			get{ return _updated; }
		}

		[DatabaseField("updated_associate_id")]
		private  readonly Int32FieldInfo _updatedAssociateId;
		public Int32FieldInfo UpdatedAssociateId{
			get{ return _updatedAssociateId; }
		}

		[DatabaseField("updatedCount")]
		private  readonly UInt16FieldInfo _updatedCount;
		public UInt16FieldInfo UpdatedCount{
			get{ return _updatedCount; }
		}

		[DatabaseField("defaultPublishType")]
		private  readonly PublishTypeFieldInfo _defaultPublishType;
		public PublishTypeFieldInfo DefaultPublishType{
			get{ return _defaultPublishType; }
		}

		[DatabaseField("intentId")]
		private  readonly Int32FieldInfo _intentId;
		public Int32FieldInfo IntentId{
			get{ return _intentId; }
		}

		[DatabaseField("mimeType")]
		private  readonly StringFieldInfo _mimeType;
		public StringFieldInfo MimeType{
			get{ return _mimeType; }
		}

		[DatabaseField("loadTemplateFromPlugin")]
		private  readonly Int32FieldInfo _loadTemplateFromPlugin;
		public Int32FieldInfo LoadTemplateFromPlugin{
			get{ return _loadTemplateFromPlugin; }
		}

		[DatabaseField("quoteDocType")]
		private  readonly DocTmplQuoteTypeFieldInfo _quoteDocType;
		public DocTmplQuoteTypeFieldInfo QuoteDocType{
			get{ return _quoteDocType; }
		}

		[DatabaseField("privacyDocType")]
		private  readonly DocTmplPrivacyTypeFieldInfo _privacyDocType;
		public DocTmplPrivacyTypeFieldInfo PrivacyDocType{
			get{ return _privacyDocType; }
		}

		[DatabaseField("emailSubject")]
		private  readonly StringFieldInfo _emailSubject;
		public StringFieldInfo EmailSubject{
			get{ return _emailSubject; }
		}

		[DatabaseField("includeSignature")]
		private  readonly UInt16FieldInfo _includeSignature;
		public UInt16FieldInfo IncludeSignature{
			get{ return _includeSignature; }
		}

		[DatabaseField("showCurrents")]
		private  readonly UInt16FieldInfo _showCurrents;
		public UInt16FieldInfo ShowCurrents{
			get{ return _showCurrents; }
		}

		[DatabaseField("senderEmailMode")]
		private  readonly SenderMailModeFieldInfo _senderEmailMode;
		public SenderMailModeFieldInfo SenderEmailMode{
			get{ return _senderEmailMode; }
		}

		[DatabaseField("senderEmailAddress")]
		private  readonly StringFieldInfo _senderEmailAddress;
		public StringFieldInfo SenderEmailAddress{
			get{ return _senderEmailAddress; }
		}

		/// <summary>
		/// Follows the same pattern as the fields above. The column name in the attribute matches
		/// the one passed to DocTmplInvitationTypeFieldInfo in the constructor.
		/// </summary>
		[DatabaseField("invitationDocType")]
		private readonly DocTmplInvitationTypeFieldInfo _invitationDocType;

		public DocTmplInvitationTypeFieldInfo InvitationDocType
		{
			get { return _invitationDocType; }
		}						
		
		// Foreign key links
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate { get {
			// A new join object is built on each read. Its condition is this table's
			// RegisteredAssociateId equal to AssociateId on the table info returned by TablesInfo.
			AssociateTableInfo info = TablesInfo.GetAssociateTableInfo();
			return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(info.AssociateId));
		} }

		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate { get {
			// Differs from the join above only in which column of this table, updated_associate_id
			// rather than registered_associate_id, is compared with AssociateId.
			AssociateTableInfo info = TablesInfo.GetAssociateTableInfo();
			return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(info.AssociateId));
		} }

		public TargetedInnerJoin<IntentTableInfo> IntentId_InnerJoin_Intent { get {
			// Links intentId to the IntentId column of the Intent table info.
			IntentTableInfo info = TablesInfo.GetIntentTableInfo();
			return new TargetedInnerJoin<IntentTableInfo>(IntentId.Equal(info.IntentId));
		} }

		// Reverse links
		public TargetedLeftOuterJoin<SuggestedDocumentTableInfo> LeftOuterJoin_SuggestedDocument_DocTmplId { get {
			// Reverse links run the other way: the condition compares this table's DocTmplId with
			// a column in another table that stores a template id. Because the join is a left
			// outer join, templates with no referring row can still be kept.
			SuggestedDocumentTableInfo info = TablesInfo.GetSuggestedDocumentTableInfo();
			return new TargetedLeftOuterJoin<SuggestedDocumentTableInfo>(DocTmplId.Equal(info.DocTmplId));
		}}

		public TargetedLeftOuterJoin<DocTmplGroupLinkTableInfo> LeftOuterJoin_DocTmplGroupLink_DocTmplId { get {
			DocTmplGroupLinkTableInfo info = TablesInfo.GetDocTmplGroupLinkTableInfo();
			// Uses the same pair of columns as
			// DocTmplGroupLinkTableInfo.DocTmplId_InnerJoin_DocTmpl, compared from this side.
			return new TargetedLeftOuterJoin<DocTmplGroupLinkTableInfo>(DocTmplId.Equal(info.DocTmplId));
		}}

		public TargetedLeftOuterJoin<DocTmplHeadingLinkTableInfo> LeftOuterJoin_DocTmplHeadingLink_DocTmplId { get {
			DocTmplHeadingLinkTableInfo info = TablesInfo.GetDocTmplHeadingLinkTableInfo();
			return new TargetedLeftOuterJoin<DocTmplHeadingLinkTableInfo>(DocTmplId.Equal(info.DocTmplId));
		}}

		public TargetedLeftOuterJoin<SaleTypeTableInfo> LeftOuterJoin_SaleType_QuoteLinesTemplate { get {
			SaleTypeTableInfo info = TablesInfo.GetSaleTypeTableInfo();
			// SaleType refers to templates through two columns, so there are two separate links:
			// this one matches QuoteLinesTemplate, and the next one matches
			// ConfirmationLinesTemplate.
			return new TargetedLeftOuterJoin<SaleTypeTableInfo>(DocTmplId.Equal(info.QuoteLinesTemplate));
		}}

		public TargetedLeftOuterJoin<SaleTypeTableInfo> LeftOuterJoin_SaleType_ConfirmationLinesTemplate { get {
			SaleTypeTableInfo info = TablesInfo.GetSaleTypeTableInfo();
			return new TargetedLeftOuterJoin<SaleTypeTableInfo>(DocTmplId.Equal(info.ConfirmationLinesTemplate));
		}}

		public TargetedLeftOuterJoin<ConsentSourceTableInfo> LeftOuterJoin_ConsentSource_MailTemplateId { get {
			ConsentSourceTableInfo info = TablesInfo.GetConsentSourceTableInfo();
			// ConsentSource keeps its template reference in MailTemplateId, so that column is what
			// DocTmplId is compared with.
			return new TargetedLeftOuterJoin<ConsentSourceTableInfo>(DocTmplId.Equal(info.MailTemplateId));
		}}

	}
}
