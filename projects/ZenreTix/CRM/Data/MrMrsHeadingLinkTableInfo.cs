/*
 * Describes the MrMrsHeadingLink table for the query layer. The constructor builds one typed field
 * descriptor per column and registers them with the base TableInfo, and public properties hand
 * those descriptors out for building conditions. The table's dictionary definition is looked up by
 * name in the current QuadaDor dictionary on first use and then cached on the instance. Each join
 * property pairs one of this table's id columns with the key descriptor of the MrMrs, Heading or
 * Associate table, which it gets from TablesInfo. It builds a new join object every time it is
 * read.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using D = ZenreTix.Data.SQL;
namespace ZenreTix.CRM.Data
{
    [ZenreTix.Data.SQL.DatabaseTable("MrMrsHeadingLink")]
    [ExcludeFromCodeCoverage]
    public class MrMrsHeadingLinkTableInfo : TableInfo
    {
        /// <summary>
        /// Reads through Definition, so the first read here also triggers the dictionary lookup if
        /// it has not happened yet.
        /// </summary>
        public int DictionaryTableNumber
        {
            get { return Definition.TableNumber; }
        }

        /// <summary>
        /// Marked obsolete with the error flag set, so any reference fails to compile. It hides the
        /// base member with new and, unlike Definition, would repeat the lookup on every read.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        new public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

        public override SoTable Definition
        {
            get
            {
                // The lookup runs while the cached value is still null, which includes again after
                // a lookup that yielded null. Once a definition is stored, reads return it without
                // taking the lock.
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


        /// <summary>
        /// The cache is per instance rather than static, so each MrMrsHeadingLinkTableInfo object
        /// does its own first lookup.
        /// </summary>
        SoTable _definition;
        Object _defLock = new Object();
        public const string DictionaryTableName = "MrMrsHeadingLink";

        internal MrMrsHeadingLinkTableInfo()
        : base(DictionaryTableName)
        {
            // Each descriptor gets this table as owner, a FieldDataType, and the column name that
            // matches the DatabaseField attribute on its backing field.
            _mrmrsheadinglinkId = new D.Int32FieldInfo(this, FieldDataType.NormalizedInteger, "mrmrsheadinglink_id");
            _mrMrsId = new D.Int32FieldInfo(this, FieldDataType.NormalizedInteger, "mrmrs_id");
            _headingId = new D.Int32FieldInfo(this, FieldDataType.NormalizedInteger, "heading_id");
            _registered = new D.DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            _registeredAssociateId = new D.Int32FieldInfo(this, FieldDataType.NormalizedInteger, "registered_associate_id");
            _updated = new D.DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            _updatedAssociateId = new D.Int32FieldInfo(this, FieldDataType.NormalizedInteger, "updated_associate_id");
            // The update counter is an unsigned 16-bit descriptor paired with
            // FieldDataType.SmallInteger.
            _updatedCount = new D.UInt16FieldInfo(this, FieldDataType.SmallInteger, "updatedCount");

            // All eight descriptors are passed here. A column added above must also be added to
            // this array.
            RegisterFields(new D.FieldInfo[] {
                _mrmrsheadinglinkId,
                _mrMrsId,
                _headingId,
                _registered,
                _registeredAssociateId,
                _updated,
                _updatedAssociateId,
                _updatedCount
            });
        }

        [DatabaseField("mrmrsheadinglink_id")]
        readonly D.Int32FieldInfo _mrmrsheadinglinkId;

        [DatabaseField("mrmrs_id")]
        readonly D.Int32FieldInfo _mrMrsId;

        [DatabaseField("heading_id")]
        readonly D.Int32FieldInfo _headingId;

        [DatabaseField("registered")]
        readonly D.DateTimeFieldInfo _registered;

        [DatabaseField("registered_associate_id")]
        readonly D.Int32FieldInfo _registeredAssociateId;

        [DatabaseField("updated")]
        readonly D.DateTimeFieldInfo _updated;

        [DatabaseField("updated_associate_id")]
        readonly D.Int32FieldInfo _updatedAssociateId;

        [DatabaseField("updatedCount")]
        readonly D.UInt16FieldInfo _updatedCount;


        public D.Int32FieldInfo MrmrsheadinglinkId
        {
            get { return _mrmrsheadinglinkId; }
        }

        public D.Int32FieldInfo MrMrsId
        {
            get { return _mrMrsId; }
        }

        public D.Int32FieldInfo HeadingId
        {
            get { return _headingId; }
        }

        public D.DateTimeFieldInfo Registered
        {
            get { return _registered; }
        }

        public D.Int32FieldInfo RegisteredAssociateId
        {
            get { return _registeredAssociateId; }
        }

        public D.DateTimeFieldInfo Updated
        {
            get { return _updated; }
        }

        public D.Int32FieldInfo UpdatedAssociateId
        {
            get { return _updatedAssociateId; }
        }

        public D.UInt16FieldInfo UpdatedCount
        {
            get { return _updatedCount; }
        }


        /// <summary>
        /// Compares mrmrs_id with the MrMrs table's MrMrsId key. As an inner join, rows of this
        /// table without a matching MrMrs row drop out of the result.
        /// </summary>
        public TargetedInnerJoin<MrMrsTableInfo> MrMrsId_InnerJoin_MrMrs
        {
            get
            {
                MrMrsTableInfo tableInfo = TablesInfo.GetMrMrsTableInfo();
                return new TargetedInnerJoin<MrMrsTableInfo>(MrMrsId.Equal(tableInfo.MrMrsId));
            }
        }

        public TargetedInnerJoin<HeadingTableInfo> HeadingId_InnerJoin_Heading
        {
            get
            {
                HeadingTableInfo tableInfo = TablesInfo.GetHeadingTableInfo();
                return new TargetedInnerJoin<HeadingTableInfo>(HeadingId.Equal(tableInfo.HeadingId));
            }
        }

        /// <summary>
        /// This join and UpdatedAssociateId_InnerJoin_Associate both target the Associate table's
        /// AssociateId. They differ only in which audit column of this table is compared.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo tableInfo = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(tableInfo.AssociateId));
            }
        }

        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo tableInfo = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(tableInfo.AssociateId));
            }
        }

    }
}
