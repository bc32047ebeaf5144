/*
 * Describes the email_folder table for the query layer. Each column gets a typed field object tied
 * to this instance, and properties expose those fields along with ready-made join conditions to
 * related tables. The constructor creates every field and hands the whole set to the base class in
 * one call. The dictionary entry for the table is looked up lazily through Definition. Each join
 * property pairs a field of this table with the matching key field of a table info obtained from
 * TablesInfo, so callers can compose queries without writing column names.
 */
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
    [DatabaseTable("email_folder")]
    [ExcludeFromCodeCoverage]
    public class EmailFolderTableInfo : TableInfo
    {
        /// <summary>
        /// Columns built as RecordId in the constructor (this one, account_id, parent_folder_id and
        /// the two associate columns) hold keys that the join properties below match against other
        /// tables' id fields.
        /// </summary>
        [DatabaseField("email_folder_id")] private readonly Int32FieldInfo _emailFolderId;

        [DatabaseField("account_id")] private readonly Int32FieldInfo _accountId;

        [DatabaseField("parent_folder_id")] private readonly Int32FieldInfo _parentFolderId;

        [DatabaseField("name")] private readonly StringFieldInfo _name;

        [DatabaseField("attributes")] private readonly Int32FieldInfo _attributes;

        [DatabaseField("registered")] private readonly DateTimeFieldInfo _registered;

        [DatabaseField("registered_associate_id")] private readonly Int32FieldInfo _registeredAssociateId;

        [DatabaseField("updated")] private readonly DateTimeFieldInfo _updated;

        [DatabaseField("updated_associate_id")] private readonly Int32FieldInfo _updatedAssociateId;

        [DatabaseField("updatedCount")] private readonly UInt16FieldInfo _updatedCount;

        [DatabaseField("folder_separator")] private readonly StringFieldInfo _folderSeparator;
        /// <summary>
        /// The base constructor and the Definition lookup both use this name, so it is the key
        /// looked up in the data dictionary as well as the value in the DatabaseTable attribute.
        /// </summary>
        public const string DictionaryTableName = "email_folder";

        private SoTable _definition;

        /// <summary>
        /// Reads through Definition, so the first access here also triggers the dictionary lookup.
        /// </summary>
        public int DictionaryTableNumber => Definition.TableNumber;

        /// <summary>
        /// The obsolete attribute has error set to true, so any reference to this member fails to
        /// compile.
        /// </summary>
        [System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

        public override SoTable Definition
        {
            get
            {
                // Once assigned, later reads return the cached entry without locking or consulting
                // QuadaDor again.
                if (_definition == null)
                {
                    lock (_defLock)
                    {
                        // The definition is taken from the current QuadaDor instance on first use,
                        // not at construction. The table info can therefore be built before the
                        // dictionary is loaded, but the first read of Definition or
                        // DictionaryTableNumber needs one.
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }

                return _definition;
            }
        }
        /// <summary>
        /// Set by a field initializer, which runs before the constructor body, so the lock object
        /// exists before Definition can be read.
        /// </summary>
        private object _defLock = new object();

        internal EmailFolderTableInfo() : base(DictionaryTableName)
        {
            _emailFolderId = new Int32FieldInfo(this, FieldDataType.RecordId, "email_folder_id");
            _accountId = new Int32FieldInfo(this, FieldDataType.RecordId, "account_id");
            _parentFolderId = new Int32FieldInfo(this, FieldDataType.RecordId, "parent_folder_id");
            _name = new StringFieldInfo(this, FieldDataType.String, "name");
            _attributes = new Int32FieldInfo(this, FieldDataType.Int32, "attributes");
            _registered = new DateTimeFieldInfo(this, FieldDataType.UtcDateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.RecordId, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.UtcDateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.RecordId, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");
            _folderSeparator = new StringFieldInfo(this, FieldDataType.String, "folder_separator");
            // The array lists the fields in column declaration order; a field that is constructed
            // but left out of it is not passed to RegisterFields.
            RegisterFields(new FieldInfo[] { _emailFolderId, _accountId, _parentFolderId, _name, _attributes, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount, _folderSeparator });
        }

        public Int32FieldInfo EmailFolderId => _emailFolderId;
        public Int32FieldInfo AccountId => _accountId;
        public Int32FieldInfo ParentFolderId => _parentFolderId;
        public StringFieldInfo Name => _name;
        public Int32FieldInfo Attributes => _attributes;
        public DateTimeFieldInfo Registered => _registered;
        public Int32FieldInfo RegisteredAssociateId => _registeredAssociateId;
        public DateTimeFieldInfo Updated => _updated;
        public Int32FieldInfo UpdatedAssociateId => _updatedAssociateId;
        public UInt16FieldInfo UpdatedCount => _updatedCount;
        public StringFieldInfo FolderSeparator => _folderSeparator;
        /// <summary>
        /// Each join property builds a new join object on every read; here the condition is
        /// AccountId equal to EmailAccountId of the account table info, an inner join from a folder
        /// to its account.
        /// </summary>
        public TargetedInnerJoin<EmailAccountTableInfo> AccountId_InnerJoin_EmailAccount
        {
            get
            {
                var t = TablesInfo.GetEmailAccountTableInfo();
                return new TargetedInnerJoin<EmailAccountTableInfo>(AccountId.Equal(t.EmailAccountId));
            }
        }
        /// <summary>
        /// Self-reference: parent_folder_id is compared with email_folder_id of the folder table
        /// info from TablesInfo, so as an inner join it leaves out folders whose parent_folder_id
        /// matches no folder row.
        /// </summary>
        public TargetedInnerJoin<EmailFolderTableInfo> ParentFolderId_InnerJoin_EmailFolder
        {
            get
            {
                var t = TablesInfo.GetEmailFolderTableInfo();
                return new TargetedInnerJoin<EmailFolderTableInfo>(ParentFolderId.Equal(t.EmailFolderId));
            }
        }
        /// <summary>
        /// registered_associate_id here and updated_associate_id below are each matched against the
        /// associate table's AssociateId.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                var t = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(t.AssociateId));
            }
        }
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                var t = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(t.AssociateId));
            }
        }
        /// <summary>
        /// Runs the other way from the inner joins: email_item rows point at this table through
        /// their email_folder_id, and the left outer join keeps a folder even when no item refers
        /// to it.
        /// </summary>
        public TargetedLeftOuterJoin<EmailItemTableInfo> LeftOuterJoin_EmailItem_EmailFolderId
        {
            get
            {
                var t = TablesInfo.GetEmailItemTableInfo();
                return new TargetedLeftOuterJoin<EmailItemTableInfo>(EmailFolderId.Equal(t.EmailFolderId));
            }
        }
    }
}
