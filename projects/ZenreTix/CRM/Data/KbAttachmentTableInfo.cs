/*
 * Describes kb_attachment, whose three columns are its own id plus entry_id and attachment_id. The
 * constructor registers the descriptors with the base TableInfo, and the getters expose them.
 * Definition resolves and caches the dictionary entry through QuadaDor.GetCurrent(). Two
 * inner-join properties lead from this table to the KbEntry and Attachment tables, so a query can
 * reach both sides of the pairing.
 */
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// GENERATED Cannot be modified manually.
    /// Table information for 'kb_attachment'
    /// </summary>
    [DatabaseTable("kb_attachment")]
    [ExcludeFromCodeCoverage]
    public class KbAttachmentTableInfo : TableInfo
    {
        [DatabaseField("id")]
        private readonly Int32FieldInfo _kbAttachmentId;

        [DatabaseField("entry_id")]
        private readonly Int32FieldInfo _entryId;

        [DatabaseField("attachment_id")]
        private readonly Int32FieldInfo _attachmentId;

        /// <summary>
        /// This name is the key for the dictionary lookups in Definition and RuntimeDefinition.
        /// </summary>
        public const string DictionaryTableName = "kb_attachment";

        public int DictionaryTableNumber
        {
            get { return Definition.TableNumber; }
        }

        /// <summary>
        /// only works after a QuadaDor object has been constructed.
        /// use .Definition instead!!!
        /// </summary>
        [System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }

        /// <summary>
        /// This stays null until a lookup returns a table, and then it serves every later read.
        /// </summary>
        private SoTable _definition = null;

        public override SoTable Definition
        {
            get
            {
                // The cache is filled on first read; a lookup done before a QuadaDor exists
                // depends on QuadaDor.GetCurrent().
                if (_definition == null)
                {
                    var lockObject = _defLock;
                    // The lookup runs under the per-instance lock, and a null result is stored as
                    // is, so the null test above sends the next read through here again.
                    lock (lockObject)
                    {
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }

        /// <summary>
        /// This instance-level lock object is used only by Definition.
        /// </summary>
        private object _defLock = new object();

        /// <summary>
        /// All three descriptors, including the two link columns, are created with
        /// FieldDataType.AutoInc.
        /// </summary>
        internal KbAttachmentTableInfo()
            : base("kb_attachment")
        {
            _kbAttachmentId = new Int32FieldInfo(this, FieldDataType.AutoInc, "id");
            _entryId = new Int32FieldInfo(this, FieldDataType.AutoInc, "entry_id");
            _attachmentId = new Int32FieldInfo(this, FieldDataType.AutoInc, "attachment_id");

            // The descriptors are registered in declaration order with the base TableInfo.
            RegisterFields(_kbAttachmentId, _entryId, _attachmentId);
        }

        public Int32FieldInfo KbAttachmentId
        {
            get { return _kbAttachmentId; }
        }

        public Int32FieldInfo EntryId
        {
            get { return _entryId; }
        }

        public Int32FieldInfo AttachmentId
        {
            get { return _attachmentId; }
        }

        /// <summary>
        /// Each read fetches the KbEntry table info and returns a new join on entry_id = its
        /// KbEntryId, and nothing is cached between reads.
        /// </summary>
        public TargetedInnerJoin<KbEntryTableInfo> EntryId_InnerJoin_KbEntry
        {
            get
            {
                var childTable = TablesInfo.GetKbEntryTableInfo();
                return new TargetedInnerJoin<KbEntryTableInfo>(EntryId.Equal(childTable.KbEntryId));
            }
        }

        /// <summary>
        /// Each read builds a fresh join matching attachment_id to the Attachment table's
        /// AttachmentId.
        /// </summary>
        public TargetedInnerJoin<AttachmentTableInfo> AttachmentId_InnerJoin_Attachment
        {
            get
            {
                var childTable = TablesInfo.GetAttachmentTableInfo();
                return new TargetedInnerJoin<AttachmentTableInfo>(AttachmentId.Equal(childTable.AttachmentId));
            }
        }
    }
}
