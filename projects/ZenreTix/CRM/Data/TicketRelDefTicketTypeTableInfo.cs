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
   [DatabaseTable("ticket_rel_def_ticket_type")]
   [ExcludeFromCodeCoverage]
   public class TicketRelDefTicketTypeTableInfo: TableInfo
   {
      // Constants
      /// <summary>
      /// The name of the table in the database dictionary.
      /// </summary>
      public const string DictionaryTableName = "ticket_rel_def_ticket_type";

      /// <summary>
      /// The dictionary table number of the table in the database dictionary.
      /// </summary>
      public int DictionaryTableNumber
      {
         // Depends on Definition, so it needs a current database whose dictionary contains
         // ticket_rel_def_ticket_type.
         get { return Definition.TableNumber; }
      }

      /// <summary>
      /// <para>
      /// This private field contains a reference to the database field.
      /// </para>
      /// </summary>
      [DatabaseField("ticket_rel_def_ticket_type_id")]
      private readonly Int32FieldInfo _ticketRelDefTicketTypeId;

      /// <summary>
      /// <para>
      /// This private field contains a reference to the database field.
      /// </para>
      /// </summary>
      [DatabaseField("ticket_relation_def_id")]
      private readonly Int32FieldInfo _ticketRelationDefId;

      /// <summary>
      /// <para>
      /// This private field contains a reference to the database field.
      /// </para>
      /// </summary>
      [DatabaseField("source_ticket_type_id")]
      private readonly Int32FieldInfo _sourceTicketTypeId;

      /// <summary>
      /// <para>
      /// This private field contains a reference to the database field.
      /// </para>
      /// </summary>
      [DatabaseField("destination_ticket_type_id")]
      private readonly Int32FieldInfo _destinationTicketTypeId;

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
      /// The <see cref="SoTable"/> instance that represents the 'ticket_rel_def_ticket_type' application table.
      /// </summary>
      public override SoTable Definition
      {
         get
         {
            // The check runs without a lock, so concurrent first reads may each do the lookup.
            // Every one of them stores the same dictionary entry.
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

      internal TicketRelDefTicketTypeTableInfo()
            : base("ticket_rel_def_ticket_type")
      {
         // All four columns are typed as Id. The last three refer to other tables through the
         // inner joins below.
         _ticketRelDefTicketTypeId = new Int32FieldInfo(this, FieldDataType.Id, "ticket_rel_def_ticket_type_id");
         _ticketRelationDefId = new Int32FieldInfo(this, FieldDataType.Id, "ticket_relation_def_id");
         // Source and destination both point to ticket_type, so the two joins below target the
         // same table info through different columns.
         _sourceTicketTypeId = new Int32FieldInfo(this, FieldDataType.Id, "source_ticket_type_id");
         _destinationTicketTypeId = new Int32FieldInfo(this, FieldDataType.Id, "destination_ticket_type_id");
         // Register the field info objects in the superclass, so it
         // doesn't have to filter them from all members using reflection.
         RegisterFields(_ticketRelDefTicketTypeId, _ticketRelationDefId, _sourceTicketTypeId, _destinationTicketTypeId);
      }

      /// <summary>
      /// <para>
      /// Gets a reference to the ticket_rel_def_ticket_type_id field in
      /// the ticket_rel_def_ticket_type table, described in the database as ticket_rel_def_ticket_type_id. 
      /// <br/>Nullable: False
      /// </para>
      /// </summary>
      /// <value>
      /// Retrieved from the ticket_rel_def_ticket_type_id field in the ticket_rel_def_ticket_type table.
      /// </value>
      public Int32FieldInfo TicketRelDefTicketTypeId
      {
         get { return _ticketRelDefTicketTypeId; }
      }

      /// <summary>
      /// <para>
      /// Gets a reference to the ticket_relation_def_id field in
      /// the ticket_rel_def_ticket_type table, described in the database as ticket_relation_def_id. 
      /// Foreign key To ticket_relation_def
      /// <br/>Nullable: False
      /// </para>
      /// </summary>
      /// <value>
      /// Retrieved from the ticket_relation_def_id field in the ticket_rel_def_ticket_type table.
      /// </value>
      public Int32FieldInfo TicketRelationDefId
      {
         get { return _ticketRelationDefId; }
      }

      /// <summary>
      /// <para>
      /// Gets a reference to the source_ticket_type_id field in
      /// the ticket_rel_def_ticket_type table, described in the database as source_ticket_type_id. 
      /// The id of the source ticket_type
      /// Foreign key To ticket_type
      /// <br/>Nullable: False
      /// </para>
      /// </summary>
      /// <value>
      /// Retrieved from the source_ticket_type_id field in the ticket_rel_def_ticket_type table.
      /// </value>
      public Int32FieldInfo SourceTicketTypeId
      {
         get { return _sourceTicketTypeId; }
      }

      /// <summary>
      /// <para>
      /// Gets a reference to the destination_ticket_type_id field in
      /// the ticket_rel_def_ticket_type table, described in the database as destination_ticket_type_id. 
      /// The id of the destination ticket_type
      /// Foreign key To ticket_type
      /// <br/>Nullable: False
      /// </para>
      /// </summary>
      /// <value>
      /// Retrieved from the destination_ticket_type_id field in the ticket_rel_def_ticket_type table.
      /// </value>
      public Int32FieldInfo DestinationTicketTypeId
      {
         get { return _destinationTicketTypeId; }
      }

      /// <summary>
      /// <para>
      /// A join restriction generated by ticket_relation_def_id.
      /// </para>
      /// </summary>
      public TargetedInnerJoin<TicketRelationDefTableInfo> TicketRelationDefId_InnerJoin_TicketRelationDef
      {
         get {
            TicketRelationDefTableInfo t = TablesInfo.GetTicketRelationDefTableInfo();
            // This is an inner join, and the column is declared non-nullable, so every row is
            // expected to find its definition.
            return new TargetedInnerJoin<TicketRelationDefTableInfo>(TicketRelationDefId.Equal(t.TicketRelationDefId));
         }
      }

      /// <summary>
      /// <para>
      /// A join restriction generated by source_ticket_type_id.
      /// </para>
      /// </summary>
      public TargetedInnerJoin<TicketTypeTableInfo> SourceTicketTypeId_InnerJoin_TicketType
      {
         get {
            TicketTypeTableInfo t = TablesInfo.GetTicketTypeTableInfo();
            // When both the source and destination joins are used in one query, the two copies of
            // the ticket_type table have to be told apart by the caller.
            return new TargetedInnerJoin<TicketTypeTableInfo>(SourceTicketTypeId.Equal(t.TicketTypeId));
         }
      }

      /// <summary>
      /// <para>
      /// A join restriction generated by destination_ticket_type_id.
      /// </para>
      /// </summary>
      public TargetedInnerJoin<TicketTypeTableInfo> DestinationTicketTypeId_InnerJoin_TicketType
      {
         get {
            TicketTypeTableInfo t = TablesInfo.GetTicketTypeTableInfo();
            return new TargetedInnerJoin<TicketTypeTableInfo>(DestinationTicketTypeId.Equal(t.TicketTypeId));
         }
      }

      public Restriction IdxTicketRelationDefId(int ticketRelationDefId)
      {
         // The id goes in as a query parameter, not as literal text in the query.
         return TicketRelationDefId.Equal(S.Parameter(ticketRelationDefId));
      }
      public Restriction IdxTicketRelationDefIdSourceTicketTypeId(int ticketRelationDefId, int sourceTicketTypeId)
      {
         // The two conditions are joined with And. Their order matches the method name, relation
         // definition first, then source ticket type.
         return TicketRelationDefId.Equal(S.Parameter(ticketRelationDefId)).And(SourceTicketTypeId.Equal(S.Parameter(sourceTicketTypeId)));
      }
   }
}
