/*
 * Describes the QuoteConnectionAccess table to the data layer: the constructor builds one typed
 * field descriptor per column, passes all nine to RegisterFields, and read-only properties expose
 * them for query building. Definition looks the table up by DictionaryTableName in the dictionary
 * of QuadaDor.GetCurrent() on first read and keeps it for the life of the instance, and
 * DictionaryTableNumber reads through it. The join properties pair QuoteConnectionId, AssociateId,
 * UserGroupId and the two audit associate columns with key fields of QuoteConnection, UserGroup
 * and Associate, building a new inner join on each read.
 */
using ZenreTix.Data;
using ZenreTix.Data.Bulk;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data
{
	/// <summary>
	/// Table Information class for table QuoteConnectionAccess
	/// Generated Code! Do not change!
	/// </summary>
	[DatabaseTable("QuoteConnectionAccess")]
     [ExcludeFromCodeCoverage]
	public class QuoteConnectionAccessTableInfo : TableInfo 
	{
		/// <summary>
		/// Each DatabaseField attribute carries the same column string the constructor passes for
		/// that field, so renaming a column means changing both places.
		/// </summary>
		[DatabaseField("quoteconnectionaccess_id")] 
		private readonly Int32FieldInfo _quoteConnectionAccessId; 
		[DatabaseField("QuoteConnectionId")] 
		private readonly Int32FieldInfo _quoteConnectionId; 
		[DatabaseField("AssociateId")] 
		private readonly Int32FieldInfo _associateId; 
		[DatabaseField("UserGroupId")] 
		private readonly Int32FieldInfo _userGroupId; 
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
		/// Per-instance cache of this table's dictionary entry, null until Definition is first
		/// read.
		/// </summary>
		private SoTable _definition;
		private Object _defLock = new Object();		
		/// <summary>
		/// Goes through Definition, so the first call on an instance also performs and caches the
		/// dictionary lookup.
		/// </summary>
		public int DictionaryTableNumber  
        {
         	get
         	{
         		
         		return Definition.TableNumber;
         	}
        }
        /// <summary>
        /// Key for every dictionary lookup in this class; it matches the name given to the base
        /// constructor and to the DatabaseTable attribute.
        /// </summary>
        public const string DictionaryTableName = "QuoteConnectionAccess"; 
        /// <summary>
        /// The true flag makes any compiled reference to this property a build error; unlike
        /// Definition, it repeats the dictionary lookup on every read and keeps nothing.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)] 
        public new static SoTable RuntimeDefinition
        {
             get
             {return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }
        public override SoTable Definition
        {
             get
             {
                  // Only reads that find _definition still null do the lookup; after that the
                  // cached SoTable is returned, so a dictionary that QuadaDor.GetCurrent()
                  // supplies later is not seen by this instance.
                  if (_definition == null)
                  {
                        lock(_defLock)
                        {
                             _definition =  QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                        }
                  }
                  return _definition;
             }
        }          
		/// <summary>
		/// Internal, so only code in this assembly can create instances; the other table infos here
		/// obtain this one through TablesInfo.GetQuoteConnectionAccessTableInfo().
		/// </summary>
		internal QuoteConnectionAccessTableInfo()
			:base("QuoteConnectionAccess")
		{
			// Each descriptor gets this table as owner, a FieldDataType and its column name; the
			// fields are readonly, so this constructor is the only place they are set.
			_quoteConnectionAccessId = new Int32FieldInfo(this, FieldDataType.Int32, "quoteconnectionaccess_id"); 
			_quoteConnectionId = new Int32FieldInfo(this, FieldDataType.Int32, "QuoteConnectionId"); 
			_associateId = new Int32FieldInfo(this, FieldDataType.Int32, "AssociateId"); 
			_userGroupId = new Int32FieldInfo(this, FieldDataType.Int32, "UserGroupId"); 
			_registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered"); 
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id"); 
			_updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated"); 
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id"); 
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount"); 
			// A column added above must also be added to this call, or it is not handed to the
			// base TableInfo.
			RegisterFields(_quoteConnectionAccessId, _quoteConnectionId, _associateId, _userGroupId, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount);
		}
		
		/// <summary>
		/// Gets the Int32 QuoteConnectionAccessId FieldInfo.
		/// </summary>
		public Int32FieldInfo QuoteConnectionAccessId
        {
			get { return _quoteConnectionAccessId; }
		}        
		/// <summary>
		/// Gets the Int32 QuoteConnectionId FieldInfo.
		/// </summary>
		public Int32FieldInfo QuoteConnectionId
        {
			get { return _quoteConnectionId; }
		}        
		/// <summary>
		/// Gets the Int32 AssociateId FieldInfo.
		/// </summary>
		public Int32FieldInfo AssociateId
        {
			get { return _associateId; }
		}        
		/// <summary>
		/// Gets the Int32 UserGroupId FieldInfo.
		/// </summary>
		public Int32FieldInfo UserGroupId
        {
			get { return _userGroupId; }
		}        
		/// <summary>
		/// Gets the DateTime Registered FieldInfo.
		/// </summary>
		public DateTimeFieldInfo Registered
        {
			get { return _registered; }
		}        
		/// <summary>
		/// Gets the Int32 RegisteredAssociateId FieldInfo.
		/// </summary>
		public Int32FieldInfo RegisteredAssociateId
        {
			get { return _registeredAssociateId; }
		}        
		/// <summary>
		/// Gets the DateTime Updated FieldInfo.
		/// </summary>
		public DateTimeFieldInfo Updated
        {
			get { return _updated; }
		}        
		/// <summary>
		/// Gets the Int32 UpdatedAssociateId FieldInfo.
		/// </summary>
		public Int32FieldInfo UpdatedAssociateId
        {
			get { return _updatedAssociateId; }
		}        
		/// <summary>
		/// Gets the UInt16 UpdatedCount FieldInfo.
		/// </summary>
		public UInt16FieldInfo UpdatedCount
        {
			get { return _updatedCount; }
		}        
        /// <summary>
        /// Predefined join from QuoteConnectionAccess.QuoteConnectionId to QuoteConnection.QuoteConnectionId
        /// </summary>
        public TargetedInnerJoin<QuoteConnectionTableInfo> QuoteConnectionId_InnerJoin_QuoteConnection
        {
            get
            {
                var ti = TablesInfo.GetQuoteConnectionTableInfo();
                // The condition compares this table's QuoteConnectionId column with
                // QuoteConnection's key field, which QuoteConnectionTableInfo maps to the column
                // quoteconnection_id.
                return new TargetedInnerJoin<QuoteConnectionTableInfo>(QuoteConnectionId.Equal(ti.QuoteConnectionId));
            }
        }        
        /// <summary>
        /// Predefined join from QuoteConnectionAccess.AssociateId to Associate.AssociateId
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> AssociateId_InnerJoin_Associate
        {
            get
            {
                var ti = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(AssociateId.Equal(ti.AssociateId));
            }
        }        
        /// <summary>
        /// Predefined join from QuoteConnectionAccess.UserGroupId to UserGroup.UserGroupId
        /// </summary>
        public TargetedInnerJoin<UserGroupTableInfo> UserGroupId_InnerJoin_UserGroup
        {
            get
            {
                var ti = TablesInfo.GetUserGroupTableInfo();
                // Matches UserGroupId against UserGroup's UserGroupId field.
                return new TargetedInnerJoin<UserGroupTableInfo>(UserGroupId.Equal(ti.UserGroupId));
            }
        }        
        /// <summary>
        /// Predefined join from QuoteConnectionAccess.RegisteredAssociateId to Associate.AssociateId
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                var ti = TablesInfo.GetAssociateTableInfo();
                // The three Associate joins target the same table type and differ only in the
                // local column compared: AssociateId, registered_associate_id here, or
                // updated_associate_id below.
                return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(ti.AssociateId));
            }
        }        
        /// <summary>
        /// Predefined join from QuoteConnectionAccess.UpdatedAssociateId to Associate.AssociateId
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                var ti = TablesInfo.GetAssociateTableInfo();
                // Compares updated_associate_id with Associate's AssociateId field.
                return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(ti.AssociateId));
            }
        }        
    }
}
