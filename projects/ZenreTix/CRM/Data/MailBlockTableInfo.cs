/*
 * Maps the four-column mail_block table for the data layer. The constructor creates and registers
 * field infos for id, mail_addr, last_update and time_pool, and read-only properties return them.
 * Definition looks up the dictionary entry on first use and caches it for DictionaryTableNumber
 * and other callers. Unlike the other mappings here, this class defines no join properties.
 */
namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// Info about table 'mail_block'
    /// </summary>
    [global::ZenreTix.Data.SQL.DatabaseTable("mail_block")]
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class MailBlockTableInfo : global::ZenreTix.Data.SQL.TableInfo
    {
        /// <summary>
        /// Dictionary 'mail_block' table name.
        /// </summary>
        public const string DictionaryTableName = "mail_block";

        /// <summary>
        /// Dictionary 'mail_block' table number.
        /// </summary>
        public int DictionaryTableNumber => Definition.TableNumber;

        /// <summary>
        /// Dictionary 'mail_block' table runtime definition object.
        /// </summary>
        [global::System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static global::ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
        {
            // Obsolete with the error flag, so referencing it breaks the build. The getter
            // performs a fresh dictionary lookup on each read.
            get
            {
                return global::ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
            }
        }

        /// <summary>
        /// Dictionary 'mail_block' table runtime definition object for current object.
        /// </summary>
        private global::ZenreTix.Data.Dictionary.SoTable _definition = null;
        /// <summary>
        /// Instance lock object, used only for the assignment in Definition.
        /// </summary>
        private object _defLock = new object();
        /// <inheritdoc/>
        public override global::ZenreTix.Data.Dictionary.SoTable Definition
        {
            get
            {
                // The null check sits outside the lock, so cached reads take no lock. A null
                // lookup result leaves the cache empty and causes a new lookup next time.
                if (_definition == null)
                    lock (_defLock)
                        _definition = global::ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

                return _definition;
            }
        }

        /// <summary>
        /// The 'id' column is exposed as MailBlockId.
        /// </summary>
        [global::ZenreTix.Data.SQL.DatabaseField("id")]
        private readonly global::ZenreTix.Data.SQL.Int32FieldInfo _mailBlockId;

        [global::ZenreTix.Data.SQL.DatabaseField("mail_addr")]
        private readonly global::ZenreTix.Data.SQL.StringFieldInfo _mailAddr;

        /// <summary>
        /// last_update is declared with Int32FieldInfo, not with the DateTimeFieldInfo used for
        /// time columns in the other tables.
        /// </summary>
        [global::ZenreTix.Data.SQL.DatabaseField("last_update")]
        private readonly global::ZenreTix.Data.SQL.Int32FieldInfo _lastUpdate;

        [global::ZenreTix.Data.SQL.DatabaseField("time_pool")]
        private readonly global::ZenreTix.Data.SQL.Int32FieldInfo _timePool;

        /// <summary>
        /// Internal constructor.
        /// </summary>
        internal MailBlockTableInfo()
            : base("mail_block")
        {
            _mailBlockId = new global::ZenreTix.Data.SQL.Int32FieldInfo(this, global::ZenreTix.Data.FieldDataType.ComputerGeneratedNonLocalizedTextIdentifier, "id");
            // mail_addr is the only text column and is tagged
            // NormallyNonLocalizedTextIdentifierNotOneToMany.
            _mailAddr = new global::ZenreTix.Data.SQL.StringFieldInfo(this, global::ZenreTix.Data.FieldDataType.NormallyNonLocalizedTextIdentifierNotOneToMany, "mail_addr");
            // last_update and time_pool share Int32FieldInfo and
            // ShortStringWhereUsuallyNoneEqualValuesOccur.
            _lastUpdate = new global::ZenreTix.Data.SQL.Int32FieldInfo(this, global::ZenreTix.Data.FieldDataType.ShortStringWhereUsuallyNoneEqualValuesOccur, "last_update");
            _timePool = new global::ZenreTix.Data.SQL.Int32FieldInfo(this, global::ZenreTix.Data.FieldDataType.ShortStringWhereUsuallyNoneEqualValuesOccur, "time_pool");

            // All four fields are registered in declaration order once each has been assigned. A
            // new column needs both a construction line and an entry here.
            RegisterFields(
                _mailBlockId,
                _mailAddr,
                _lastUpdate,
                _timePool);
        }

        public global::ZenreTix.Data.SQL.Int32FieldInfo MailBlockId
        {
            get
            {
                return _mailBlockId;
            }
        }

        public global::ZenreTix.Data.SQL.StringFieldInfo MailAddr
        {
            get
            {
                return _mailAddr;
            }
        }

        public global::ZenreTix.Data.SQL.Int32FieldInfo LastUpdate
        {
            get
            {
                return _lastUpdate;
            }
        }

        public global::ZenreTix.Data.SQL.Int32FieldInfo TimePool
        {
            get
            {
                return _timePool;
            }
        }
    }
}
