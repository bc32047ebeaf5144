/*
 * Describes the QuoteConnection table to the data layer: the constructor creates fifteen typed
 * field descriptors, passes them all to RegisterFields, and read-only properties expose each one
 * for query building. Text columns are declared as UnicodeClob, Rank as IntNew, and AllAccess and
 * Deleted as UInt16. Definition resolves the table by DictionaryTableName from
 * QuadaDor.GetCurrent() once per instance, and DictionaryTableNumber reads through it. Join
 * properties build a fresh join on each read: inner joins to ErpConnection and Associate, and left
 * outer joins from quoteconnection_id to the QuoteConnectionId fields of QuoteConnectionAccess,
 * Quote, PriceList and ConnectionConfigField.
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
	/// Table Information class for table QuoteConnection
	/// Generated Code! Do not change!
	/// </summary>
	[DatabaseTable("QuoteConnection")]
     [ExcludeFromCodeCoverage]
	public class QuoteConnectionTableInfo : TableInfo 
	{
		/// <summary>
		/// Column quoteconnection_id; all four left outer joins below start from this field, and
		/// QuoteConnectionAccessTableInfo joins its own QuoteConnectionId back to it.
		/// </summary>
		[DatabaseField("quoteconnection_id")] 
		private readonly Int32FieldInfo _quoteConnectionId; 
		[DatabaseField("ERPName")] 
		private readonly StringFieldInfo _eRPName; 
		[DatabaseField("DisplayName")] 
		private readonly StringFieldInfo _displayName; 
		[DatabaseField("DisplayDescription")] 
		private readonly StringFieldInfo _displayDescription; 
		[DatabaseField("Rank")] 
		private readonly Int32FieldInfo _rank; 
		[DatabaseField("ConnectorName")] 
		private readonly StringFieldInfo _connectorName; 
		[DatabaseField("ExtraData")] 
		private readonly StringFieldInfo _extraData; 
		[DatabaseField("ErpConnectionId")] 
		private readonly Int32FieldInfo _erpConnectionId; 
		[DatabaseField("AllAccess")] 
		private readonly UInt16FieldInfo _allAccess; 
		[DatabaseField("Deleted")] 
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
		/// Per-instance cache for the dictionary entry, filled by the first read of Definition.
		/// </summary>
		private SoTable _definition;
		private Object _defLock = new Object();		
		/// <summary>
		/// Triggers the Definition lookup on first use, then returns the cached table's
		/// TableNumber.
		/// </summary>
		public int DictionaryTableNumber  
        {
         	get
         	{
         		
         		return Definition.TableNumber;
         	}
        }
        public const string DictionaryTableName = "QuoteConnection"; 
        /// <summary>
        /// Any compiled use is an error because the Obsolete flag is true; the new modifier hides
        /// any inherited RuntimeDefinition, and this getter looks the table up again on every read
        /// instead of using _definition.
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
                  // The lookup runs only while _definition is null; later reads skip the lock and
                  // return the cached SoTable.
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
		/// Internal constructor: instances come from code in this assembly, such as the
		/// TablesInfo.GetQuoteConnectionTableInfo() call in QuoteConnectionAccessTableInfo.
		/// </summary>
		internal QuoteConnectionTableInfo()
			:base("QuoteConnection")
		{
			_quoteConnectionId = new Int32FieldInfo(this, FieldDataType.Int32, "quoteconnection_id"); 
			// ERPName, DisplayName, DisplayDescription, ConnectorName and ExtraData are all
			// created with FieldDataType.UnicodeClob.
			_eRPName = new StringFieldInfo(this, FieldDataType.UnicodeClob, "ERPName"); 
			_displayName = new StringFieldInfo(this, FieldDataType.UnicodeClob, "DisplayName"); 
			_displayDescription = new StringFieldInfo(this, FieldDataType.UnicodeClob, "DisplayDescription"); 
			// Rank is the only field in this class declared with FieldDataType.IntNew, although
			// its descriptor is still an Int32FieldInfo; every other Int32 column here uses
			// FieldDataType.Int32.
			_rank = new Int32FieldInfo(this, FieldDataType.IntNew, "Rank"); 
			_connectorName = new StringFieldInfo(this, FieldDataType.UnicodeClob, "ConnectorName"); 
			_extraData = new StringFieldInfo(this, FieldDataType.UnicodeClob, "ExtraData"); 
			_erpConnectionId = new Int32FieldInfo(this, FieldDataType.Int32, "ErpConnectionId"); 
			// AllAccess and Deleted are UInt16 columns; none of the join conditions below test
			// either of them, each compares only id columns.
			_allAccess = new UInt16FieldInfo(this, FieldDataType.UInt16, "AllAccess"); 
			_deleted = new UInt16FieldInfo(this, FieldDataType.UInt16, "Deleted"); 
			_registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered"); 
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id"); 
			_updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated"); 
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id"); 
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount"); 
			// Receives all fifteen descriptors; a new column must be created above and also listed
			// here to reach the base TableInfo.
			RegisterFields(_quoteConnectionId, _eRPName, _displayName, _displayDescription, _rank, _connectorName, _extraData, _erpConnectionId, _allAccess, _deleted, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount);
		}
		
		/// <summary>
		/// Gets the Int32 QuoteConnectionId FieldInfo.
		/// </summary>
		public Int32FieldInfo QuoteConnectionId
        {
			get { return _quoteConnectionId; }
		}        
		/// <summary>
		/// Gets the String ERPName FieldInfo.
		/// </summary>
		public StringFieldInfo ERPName
        {
			get { return _eRPName; }
		}        
		/// <summary>
		/// Gets the String DisplayName FieldInfo.
		/// </summary>
		public StringFieldInfo DisplayName
        {
			get { return _displayName; }
		}        
		/// <summary>
		/// Gets the String DisplayDescription FieldInfo.
		/// </summary>
		public StringFieldInfo DisplayDescription
        {
			get { return _displayDescription; }
		}        
		/// <summary>
		/// Gets the Int32 Rank FieldInfo.
		/// </summary>
		public Int32FieldInfo Rank
        {
			get { return _rank; }
		}        
		/// <summary>
		/// Gets the String ConnectorName FieldInfo.
		/// </summary>
		public StringFieldInfo ConnectorName
        {
			get { return _connectorName; }
		}        
		/// <summary>
		/// Gets the String ExtraData FieldInfo.
		/// </summary>
		public StringFieldInfo ExtraData
        {
			get { return _extraData; }
		}        
		/// <summary>
		/// Gets the Int32 ErpConnectionId FieldInfo.
		/// </summary>
		public Int32FieldInfo ErpConnectionId
        {
			get { return _erpConnectionId; }
		}        
		/// <summary>
		/// Gets the UInt16 AllAccess FieldInfo.
		/// </summary>
		public UInt16FieldInfo AllAccess
        {
			get { return _allAccess; }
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
        /// Predefined join from QuoteConnection.ErpConnectionId to ErpConnection.ErpConnectionId
        /// </summary>
        public TargetedInnerJoin<ErpConnectionTableInfo> ErpConnectionId_InnerJoin_ErpConnection
        {
            get
            {
                var ti = TablesInfo.GetErpConnectionTableInfo();
                // Inner join comparing ErpConnectionId with ErpConnection's ErpConnectionId field.
                return new TargetedInnerJoin<ErpConnectionTableInfo>(ErpConnectionId.Equal(ti.ErpConnectionId));
            }
        }        
        /// <summary>
        /// Predefined join from QuoteConnection.RegisteredAssociateId to Associate.AssociateId
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                var ti = TablesInfo.GetAssociateTableInfo();
                // Joins registered_associate_id to Associate; the next property does the same for
                // updated_associate_id, both targeting AssociateTableInfo.
                return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(ti.AssociateId));
            }
        }        
        /// <summary>
        /// Predefined join from QuoteConnection.UpdatedAssociateId to Associate.AssociateId
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                var ti = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(ti.AssociateId));
            }
        }        
        /// <summary>
        /// Predefined join from QuoteConnection.QuoteConnectionId to QuoteConnectionAccess.QuoteConnectionId
        /// </summary>
        public TargetedLeftOuterJoin<QuoteConnectionAccessTableInfo> LeftOuterJoin_QuoteConnectionAccess_QuoteConnectionId
        {
            get
            {
                var ti = TablesInfo.GetQuoteConnectionAccessTableInfo();
                // Left outer join, so a QuoteConnection row stays in the result with no matching
                // access row: a connection with quoteconnection_id 5 and no access rows appears
                // once with empty access columns, and with two access rows it appears twice.
                return new TargetedLeftOuterJoin<QuoteConnectionAccessTableInfo>(QuoteConnectionId.Equal(ti.QuoteConnectionId));
            }
        }        
        /// <summary>
        /// Predefined join from QuoteConnection.QuoteConnectionId to Quote.QuoteConnectionId
        /// </summary>
        public TargetedLeftOuterJoin<QuoteTableInfo> LeftOuterJoin_Quote_QuoteConnectionId
        {
            get
            {
                var ti = TablesInfo.GetQuoteTableInfo();
                // Same left outer pattern towards Quote, compared on Quote's QuoteConnectionId
                // field; several quotes for one connection repeat the connection row once per
                // quote.
                return new TargetedLeftOuterJoin<QuoteTableInfo>(QuoteConnectionId.Equal(ti.QuoteConnectionId));
            }
        }        
        /// <summary>
        /// Predefined join from QuoteConnection.QuoteConnectionId to PriceList.QuoteConnectionId
        /// </summary>
        public TargetedLeftOuterJoin<PriceListTableInfo> LeftOuterJoin_PriceList_QuoteConnectionId
        {
            get
            {
                var ti = TablesInfo.GetPriceListTableInfo();
                // Joins to PriceList through its QuoteConnectionId field, keeping connections that
                // have no price list.
                return new TargetedLeftOuterJoin<PriceListTableInfo>(QuoteConnectionId.Equal(ti.QuoteConnectionId));
            }
        }        
        /// <summary>
        /// Predefined join from QuoteConnection.QuoteConnectionId to ConnectionConfigField.QuoteConnectionId
        /// </summary>
        public TargetedLeftOuterJoin<ConnectionConfigFieldTableInfo> LeftOuterJoin_ConnectionConfigField_QuoteConnectionId
        {
            get
            {
                var ti = TablesInfo.GetConnectionConfigFieldTableInfo();
                // Using two of these left outer joins in one query multiplies rows: a connection
                // with 3 config fields and 2 price lists yields 3 × 2 = 6 rows.
                return new TargetedLeftOuterJoin<ConnectionConfigFieldTableInfo>(QuoteConnectionId.Equal(ti.QuoteConnectionId));
            }
        }        
    }
}
