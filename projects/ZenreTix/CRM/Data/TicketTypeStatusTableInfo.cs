/*
 * Describes the ticket_type_status table for the query layer. A TableInfo subclass builds one
 * typed field object per column, registers them with the base class and exposes them as read-only
 * properties. The table's dictionary definition is looked up by name on the first read of
 * Definition and cached in the instance, and DictionaryTableNumber reads through that cache. The
 * join properties pair this table's ticket type, ticket status and associate columns with the key
 * columns of those tables, building a fresh inner join on each access.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Where;

namespace ZenreTix.CRM.Data
{

	/// <summary>
	/// TicketTypeStatusTableInfo(ticket_type_status) tableinfo 
	///</summary>
	[DatabaseTable(@"ticket_type_status")]
	[ExcludeFromCodeCoverage]
	public class TicketTypeStatusTableInfo : ZenreTix.Data.SQL.TableInfo
	{
		/// <summary>
		/// Key for the dictionary lookup in Definition and RuntimeDefinition; the same name goes to
		/// the base constructor and the DatabaseTable attribute, so renaming the table means
		/// changing all three.
		/// </summary>
		public const string DictionaryTableName = "ticket_type_status";
		[DatabaseField("ticket_type_status_id")] private readonly ZenreTix.Data.SQL.Int32FieldInfo _ticketTypeStatusId;
		[DatabaseField("ticket_type_id")] private readonly ZenreTix.Data.SQL.Int32FieldInfo _ticketTypeId;
		[DatabaseField("ticket_status_id")] private readonly ZenreTix.Data.SQL.Int32FieldInfo _ticketStatusId;
		[DatabaseField("registered")] private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _registered;
		[DatabaseField("registered_associate_id")] private readonly ZenreTix.Data.SQL.Int32FieldInfo _registeredAssociateId;
		[DatabaseField("updated")] private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _updated;
		[DatabaseField("updated_associate_id")] private readonly ZenreTix.Data.SQL.Int32FieldInfo _updatedAssociateId;
		[DatabaseField("updatedCount")] private readonly ZenreTix.Data.SQL.UInt16FieldInfo _updatedCount;
		
		/// <summary>
		/// Cached dictionary definition, null until the first read of Definition fills it.
		/// </summary>
		private ZenreTix.Data.Dictionary.SoTable _definition;
		public int DictionaryTableNumber
		{
			// Goes through Definition, so the first call triggers the dictionary lookup and later
			// calls reuse the cached table.
			get { return this.Definition.TableNumber;}
		}
		/// <summary>
		/// The true argument turns any use of this property into a compile error, so callers must
		/// use Definition; unlike Definition it does not cache and would look up the current
		/// dictionary on every read.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)] 
		public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
		{
			get { return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
		}
		public override ZenreTix.Data.Dictionary.SoTable Definition
		{
			get {
				// Once _definition is set, later reads skip the lock and the lookup and return the
				// cached table, even if QuadaDor.GetCurrent() would by then return a different
				// instance.
				if (_definition == null) 
				{
					lock (_defLock)
					{
						_definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					} 
				}
				return _definition; 
			}
		}
		private object _defLock = new object();
		
		#region Constructors
		/// <summary>
		/// Each field object receives this table as its owner, a FieldDataType and a column name
		/// that must equal its DatabaseField attribute; here the ids are INTEGER, the two audit
		/// times TIMESTAMP and updatedCount SMALLINT.
		/// </summary>
		internal TicketTypeStatusTableInfo():base(@"ticket_type_status")
		{
			_ticketTypeStatusId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.INTEGER,"ticket_type_status_id");
			_ticketTypeId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.INTEGER,"ticket_type_id");
			_ticketStatusId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.INTEGER,"ticket_status_id");
			_registered = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.TIMESTAMP,"registered");
			_registeredAssociateId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.INTEGER,"registered_associate_id");
			_updated = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.TIMESTAMP,"updated");
			_updatedAssociateId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.INTEGER,"updated_associate_id");
			_updatedCount = new ZenreTix.Data.SQL.UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.SMALLINT,"updatedCount");
			
			// Hands all eight fields to the base class in declaration order; a field created above
			// but left out of this array would exist as a property but would not be registered.
			this.RegisterFields(new FieldInfo[]{_ticketTypeStatusId, _ticketTypeId, _ticketStatusId, _registered, _registeredAssociateId,  _updated, _updatedAssociateId,  _updatedCount,  }
			);

		}
		#endregion Constructors
	
		#region Fields

        /// <summary>
        /// TicketTypeStatusTableInfo___TicketTypeStatusId(ticket_type_status_id);
        /// </summary>
        public Int32FieldInfo TicketTypeStatusId => _ticketTypeStatusId;
        /// <summary>
        /// TicketTypeStatusTableInfo___TicketTypeId(ticket_type_id);
        /// </summary>
        public Int32FieldInfo TicketTypeId => _ticketTypeId;
        /// <summary>
        /// TicketTypeStatusTableInfo___TicketStatusId(ticket_status_id);
        /// </summary>
        public Int32FieldInfo TicketStatusId => _ticketStatusId;
        /// <summary>
        /// TicketTypeStatusTableInfo___Registered(registered);
        /// </summary>
        public DateTimeFieldInfo Registered => _registered;
        /// <summary>
        /// TicketTypeStatusTableInfo___RegisteredAssociateId(registered_associate_id);
        /// </summary>
        public Int32FieldInfo RegisteredAssociateId => _registeredAssociateId;
        /// <summary>
        /// TicketTypeStatusTableInfo___Updated(updated);
        /// </summary>
        public DateTimeFieldInfo Updated => _updated;
        /// <summary>
        /// TicketTypeStatusTableInfo___UpdatedAssociateId(updated_associate_id);
        /// </summary>
        public Int32FieldInfo UpdatedAssociateId => _updatedAssociateId;
        /// <summary>
        /// TicketTypeStatusTableInfo___UpdatedCount(updatedCount);
        /// </summary>
        public UInt16FieldInfo UpdatedCount => _updatedCount;
     
        #endregion Fields

		#region Join sugar  
		/// <summary>
		/// Each read builds a new join whose condition is this table's ticket_type_id equal to the
		/// TicketTypeId field of the table info returned by TablesInfo.GetTicketTypeTableInfo().
		/// </summary>
		public ZenreTix.Data.SQL.TargetedInnerJoin<TicketTypeTableInfo> TicketTypeId_InnerJoin_TicketType
		{
			get 
			{
				TicketTypeTableInfo tableInfo = ZenreTix.Data.TablesInfo.GetTicketTypeTableInfo();
				var join = new ZenreTix.Data.SQL.TargetedInnerJoin<TicketTypeTableInfo>(TicketTypeId.Equal(tableInfo.TicketTypeId));
				return join;
			}
		}
		public ZenreTix.Data.SQL.TargetedInnerJoin<TicketStatusTableInfo> TicketStatusId_InnerJoin_TicketStatus
		{
			get 
			{
				TicketStatusTableInfo tableInfo = ZenreTix.Data.TablesInfo.GetTicketStatusTableInfo();
				var join = new ZenreTix.Data.SQL.TargetedInnerJoin<TicketStatusTableInfo>(TicketStatusId.Equal(tableInfo.TicketStatusId));
				return join;
			}
		}
		/// <summary>
		/// The registered and updated joins target the same AssociateTableInfo type and differ only
		/// in which local column is compared with AssociateId, so pick the one matching the audit
		/// column you need.
		/// </summary>
		public ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get 
			{
				AssociateTableInfo tableInfo = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
				var join = new ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(tableInfo.AssociateId));
				return join;
			}
		}
		public ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get 
			{
				AssociateTableInfo tableInfo = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
				var join = new ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(tableInfo.AssociateId));
				return join;
			}
		}
      #endregion Join sugar

    } // close class
}
