/*
 * Describes the ContIntHeadingLink table to the query layer: one column object for each of its
 * eight fields, a cached dictionary definition, and ready-made join conditions to the ContInt,
 * Heading and Associate tables. The internal constructor builds every column object with this
 * instance as its owner and passes them all to RegisterFields. The read-only properties then hand
 * those objects out for building conditions such as ContIntId.Equal(...). Definition looks the
 * table up by name in QuadaDor.GetCurrent().Dictionary on first read and keeps the result for the
 * life of the instance.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Data.Persistence;

namespace ZenreTix.CRM.Data
{
	/// <summary>
	/// DictionaryTableName feeds this attribute, the base constructor call and the dictionary
	/// lookup in Definition, so changing the constant renames the table in all three places at
	/// once.
	/// </summary>
	[DatabaseTable(DictionaryTableName)]
	[ExcludeFromCodeCoverage]
	public class ContIntHeadingLinkTableInfo : TableInfo
	{
		#region Unique field members
        /// <summary>
        /// The constructor passes each column name a second time, so renaming a column means
        /// editing both this attribute and the matching construction line.
        /// </summary>
        [DatabaseField("contintheadinglink_id")]
		private readonly Int32FieldInfo _contintheadinglinkId;
        [DatabaseField("contint_id")]
		private readonly Int32FieldInfo _contIntId;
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
		#endregion

		#region Table Definition Helpers
		/// <summary>
		/// Stays null until Definition is first read; after that it holds this table's dictionary
		/// entry.
		/// </summary>
		private ZenreTix.Data.Dictionary.SoTable _definition;
		public const string DictionaryTableName = "ContIntHeadingLink";

		/// <summary>
		/// Reads through Definition, so the first call here also performs the dictionary lookup.
		/// </summary>
		public int DictionaryTableNumber
		{
			get { return Definition.TableNumber; }
		}

		/// <summary>
		/// The true argument makes any reference to this property a compile error; unlike
		/// Definition, it would query the dictionary on every read and cache nothing.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
		{
			get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
		}

		public override ZenreTix.Data.Dictionary.SoTable Definition
		{
			get
			{
				// Only a read that finds the cache empty does the lookup; later reads return the
				// stored entry without taking the lock.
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
		/// One lock object per instance, set by its field initializer before the constructor body
		/// runs.
		/// </summary>
		private object _defLock = new object();
		#endregion // Table Definition Helpers

		/// <summary>
		/// Internal, so only code in this assembly can create an instance.
		/// </summary>
		internal ContIntHeadingLinkTableInfo()
			: base (DictionaryTableName)
		{
            _contintheadinglinkId = new Int32FieldInfo(this, FieldDataType.Int, "contintheadinglink_id");
            _contIntId = new Int32FieldInfo(this, FieldDataType.Int, "contint_id");
            _headingId = new Int32FieldInfo(this, FieldDataType.Int, "heading_id");
            _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int, "updated_associate_id");
            // updatedCount is typed as UShort, which limits its values to 0 through 65535.
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.UShort, "updatedCount");

			// All eight columns are passed in declaration order; a column left out of this call
			// would still be reachable through its property but would not be handed to the base
			// class.
			RegisterFields(
                _contintheadinglinkId,_contIntId,_headingId,_registered,_registeredAssociateId,_updated,_updatedAssociateId,_updatedCount);
        }

		#region Fields Properties
        public Int32FieldInfo ContintheadinglinkId
        {
            get { return _contintheadinglinkId; }
         }
        
        public Int32FieldInfo ContIntId
        {
            get { return _contIntId; }
         }
        
        public Int32FieldInfo HeadingId
        {
            get { return _headingId; }
         }
        
        public DateTimeFieldInfo Registered
        {
            get { return _registered; }
         }
        
        public Int32FieldInfo RegisteredAssociateId
        {
            get { return _registeredAssociateId; }
         }
        
        public DateTimeFieldInfo Updated
        {
            get { return _updated; }
         }
        
        public Int32FieldInfo UpdatedAssociateId
        {
            get { return _updatedAssociateId; }
         }
        
        public UInt16FieldInfo UpdatedCount
        {
            get { return _updatedCount; }
         }
		#endregion // Fields Properties
        
		#region Query Definition Helpers


		#endregion // Query Definition Helpers


		#region Relation Definition Helpers

		/// <summary>
		/// Builds a new join object on every read, with the condition contint_id =
		/// ContInt.ContIntId; under inner-join rules, link rows whose contint_id has no match drop
		/// out of the result.
		/// </summary>
		public TargetedInnerJoin<ContIntTableInfo> ContIntId_InnerJoin_ContInt
		{
			get 
			{
				var contIntTableInfo = TablesInfo.GetContIntTableInfo();
				return new TargetedInnerJoin<ContIntTableInfo>(this.ContIntId.Equal(contIntTableInfo.ContIntId));		
			}		
		}

		public TargetedInnerJoin<HeadingTableInfo> HeadingId_InnerJoin_Heading
		{
			get 
			{
				var headingTableInfo = TablesInfo.GetHeadingTableInfo();
				return new TargetedInnerJoin<HeadingTableInfo>(this.HeadingId.Equal(headingTableInfo.HeadingId));		
			}		
		}

		/// <summary>
		/// This join and the one below both target AssociateId on the Associate table; they differ
		/// only in which column of this table is compared, registered_associate_id here and
		/// updated_associate_id there.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get 
			{
				var associateTableInfo = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(associateTableInfo.AssociateId));		
			}		
		}

		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get 
			{
				var associateTableInfo = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(associateTableInfo.AssociateId));		
			}		
		}

		#endregion

    } // end of table.
} // end of namespace
