namespace ZenreTix.CRM.Data
{
   using System;
   using System.Collections.Generic;
   using System.Linq;
   using System.Diagnostics.CodeAnalysis;

   using ZenreTix.Data;
   using ZenreTix.Data.Dictionary;
   using ZenreTix.Data.SQL;

   /// <summary>
   /// This class contains information about a database table.
   /// </summary>
   [DatabaseTable("ticket_status_history")]
   [ExcludeFromCodeCoverage]
   public class TicketStatusHistoryTableInfo: TableInfo
   {
      // Constants
      /// <summary>
      /// The name of the table in the database dictionary.
      /// </summary>
      public const string DictionaryTableName = "ticket_status_history";

      /// <summary>
      /// The dictionary table number of the table in the database dictionary.
      /// </summary>
      public int DictionaryTableNumber
      {
         // Goes through Definition, so the first use needs a current database whose dictionary has
         // ticket_status_history.
         get { return Definition.TableNumber; }
      }

      /// <summary>
      /// <para>
      /// This private field contains a reference to the database field.
      /// </para>
      /// </summary>
      [DatabaseField("id")]
      private readonly Int32FieldInfo _ticketStatusHistoryId;

      /// <summary>
      /// <para>
      /// This private field contains a reference to the database field.
      /// </para>
      /// </summary>
      [DatabaseField("ticket_id")]
      private readonly Int32FieldInfo _ticketId;

      /// <summary>
      /// <para>
      /// This private field contains a reference to the database field.
      /// </para>
      /// </summary>
      [DatabaseField("ticket_status")]
      private readonly Int32FieldInfo _ticketStatus;

      /// <summary>
      /// <para>
      /// This private field contains a reference to the database field.
      /// </para>
      /// </summary>
      [DatabaseField("timespan")]
      private readonly Int32FieldInfo _timespan;

      /// <summary>
      /// <para>
      /// This private field contains a reference to the database field.
      /// </para>
      /// </summary>
      [DatabaseField("real_timespan")]
      private readonly Int32FieldInfo _realTimespan;

      /// <summary>
      /// <para>
      /// This private field contains a reference to the database field.
      /// </para>
      /// </summary>
      [DatabaseField("from_datetime")]
      private readonly DateTimeFieldInfo _fromDatetime;

      /// <summary>
      /// <para>
      /// This private field contains a reference to the database field.
      /// </para>
      /// </summary>
      [DatabaseField("to_datetime")]
      private readonly DateTimeFieldInfo _toDatetime;

