/*
 * Maps the three-column mail_alias table. The constructor creates and registers the id, filter_id
 * and alias field infos, and read-only properties expose them. The dictionary definition is looked
 * up on the first read of Definition and cached per instance. FilterId_InnerJoin_MailInFilter
 * pairs FilterId with the mail_in_filter table's MailInFilterId and builds a new join object on
 * every read.
 */
namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// Info about table 'mail_alias'
    /// </summary>
    [global::ZenreTix.Data.SQL.DatabaseTable("mail_alias")]
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class MailAliasTableInfo : global::ZenreTix.Data.SQL.TableInfo
    {
        /// <summary>
        /// Dictionary 'mail_alias' table name.
        /// </summary>
        public const string DictionaryTableName = "mail_alias";

        /// <summary>
        /// Dictionary 'mail_alias' table number.
        /// </summary>
        public int DictionaryTableNumber => Definition.TableNumber;

        /// <summary>
        /// Dictionary 'mail_alias' table runtime definition object.
        /// </summary>
        [global::System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static global::ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
        {
            // Marked obsolete with the error flag, so any use fails at compile time. The getter
            // does an uncached lookup by table name.
            get
            {
                return global::ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
            }
        }

        /// <summary>
        /// Dictionary 'mail_alias' table runtime definition object for current object.
        /// </summary>
        private global::ZenreTix.Data.Dictionary.SoTable _definition = null;
        /// <summary>
        /// Lock object private to this instance and used only inside Definition.
        /// </summary>
        private object _defLock = new object();
        /// <inheritdoc/>
        public override global::ZenreTix.Data.Dictionary.SoTable Definition
        {
            get
            {
                // The lookup is cached after the first non-null result; later reads return the
                // cached value without locking.
                if (_definition == null)
                    lock (_defLock)
                        _definition = global::ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

                return _definition;
            }
        }

        /// <summary>
        /// The 'id' column is exposed as MailAliasId.
        /// </summary>
        [global::ZenreTix.Data.SQL.DatabaseField("id")]
        private readonly global::ZenreTix.Data.SQL.Int32FieldInfo _mailAliasId;

        [global::ZenreTix.Data.SQL.DatabaseField("filter_id")]
        private readonly global::ZenreTix.Data.SQL.Int32FieldInfo _filterId;

        [global::ZenreTix.Data.SQL.DatabaseField("alias")]
        private readonly global::ZenreTix.Data.SQL.StringFieldInfo _alias;

        /// <summary>
        /// Internal constructor.
        /// </summary>
        internal MailAliasTableInfo()
            : base("mail_alias")
        {
            _mailAliasId = new global::ZenreTix.Data.SQL.Int32FieldInfo(this, global::ZenreTix.Data.FieldDataType.ComputerGeneratedNonLocalizedTextIdentifier, "id");
            // filter_id carries the same identifier data type as id and is the column the join
            // below compares.
            _filterId = new global::ZenreTix.Data.SQL.Int32FieldInfo(this, global::ZenreTix.Data.FieldDataType.ComputerGeneratedNonLocalizedTextIdentifier, "filter_id");
            // alias is the only text column and uses
            // NormallyNonLocalizedTextIdentifierNotOneToMany.
            _alias = new global::ZenreTix.Data.SQL.StringFieldInfo(this, global::ZenreTix.Data.FieldDataType.NormallyNonLocalizedTextIdentifierNotOneToMany, "alias");

            // Registers the three fields in declaration order after all of them are assigned.
            RegisterFields(
                _mailAliasId,
                _filterId,
                _alias);
        }

        public global::ZenreTix.Data.SQL.Int32FieldInfo MailAliasId
        {
            get
            {
                return _mailAliasId;
            }
        }

        public global::ZenreTix.Data.SQL.Int32FieldInfo FilterId
        {
            get
            {
                return _filterId;
            }
        }

        public global::ZenreTix.Data.SQL.StringFieldInfo Alias
        {
            get
            {
                return _alias;
            }
        }

        /// <summary>
        /// This table has foreign key to table 'mail_in_filter' and join to foreign table is defined.
        /// </summary>
        public global::ZenreTix.Data.SQL.TargetedInnerJoin<MailInFilterTableInfo> FilterId_InnerJoin_MailInFilter
        {
            // Each read creates a fresh TargetedInnerJoin; nothing is stored.
            get
            {
                var tableRef = global::ZenreTix.Data.TablesInfo.GetMailInFilterTableInfo();
                // The condition is FilterId equal to MailInFilterId. As an inner join, aliases
                // without a matching filter row are excluded.
                return new global::ZenreTix.Data.SQL.TargetedInnerJoin<MailInFilterTableInfo>(FilterId.Equal(tableRef.MailInFilterId));
            }
        }
    }
}
