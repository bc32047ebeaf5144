/*
 * Describes the ReasonStalledHeadingLink table for the query layer. It mirrors the group link
 * descriptor, except that heading_id and a Heading join take the place of the group column. The
 * internal constructor creates eight typed field descriptors owned by this instance and registers
 * them with the TableInfo base as one array. Read-only properties expose those descriptors, and
 * four join properties pair this table's columns with the keys of ReasonStalled, Heading and
 * Associate. The SoTable definition is looked up lazily from the current QuadaDor dictionary and
 * cached per instance; DictionaryTableNumber depends on it.
 */
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data
{
        /// <summary>
        /// Tabledescriptor-class for the Reasonstalledheadinglink
    [DatabaseTable("ReasonStalledHeadingLink")]
    [ExcludeFromCodeCoverage]
    public class ReasonStalledHeadingLinkTableInfo : TableInfo
    {
    
                /// <summary>
                /// Dictionary-table name.
        /// </summary>
        public const string DictionaryTableName = "ReasonStalledHeadingLink";
        
        /// <summary>
        /// Table number in dictionary.
        /// </summary>
        public int DictionaryTableNumber { get { return Definition.TableNumber; } }

        /// <summary>
        /// Get the dictionary SoTable class representation.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }
        /// <summary>
        /// Get the dictionary SoTable class representation.
        /// </summary>
        private SoTable _definition;
        /// <summary>
        /// This object exists only for the Definition getter to lock on, and each instance has its
        /// own.
        /// </summary>
        private Object _defLock = new Object();
        /// <summary>
        /// Returns the cached dictionary entry, or fetches it from QuadaDor.GetCurrent() on the
        /// first read. Once cached, the entry stays fixed for this instance.
        /// </summary>
        public override SoTable Definition
        {
            get
            {
                // The test is on the cached reference only. A null result from the lookup leaves
                // the cache empty, so the next read looks up again.
                if (_definition == null)
                {
                    lock (_defLock)
                    {
                        // This is keyed by the constant DictionaryTableName, which holds the same
                        // text as the base constructor argument.
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                // DictionaryTableNumber reads TableNumber from this value, so it needs a
                // successful lookup here.
                return _definition;
            }
        }

        /// <summary>
        /// ReasonStalledHeadingLink_Id field.
        /// </summary>
        [DatabaseField("reasonstalledheadinglink_id")]
        private readonly Int32FieldInfo _reasonStalledHeadingLinkId;

        /// <summary>
        /// ReasonStalled_Id field.
        /// </summary>
        [DatabaseField("reasonstalled_id")]
        private readonly Int32FieldInfo _reasonStalledId;

        /// <summary>
        /// Heading_Id field.
        /// </summary>
        [DatabaseField("heading_id")]
        private readonly Int32FieldInfo _headingId;

        /// <summary>
        /// registered field.
        /// </summary>
        [DatabaseField("registered")]
        private readonly DateTimeFieldInfo _registered;

        /// <summary>
        /// registered_associate_id field.
        /// </summary>
        [DatabaseField("registered_associate_id")]
        private readonly Int32FieldInfo _registeredAssociateId;

        /// <summary>
        /// updated field.
        /// </summary>
        [DatabaseField("updated")]
        private readonly DateTimeFieldInfo _updated;

        /// <summary>
        /// updated_associate_id field.
        /// </summary>
        [DatabaseField("updated_associate_id")]
        private readonly Int32FieldInfo _updatedAssociateId;

        /// <summary>
        /// updatedCount field.
        /// </summary>
        [DatabaseField("updatedCount")]
        private readonly UInt16FieldInfo _updatedCount;
        /// <summary>
        /// Constructor for the descriptor field.
        /// </summary>
        internal ReasonStalledHeadingLinkTableInfo() :
            #region  super-call For the TableInfo class.
            base
            (
                "ReasonStalledHeadingLink"
            #endregion
            )
        {
            #region TableField-instances for TableInfo
            // Each call passes this instance as owner, a FieldDataType that matches the wrapper
            // type, and a column name identical to the field's DatabaseField attribute.
            _reasonStalledHeadingLinkId = new Int32FieldInfo(this, FieldDataType.Int32, "reasonstalledheadinglink_id");
            // ReasonStalledId_InnerJoin_ReasonStalled joins on this column.
            _reasonStalledId = new Int32FieldInfo(this, FieldDataType.Int32, "reasonstalled_id");
            // HeadingId_InnerJoin_Heading compares this column with the Heading key.
            _headingId = new Int32FieldInfo(this, FieldDataType.Int32, "heading_id");
            // This is one of the two DateTimeFieldInfo columns here; updated is the other.
            _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            // RegisteredAssociateId_InnerJoin_Associate compares this column with AssociateId.
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            // UpdatedAssociateId_InnerJoin_Associate compares this column with AssociateId.
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
            // This is the table's only UInt16 column, with a descriptor range of 0 to 65535.
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");
            #endregion

            #region RegisterFields-call For the TableInfo class.
            // This is called once every readonly field holds its descriptor; moving it above the
            // assignments would register nulls. Adding a column means adding it both here and to
            // the construction lines.
            RegisterFields(new FieldInfo[]
            {
                _reasonStalledHeadingLinkId
                , _reasonStalledId
                , _headingId
                , _registered
                , _registeredAssociateId
                , _updated
                , _updatedAssociateId
                , _updatedCount
            });
            #endregion
        }

        /// <summary>
        /// ReasonStalledHeadingLinkId field.
        /// </summary>
        public Int32FieldInfo ReasonStalledHeadingLinkId { get { return _reasonStalledHeadingLinkId; } }

        /// <summary>
        /// ReasonStalledId field.
        /// </summary>
        public Int32FieldInfo ReasonStalledId { get { return _reasonStalledId; } }

        /// <summary>
        /// HeadingId field.
        /// </summary>
        public Int32FieldInfo HeadingId { get { return _headingId; } }

        /// <summary>
        /// Registered field.
        /// </summary>
        public DateTimeFieldInfo Registered { get { return _registered; } }

        /// <summary>
        /// RegisteredAssociateId field.
        /// </summary>
        public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }

        /// <summary>
        /// Updated field.
        /// </summary>
        public DateTimeFieldInfo Updated { get { return _updated; } }

        /// <summary>
        /// UpdatedAssociateId field.
        /// </summary>
        public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }

        /// <summary>
        /// UpdatedCount field.
        /// </summary>
        public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }

        /// <summary>
        /// Innerjoin-clause for the ReasonStalledId-field.
        /// </summary>
        public TargetedInnerJoin<ReasonStalledTableInfo> ReasonStalledId_InnerJoin_ReasonStalled
        {
            // Each read creates a fresh join object.
            get
            {
                // Gets the ReasonStalled descriptor so its key field can form the right side of
                // the condition.
                var joinTable = TablesInfo.GetReasonStalledTableInfo();
                // Matches reasonstalled_id here with ReasonStalled's key. For example, heading
                // links with reasonstalled_id 4 join the reason whose id is 4, and under
                // inner-join rules links without a matching reason are excluded.
                return new TargetedInnerJoin<ReasonStalledTableInfo>(ReasonStalledId.Equal(joinTable.ReasonStalledId));
            }
        }

        /// <summary>
        /// Innerjoin-clause for the HeadingId-field.
        /// </summary>
        public TargetedInnerJoin<HeadingTableInfo> HeadingId_InnerJoin_Heading
        {
            get
            {
                // The Heading descriptor exposes its key as HeadingId, the same property name as
                // this table's column.
                var joinTable = TablesInfo.GetHeadingTableInfo();
                // A link row with heading_id 9 matches the Heading row whose HeadingId is 9.
                return new TargetedInnerJoin<HeadingTableInfo>(HeadingId.Equal(joinTable.HeadingId));
            }
        }

        /// <summary>
        /// Innerjoin-clause for the RegisteredAssociateId-field.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                // Both associate joins fetch the Associate descriptor but read different columns
                // of this table.
                var joinTable = TablesInfo.GetAssociateTableInfo();
                // Compares registered_associate_id with AssociateId.
                return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(joinTable.AssociateId));
            }
        }

        /// <summary>
        /// Innerjoin-clause for the UpdatedAssociateId-field.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                // This is the same target lookup as the registered join.
                var joinTable = TablesInfo.GetAssociateTableInfo();
                // Compares updated_associate_id with AssociateId, so it can select a different
                // associate than the registered join for the same row.
                return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(joinTable.AssociateId));
            }
        }

    }
}
