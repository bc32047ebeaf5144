/*
 * Describes the ms_filter_mail table, whose two id columns point at the ms_filter table and the
 * mail-in-filter table. The constructor creates three typed column descriptors and registers them
 * with the base TableInfo, and properties hand those descriptors out. Two join properties pair
 * each foreign id with the key descriptor of its target table, taken from TablesInfo. The
 * dictionary definition is looked up by table name on first use and cached on the instance.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using D = ZenreTix.Data.SQL;
namespace ZenreTix.CRM.Data
{
    [ZenreTix.Data.SQL.DatabaseTable("ms_filter_mail")]
    [ExcludeFromCodeCoverage]
    public class MsFilterMailTableInfo : TableInfo
    {
        public int DictionaryTableNumber
        {
            get { return Definition.TableNumber; }
        }

        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        new public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

        public override SoTable Definition
        {
            get
            {
                // The lookup happens only while the cached definition is null. Later reads return
                // the stored SoTable.
                if (_definition == null)
                {
                    lock (_defLock)
                    {
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }


        SoTable _definition;
        Object _defLock = new Object();
        public const string DictionaryTableName = "ms_filter_mail";

        internal MsFilterMailTableInfo()
        : base(DictionaryTableName)
        {
            // The MsFilterMailId property maps to the column named plain "id", not to a prefixed
            // name.
            _msFilterMailId = new D.Int32FieldInfo(this, FieldDataType.NormalizedInteger, "id");
            _mailSorterId = new D.Int32FieldInfo(this, FieldDataType.NormalizedInteger, "mail_sorter_id");
            _mailInFilterId = new D.Int32FieldInfo(this, FieldDataType.NormalizedInteger, "mail_in_filter_id");

            // The descriptors registered here must stay in step with the ones created above.
            RegisterFields(new D.FieldInfo[] {
                _msFilterMailId,
                _mailSorterId,
                _mailInFilterId
            });
        }

        [DatabaseField("id")]
        readonly D.Int32FieldInfo _msFilterMailId;

        [DatabaseField("mail_sorter_id")]
        readonly D.Int32FieldInfo _mailSorterId;

        [DatabaseField("mail_in_filter_id")]
        readonly D.Int32FieldInfo _mailInFilterId;


        public D.Int32FieldInfo MsFilterMailId
        {
            get { return _msFilterMailId; }
        }

        public D.Int32FieldInfo MailSorterId
        {
            get { return _mailSorterId; }
        }

        public D.Int32FieldInfo MailInFilterId
        {
            get { return _mailInFilterId; }
        }


        /// <summary>
        /// Compares mail_sorter_id with MsFilterTableInfo.MsFilterId, which is the ms_filter "id"
        /// column. MsFilterTableInfo's LeftOuterJoin_MsFilterMail_MailSorterId uses the same column
        /// pair from the ms_filter side.
        /// </summary>
        public TargetedInnerJoin<MsFilterTableInfo> MailSorterId_InnerJoin_MsFilter
        {
            get
            {
                MsFilterTableInfo tableInfo = TablesInfo.GetMsFilterTableInfo();
                return new TargetedInnerJoin<MsFilterTableInfo>(MailSorterId.Equal(tableInfo.MsFilterId));
            }
        }

        public TargetedInnerJoin<MailInFilterTableInfo> MailInFilterId_InnerJoin_MailInFilter
        {
            get
            {
                MailInFilterTableInfo tableInfo = TablesInfo.GetMailInFilterTableInfo();
                return new TargetedInnerJoin<MailInFilterTableInfo>(MailInFilterId.Equal(tableInfo.MailInFilterId));
            }
        }

    }
}
