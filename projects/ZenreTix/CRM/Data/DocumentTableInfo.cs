using System;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data
{
      /// <summary>
      /// Represents the document table
      /// </summary>
      [ZenreTix.Data.SQL.DatabaseTable("document")]
      [ExcludeFromCodeCoverage]
      public class DocumentTableInfo : TableInfo
      {
            /// <summary>
            /// Guards only the assignment of _definition. The null check in Definition is made
            /// before the lock is taken.
            /// </summary>
            private object _defLock = new object();

            /// <summary>
            /// The name of the document table
            /// </summary>
            public const string DictionaryTableName = "document";

            /// <summary>
            /// The attribute name and the constructor's name string must stay identical, because
            /// the two are written separately for every column.
            /// </summary>
            [DatabaseField("document_id")]
            private readonly Int32FieldInfo _documentId;

            [DatabaseField("application_id")]
            private readonly Int32FieldInfo _applicationId;

            [DatabaseField("name")]
            private readonly StringFieldInfo _name;

            [DatabaseField("header")]
            private readonly StringFieldInfo _header;

            [DatabaseField("our_ref")]
            private readonly StringFieldInfo _ourRef;

            [DatabaseField("your_ref")]
            private readonly StringFieldInfo _yourRef;

            [DatabaseField("searchname")]
            private readonly StringFieldInfo _searchname;

            [DatabaseField("attention")]
            private readonly StringFieldInfo _attention;

            [DatabaseField("text_id")]
            private readonly Int32FieldInfo _textId;

            /// <summary>
            /// The column name is camelCase ("archiveProvider"), as are "updatedCount", "ExtUrl"
            /// and "contentSetCount". The exact case must be kept wherever the name is used.
            /// </summary>
            [DatabaseField("archiveProvider")]
            private readonly Int32FieldInfo _archiveProvider;

            [DatabaseField("appointment_id")]
            private readonly Int32FieldInfo _appointmentId;

            [DatabaseField("registered")]
            private readonly DateTimeFieldInfo _registered;

            [DatabaseField("registered_associate_id")]
            private readonly Int32FieldInfo _registeredAssociateId;

            [DatabaseField("updated")]
            private readonly DateTimeFieldInfo _updated;

            [DatabaseField("updated_associate_id")]
            private readonly Int32FieldInfo _updatedAssociateId;

            [DatabaseField("updatedCount")]
            private readonly UInt16FieldInfo _updatedCount;

            [DatabaseField("extref")]
            private readonly StringFieldInfo _extref;

            [DatabaseField("userdef_id")]
            private readonly Int32FieldInfo _userdefId;

            [DatabaseField("userdef2_id")]
            private readonly Int32FieldInfo _userdef2Id;

            [DatabaseField("snum")]
            private readonly Int32FieldInfo _snum;

            /// <summary>
            /// "ExtUrl" starts with a capital letter, unlike every other column in this table.
            /// </summary>
            [DatabaseField("ExtUrl")]
            private readonly StringFieldInfo _extUrl;

            [DatabaseField("contentSetCount")]
            private readonly Int32FieldInfo _contentSetCount;

            /// <summary>
            /// Stays null until Definition is first read, so no dictionary access happens during
            /// construction.
            /// </summary>
            private SoTable _definition = null;

            internal DocumentTableInfo()
                  : base(DictionaryTableName)
            {
                  // Each field's data type is given here independently of its FieldInfo class. See
                  // snum and contentSetCount, which are declared as Int32FieldInfo.
                  this._documentId = new Int32FieldInfo(this, FieldDataType.Int, "document_id");
                  this._applicationId = new Int32FieldInfo(this, FieldDataType.Int, "application_id");
                  this._name = new StringFieldInfo(this, FieldDataType.String, "name");
                  this._header = new StringFieldInfo(this, FieldDataType.String, "header");
                  this._ourRef = new StringFieldInfo(this, FieldDataType.String, "our_ref");
                  this._yourRef = new StringFieldInfo(this, FieldDataType.String, "your_ref");
                  this._searchname = new StringFieldInfo(this, FieldDataType.String, "searchname");
                  this._attention = new StringFieldInfo(this, FieldDataType.String, "attention");
                  this._textId = new Int32FieldInfo(this, FieldDataType.Int, "text_id");
                  this._archiveProvider = new Int32FieldInfo(this, FieldDataType.Int, "archiveProvider");
                  this._appointmentId = new Int32FieldInfo(this, FieldDataType.Int, "appointment_id");
                  this._registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
                  this._registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int, "registered_associate_id");
                  this._updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
                  this._updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int, "updated_associate_id");
                  this._updatedCount = new UInt16FieldInfo(this, FieldDataType.UnsignedShort, "updatedCount");
                  this._extref = new StringFieldInfo(this, FieldDataType.String, "extref");
                  this._userdefId = new Int32FieldInfo(this, FieldDataType.Int, "userdef_id");
                  this._userdef2Id = new Int32FieldInfo(this, FieldDataType.Int, "userdef2_id");
                  // snum is exposed as Int32FieldInfo but tagged FieldDataType.UnsignedInt. The
                  // class and the tag are set separately, so any change to this column must keep
                  // both in step.
                  this._snum = new Int32FieldInfo(this, FieldDataType.UnsignedInt, "snum");
                  this._extUrl = new StringFieldInfo(this, FieldDataType.String, "ExtUrl");
                  // contentSetCount pairs Int32FieldInfo with UnsignedInt, in the same way as
                  // snum.
                  this._contentSetCount = new Int32FieldInfo(this, FieldDataType.UnsignedInt, "contentSetCount");
                  // The order of this array follows the order of the declarations above. Every
                  // field must appear here to be registered with the base class.
                  RegisterFields(new FieldInfo[]
                  {
          _documentId,
          _applicationId,
          _name,
          _header,
          _ourRef,
          _yourRef,
          _searchname,
          _attention,
          _textId,
          _archiveProvider,
          _appointmentId,
          _registered,
          _registeredAssociateId,
          _updated,
          _updatedAssociateId,
          _updatedCount,
          _extref,
          _userdefId,
          _userdef2Id,
          _snum,
          _extUrl,
          _contentSetCount,
                  });
            }

            /// <summary>
            /// The ZenreTix table number for document.
            /// </summary>
            public int DictionaryTableNumber
            {
                  get
                  {
                        // The first read resolves Definition, which needs a current QuadaDor
                        // whose dictionary contains "document".
                        return this.Definition.TableNumber;
                  }
            }

            /// <summary>
            /// The ZenreTix dictionary table definition for document. Suitable for passing to GetField().
            /// </summary>
            [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
            public static SoTable RuntimeDefinition
            {
                  get
                  {
                        // Marked Obsolete with error set to true, so any use is a compile error.
                        // It queries the current database's dictionary on every call.
                        return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                  }
            }

            /// <summary>
            /// The ZenreTix dictionary table definition for document. Suitable for passing to GetField().
            /// </summary>
            public override SoTable Definition
            {
                  get
                  {
                        // The table is cached after the first successful lookup. A null result
                        // leaves _definition null, so the lookup is repeated on the next read.
                        if (this._definition == null)
                        {
                              lock (this._defLock)
                              {
                                    // The lookup uses DictionaryTableName ("document", lower
                                    // case), so this constant must match the dictionary's entry.
                                    this._definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                              }
                        }
                        return this._definition;
                  }
            }

            /// <summary>
            /// document_id
            /// </summary>
            public Int32FieldInfo DocumentId
            {
                  get { return _documentId; }
            }

            /// <summary>
            /// application_id
            /// </summary>
            public Int32FieldInfo ApplicationId
            {
                  get { return _applicationId; }
            }

            /// <summary>
            /// name
            /// </summary>
            public StringFieldInfo Name
            {
                  get { return _name; }
            }

            /// <summary>
            /// header
            /// </summary>
            public StringFieldInfo Header
            {
                  get { return _header; }
            }

            /// <summary>
            /// our_ref
            /// </summary>
            public StringFieldInfo OurRef
            {
                  get { return _ourRef; }
            }

            /// <summary>
            /// your_ref
            /// </summary>
            public StringFieldInfo YourRef
            {
                  get { return _yourRef; }
            }

            /// <summary>
            /// searchname
            /// </summary>
            public StringFieldInfo Searchname
            {
                  get { return _searchname; }
            }

            /// <summary>
            /// attention
            /// </summary>
            public StringFieldInfo Attention
            {
                  get { return _attention; }
            }

            /// <summary>
            /// text_id
            /// </summary>
            public Int32FieldInfo TextId
            {
                  get { return _textId; }
            }

            /// <summary>
            /// archiveProvider
            /// </summary>
            public Int32FieldInfo ArchiveProvider
            {
                  get { return _archiveProvider; }
            }

            /// <summary>
            /// appointment_id
            /// </summary>
            public Int32FieldInfo AppointmentId
            {
                  get { return _appointmentId; }
            }

            /// <summary>
            /// registered
            /// </summary>
            public DateTimeFieldInfo Registered
            {
                  get { return _registered; }
            }

            /// <summary>
            /// registered_associate_id
            /// </summary>
            public Int32FieldInfo RegisteredAssociateId
            {
                  get { return _registeredAssociateId; }
            }

            /// <summary>
            /// updated
            /// </summary>
            public DateTimeFieldInfo Updated
            {
                  get { return _updated; }
            }

            /// <summary>
            /// updated_associate_id
            /// </summary>
            public Int32FieldInfo UpdatedAssociateId
            {
                  get { return _updatedAssociateId; }
            }

            /// <summary>
            /// updatedCount
            /// </summary>
            public UInt16FieldInfo UpdatedCount
            {
                  get { return _updatedCount; }
            }

            /// <summary>
            /// extref
            /// </summary>
            public StringFieldInfo Extref
            {
                  get { return _extref; }
            }

            /// <summary>
            /// userdef_id
            /// </summary>
            public Int32FieldInfo UserdefId
            {
                  get { return _userdefId; }
            }

            /// <summary>
            /// userdef2_id
            /// </summary>
            public Int32FieldInfo Userdef2Id
            {
                  get { return _userdef2Id; }
            }

            /// <summary>
            /// snum
            /// </summary>
            public Int32FieldInfo Snum
            {
                  get { return _snum; }
            }

            /// <summary>
            /// ExtUrl
            /// </summary>
            public StringFieldInfo ExtUrl
            {
                  get { return _extUrl; }
            }

            /// <summary>
            /// contentSetCount
            /// </summary>
            public Int32FieldInfo ContentSetCount
            {
                  get { return _contentSetCount; }
            }

            /// <summary>
            /// The inner join of the ApplicationId field to the ApplicationId field in the ExtApp table.
            /// </summary>
            public TargetedInnerJoin<ExtAppTableInfo> ApplicationId_InnerJoin_ExtApp
            {
                  get
                  {
                        // The column application_id joins to ExtAppId in ExtApp. The property
                        // names on the two sides differ, so the pairing cannot be inferred from
                        // the names.
                        ExtAppTableInfo joinTarget = TablesInfo.GetExtAppTableInfo();
                        // This is an inner join, so documents whose application_id has no matching
                        // ExtApp row are excluded.
                        return new TargetedInnerJoin<ExtAppTableInfo>(this.ApplicationId.Equal(joinTarget.ExtAppId));
                  }
            }

            /// <summary>
            /// The inner join of the TextId field to the TextId field in the Text table.
            /// </summary>
            public TargetedInnerJoin<TextTableInfo> TextId_InnerJoin_Text
            {
                  get
                  {
                        TextTableInfo joinTarget = TablesInfo.GetTextTableInfo();
                        // This is an inner join on text_id, so documents without a matching Text
                        // row are dropped.
                        return new TargetedInnerJoin<TextTableInfo>(this.TextId.Equal(joinTarget.TextId));
                  }
            }

            /// <summary>
            /// The inner join of the AppointmentId field to the AppointmentId field in the Appointment table.
            /// </summary>
            public TargetedInnerJoin<AppointmentTableInfo> AppointmentId_InnerJoin_Appointment
            {
                  get
                  {
                        AppointmentTableInfo joinTarget = TablesInfo.GetAppointmentTableInfo();
                        // Goes from document to appointment via document.appointment_id.
                        // LeftOuterJoin_Appointment_DocumentId goes the other way, via
                        // appointment.document_id, and keeps documents that have no match.
                        return new TargetedInnerJoin<AppointmentTableInfo>(this.AppointmentId.Equal(joinTarget.AppointmentId));
                  }
            }

            /// <summary>
            /// The inner join of the RegisteredAssociateId field to the AssociateId field in the Associate table.
            /// </summary>
            public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
            {
                  get
                  {
                        AssociateTableInfo joinTarget = TablesInfo.GetAssociateTableInfo();
                        // Keyed on the registering associate. Using it together with the
                        // updated-associate join puts Associate in the query twice.
                        return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(joinTarget.AssociateId));
                  }
            }

            /// <summary>
            /// The inner join of the UpdatedAssociateId field to the AssociateId field in the Associate table.
            /// </summary>
            public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
            {
                  get
                  {
                        AssociateTableInfo joinTarget = TablesInfo.GetAssociateTableInfo();
                        // Keyed on updated_associate_id, against the same Associate table info as
                        // the registered join.
                        return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(joinTarget.AssociateId));
                  }
            }

            /// <summary>
            /// The inner join of the UserdefId field to the UddocsmallId field in the UDDocSmall table.
            /// </summary>
            public TargetedInnerJoin<UDDocSmallTableInfo> UserdefId_InnerJoin_UDDocSmall
            {
                  get
                  {
                        UDDocSmallTableInfo joinTarget = TablesInfo.GetUDDocSmallTableInfo();
                        // userdef_id joins to UddocsmallId in UDDocSmall. This is an inner join,
                        // so documents with no matching UDDocSmall row are dropped.
                        return new TargetedInnerJoin<UDDocSmallTableInfo>(this.UserdefId.Equal(joinTarget.UddocsmallId));
                  }
            }

            /// <summary>
            /// The inner join of the Userdef2Id field to the UddoclargeId field in the UDDocLarge table.
            /// </summary>
            public TargetedInnerJoin<UDDocLargeTableInfo> Userdef2Id_InnerJoin_UDDocLarge
            {
                  get
                  {
                        UDDocLargeTableInfo joinTarget = TablesInfo.GetUDDocLargeTableInfo();
                        // userdef2_id joins to UddoclargeId in UDDocLarge, with the same
                        // inner-join row loss as userdef_id.
                        return new TargetedInnerJoin<UDDocLargeTableInfo>(this.Userdef2Id.Equal(joinTarget.UddoclargeId));
                  }
            }

            /// <summary>
            /// The left outer join of the DocumentId field to the DocumentId field in the Appointment table.
            /// </summary>
            public TargetedLeftOuterJoin<AppointmentTableInfo> LeftOuterJoin_Appointment_DocumentId
            {
                  get
                  {
                        AppointmentTableInfo joinTarget = TablesInfo.GetAppointmentTableInfo();
                        // This is a left outer join from document_id to appointment.document_id.
                        // Every document row is kept, and a document that several appointments
                        // reference appears once per appointment.
                        return new TargetedLeftOuterJoin<AppointmentTableInfo>(this.DocumentId.Equal(joinTarget.DocumentId));
                  }
            }

            /// <summary>
            /// The left outer join of the DocumentId field to the DocumentId field in the Quote table.
            /// </summary>
            public TargetedLeftOuterJoin<QuoteTableInfo> LeftOuterJoin_Quote_DocumentId
            {
                  get
                  {
                        QuoteTableInfo joinTarget = TablesInfo.GetQuoteTableInfo();
                        // This is a left outer join, so documents with no quote still appear. A
                        // document that several quotes reference appears once per quote.
                        return new TargetedLeftOuterJoin<QuoteTableInfo>(this.DocumentId.Equal(joinTarget.DocumentId));
                  }
            }

            /// <summary>
            /// The left outer join of the DocumentId field to the GeneratedDocumentId field in the SShipment table.
            /// </summary>
            public TargetedLeftOuterJoin<SShipmentTableInfo> LeftOuterJoin_SShipment_GeneratedDocumentId
            {
                  get
                  {
                        SShipmentTableInfo joinTarget = TablesInfo.GetSShipmentTableInfo();
                        // The target column is GeneratedDocumentId, not DocumentId, so this join
                        // matches only shipments that point to the document through that column.
                        return new TargetedLeftOuterJoin<SShipmentTableInfo>(this.DocumentId.Equal(joinTarget.GeneratedDocumentId));
                  }
            }

            /// <summary>
            /// The left outer join of the DocumentId field to the DocumentMessage field in the SMessage table.
            /// </summary>
            public TargetedLeftOuterJoin<SMessageTableInfo> LeftOuterJoin_SMessage_DocumentMessage
            {
                  get
                  {
                        SMessageTableInfo joinTarget = TablesInfo.GetSMessageTableInfo();
                        // The target column is DocumentMessage in SMessage, so the match is on
                        // that column even though the names differ.
                        return new TargetedLeftOuterJoin<SMessageTableInfo>(this.DocumentId.Equal(joinTarget.DocumentMessage));
                  }
            }

            /// <summary>
            /// The left outer join of the DocumentId field to the DocumentId field in the SaleTypeQuoteAttachment table.
            /// </summary>
            public TargetedLeftOuterJoin<SaleTypeQuoteAttachmentTableInfo> LeftOuterJoin_SaleTypeQuoteAttachment_DocumentId
            {
                  get
                  {
                        SaleTypeQuoteAttachmentTableInfo joinTarget = TablesInfo.GetSaleTypeQuoteAttachmentTableInfo();
                        // This is a left outer join to SaleTypeQuoteAttachment. Documents attached
                        // several times produce one row per attachment.
                        return new TargetedLeftOuterJoin<SaleTypeQuoteAttachmentTableInfo>(this.DocumentId.Equal(joinTarget.DocumentId));
                  }
            }

            /// <summary>
            /// The left outer join of the DocumentId field to the DocumentId field in the QuoteVersionAttachment table.
            /// </summary>
            public TargetedLeftOuterJoin<QuoteVersionAttachmentTableInfo> LeftOuterJoin_QuoteVersionAttachment_DocumentId
            {
                  get
                  {
                        QuoteVersionAttachmentTableInfo joinTarget = TablesInfo.GetQuoteVersionAttachmentTableInfo();
                        // This is a left outer join to QuoteVersionAttachment, so rows multiply in
                        // the same way when several quote versions attach the same document.
                        return new TargetedLeftOuterJoin<QuoteVersionAttachmentTableInfo>(this.DocumentId.Equal(joinTarget.DocumentId));
                  }
            }

            /// <summary>
            /// The left outer join of the DocumentId field to the DocumentId field in the EmailItem table.
            /// </summary>
            public TargetedLeftOuterJoin<EmailItemTableInfo> LeftOuterJoin_EmailItem_DocumentId
            {
                  get
                  {
                        EmailItemTableInfo joinTarget = TablesInfo.GetEmailItemTableInfo();
                        // This is a left outer join to EmailItem. Documents with no email item are
                        // kept, and the EmailItem columns are null for those rows.
                        return new TargetedLeftOuterJoin<EmailItemTableInfo>(this.DocumentId.Equal(joinTarget.DocumentId));
                  }
            }

      }
}