      /// <summary>
      /// A static reference to a SoTable object describing the table layout in the database.
      /// </summary>
      [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
      public static SoTable RuntimeDefinition
      {
         get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
      }

      private SoTable _definition;
      /// <summary>
      /// The <see cref="SoTable"/> instance that represents the 'ticket_status_history' application table.
      /// </summary>
      public override SoTable Definition
      {
         get
         {
            // The check runs without a lock, so several threads may do the lookup. They all store
            // the same dictionary entry.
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

      private object _defLock = new object();

      internal TicketStatusHistoryTableInfo()
            : base("ticket_status_history")
      {
         _ticketStatusHistoryId = new Int32FieldInfo(this, FieldDataType.Id, "id");
         _ticketId = new Int32FieldInfo(this, FieldDataType.Id, "ticket_id");
         // ticket_status is typed as Id and matched against ticket_status.id by
         // TicketStatus_InnerJoin_TicketStatus. Its name does not end in _id.
         _ticketStatus = new Int32FieldInfo(this, FieldDataType.Id, "ticket_status");
         // The timespan columns are Int32 and the description gives minutes. Int32 holds up to
         // 2147483647 minutes, about 4085 years.
         _timespan = new Int32FieldInfo(this, FieldDataType.Int32, "timespan");
         _realTimespan = new Int32FieldInfo(this, FieldDataType.Int32, "real_timespan");
         // Both date columns use FieldDataType.DateTime and are wrapped in
         // DateTimeFieldInfo. The registered and updated columns in ticket_relation_def use
         // DateTime.
         _fromDatetime = new DateTimeFieldInfo(this, FieldDataType.DateTime, "from_datetime");
         _toDatetime = new DateTimeFieldInfo(this, FieldDataType.DateTime, "to_datetime");
         // Register the field info objects in the superclass, so it
         // doesn't have to filter them from all members using reflection.
         RegisterFields(_ticketStatusHistoryId, _ticketId, _ticketStatus, _timespan, _realTimespan, _fromDatetime, _toDatetime);
      }

      /// <summary>
      /// <para>
      /// Gets a reference to the id field in
      /// the ticket_status_history table, described in the database as id.
      /// <br/>Nullable: False
      /// </para>
      /// </summary>
      /// <value>
      /// Retrieved from the id field in the ticket_status_history table.
      /// </value>
      public Int32FieldInfo TicketStatusHistoryId
      {
         get { return _ticketStatusHistoryId; }
      }

      /// <summary>
      /// <para>
      /// Gets a reference to the ticket_id field in
      /// the ticket_status_history table, described in the database as ticket_id.
      /// <br/>Nullable: False
      /// </para>
      /// </summary>
      /// <value>
      /// Retrieved from the ticket_id field in the ticket_status_history table.
      /// </value>
      public Int32FieldInfo TicketId
      {
         get { return _ticketId; }
      }

      /// <summary>
      /// <para>
      /// Gets a reference to the ticket_status field in
      /// the ticket_status_history table, described in the database as ticket_status.
      /// <br/>Nullable: False
      /// </para>
      /// </summary>
      /// <value>
      /// Retrieved from the ticket_status field in the ticket_status_history table.
      /// </value>
      public Int32FieldInfo TicketStatus
      {
         get { return _ticketStatus; }
      }

      /// <summary>
      /// <para>
      /// Gets a reference to the timespan field in
      /// the ticket_status_history table, described in the database as timespan. This represents 
      /// calculated (virtual) timespan of work task. Work time, in minutes, according to settings (weekdays etc.)
      /// <br/>Nullable: False
      /// </para>
      /// </summary>
      /// <value>
      /// Retrieved from the timespan field in the ticket_status_history table.
      /// </value>
      public Int32FieldInfo Timespan
      {
         get { return _timespan; }
      }

      /// <summary>
      /// <para>
      /// Gets a reference to the real_timespan field in
      /// the ticket_status_history table, described in the database as real_timespan. 
      /// <br/>Nullable: False
      /// </para>
      /// </summary>
      /// <value>
      /// Retrieved from the real_timespan field in the ticket_status_history table.
      /// </value>
      public Int32FieldInfo RealTimespan
      {
         get { return _realTimespan; }
      }

      /// <summary>
      /// <para>
      /// Gets a reference to the from_datetime field in
      /// the ticket_status_history table, described in the database as from_datetime.
      /// <br/>Nullable: False
      /// </para>
      /// </summary>
      /// <value>
      /// Retrieved from the from_datetime field in the ticket_status_history table.
      /// </value>
      public DateTimeFieldInfo FromDatetime
      {
         get { return _fromDatetime; }
      }

      /// <summary>
      /// <para>
      /// Gets a reference to the to_datetime field in
      /// the ticket_status_history table, described in the database as to_datetime.
      /// <br/>Nullable: False
      /// </para>
      /// </summary>
      /// <value>
      /// Retrieved from the to_datetime field in the ticket_status_history table.
      /// </value>
      public DateTimeFieldInfo ToDatetime
      {
         get { return _toDatetime; }
      }

      /// <summary>
      /// <para>
      /// A join restriction generated by ticket_id.
      /// </para>
      /// </summary>
      public TargetedInnerJoin<TicketTableInfo> TicketId_InnerJoin_Ticket
      {
         get {
            TicketTableInfo t = TablesInfo.GetTicketTableInfo();
            // This is an inner join, so a history row appears only when its ticket exists.
            return new TargetedInnerJoin<TicketTableInfo>(TicketId.Equal(t.TicketId));
         }
      }

      /// <summary>
      /// <para>
      /// A join restriction generated by ticket_status.
      /// </para>
      /// </summary>
      public TargetedInnerJoin<TicketStatusTableInfo> TicketStatus_InnerJoin_TicketStatus
      {
         get {
            TicketStatusTableInfo t = TablesInfo.GetTicketStatusTableInfo();
            // This is an inner join, so history rows are returned only when their status row
            // exists.
            return new TargetedInnerJoin<TicketStatusTableInfo>(TicketStatus.Equal(t.TicketStatusId));
         }
      }
   }
}
