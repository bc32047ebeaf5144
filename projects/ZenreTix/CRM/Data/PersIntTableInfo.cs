/*
 * Describes the PersInt table to the query layer through ten typed column descriptors, including
 * name, rank, tooltip and deleted alongside the registered and updated audit columns. The
 * constructor creates the descriptors with this instance as owner and registers all of them. Each
 * join property fetches another table's descriptor from TablesInfo and builds a condition by
 * comparing one of this table's columns with one of that table's columns. Inner joins run from the
 * two associate columns to Associate. Left outer joins run from PersInt_id to PersonInterest, to
 * both link tables and twice to SLink. The dictionary definition is fetched from the current
 * QuadaDor on first read and then cached.
 */
using System;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;

#pragma warning disable 0105

namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// Represents table ' PersInt '.
    /// </summary>
    [DatabaseTable("PersInt")]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PersIntTableInfo : TableInfo
    {
        /// <summary>
        /// Used as the lookup key into the QuadaDor dictionary by Definition and by
        /// RuntimeDefinition.
        /// </summary>
        public const string DictionaryTableName = "PersInt";
        /// <summary>
        /// Triggers Definition's lookup on first use, so it works only where QuadaDor.GetCurrent()
        /// has a dictionary containing PersInt.
        /// </summary>
        public int DictionaryTableNumber { get { return Definition.TableNumber; } }

		/// <summary>
		/// The key column is named PersInt_id here, while both link tables use persint_id; the join
		/// properties pair those two columns.
		/// </summary>
		[DatabaseField("PersInt_id")]
		private readonly Int32FieldInfo _persIntId;
		[DatabaseField("name")]
		private readonly StringFieldInfo _name;
		[DatabaseField("rank")]
		private readonly UInt16FieldInfo _rank;
		[DatabaseField("tooltip")]
		private readonly StringFieldInfo _tooltip;
		[DatabaseField("deleted")]
		private readonly UInt16FieldInfo _deleted;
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
        /// Setting the error flag on Obsolete turns any reference into a compile error; the body
        /// queries the dictionary on every read, with no caching.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }

        private SoTable _definition = null;
        private object _defLock = new object();
        /// <summary>
        /// On first read, or whenever the cached value is still null, it fetches PersInt from the
        /// current QuadaDor dictionary under _defLock; after that it returns the cached SoTable
        /// directly.
        /// </summary>
        public override SoTable Definition
        {
            get
            {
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
		/// Internal constructor; the base class receives the table name, and every column
		/// descriptor is given this instance as its owner.
		/// </summary>
		internal PersIntTableInfo() : base("PersInt")
        {
			_persIntId  = new Int32FieldInfo(this, FieldDataType.Int32, "PersInt_id");
			_name  = new StringFieldInfo(this, FieldDataType.String, "name");
			_rank  = new UInt16FieldInfo(this, FieldDataType.Int16, "rank");
			_tooltip  = new StringFieldInfo(this, FieldDataType.String, "tooltip");
			_deleted  = new UInt16FieldInfo(this, FieldDataType.Int16, "deleted");
			_registered  = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
			_registeredAssociateId  = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
			_updated  = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
			_updatedAssociateId  = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
			_updatedCount  = new UInt16FieldInfo(this, FieldDataType.Int16, "updatedCount");
       
        
			// Registers all ten descriptors, in the order the fields are declared.
			RegisterFields( new FieldInfo[] {_persIntId, _name, _rank, _tooltip, _deleted, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount} );
		}
        #endregion

        
        #region Spaltenbeschreibung
		public Int32FieldInfo PersIntId { get { return _persIntId; } } 
		public StringFieldInfo Name { get { return _name; } } 
		public UInt16FieldInfo Rank { get { return _rank; } } 
		public StringFieldInfo Tooltip { get { return _tooltip; } } 
		public UInt16FieldInfo Deleted { get { return _deleted; } } 
		public DateTimeFieldInfo Registered { get { return _registered; } } 
		public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } } 
		public DateTimeFieldInfo Updated { get { return _updated; } } 
		public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } } 
		public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } } 
        #endregion

                
        #region Innerjoins
        /// <summary>
        /// Compares registered_associate_id with AssociateId, using a fresh Associate descriptor
        /// from TablesInfo on each read.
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

                
        #region LeftOuterJoins
        /// <summary>
        /// Matches this table's PersInt_id against PersonInterestTableInfo.PinterestIdx rather than
        /// against a column named after PersInt.
        /// </summary>
        public TargetedLeftOuterJoin<PersonInterestTableInfo> LeftOuterJoin_PersonInterest_PinterestIdx
        {
            get
            {
                PersonInterestTableInfo right = TablesInfo.GetPersonInterestTableInfo();
                return new TargetedLeftOuterJoin<PersonInterestTableInfo>(this.PersIntId.Equal(right.PinterestIdx));
            }
        } 

        /// <summary>
        /// Uses the persint_id column of PersIntGroupLink, the same pair of columns that
        /// PersIntGroupLinkTableInfo.PersIntId_InnerJoin_PersInt compares from the other side.
        /// </summary>
        public TargetedLeftOuterJoin<PersIntGroupLinkTableInfo> LeftOuterJoin_PersIntGroupLink_PersIntId
        {
            get
            {
                PersIntGroupLinkTableInfo right = TablesInfo.GetPersIntGroupLinkTableInfo();
                return new TargetedLeftOuterJoin<PersIntGroupLinkTableInfo>(this.PersIntId.Equal(right.PersIntId));
            }
        } 

        /// <summary>
        /// Mirrors the group link join, comparing PersInt_id with the persint_id column of
        /// PersIntHeadingLink.
        /// </summary>
        public TargetedLeftOuterJoin<PersIntHeadingLinkTableInfo> LeftOuterJoin_PersIntHeadingLink_PersIntId
        {
            get
            {
                PersIntHeadingLinkTableInfo right = TablesInfo.GetPersIntHeadingLinkTableInfo();
                return new TargetedLeftOuterJoin<PersIntHeadingLinkTableInfo>(this.PersIntId.Equal(right.PersIntId));
            }
        } 

        /// <summary>
        /// Two left outer joins target SLinkTableInfo; this one compares PersInt_id with
        /// AddPersonInterest and the next compares it with RemovePersonInterest.
        /// </summary>
        public TargetedLeftOuterJoin<SLinkTableInfo> LeftOuterJoin_SLink_AddPersonInterest
        {
            get
            {
                SLinkTableInfo right = TablesInfo.GetSLinkTableInfo();
                return new TargetedLeftOuterJoin<SLinkTableInfo>(this.PersIntId.Equal(right.AddPersonInterest));
            }
        } 

        public TargetedLeftOuterJoin<SLinkTableInfo> LeftOuterJoin_SLink_RemovePersonInterest
        {
            get
            {
                // Each read fetches the SLink descriptor from TablesInfo again, rather than
                // reusing one from an earlier join.
                SLinkTableInfo right = TablesInfo.GetSLinkTableInfo();
                return new TargetedLeftOuterJoin<SLinkTableInfo>(this.PersIntId.Equal(right.RemovePersonInterest));
            }
        } 
        #endregion 
    }        
}
