/*
 * Supplies column and join metadata for the s_message table, whose columns hold plain, HTML and
 * SMS bodies, design data and registered/updated audit values. The constructor creates twenty-one
 * column descriptors and passes all of them to RegisterFields in declaration order; read-only
 * properties then return those same objects for building conditions. Join helpers run in two
 * directions: three inner joins go from this table's foreign-key columns to the associate and
 * document tables, and seven left outer joins go from this table's id to columns in other tables
 * that refer back to it. Definition resolves the dictionary entry lazily and caches it per
 * instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
    ///<summary>
    ///Handling of constant information on table/query <c>SMessage</c>
    ///</summary>
    [ZenreTix.Data.SQL.DatabaseTable("s_message")]
    [ExcludeFromCodeCoverage]
    public class SMessageTableInfo: ZenreTix.Data.SQL.TableInfo
    {
        #region Metadata
        /// <summary>
        /// The attribute and the constructor each carry the column name, and for every field in
        /// this class the two strings are identical, so a column rename has to touch both places.
        /// </summary>
        [ZenreTix.Data.SQL.DatabaseField("id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _sMessageId;
        /// <summary>
        /// The three message bodies, header_field and design are created as VarString, whereas
        /// description, subject, access_key and long_description are created as CLOB.
        /// </summary>
        [ZenreTix.Data.SQL.DatabaseField("plain_message")]
        private readonly ZenreTix.Data.SQL.StringFieldInfo _plainMessage;
        [ZenreTix.Data.SQL.DatabaseField("html_message")]
        private readonly ZenreTix.Data.SQL.StringFieldInfo _htmlMessage;
        [ZenreTix.Data.SQL.DatabaseField("sms_message")]
        private readonly ZenreTix.Data.SQL.StringFieldInfo _smsMessage;
        [ZenreTix.Data.SQL.DatabaseField("description")]
        private readonly ZenreTix.Data.SQL.StringFieldInfo _description;
        [ZenreTix.Data.SQL.DatabaseField("subject")]
        private readonly ZenreTix.Data.SQL.StringFieldInfo _subject;
        [ZenreTix.Data.SQL.DatabaseField("header_field")]
        private readonly ZenreTix.Data.SQL.StringFieldInfo _headerField;
        /// <summary>
        /// flags is read through ShipmentMessageTypeFieldInfo, a dedicated field class, on an Int16
        /// column rather than through a plain integer field.
        /// </summary>
        [ZenreTix.Data.SQL.DatabaseField("flags")]
        private readonly ZenreTix.Data.SQL.ShipmentMessageTypeFieldInfo _flags;
        [ZenreTix.Data.SQL.DatabaseField("folder_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _folderId;
        /// <summary>
        /// inline_images, register_views and updatedCount all use UInt16FieldInfo with the Int16
        /// data type.
        /// </summary>
        [ZenreTix.Data.SQL.DatabaseField("inline_images")]
        private readonly ZenreTix.Data.SQL.UInt16FieldInfo _inlineImages;
        [ZenreTix.Data.SQL.DatabaseField("register_views")]
        private readonly ZenreTix.Data.SQL.UInt16FieldInfo _registerViews;
        [ZenreTix.Data.SQL.DatabaseField("access_key")]
        private readonly ZenreTix.Data.SQL.StringFieldInfo _accessKey;
        /// <summary>
        /// These four fields are the audit columns; the two associate ids are the source columns of
        /// the two inner-join helpers that target the associate table.
        /// </summary>
        [ZenreTix.Data.SQL.DatabaseField("registered")]
        private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _registered;
        [ZenreTix.Data.SQL.DatabaseField("registered_associate_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _registeredAssociateId;
        [ZenreTix.Data.SQL.DatabaseField("updated")]
        private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _updated;
        [ZenreTix.Data.SQL.DatabaseField("updated_associate_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _updatedAssociateId;
        /// <summary>
        /// This column name is camelCase, unlike its neighbours, and it is spelled the same way in
        /// the constructor.
        /// </summary>
        [ZenreTix.Data.SQL.DatabaseField("updatedCount")]
        private readonly ZenreTix.Data.SQL.UInt16FieldInfo _updatedCount;
        [ZenreTix.Data.SQL.DatabaseField("document_message")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _documentMessage;
        [ZenreTix.Data.SQL.DatabaseField("long_description")]
        private readonly ZenreTix.Data.SQL.StringFieldInfo _longDescription;
        [ZenreTix.Data.SQL.DatabaseField("design")]
        private readonly ZenreTix.Data.SQL.StringFieldInfo _design;
        /// <summary>
        /// designtype uses the dedicated DesignTypeFieldInfo class on an Int16 column.
        /// </summary>
        [ZenreTix.Data.SQL.DatabaseField("designtype")]
        private readonly ZenreTix.Data.SQL.DesignTypeFieldInfo _designtype;
        #endregion
        #region Runtime Definition
        /// <summary>
        /// This caches the dictionary entry; it stays null until Definition is first read, and only
        /// that getter writes it.
        /// </summary>
        private ZenreTix.Data.Dictionary.SoTable _definition;

        /// <summary>Dictionary name of table/query <c>SMessage</c> </summary>
        public const string DictionaryTableName = "s_message";
        /// <summary>Dictionary number of table/query <c>SMessage</c> </summary>
        public int DictionaryTableNumber { get { return Definition.TableNumber; } }

        /// <summary>
        /// The true argument makes referencing this static property a compile error, and its body
        /// repeats the dictionary lookup on every call with no cache.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[ DictionaryTableName ]; } }

        /// <summary>
        /// Property <c>Definition</c> gets the database model definition for <c>SMessage</c> without referencing the dictionary table
        /// </summary>
        public override ZenreTix.Data.Dictionary.SoTable Definition
        {
            get
            {
                // The field is checked before taking the lock, so once it is set, reads return
                // without locking; concurrent first readers each take the lock in turn and each
                // repeat the lookup.
                if(_definition == null) {
                    lock(_defLock) {
                        // This binds to whatever context QuadaDor.GetCurrent() returns at first
                        // use, and later reads keep that result for the lifetime of this instance.
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }
        #endregion

        /// <summary>
        /// This is created by a field initializer, which runs before the base constructor, so the
        /// lock object exists before Definition can be read.
        /// </summary>
        private object _defLock = new object();

        /// <summary>
        /// The constructor is internal, so only code in this assembly creates instances. The base
        /// receives the dictionary table name; then each descriptor is built with this instance as
        /// owner, a FieldDataType and its column name, and all of them are handed to RegisterFields
        /// in the order they are declared.
        /// </summary>
        internal SMessageTableInfo()
            : base( DictionaryTableName )
        {
            //Initialize all fields
            _sMessageId = new ZenreTix.Data.SQL.Int32FieldInfo( this, ZenreTix.Data.FieldDataType.ReferenceId, "id" );
            _plainMessage = new ZenreTix.Data.SQL.StringFieldInfo( this, ZenreTix.Data.FieldDataType.VarString, "plain_message" );
            _htmlMessage = new ZenreTix.Data.SQL.StringFieldInfo( this, ZenreTix.Data.FieldDataType.VarString, "html_message" );
            _smsMessage = new ZenreTix.Data.SQL.StringFieldInfo( this, ZenreTix.Data.FieldDataType.VarString, "sms_message" );
            _description = new ZenreTix.Data.SQL.StringFieldInfo( this, ZenreTix.Data.FieldDataType.CLOB, "description" );
            _subject = new ZenreTix.Data.SQL.StringFieldInfo( this, ZenreTix.Data.FieldDataType.CLOB, "subject" );
            _headerField = new ZenreTix.Data.SQL.StringFieldInfo( this, ZenreTix.Data.FieldDataType.VarString, "header_field" );
            _flags = new ZenreTix.Data.SQL.ShipmentMessageTypeFieldInfo( this, ZenreTix.Data.FieldDataType.Int16, "flags" );
            _folderId = new ZenreTix.Data.SQL.Int32FieldInfo( this, ZenreTix.Data.FieldDataType.Int32, "folder_id" );
            _inlineImages = new ZenreTix.Data.SQL.UInt16FieldInfo( this, ZenreTix.Data.FieldDataType.Int16, "inline_images" );
            _registerViews = new ZenreTix.Data.SQL.UInt16FieldInfo( this, ZenreTix.Data.FieldDataType.Int16, "register_views" );
            _accessKey = new ZenreTix.Data.SQL.StringFieldInfo( this, ZenreTix.Data.FieldDataType.CLOB, "access_key" );
            _registered = new ZenreTix.Data.SQL.DateTimeFieldInfo( this, ZenreTix.Data.FieldDataType.SoDateTime, "registered" );
            _registeredAssociateId = new ZenreTix.Data.SQL.Int32FieldInfo( this, ZenreTix.Data.FieldDataType.ReferenceId, "registered_associate_id" );
            _updated = new ZenreTix.Data.SQL.DateTimeFieldInfo( this, ZenreTix.Data.FieldDataType.SoDateTime, "updated" );
            _updatedAssociateId = new ZenreTix.Data.SQL.Int32FieldInfo( this, ZenreTix.Data.FieldDataType.ReferenceId, "updated_associate_id" );
            _updatedCount = new ZenreTix.Data.SQL.UInt16FieldInfo( this, ZenreTix.Data.FieldDataType.Int16, "updatedCount" );
            _documentMessage = new ZenreTix.Data.SQL.Int32FieldInfo( this, ZenreTix.Data.FieldDataType.ReferenceId, "document_message" );
            _longDescription = new ZenreTix.Data.SQL.StringFieldInfo( this, ZenreTix.Data.FieldDataType.CLOB, "long_description" );
            _design = new ZenreTix.Data.SQL.StringFieldInfo( this, ZenreTix.Data.FieldDataType.VarString, "design" );
            _designtype = new ZenreTix.Data.SQL.DesignTypeFieldInfo( this, ZenreTix.Data.FieldDataType.Int16, "designtype" );

            //Register all fields
            RegisterFields( _sMessageId, _plainMessage, _htmlMessage, _smsMessage, _description, _subject, _headerField, _flags, _folderId, _inlineImages, _registerViews, _accessKey, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount, _documentMessage, _longDescription, _design, _designtype );
        }

        #region Static Fields
        /// <summary>Unique identification of the message.</summary>
        public ZenreTix.Data.SQL.Int32FieldInfo SMessageId { get { return _sMessageId; } }
        
        /// <summary>The plain text message part to include in a message.</summary>
        public ZenreTix.Data.SQL.StringFieldInfo PlainMessage { get { return _plainMessage; } }

        /// <summary>The html message part to include in a message.</summary>
        public ZenreTix.Data.SQL.StringFieldInfo HtmlMessage { get { return _htmlMessage; } }

        /// <summary>The SMS message part to include in a message.</summary>
        public ZenreTix.Data.SQL.StringFieldInfo SmsMessage { get { return _smsMessage; } }

        /// <summary>Description.</summary>
        public ZenreTix.Data.SQL.StringFieldInfo Description { get { return _description; } }

        /// <summary>
        /// Like every accessor here, this returns the descriptor created in the constructor, so
        /// repeated reads give the same object.
        /// </summary>
        public ZenreTix.Data.SQL.StringFieldInfo Subject { get { return _subject; } }

        public ZenreTix.Data.SQL.StringFieldInfo HeaderField { get { return _headerField; } }

        /// <summary>Flag defining the message type.</summary>
        public ZenreTix.Data.SQL.ShipmentMessageTypeFieldInfo Flags { get { return _flags; } }

        ///Folder to put the message in.
        public ZenreTix.Data.SQL.Int32FieldInfo FolderId { get { return _folderId; } }

        /// <summary>Holds the number of inline images the message holds.</summary>
        public ZenreTix.Data.SQL.UInt16FieldInfo InlineImages { get { return _inlineImages; } }
        
        public ZenreTix.Data.SQL.UInt16FieldInfo RegisterViews { get { return _registerViews; } }

        public ZenreTix.Data.SQL.StringFieldInfo AccessKey { get { return _accessKey; } }
        
        public ZenreTix.Data.SQL.DateTimeFieldInfo Registered { get { return _registered; } }
            
        public ZenreTix.Data.SQL.Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
            
        public ZenreTix.Data.SQL.DateTimeFieldInfo Updated { get { return _updated; } }
            
        public ZenreTix.Data.SQL.Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
            
        public ZenreTix.Data.SQL.UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }

        /// <summary>
        /// document_message is typed ReferenceId, and it is the column the document inner-join
        /// helper matches against DocumentId.
        /// </summary>
        public ZenreTix.Data.SQL.Int32FieldInfo DocumentMessage { get { return _documentMessage; } }

        public ZenreTix.Data.SQL.StringFieldInfo LongDescription { get { return _longDescription; } }

        public ZenreTix.Data.SQL.StringFieldInfo Design { get { return _design; } }

        /// <summary>The type of design.</summary>
        public ZenreTix.Data.SQL.DesignTypeFieldInfo Designtype { get { return _designtype; } }
      
        #endregion

        #region Table Join Convinience Methods
        /// <summary>
        /// Inner joins run from a column of this table to the other table's key, here
        /// registered_associate_id to AssociateId. Each read of these expression-bodied properties
        /// builds a fresh join and calls TablesInfo again.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate => new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(TablesInfo.GetAssociateTableInfo().AssociateId));
        /// <summary>
        /// This helper targets the same associate table as the previous one, but through
        /// updated_associate_id.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate => new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(TablesInfo.GetAssociateTableInfo().AssociateId));
        public TargetedInnerJoin<DocumentTableInfo> DocumentMessage_InnerJoin_Document => new TargetedInnerJoin<DocumentTableInfo>(DocumentMessage.Equal(TablesInfo.GetDocumentTableInfo().DocumentId));
        /// <summary>
        /// Left outer joins reverse the direction: this table's id is compared with a referring
        /// column in the target table, here SShipment's MessageId.
        /// </summary>
        public TargetedLeftOuterJoin<SShipmentTableInfo> LeftOuterJoin_SShipment_MessageId => new TargetedLeftOuterJoin<SShipmentTableInfo>(SMessageId.Equal(TablesInfo.GetSShipmentTableInfo().MessageId));
        /// <summary>
        /// Here the referring column is LocalLink in the link table rather than a MessageId column.
        /// </summary>
        public TargetedLeftOuterJoin<SLinkTableInfo> LeftOuterJoin_SLink_LocalLink => new TargetedLeftOuterJoin<SLinkTableInfo>(SMessageId.Equal(TablesInfo.GetSLinkTableInfo().LocalLink));
        public TargetedLeftOuterJoin<SAttachmentTableInfo> LeftOuterJoin_SAttachment_MessageId => new TargetedLeftOuterJoin<SAttachmentTableInfo>(SMessageId.Equal(TablesInfo.GetSAttachmentTableInfo().MessageId));
        /// <summary>
        /// ExternalDocument refers back through a column named SMessage.
        /// </summary>
        public TargetedLeftOuterJoin<ExternalDocumentTableInfo> LeftOuterJoin_ExternalDocument_SMessage => new TargetedLeftOuterJoin<ExternalDocumentTableInfo>(SMessageId.Equal(TablesInfo.GetExternalDocumentTableInfo().SMessage));
        public TargetedLeftOuterJoin<SSentMessageTableInfo> LeftOuterJoin_SSentMessage_MessageId => new TargetedLeftOuterJoin<SSentMessageTableInfo>(SMessageId.Equal(TablesInfo.GetSSentMessageTableInfo().MessageId));
        /// <summary>
        /// EmailFlow refers back through MainMessageId.
        /// </summary>
        public TargetedLeftOuterJoin<EmailFlowTableInfo> LeftOuterJoin_EmailFlow_MainMessageId => new TargetedLeftOuterJoin<EmailFlowTableInfo>(SMessageId.Equal(TablesInfo.GetEmailFlowTableInfo().MainMessageId));
        public TargetedLeftOuterJoin<EmailFlowContentLinkTableInfo> LeftOuterJoin_EmailFlowContentLink_SMessageId => new TargetedLeftOuterJoin<EmailFlowContentLinkTableInfo>(SMessageId.Equal(TablesInfo.GetEmailFlowContentLinkTableInfo().SMessageId));
        #endregion
    }
}
