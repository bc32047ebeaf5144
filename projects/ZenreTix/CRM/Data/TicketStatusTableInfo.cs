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
   [DatabaseTable("ticket_status")]
   [ExcludeFromCodeCoverage]
   public class TicketStatusTableInfo: TableInfo
   {
      // Constants
      /// <summary>
      /// The name of the table in the database dictionary.
      /// </summary>
      public const string DictionaryTableName = "ticket_status";

      /// <summary>
      /// The dictionary table number of the table in the database dictionary.
      /// </summary>
      public int DictionaryTableNumber
      {
         // Reads through Definition, so the first use needs a current database whose dictionary
         // has ticket_status.
         get { return Definition.TableNumber; }
      }

      /// <summary>
      /// <para>
      /// This private field contains a reference to the database field.
      /// </para>
      /// </summary>
      [DatabaseField("id")]
      private readonly Int32FieldInfo _ticketStatusId;

      /// <summary>
      /// <para>
      /// This private field contains a reference to the database field.
      /// </para>
      /// </summary>
      [DatabaseField("status")]
      private readonly TicketBaseStatusFieldInfo _status;

      /// <summary>
      /// <para>
      /// This private field contains a reference to the database field.
      /// </para>
      /// </summary>
      [DatabaseField("ts_rank")]
      private readonly Int32FieldInfo _tsRank;

      /// <summary>
      /// <para>
      /// This private field contains a reference to the database field.
      /// </para>
      /// </summary>
      [DatabaseField("name")]
      private readonly StringFieldInfo _name;

      /// <summary>
      /// <para>
      /// This private field contains a reference to the database field.
      /// </para>
      /// </summary>
      [DatabaseField("time_counter")]
      private readonly TicketStatusTimeCounterFieldInfo _timeCounter;

      /// <summary>
      /// <para>
      /// This private field contains a reference to the database field.
      /// </para>
      /// </summary>
      [DatabaseField("deleted")]
      private readonly UInt16FieldInfo _deleted;

      /// <summary>
      /// <para>
      /// This private field contains a reference to the database field.
      /// </para>
      /// </summary>
      [DatabaseField("no_email_reopen")]
      private readonly UInt16FieldInfo _noEmailReopen;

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
      /// The <see cref="SoTable"/> instance that represents the 'ticket_status' application table.
      /// </summary>
      public override SoTable Definition
      {
         get
         {
            // The check runs outside the lock, so concurrent first reads may repeat the lookup.
            // The last one to finish wins, storing the same entry.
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

      internal TicketStatusTableInfo()
            : base("ticket_status")
      {
         // The database column is "id", while the property is named TicketStatusId. Other tables
         // refer to this value in columns with names of their own.
         _ticketStatusId = new Int32FieldInfo(this, FieldDataType.Id, "id");
         // The column is stored as UInt16 but typed as TicketBaseStatusFieldInfo, which keeps the
         // base status separate from this row's own id.
         _status = new TicketBaseStatusFieldInfo(this, FieldDataType.UInt16, "status");
         // ts_rank is a signed Int32, unlike the UInt16 rank in ticket_relation_def.
         _tsRank = new Int32FieldInfo(this, FieldDataType.Int32, "ts_rank");
         _name = new StringFieldInfo(this, FieldDataType.String, "name");
         // time_counter is stored as UInt16 but wrapped in its own field info type.
         _timeCounter = new TicketStatusTimeCounterFieldInfo(this, FieldDataType.UInt16, "time_counter");
         // The deleted flag is a UInt16 column. Rows are flagged here, and none of the joins below
         // filter on it.
         _deleted = new UInt16FieldInfo(this, FieldDataType.UInt16, "deleted");
         _noEmailReopen = new UInt16FieldInfo(this, FieldDataType.UInt16, "no_email_reopen");
         // Register the field info objects in the superclass, so it
         // doesn't have to filter them from all members using reflection.
         RegisterFields(_ticketStatusId, _status, _tsRank, _name, _timeCounter, _deleted, _noEmailReopen);
      }

      /// <summary>
      /// <para>
      /// Gets a reference to the id field in
      /// the ticket_status table, described in the database as id.
      /// <br/>Nullable: False
      /// </para>
      /// </summary>
      /// <value>
      /// Retrieved from the id field in the ticket_status table.
      /// </value>
      public Int32FieldInfo TicketStatusId
      {
         get { return _ticketStatusId; }
      }

      /// <summary>
      /// <para>
      /// Gets a reference to the status field in
      /// the ticket_status table, described in the database as status.
      /// <br/>Nullable: False
      /// </para>
      /// </summary>
      /// <value>
      /// Retrieved from the status field in the ticket_status table.
      /// </value>
      public TicketBaseStatusFieldInfo Status
      {
         get { return _status; }
      }

      /// <summary>
      /// <para>
      /// Gets a reference to the ts_rank field in
      /// the ticket_status table, described in the database as ts_rank. This represents 
      /// Rank of ticket_status
      /// <br/>Nullable: False
      /// </para>
      /// </summary>
      /// <value>
      /// Retrieved from the ts_rank field in the ticket_status table.
      /// </value>
      public Int32FieldInfo TsRank
      {
         get { return _tsRank; }
      }

      /// <summary>
      /// <para>
      /// Gets a reference to the name field in
      /// the ticket_status table, described in the database as name. This represents 
      /// The name of the status.
      /// <br/>Nullable: False
      /// </para>
      /// </summary>
      /// <value>
      /// Retrieved from the name field in the ticket_status table.
      /// </value>
      public StringFieldInfo Name
      {
         get { return _name; }
      }

      /// <summary>
      /// <para>
      /// Gets a reference to the time_counter field in
      /// the ticket_status table, described in the database as time_counter. 
      /// <br/>Nullable: False
      /// </para>
      /// </summary>
      /// <value>
      /// Retrieved from the time_counter field in the ticket_status table.
      /// </value>
      public TicketStatusTimeCounterFieldInfo TimeCounter
      {
         get { return _timeCounter; }
      }

      /// <summary>
      /// <para>
      /// Gets a reference to the deleted field in
      /// the ticket_status table, described in the database as deleted.
      /// <br/>Nullable: False
      /// </para>
      /// </summary>
      /// <value>
      /// Retrieved from the deleted field in the ticket_status table.
      /// </value>
      public UInt16FieldInfo Deleted
      {
         get { return _deleted; }
      }

      /// <summary>
      /// <para>
      /// Gets a reference to the no_email_reopen field in
      /// the ticket_status table, described in the database as no_email_reopen. 
      /// <br/>Nullable: False
      /// </para>
      /// </summary>
      /// <value>
      /// Retrieved from the no_email_reopen field in the ticket_status table.
      /// </value>
      public UInt16FieldInfo NoEmailReopen
      {
         get { return _noEmailReopen; }
      }

      /// <summary>
      /// <para>
      /// A join restriction generated by LeftOuterJoin.
      /// </para>
      /// </summary>
      public TargetedLeftOuterJoin<EjCategoryTableInfo> LeftOuterJoin_EjCategory_ClosingStatus
      {
         get {
            EjCategoryTableInfo t = TablesInfo.GetEjCategoryTableInfo();
            // This table and the next are joined through two different ej_category columns. They
            // are kept as separate properties so a query can pick which column to match.
            return new TargetedLeftOuterJoin<EjCategoryTableInfo>(TicketStatusId.Equal(t.ClosingStatus));
         }
      }

      /// <summary>
      /// <para>
      /// A join restriction generated by LeftOuterJoin.
      /// </para>
      /// </summary>
      public TargetedLeftOuterJoin<EjCategoryTableInfo> LeftOuterJoin_EjCategory_MsgClosingStatus
      {
         get {
            EjCategoryTableInfo t = TablesInfo.GetEjCategoryTableInfo();
            return new TargetedLeftOuterJoin<EjCategoryTableInfo>(TicketStatusId.Equal(t.MsgClosingStatus));
         }
      }

      /// <summary>
      /// <para>
      /// A join restriction generated by LeftOuterJoin.
      /// </para>
      /// </summary>
      public TargetedLeftOuterJoin<TicketStatusHistoryTableInfo> LeftOuterJoin_TicketStatusHistory_TicketStatus
      {
         get {
            TicketStatusHistoryTableInfo t = TablesInfo.GetTicketStatusHistoryTableInfo();
            // This is a left outer join, so statuses that have no history rows still appear, with
            // nulls on the joined side.
            return new TargetedLeftOuterJoin<TicketStatusHistoryTableInfo>(TicketStatusId.Equal(t.TicketStatus));
         }
      }

      /// <summary>
      /// <para>
      /// A join restriction generated by LeftOuterJoin.
      /// </para>
      /// </summary>
      public TargetedLeftOuterJoin<TicketTableInfo> LeftOuterJoin_Ticket_TicketStatus
      {
         get {
            TicketTableInfo t = TablesInfo.GetTicketTableInfo();
            // This is a left outer join, so statuses that no ticket uses are kept in the result.
            return new TargetedLeftOuterJoin<TicketTableInfo>(TicketStatusId.Equal(t.TicketStatus));
         }
      }

      /// <summary>
      /// <para>
      /// A join restriction generated by LeftOuterJoin.
      /// </para>
      /// </summary>
      public TargetedLeftOuterJoin<EjuserTableInfo> LeftOuterJoin_Ejuser_DefaultStatusNewTicket
      {
         get {
            EjuserTableInfo t = TablesInfo.GetEjuserTableInfo();
            // The ejuser table refers to this table through two columns, one for new tickets and
            // one for added messages. Each column gets its own join.
            return new TargetedLeftOuterJoin<EjuserTableInfo>(TicketStatusId.Equal(t.DefaultStatusNewTicket));
         }
      }

      /// <summary>
      /// <para>
      /// A join restriction generated by LeftOuterJoin.
      /// </para>
      /// </summary>
      public TargetedLeftOuterJoin<EjuserTableInfo> LeftOuterJoin_Ejuser_DefaultStatusAddMessage
      {
         get {
            EjuserTableInfo t = TablesInfo.GetEjuserTableInfo();
            return new TargetedLeftOuterJoin<EjuserTableInfo>(TicketStatusId.Equal(t.DefaultStatusAddMessage));
         }
      }

      /// <summary>
      /// <para>
      /// A join restriction generated by LeftOuterJoin.
      /// </para>
      /// </summary>
      public TargetedLeftOuterJoin<TicketTypeTableInfo> LeftOuterJoin_TicketType_DefaultStatus
      {
         get {
            TicketTypeTableInfo t = TablesInfo.GetTicketTypeTableInfo();
            // This joins on ticket_type's default status column. The next join goes through the
            // ticket_type_status link table.
            return new TargetedLeftOuterJoin<TicketTypeTableInfo>(TicketStatusId.Equal(t.DefaultStatus));
         }
      }

      /// <summary>
      /// <para>
      /// A join restriction generated by LeftOuterJoin.
      /// </para>
      /// </summary>
      public TargetedLeftOuterJoin<TicketTypeStatusTableInfo> LeftOuterJoin_TicketTypeStatus_TicketStatusId
      {
         get {
            TicketTypeStatusTableInfo t = TablesInfo.GetTicketTypeStatusTableInfo();
            return new TargetedLeftOuterJoin<TicketTypeStatusTableInfo>(TicketStatusId.Equal(t.TicketStatusId));
         }
      }
   }
}
