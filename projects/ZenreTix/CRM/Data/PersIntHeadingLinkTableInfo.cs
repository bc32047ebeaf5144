/*
 * Describes the PersIntHeadingLink table to the query layer, using the same pattern as the group
 * link table but with a heading_id column in place of group_id. The constructor builds eight
 * column descriptors owned by this instance and registers them. The read-only properties return
 * those descriptors. The dictionary definition is fetched from the current QuadaDor on first use
 * and then cached. The join properties build equality conditions from this table's columns to
 * PersInt, Heading and Associate.
 */
using System;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;

#pragma warning disable 0105

namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// Represents table ' PersIntHeadingLink '.
    /// </summary>
    [DatabaseTable("PersIntHeadingLink")]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PersIntHeadingLinkTableInfo : TableInfo
    {
        /// <summary>
        /// Both Definition and RuntimeDefinition index the dictionary by this name, so renaming it
        /// changes which table they return.
        /// </summary>
        public const string DictionaryTableName = "PersIntHeadingLink";
        /// <summary>
        /// Derived from Definition, so it needs a current QuadaDor whose dictionary contains this
        /// table.
        /// </summary>
        public int DictionaryTableNumber { get { return Definition.TableNumber; } }

		/// <summary>
		/// Each attribute repeats the column name passed to the matching constructor call; change
		/// both when a column is renamed, or they will disagree.
		/// </summary>
		[DatabaseField("persintheadinglink_id")]
		private readonly Int32FieldInfo _persintheadinglinkId;
		[DatabaseField("persint_id")]
		private readonly Int32FieldInfo _persIntId;
		[DatabaseField("heading_id")]
		private readonly Int32FieldInfo _headingId;
		[DatabaseField("registered")]
		private readonly DateTimeFieldInfo _registered;
		[DatabaseField("registered_associate_id")]
		private readonly Int32FieldInfo _registeredAssociateId;
		[DatabaseField("updated")]
		private readonly DateTimeFieldInfo _updated;
		[DatabaseField("updated_associate_id")]
		private readonly Int32FieldInfo _updatedAssociateId;
		[DatabaseField("updatedCount")]
		private readonly UInt16FieldInfo _updatedCount;

        /// <summary>
        /// Setting the error flag on Obsolete makes any use a compile error; callers use Definition
        /// or DictionaryTableNumber instead.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }

        private SoTable _definition = null;
        private object _defLock = new object();
        public override SoTable Definition
        {
            get
            {
                // The null check outside the lock lets reads after the first one skip locking once
                // _definition has been set.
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


        #region Constructor
		/// <summary>
		/// Passes the table name to the base constructor, while DictionaryTableName separately
		/// holds the name used for the dictionary lookup.
		/// </summary>
		internal PersIntHeadingLinkTableInfo() : base("PersIntHeadingLink")
        {
			_persintheadinglinkId  = new Int32FieldInfo(this, FieldDataType.Int32, "persintheadinglink_id");
			_persIntId  = new Int32FieldInfo(this, FieldDataType.Int32, "persint_id");
			_headingId  = new Int32FieldInfo(this, FieldDataType.Int32, "heading_id");
			_registered  = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
			_registeredAssociateId  = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
			_updated  = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
			_updatedAssociateId  = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
			_updatedCount  = new UInt16FieldInfo(this, FieldDataType.Int16, "updatedCount");
       
        
			// Every descriptor created above appears here exactly once, eight in all.
			RegisterFields( new FieldInfo[] {_persintheadinglinkId, _persIntId, _headingId, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount} );
		}
        #endregion

        
        #region Spaltenbeschreibung
		public Int32FieldInfo PersintheadinglinkId { get { return _persintheadinglinkId; } } 
		public Int32FieldInfo PersIntId { get { return _persIntId; } } 
		public Int32FieldInfo HeadingId { get { return _headingId; } } 
		public DateTimeFieldInfo Registered { get { return _registered; } } 
		public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } } 
		public DateTimeFieldInfo Updated { get { return _updated; } } 
		public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } } 
		public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } } 
        #endregion

                
        #region Innerjoins
        /// <summary>
        /// Built anew on each read; it matches persint_id here with the PersInt_id column of
        /// PersInt.
        /// </summary>
        public TargetedInnerJoin<PersIntTableInfo> PersIntId_InnerJoin_PersInt
        {
            get
            {
                PersIntTableInfo right = TablesInfo.GetPersIntTableInfo();
                return new TargetedInnerJoin<PersIntTableInfo>(this.PersIntId.Equal(right.PersIntId));
            }
        } 

        /// <summary>
        /// Compares heading_id with HeadingTableInfo.HeadingId, using the Heading descriptor
        /// obtained from TablesInfo.
        /// </summary>
        public TargetedInnerJoin<HeadingTableInfo> HeadingId_InnerJoin_Heading
        {
            get
            {
                HeadingTableInfo right = TablesInfo.GetHeadingTableInfo();
                return new TargetedInnerJoin<HeadingTableInfo>(this.HeadingId.Equal(right.HeadingId));
            }
        } 

        /// <summary>
        /// The two Associate joins differ only in their column: registered_associate_id here and
        /// updated_associate_id below, each compared with AssociateId.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo right = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(right.AssociateId));
            }
        } 

        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo right = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(right.AssociateId));
            }
        } 
        #endregion 
    }        
}
