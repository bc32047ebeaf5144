/*
 * Describes the inbox table to the query layer, with typed field objects for its eleven columns
 * and three join helpers. Construction builds each field against this table and registers the
 * fields with the base class. Definition reads the dictionary entry from the current database on
 * first use and keeps it. The join properties link mail_in_filter to MailInFilter and locking_id
 * to Locking by inner joins, and link the id column to EjMessage.Inbox by a left outer join,
 * building a new join object on every read.
 */
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
    [DatabaseTable("inbox")]
    [ExcludeFromCodeCoverage]
    public class InboxTableInfo : TableInfo
    {
        public const string DictionaryTableName = "inbox";

        public int DictionaryTableNumber
        {
            get { return Definition.TableNumber; }
        }

        /// <summary>
        /// The true flag on Obsolete turns every use of this property into a compile error.
        /// </summary>
        [System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get { return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[InboxTableInfo.DictionaryTableName]; }
        }

        SoTable _definition;
        object _defLock = new object();
        /// <summary>
        /// Once set, the cached entry is returned for the life of this instance, and the lock is
        /// taken only while the entry is still null.
        /// </summary>
        public override SoTable Definition
        {
            get
            {
                if (_definition == null)
                {
                    lock (_defLock)
                    {
                        _definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[InboxTableInfo.DictionaryTableName];
                    }
                }
                return _definition;
            }
        }

        /// <summary>
        /// The C# name _inboxId maps to the column named id.
        /// </summary>
        [DatabaseField("id")]
        private readonly Int32FieldInfo _inboxId;

        [DatabaseField("mail_in_filter")]
        private readonly Int32FieldInfo _mailInFilter;

        [DatabaseField("locking_id")]
        private readonly Int32FieldInfo _lockingId;

        /// <summary>
        /// uidl, plugin and format are strings. status and mail_size use FieldDataType.Int32, while
        /// id, mail_in_filter and locking_id use Dynint.
        /// </summary>
        [DatabaseField("uidl")]
        private readonly StringFieldInfo _uidl;

        [DatabaseField("created")]
        private readonly DateTimeFieldInfo _created;

        [DatabaseField("imported")]
        private readonly DateTimeFieldInfo _imported;

        [DatabaseField("status")]
        private readonly Int32FieldInfo _status;

        [DatabaseField("mail_size")]
        private readonly Int32FieldInfo _mailSize;

        [DatabaseField("next_retry")]
        private readonly DateTimeFieldInfo _nextRetry;

        [DatabaseField("plugin")]
        private readonly StringFieldInfo _plugin;

        [DatabaseField("format")]
        private readonly StringFieldInfo _format;

        /// <summary>
        /// Builds all eleven field objects against this table, then registers them with the base
        /// class in declaration order.
        /// </summary>
        internal InboxTableInfo()
            : base(InboxTableInfo.DictionaryTableName)
        {
            _inboxId = new Int32FieldInfo(this, FieldDataType.Dynint, "id");
            _mailInFilter = new Int32FieldInfo(this, FieldDataType.Dynint, "mail_in_filter");
            _lockingId = new Int32FieldInfo(this, FieldDataType.Dynint, "locking_id");
            _uidl = new StringFieldInfo(this, FieldDataType.String, "uidl");
            _created = new DateTimeFieldInfo(this, FieldDataType.DateTime, "created");
            _imported = new DateTimeFieldInfo(this, FieldDataType.DateTime, "imported");
            _status = new Int32FieldInfo(this, FieldDataType.Int32, "status");
            _mailSize = new Int32FieldInfo(this, FieldDataType.Int32, "mail_size");
            _nextRetry = new DateTimeFieldInfo(this, FieldDataType.DateTime, "next_retry");
            _plugin = new StringFieldInfo(this, FieldDataType.String, "plugin");
            _format = new StringFieldInfo(this, FieldDataType.String, "format");
            RegisterFields(new FieldInfo[]
                {
                    _inboxId,
                    _mailInFilter,
                    _lockingId,
                    _uidl,
                    _created,
                    _imported,
                    _status,
                    _mailSize,
                    _nextRetry,
                    _plugin,
                    _format
                });
        }

        #pragma warning disable 1591
        /// <summary>
        /// Returns the same field instance on each read. The property name differs from the id
        /// column name it stands for.
        /// </summary>
        public Int32FieldInfo InboxId
        {
            get { return _inboxId; }
        }

        public Int32FieldInfo MailInFilter
        {
            get { return _mailInFilter; }
        }

        public Int32FieldInfo LockingId
        {
            get { return _lockingId; }
        }

        public StringFieldInfo Uidl
        {
            get { return _uidl; }
        }

        public DateTimeFieldInfo Created
        {
            get { return _created; }
        }

        public DateTimeFieldInfo Imported
        {
            get { return _imported; }
        }

        public Int32FieldInfo Status
        {
            get { return _status; }
        }

        public Int32FieldInfo MailSize
        {
            get { return _mailSize; }
        }

        public DateTimeFieldInfo NextRetry
        {
            get { return _nextRetry; }
        }

        public StringFieldInfo Plugin
        {
            get { return _plugin; }
        }

        public StringFieldInfo Format
        {
            get { return _format; }
        }

        #pragma warning restore 1591

        #region Explicit references
        /// <summary>
        /// Inner join on mail_in_filter = MailInFilter.MailInFilterId, so inbox rows without a
        /// matching filter row are left out of the result.
        /// </summary>
        public TargetedInnerJoin<MailInFilterTableInfo> MailInFilter_InnerJoin_MailInFilter
        {
            get
            {
                MailInFilterTableInfo mailInFilter = ZenreTix.Data.TablesInfo.GetMailInFilterTableInfo();
                return new TargetedInnerJoin<MailInFilterTableInfo>(this.MailInFilter.Equal(mailInFilter.MailInFilterId));
            }
        }

        /// <summary>
        /// Same inner-join form, applied to locking_id against Locking.LockingId.
        /// </summary>
        public TargetedInnerJoin<LockingTableInfo> LockingId_InnerJoin_Locking
        {
            get
            {
                LockingTableInfo locking = ZenreTix.Data.TablesInfo.GetLockingTableInfo();
                return new TargetedInnerJoin<LockingTableInfo>(this.LockingId.Equal(locking.LockingId));
            }
        }

        /// <summary>
        /// Left outer join from inbox.id to EjMessage.Inbox. Inbox rows stay in the result even
        /// when no message refers to them, and their EjMessage columns then come back null. An
        /// inbox row referred to by two messages appears twice.
        /// </summary>
        public TargetedLeftOuterJoin<EjMessageTableInfo> LeftOuterJoin_EjMessage_Inbox
        {
            get
            {
                EjMessageTableInfo ejMessage = ZenreTix.Data.TablesInfo.GetEjMessageTableInfo();
                return new TargetedLeftOuterJoin<EjMessageTableInfo>(this.InboxId.Equal(ejMessage.Inbox));
            }
        }

        #endregion
    }
}
