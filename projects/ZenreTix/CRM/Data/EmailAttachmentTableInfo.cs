/*
 * Describes the email_attachment table to the ZenreTix.Data.SQL layer in the same shape as
 * EmailAccountTableInfo. Typed field objects are built and registered in the constructor and
 * exposed through read-only column properties, and the dictionary entry is cached on the first
 * read of Definition. A single inner join links each attachment to its EmailItem row through
 * email_item_id.
 */
namespace ZenreTix.CRM.Data
{
    using ZenreTix.Data;
    using ZenreTix.Data.Dictionary;
    using ZenreTix.Data.SQL;
    using System.ComponentModel;
    using System.Reflection;
    using System;
    using System.Diagnostics.CodeAnalysis;

    #region EmailAttachmentTable

    /// <summary>
    /// Metadata implementation for the \'email_attachment\' database table
    /// </summary>
    [ZenreTix.Data.SQL.DatabaseTable("email_attachment")]
    [ExcludeFromCodeCoverage]
    public class EmailAttachmentTableInfo
        : ZenreTix.Data.SQL.TableInfo
    {
        #region Table Column Definitions
        /// <summary>
        /// The primary key column; the constructor gives it the AutoIdentifier4Byte data type.
        /// </summary>
        [ZenreTix.Data.SQL.DatabaseField("email_attachment_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _emailAttachmentId;
        /// <summary>
        /// Holds the id of the owning email item and is the source column of
        /// EmailItemId_InnerJoin_EmailItem.
        /// </summary>
        [ZenreTix.Data.SQL.DatabaseField("email_item_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _emailItemId;
        [ZenreTix.Data.SQL.DatabaseField("cid")]
        private readonly ZenreTix.Data.SQL.StringFieldInfo _cid;
        [ZenreTix.Data.SQL.DatabaseField("description")]
        private readonly ZenreTix.Data.SQL.StringFieldInfo _description;
        [ZenreTix.Data.SQL.DatabaseField("filename")]
        private readonly ZenreTix.Data.SQL.StringFieldInfo _filename;
        [ZenreTix.Data.SQL.DatabaseField("disposition")]
        private readonly ZenreTix.Data.SQL.StringFieldInfo _disposition;
        [ZenreTix.Data.SQL.DatabaseField("type")]
        private readonly ZenreTix.Data.SQL.StringFieldInfo _type;
        [ZenreTix.Data.SQL.DatabaseField("encoding")]
        private readonly ZenreTix.Data.SQL.StringFieldInfo _encoding;
        /// <summary>
        /// Size is a plain Int32 column, unlike the two id columns above that use
        /// AutoIdentifier4Byte.
        /// </summary>
        [ZenreTix.Data.SQL.DatabaseField("size")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _size;
        #endregion

        /// <summary>
        /// Stays null until Definition is first read, then holds the dictionary entry for the rest
        /// of the instance's life.
        /// </summary>
        private SoTable _definition;
        /// <summary>
        /// Used for the dictionary lookup, and matches the name in the DatabaseTable attribute and
        /// the base constructor call.
        /// </summary>
        public const string DictionaryTableName = "email_attachment";
        public int DictionaryTableNumber => Definition.TableNumber;

        /// <summary>
        /// Obsolete with the error flag set, so references fail to compile; unlike Definition, it
        /// looks the table up on every read.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

        private object _defLock = new object();
        public override SoTable Definition
        {
            get
            {
                // Once the cache is filled it is returned without locking; only reads that still
                // see null take the lock and query the dictionary.
                if (_definition == null)
                {
                    lock (_defLock)
                    {
                        // Resolved through QuadaDor.GetCurrent() at the first read, and the result
                        // is kept even if GetCurrent() would later return something else.
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return this._definition;
            }
        }


        /// <summary>
        /// Internal constructor that passes the table name to TableInfo; every field it builds gets
        /// this instance as its table.
        /// </summary>
        internal EmailAttachmentTableInfo()
            : base("email_attachment")
        {
            // Initialize Field Info objects
            this._emailAttachmentId = new ZenreTix.Data.SQL.Int32FieldInfo(this, FieldDataType.AutoIdentifier4Byte, "email_attachment_id");
            // email_item_id is declared with AutoIdentifier4Byte, the same data type as the
            // attachment's own key.
            this._emailItemId = new ZenreTix.Data.SQL.Int32FieldInfo(this, FieldDataType.AutoIdentifier4Byte, "email_item_id");
            this._cid = new ZenreTix.Data.SQL.StringFieldInfo(this, FieldDataType.String, "cid");
            this._description = new ZenreTix.Data.SQL.StringFieldInfo(this, FieldDataType.String, "description");
            this._filename = new ZenreTix.Data.SQL.StringFieldInfo(this, FieldDataType.String, "filename");
            this._disposition = new ZenreTix.Data.SQL.StringFieldInfo(this, FieldDataType.String, "disposition");
            this._type = new ZenreTix.Data.SQL.StringFieldInfo(this, FieldDataType.String, "type");
            this._encoding = new ZenreTix.Data.SQL.StringFieldInfo(this, FieldDataType.String, "encoding");
            this._size = new ZenreTix.Data.SQL.Int32FieldInfo(this, FieldDataType.Int32, "size");
            // Register Fields
            RegisterFields(new ZenreTix.Data.SQL.FieldInfo[]
			{
                this._emailAttachmentId,
                this._emailItemId,
                this._cid,
                this._description,
                this._filename,
                this._disposition,
                this._type,
                this._encoding,
                this._size
			});
        }


        //-------------------------------------
        // Columns
        //-------------------------------------
         
        public ZenreTix.Data.SQL.Int32FieldInfo EmailAttachmentId => this._emailAttachmentId;

        public ZenreTix.Data.SQL.Int32FieldInfo EmailItemId => this._emailItemId;

        public ZenreTix.Data.SQL.StringFieldInfo Cid => this._cid;

        public ZenreTix.Data.SQL.StringFieldInfo Description => this._description;

        public ZenreTix.Data.SQL.StringFieldInfo Filename => this._filename;

        public ZenreTix.Data.SQL.StringFieldInfo Disposition => this._disposition;

        public ZenreTix.Data.SQL.StringFieldInfo Type => this._type;

        public ZenreTix.Data.SQL.StringFieldInfo Encoding => this._encoding;

        public ZenreTix.Data.SQL.Int32FieldInfo Size => this._size;



        //-------------------------------------
        // Joins
        //-------------------------------------
        /// <summary>
        /// Inner Join: EmailAttachment(EmailItemId) => EmailItem(EmailItemId)
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<EmailItemTableInfo> EmailItemId_InnerJoin_EmailItem
        {
            get
            {
                // TablesInfo supplies the EmailItem metadata on each read, and a new join object
                // is built every time.
                EmailItemTableInfo targetTable = TablesInfo.GetEmailItemTableInfo();
                // Because this is an inner join, attachments whose email_item_id has no EmailItem
                // row are dropped from the result.
                return new ZenreTix.Data.SQL.TargetedInnerJoin<EmailItemTableInfo>(this.EmailItemId.Equal(targetTable.EmailItemId));
            }
        }
    }


    #endregion EmailAttachmentTable
}
