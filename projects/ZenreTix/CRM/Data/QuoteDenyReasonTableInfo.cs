/*
 * Describes the QuoteDenyReason table to the data layer: ten field descriptors are created in the
 * constructor, registered with the base TableInfo through RegisterFields, and exposed as read-only
 * properties. Definition fetches the dictionary entry named by DictionaryTableName on first read
 * and caches it per instance. Two inner joins link the audit associate columns to Associate, and
 * two left outer joins run from quotedenyreason_id to the QuotedenyreasonId field of
 * QuoteDenyReasonGroupLink and QuoteDenyReasonHeadingLink, each join property building a new
 * object on every read.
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
	/// Table Information class for table QuoteDenyReason
	/// Generated Code! Do not change!
	/// </summary>
	[DatabaseTable("QuoteDenyReason")]
     [ExcludeFromCodeCoverage]
	public class QuoteDenyReasonTableInfo : TableInfo 
	{
		/// <summary>
		/// The key column is lower-case quotedenyreason_id, exposed as QuoteDenyReasonId; both left
		/// outer joins below compare from it.
		/// </summary>
		[DatabaseField("quotedenyreason_id")] 
		private readonly Int32FieldInfo _quoteDenyReasonId; 
		[DatabaseField("name")] 
		private readonly StringFieldInfo _name; 
		/// <summary>
		/// rank is declared UInt16 here, unlike the Int32 Rank of QuoteConnection, so it is
		/// unsigned.
		/// </summary>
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
		/// Per-instance cache of the dictionary entry, set by the first read of Definition.
		/// </summary>
		private SoTable _definition;
		private Object _defLock = new Object();		
		/// <summary>
		/// Reads through Definition, so calling it first also fills the cache.
		/// </summary>
		public int DictionaryTableNumber  
        {
         	get
         	{
         		
         		return Definition.TableNumber;
         	}
        }
        public const string DictionaryTableName = "QuoteDenyReason"; 
        /// <summary>
        /// The true flag turns any compiled use into an error; this getter repeats the lookup on
        /// every read.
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
                  // After the first successful lookup the cached SoTable is returned without
                  // consulting QuadaDor.GetCurrent() again.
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
		/// Internal, so instances are created only within this assembly.
		/// </summary>
		internal QuoteDenyReasonTableInfo()
			:base("QuoteDenyReason")
		{
			_quoteDenyReasonId = new Int32FieldInfo(this, FieldDataType.Int32, "quotedenyreason_id"); 
			// name and tooltip use FieldDataType.UnicodeClob, as the string columns of
			// QuoteConnection do.
			_name = new StringFieldInfo(this, FieldDataType.UnicodeClob, "name"); 
			_rank = new UInt16FieldInfo(this, FieldDataType.UInt16, "rank"); 
			_tooltip = new StringFieldInfo(this, FieldDataType.UnicodeClob, "tooltip"); 
			_deleted = new UInt16FieldInfo(this, FieldDataType.UInt16, "deleted"); 
			_registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered"); 
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id"); 
			_updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated"); 
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id"); 
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount"); 
			// All ten descriptors are passed together; a column missing from this list is not
			// handed to the base TableInfo.
			RegisterFields(_quoteDenyReasonId, _name, _rank, _tooltip, _deleted, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount);
		}
		
		/// <summary>
		/// Gets the Int32 QuoteDenyReasonId FieldInfo.
		/// </summary>
		public Int32FieldInfo QuoteDenyReasonId
        {
			get { return _quoteDenyReasonId; }
		}        
		/// <summary>
		/// Gets the String Name FieldInfo.
		/// </summary>
		public StringFieldInfo Name
        {
			get { return _name; }
		}        
		/// <summary>
		/// Gets the UInt16 Rank FieldInfo.
		/// </summary>
		public UInt16FieldInfo Rank
        {
			get { return _rank; }
		}        
		/// <summary>
		/// Gets the String Tooltip FieldInfo.
		/// </summary>
		public StringFieldInfo Tooltip
        {
			get { return _tooltip; }
		}        
		/// <summary>
		/// Gets the UInt16 Deleted FieldInfo.
		/// </summary>
		public UInt16FieldInfo Deleted
        {
			get { return _deleted; }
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
        /// Predefined join from QuoteDenyReason.RegisteredAssociateId to Associate.AssociateId
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                var ti = TablesInfo.GetAssociateTableInfo();
                // Compares registered_associate_id with Associate's AssociateId field.
                return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(ti.AssociateId));
            }
        }        
        /// <summary>
        /// Predefined join from QuoteDenyReason.UpdatedAssociateId to Associate.AssociateId
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                var ti = TablesInfo.GetAssociateTableInfo();
                // Compares updated_associate_id with Associate's AssociateId field; both audit
                // joins target the same table type.
                return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(ti.AssociateId));
            }
        }        
        /// <summary>
        /// Predefined join from QuoteDenyReason.QuoteDenyReasonId to QuoteDenyReasonGroupLink.QuotedenyreasonId
        /// </summary>
        public TargetedLeftOuterJoin<QuoteDenyReasonGroupLinkTableInfo> LeftOuterJoin_QuoteDenyReasonGroupLink_QuotedenyreasonId
        {
            get
            {
                var ti = TablesInfo.GetQuoteDenyReasonGroupLinkTableInfo();
                // QuotedenyreasonId is spelled as the link table info declares it; as a left outer
                // join, a reason with no group link still appears once.
                return new TargetedLeftOuterJoin<QuoteDenyReasonGroupLinkTableInfo>(QuoteDenyReasonId.Equal(ti.QuotedenyreasonId));
            }
        }        
        /// <summary>
        /// Predefined join from QuoteDenyReason.QuoteDenyReasonId to QuoteDenyReasonHeadingLink.QuotedenyreasonId
        /// </summary>
        public TargetedLeftOuterJoin<QuoteDenyReasonHeadingLinkTableInfo> LeftOuterJoin_QuoteDenyReasonHeadingLink_QuotedenyreasonId
        {
            get
            {
                var ti = TablesInfo.GetQuoteDenyReasonHeadingLinkTableInfo();
                // Same pattern towards QuoteDenyReasonHeadingLink: a reason linked to 2 headings
                // and used with this join appears in 2 rows.
                return new TargetedLeftOuterJoin<QuoteDenyReasonHeadingLinkTableInfo>(QuoteDenyReasonId.Equal(ti.QuotedenyreasonId));
            }
        }        
    }
}
