/*
 * Describes the PMembType table to the query layer: one typed field-info object per column, a
 * cached dictionary definition, and ready-made join conditions to related tables. The constructor
 * creates every field-info with this instance as owner and registers them all with the base
 * TableInfo. After that, the read-only properties hand out those same objects for building
 * restrictions and joins. Definition is resolved on first read from the dictionary of
 * QuadaDor.GetCurrent() and then kept, and DictionaryTableNumber reads through it. Each join
 * property builds a fresh equality condition on every read, against the target table info fetched
 * from TablesInfo.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Functions;

namespace ZenreTix.CRM.Data
{
    [DatabaseTable("PMembType")]
    [ExcludeFromCodeCoverage]
    public class PMembTypeTableInfo : TableInfo
    {
        [DatabaseField("PMembType_id")]
        readonly Int32FieldInfo _pMembTypeId;
        [DatabaseField("name")]
        readonly StringFieldInfo _name;
        [DatabaseField("rank")]
        readonly UInt16FieldInfo _rank;
        [DatabaseField("tooltip")]
        readonly StringFieldInfo _tooltip;
        [DatabaseField("deleted")]
        readonly UInt16FieldInfo _deleted;
        [DatabaseField("registered")]
        readonly DateTimeFieldInfo _registered;
        [DatabaseField("registered_associate_id")]
        readonly Int32FieldInfo _registeredAssociateId;
        [DatabaseField("updated")]
        readonly DateTimeFieldInfo _updated;
        [DatabaseField("updated_associate_id")]
        readonly Int32FieldInfo _updatedAssociateId;
        [DatabaseField("updatedCount")]
        readonly UInt16FieldInfo _updatedCount;
        
        /// <summary>
        /// Cached dictionary definition. It is null until Definition is first read, and it stays
        /// null, so the lookup repeats, for as long as the lookup returns null.
        /// </summary>
        ZenreTix.Data.Dictionary.SoTable _definition = null;
        /// <summary>
        /// The same name is passed to the base constructor and appears in the DatabaseTable
        /// attribute, so all three must change together.
        /// </summary>
        public const string DictionaryTableName = "PMembType";
        
        /// <exclude/>
        public int DictionaryTableNumber {
            get {
                // Reads through Definition, so asking for the table number first can trigger the
                // dictionary lookup.
                return this.Definition.TableNumber;
            }
        }

        /// <exclude/>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition {
            get {
                // Because Obsolete is marked as an error, any code that refers to this property
                // fails to compile. Unlike Definition, it would repeat the lookup on every read.
                return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
            }
        }

        /// <exclude/>
        public override ZenreTix.Data.Dictionary.SoTable Definition {
            get {
                // The null check sits outside the lock, so once a value is cached, readers never
                // take the lock.
                if (_definition == null)
                {
                    lock (_defLock)
                    {
                        // Looks the table up by name in the current QuadaDor's dictionary.
                        // Whatever QuadaDor is current at the first read fixes the cached result
                        // for this instance.
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }

                return _definition;
            }
        }
        /// <summary>
        /// Per-instance lock. As a field initializer it is assigned before any constructor body
        /// runs, even though it is declared after Definition.
        /// </summary>
        private Object _defLock = new Object();

        /// <summary>
        /// Only code in the same assembly can construct this. Each column name passed below repeats
        /// the DatabaseField attribute on the matching field.
        /// </summary>
        internal PMembTypeTableInfo() : base("PMembType") {
             _pMembTypeId = new Int32FieldInfo(this, FieldDataType.LongInt, "PMembType_id"); 
             _name = new StringFieldInfo(this, FieldDataType.VarChar, "name"); 
             _rank = new UInt16FieldInfo(this, FieldDataType.ShortInt, "rank"); 
             _tooltip = new StringFieldInfo(this, FieldDataType.VarChar, "tooltip"); 
             _deleted = new UInt16FieldInfo(this, FieldDataType.ShortInt, "deleted"); 
             _registered = new DateTimeFieldInfo(this, FieldDataType.TimeDate, "registered"); 
             _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.LongInt, "registered_associate_id"); 
             _updated = new DateTimeFieldInfo(this, FieldDataType.TimeDate, "updated"); 
             _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.LongInt, "updated_associate_id"); 
             _updatedCount = new UInt16FieldInfo(this, FieldDataType.ShortInt, "updatedCount"); 
            // Must come after all the assignments above, because a field created later would be
            // registered as null. The array lists all ten columns in declaration order.
            this.RegisterFields(new FieldInfo[] { _pMembTypeId, _name, _rank, _tooltip, _deleted, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount});
            
        }
    
        /// <exclude/>
        public Int32FieldInfo PMembTypeId { get { return _pMembTypeId; } }
        public StringFieldInfo Name { get { return _name; } }
        public UInt16FieldInfo Rank { get { return _rank; } }
        public StringFieldInfo Tooltip { get { return _tooltip; } }
        public UInt16FieldInfo Deleted { get { return _deleted; } }
        public DateTimeFieldInfo Registered { get { return _registered; } }
        public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
        public DateTimeFieldInfo Updated { get { return _updated; } }
        public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
        public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }
        
        /// <summary>
        /// Each read fetches the Associate table info and returns a new inner join whose condition
        /// is registered_associate_id equal to that table's AssociateId.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo t = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(t.AssociateId));
            }
        }
        
        /// <summary>
        /// Same shape as the join above, but keyed on updated_associate_id.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo t = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(t.AssociateId));
            }
        }
        
        /// <summary>
        /// Matches PMembType_id to ProjectMember's MtypeIdx. Unlike the associate joins, this is
        /// built as a TargetedLeftOuterJoin.
        /// </summary>
        public TargetedLeftOuterJoin<ProjectMemberTableInfo> LeftOuterJoin_ProjectMember_MtypeIdx
        {
            get
            {
                ProjectMemberTableInfo t = TablesInfo.GetProjectMemberTableInfo();
                return new TargetedLeftOuterJoin<ProjectMemberTableInfo>(this.PMembTypeId.Equal(t.MtypeIdx));
            }
        }
        
        /// <summary>
        /// Left outer join where PMembType_id equals the link table's own PMembTypeId column.
        /// </summary>
        public TargetedLeftOuterJoin<PMembTypeGroupLinkTableInfo> LeftOuterJoin_PMembTypeGroupLink_PMembTypeId
        {
            get
            {
                PMembTypeGroupLinkTableInfo t = TablesInfo.GetPMembTypeGroupLinkTableInfo();
                return new TargetedLeftOuterJoin<PMembTypeGroupLinkTableInfo>(this.PMembTypeId.Equal(t.PMembTypeId));
            }
        }
        
        /// <summary>
        /// Same pattern as the group link join, against the heading link table.
        /// </summary>
        public TargetedLeftOuterJoin<PMembTypeHeadingLinkTableInfo> LeftOuterJoin_PMembTypeHeadingLink_PMembTypeId
        {
            get
            {
                PMembTypeHeadingLinkTableInfo t = TablesInfo.GetPMembTypeHeadingLinkTableInfo();
                return new TargetedLeftOuterJoin<PMembTypeHeadingLinkTableInfo>(this.PMembTypeId.Equal(t.PMembTypeId));
            }
        }
        
            }
}
