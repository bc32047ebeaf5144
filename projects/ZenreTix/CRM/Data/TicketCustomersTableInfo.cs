using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;

namespace ZenreTix.CRM.Data
{
	/// <summary>
	/// A class representing the database table ticket_customers.
	/// </summary>
	[DatabaseTable("ticket_customers")]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class TicketCustomersTableInfo : TableInfo
	{
        /// <summary>
        /// The name of the table in the database dictionary i.e. "ticket_customers"
        /// <para>To get the dictionary id, use <see cref="DictionaryTableNumber"/></para> 
        /// </summary>
        public const string DictionaryTableName = "ticket_customers";

		/// <summary>
		/// The dictionary id of this table, or zero if not specified in dictionary.xml
		/// </summary>
		public int DictionaryTableNumber { get { return Definition.TableNumber; } }
		
		/// <summary>
		/// Surrogate key of the link row. ticket_id and customer_id together relate tickets to
		/// persons, and a ticket can have many of them.
		/// </summary>
		[DatabaseField("id")]
        private readonly Int32FieldInfo _ticketCustomersId;

		[DatabaseField("ticket_id")]
        private readonly Int32FieldInfo _ticketId;

		[DatabaseField("customer_id")]
        private readonly Int32FieldInfo _customerId;
		/// <summary>
		/// Compile-time error member, kept only so the name still exists.
		/// </summary>
		[System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition
		{
			get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
		}

		private object _defLock = new object();
		private SoTable _definition;
		/// <summary>
		/// Gets definition of this table from the open database. See <see cref="DictionaryTableNumber"/>
		/// </summary>
		public override SoTable Definition
		{
		  get 
		  { 
			// Unlocked null check before the lock. A racing thread repeats the same lookup and
			// stores the same definition.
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
		
		internal TicketCustomersTableInfo()
			: base(DictionaryTableName)
		{
			_ticketCustomersId = new Int32FieldInfo(this, FieldDataType.Identity, "id");
			_ticketId = new Int32FieldInfo(this, FieldDataType.Identity, "ticket_id");
			_customerId = new Int32FieldInfo(this, FieldDataType.Identity, "customer_id");
			// Register every field declared above. Unregistered columns are unknown to the base
			// TableInfo.
			RegisterFields(new FieldInfo[]{_ticketCustomersId,_ticketId,_customerId});			
		}
		
		/// <summary>
        /// An Int32FieldInfo instance representing the id field in the database
        /// </summary>
        public Int32FieldInfo TicketCustomersId { get { return _ticketCustomersId; } }
		/// <summary>
        /// An Int32FieldInfo instance representing the ticket_id field in the database
        /// </summary>
        public Int32FieldInfo TicketId { get { return _ticketId; } }
		/// <summary>
        /// An Int32FieldInfo instance representing the customer_id field in the database
        /// </summary>
        public Int32FieldInfo CustomerId { get { return _customerId; } }
		/// <summary>
		/// Returns an inner join expression with the Ticket table.
		/// </summary>
		public TargetedInnerJoin<TicketTableInfo> TicketId_InnerJoin_Ticket
		{
		  get 
		  {
		  	TicketTableInfo targetTable = TablesInfo.GetTicketTableInfo();
		  	return new TargetedInnerJoin<TicketTableInfo>(TicketId.Equal(targetTable.TicketId));
		  }
		}
		/// <summary>
		/// Returns an inner join expression with the Person table.
		/// </summary>
		public TargetedInnerJoin<PersonTableInfo> CustomerId_InnerJoin_Person
		{
		  get 
		  {
		  	PersonTableInfo targetTable = TablesInfo.GetPersonTableInfo();
		  	// The customer_id column joins to person, not to a customer table.
		  	return new TargetedInnerJoin<PersonTableInfo>(CustomerId.Equal(targetTable.PersonId));
		  }
		}
		/// <summary>
		/// Returns a restriction with an equality condition for the TicketId column.
		/// </summary>
		/// <param name="ticketId">The value to be compared against.</param>
		public Restriction IdxTicketId(int ticketId)
		{
			// The value is sent as a query parameter rather than inlined into the SQL text. The
			// resulting restriction matches every customer row of that ticket.
			return TicketId.Equal(S.Parameter(ticketId));
		}
	}
}
