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
   [DatabaseTable("ticket_relation_def")]
   [ExcludeFromCodeCoverage]
   public class TicketRelationDefTableInfo: TableInfo
   {
      // Constants
      /// <summary>
      /// The name of the table in the database dictionary.
      /// </summary>
      public const string DictionaryTableName = "ticket_relation_def";

      /// <summary>
      /// The dictionary table number of the table in the database dictionary.
      /// </summary>
      public int DictionaryTableNumber
      {
         // Each read goes through Definition, so the first call needs a current database whose
         // dictionary has this table.
         get { return Definition.TableNumber; }
      }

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
      [DatabaseField("name")]
      private readonly StringFieldInfo _name;

      /// <summary>
      /// <para>
      /// This private field contains a reference to the database field.
      /// </para>
      /// </summary>
      [DatabaseField("description")]
      private readonly StringFieldInfo _description;

      /// <summary>
      /// <para>
      /// This private field contains a reference to the database field.
      /// </para>
      /// </summary>
      [DatabaseField("rank")]
      private readonly UInt16FieldInfo _rank;

      /// <summary>
      /// <para>
      /// This private field contains a reference to the database field.
      /// </para>
      /// </summary>
      [DatabaseField("relation_type")]
      private readonly TicketRelationTypeFieldInfo _relationType;

      /// <summary>
      /// <para>
      /// This private field contains a reference to the database field.
      /// </para>
      /// </summary>
      [DatabaseField("is_parent_mandatory")]
      private readonly UInt16FieldInfo _isParentMandatory;

      /// <summary>
      /// <para>
      /// This private field contains a reference to the database field.
      /// </para>
      /// </summary>
      [DatabaseField("is_close_parent_with_child")]
      private readonly UInt16FieldInfo _isCloseParentWithChild;

      /// <summary>
      /// <para>
      /// This private field contains a reference to the database field.
      /// </para>
      /// </summary>
      [DatabaseField("is_prevent_closing_parent")]
      private readonly UInt16FieldInfo _isPreventClosingParent;

      /// <summary>
      /// <para>
      /// This private field contains a reference to the database field.
      /// </para>
      /// </summary>
      [DatabaseField("is_close_with_parent")]
      private readonly UInt16FieldInfo _isCloseWithParent;

      /// <summary>
      /// <para>
      /// This private field contains a reference to the database field.
      /// </para>
      /// </summary>
      [DatabaseField("registered")]
      private readonly DateTimeFieldInfo _registered;

      /// <summary>
      /// <para>
      /// This private field contains a reference to the database field.
      /// </para>
      /// </summary>
      [DatabaseField("registered_associate_id")]
      private readonly Int32FieldInfo _registeredAssociateId;

      /// <summary>
      /// <para>
      /// This private field contains a reference to the database field.
      /// </para>
      /// </summary>
      [DatabaseField("updated")]
      private readonly DateTimeFieldInfo _updated;

      /// <summary>
      /// <para>
      /// This private field contains a reference to the database field.
      /// </para>
      /// </summary>
      [DatabaseField("updated_associate_id")]
      private readonly Int32FieldInfo _updatedAssociateId;

      /// <summary>
      /// <para>
      /// This private field contains a reference to the database field.
      /// </para>
      /// </summary>
      [DatabaseField("updatedCount")]
      private readonly UInt16FieldInfo _updatedCount;

      /// <summary>
      /// <para>
      /// This private field contains a reference to the database field.
      /// </para>
      /// </summary>
      [DatabaseField("isBuiltIn")]
      private readonly UInt16FieldInfo _isBuiltIn;

      /// <summary>
      /// A static reference to a SoTable object describing the table layout in the database.
      /// </summary>
      [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
      public static SoTable RuntimeDefinition
      {
         // The Obsolete attribute is marked as an error, so any caller that still uses this
         // property fails to compile. The body is kept only so the member still exists.
         get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
      }

      /// <summary>
      /// Stays null until the first read of Definition, and after that holds the cached dictionary
      /// entry.
      /// </summary>
      private SoTable _definition;
      /// <summary>
      /// The <see cref="SoTable"/> instance that represents the 'ticket_relation_def' application table.
      /// </summary>
      public override SoTable Definition
      {
         get
         {
            // The null check runs outside the lock. Two threads can both pass it and both do the
            // lookup, and the second assignment simply replaces the first with the same dictionary
            // entry.
            if (_definition == null)
            {
               // The lock only serializes the assignment. It does not stop the duplicate lookup,
               // because there is no second null check inside it.
               lock (_defLock)
               {
                  // The lookup is by name. A dictionary that lacks this table name leaves whatever
                  // the indexer returns cached here, or lets its exception propagate.
                  _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
               }
            }

            // Once a non-null value is cached, later reads never touch the dictionary again, even
            // if the current database changes.
            return _definition;
         }
      }

      /// <summary>
      /// An instance field, so each TableInfo instance locks on its own object and not on one
      /// shared across instances.
      /// </summary>
      private object _defLock = new object();

      /// <summary>
      /// Internal, so instances come only from inside the assembly, for example through the
      /// TablesInfo getters used by the joins below.
      /// </summary>
      internal TicketRelationDefTableInfo()
            : base("ticket_relation_def")
      {
         // The key and both associate columns use FieldDataType.Id, not Int32, though all three
         // are Int32FieldInfo, so they can be told apart as id columns.
         _ticketRelationDefId = new Int32FieldInfo(this, FieldDataType.Id, "ticket_relation_def_id");
         _name = new StringFieldInfo(this, FieldDataType.String, "name");
         _description = new StringFieldInfo(this, FieldDataType.String, "description");
         _rank = new UInt16FieldInfo(this, FieldDataType.UInt16, "rank");
         // The column is stored as UInt16 but wrapped in TicketRelationTypeFieldInfo, so
         // restrictions on it take that field type and not a bare number.
         _relationType = new TicketRelationTypeFieldInfo(this, FieldDataType.UInt16, "relation_type");
         // This flag and the three below are UInt16 columns, not booleans, so conditions on them
         // compare numbers.
         _isParentMandatory = new UInt16FieldInfo(this, FieldDataType.UInt16, "is_parent_mandatory");
         _isCloseParentWithChild = new UInt16FieldInfo(this, FieldDataType.UInt16, "is_close_parent_with_child");
         _isPreventClosingParent = new UInt16FieldInfo(this, FieldDataType.UInt16, "is_prevent_closing_parent");
         _isCloseWithParent = new UInt16FieldInfo(this, FieldDataType.UInt16, "is_close_with_parent");
         _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
         _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Id, "registered_associate_id");
         _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
         _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Id, "updated_associate_id");
         // Stored as UInt16, so it can hold values 0 to 65535 only.
         _updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");
         // A value of 1 marks the definition as built in. This is a UInt16 column, so conditions
         // compare against the number.
         _isBuiltIn = new UInt16FieldInfo(this, FieldDataType.UInt16, "isBuiltIn");
         // Register the field info objects in the superclass, so it
         // doesn't have to filter them from all members using reflection.
         RegisterFields(_ticketRelationDefId, _name, _description, _rank, _relationType, _isParentMandatory, _isCloseParentWithChild, _isPreventClosingParent, _isCloseWithParent, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount, _isBuiltIn);
      }

      /// <summary>
      /// <para>
      /// Gets a reference to the ticket_relation_def_id field in
      /// the ticket_relation_def table, described in the database as ticket_relation_def_id. This represents 
      /// the relation definition id
      /// <br/>Nullable: False
      /// </para>
      /// </summary>
      /// <value>
      /// Retrieved from the ticket_relation_def_id field in the ticket_relation_def table.
      /// </value>
      public Int32FieldInfo TicketRelationDefId
      {
         // Returns the same instance on every call. It is created once in the constructor and is
         // readonly.
         get { return _ticketRelationDefId; }
      }

      /// <summary>
      /// <para>
      /// Gets a reference to the name field in
      /// the ticket_relation_def table, described in the database as name. This represents 
      /// the relation direction
      /// <br/>Nullable: False
      /// </para>
      /// </summary>
      /// <value>
      /// Retrieved from the name field in the ticket_relation_def table.
      /// </value>
      public StringFieldInfo Name
      {
         get { return _name; }
      }

      /// <summary>
      /// <para>
      /// Gets a reference to the description field in
      /// the ticket_relation_def table, described in the database as description. This represents 
      /// the relation description
      /// <br/>Nullable: False
      /// </para>
      /// </summary>
      /// <value>
      /// Retrieved from the description field in the ticket_relation_def table.
      /// </value>
      public StringFieldInfo Description
      {
         get { return _description; }
      }

      /// <summary>
      /// <para>
      /// Gets a reference to the rank field in
      /// the ticket_relation_def table, described in the database as rank. This represents 
      /// the relation definition rank
      /// <br/>Nullable: False
      /// </para>
      /// </summary>
      /// <value>
      /// Retrieved from the rank field in the ticket_relation_def table.
      /// </value>
      public UInt16FieldInfo Rank
      {
         get { return _rank; }
      }

      /// <summary>
      /// <para>
      /// Gets a reference to the relation_type field in
      /// the ticket_relation_def table, described in the database as relation_type. This represents 
      /// the relation definition relation_type
      /// <br/>Nullable: False
      /// </para>
      /// </summary>
      /// <value>
      /// Retrieved from the relation_type field in the ticket_relation_def table.
      /// </value>
      public TicketRelationTypeFieldInfo RelationType
      {
         get { return _relationType; }
      }

      /// <summary>
      /// <para>
      /// Gets a reference to the is_parent_mandatory field in
      /// the ticket_relation_def table, described in the database as is_parent_mandatory. This represents 
      /// the relation definition is_parent_mandatory
      /// <br/>Nullable: False
      /// </para>
      /// </summary>
      /// <value>
      /// Retrieved from the is_parent_mandatory field in the ticket_relation_def table.
      /// </value>
      public UInt16FieldInfo IsParentMandatory
      {
         get { return _isParentMandatory; }
      }

      /// <summary>
      /// <para>
      /// Gets a reference to the is_close_parent_with_child field in
      /// the ticket_relation_def table, described in the database as is_close_parent_with_child. This represents 
      /// the relation definition close_parent_with_child
      /// <br/>Nullable: False
      /// </para>
      /// </summary>
      /// <value>
      /// Retrieved from the is_close_parent_with_child field in the ticket_relation_def table.
      /// </value>
      public UInt16FieldInfo IsCloseParentWithChild
      {
         get { return _isCloseParentWithChild; }
      }

      /// <summary>
      /// <para>
      /// Gets a reference to the is_prevent_closing_parent field in
      /// the ticket_relation_def table, described in the database as is_prevent_closing_parent. This represents 
      /// the relation definition is_prevent_closing_parent
      /// <br/>Nullable: False
      /// </para>
      /// </summary>
      /// <value>
      /// Retrieved from the is_prevent_closing_parent field in the ticket_relation_def table.
      /// </value>
      public UInt16FieldInfo IsPreventClosingParent
      {
         get { return _isPreventClosingParent; }
      }

      /// <summary>
      /// <para>
      /// Gets a reference to the is_close_with_parent field in
      /// the ticket_relation_def table, described in the database as is_close_with_parent. This represents 
      /// the relation definition is_close_with_parent
      /// <br/>Nullable: False
      /// </para>
      /// </summary>
      /// <value>
      /// Retrieved from the is_close_with_parent field in the ticket_relation_def table.
      /// </value>
      public UInt16FieldInfo IsCloseWithParent
      {
         get { return _isCloseWithParent; }
      }

      /// <summary>
      /// <para>
      /// Gets a reference to the registered field in
      /// the ticket_relation_def table, described in the database as registered. This represents 
      /// the insert timestamp
      /// <br/>Nullable: False
      /// </para>
      /// </summary>
      /// <value>
      /// Retrieved from the registered field in the ticket_relation_def table.
      /// </value>
      public DateTimeFieldInfo Registered
      {
         get { return _registered; }
      }

      /// <summary>
      /// <para>
      /// Gets a reference to the registered_associate_id field in
      /// the ticket_relation_def table, described in the database as registered_associate_id. This represents 
      /// The associate_id of the associate that inserted this record. Foreign key (associate_id) 
      /// To associate
      /// <br/>Nullable: True
      /// </para>
      /// </summary>
      /// <value>
      /// Retrieved from the registered_associate_id field in the ticket_relation_def table.
      /// </value>
      public Int32FieldInfo RegisteredAssociateId
      {
         // This column is nullable. An inner join on it drops rows whose value is null.
         get { return _registeredAssociateId; }
      }

      /// <summary>
      /// <para>
      /// Gets a reference to the updated field in
      /// the ticket_relation_def table, described in the database as updated. This represents 
      /// the servertime for last update (of this row)
      /// <br/>Nullable: False
      /// </para>
      /// </summary>
      /// <value>
      /// Retrieved from the updated field in the ticket_relation_def table.
      /// </value>
      public DateTimeFieldInfo Updated
      {
         get { return _updated; }
      }

      /// <summary>
      /// <para>
      /// Gets a reference to the updated_associate_id field in
      /// the ticket_relation_def table, described in the database as updated_associate_id. This represents 
      /// The associate_id of the associate that updated this record.
      /// <br/>Nullable: True
      /// </para>
      /// </summary>
      /// <value>
      /// Retrieved from the updated_associate_id field in the ticket_relation_def table.
      /// </value>
      public Int32FieldInfo UpdatedAssociateId
      {
         get { return _updatedAssociateId; }
      }

      /// <summary>
      /// <para>
      /// Gets a reference to the updatedCount field in
      /// the ticket_relation_def table, described in the database as updatedCount. This represents 
      /// Increased with 1 on all new updates. May be used to check if a record is updated.
      /// <br/>Nullable: False
      /// </para>
      /// </summary>
      /// <value>
      /// Retrieved from the updatedCount field in the ticket_relation_def table.
      /// </value>
      public UInt16FieldInfo UpdatedCount
      {
         get { return _updatedCount; }
      }

      /// <summary>
      /// <para>
      /// Gets a reference to the isBuiltIn field in
      /// the ticket_relation_def table, described in the database as isBuiltIn. This represents 
      /// Set to 1 to indicate that this ticket relation definition cannot be moved, renamed, or deleted.
      /// <br/>Nullable: False
      /// </para>
      /// </summary>
      /// <value>
      /// Retrieved from the isBuiltIn field in the ticket_relation_def table.
      /// </value>
      public UInt16FieldInfo IsBuiltIn
      {
         get { return _isBuiltIn; }
      }

      /// <summary>
      /// <para>
      /// A join restriction generated by registered_associate_id.
      /// </para>
      /// </summary>
      public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
      {
         get {
            // The target table info is fetched on every read of this property, and a new join
            // object is built each time.
            AssociateTableInfo t = TablesInfo.GetAssociateTableInfo();
            // This is an inner join, so a relation definition with no matching associate row is
            // left out of the result.
            return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(t.AssociateId));
         }
      }

      /// <summary>
      /// <para>
      /// A join restriction generated by updated_associate_id.
      /// </para>
      /// </summary>
      public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
      {
         get {
            AssociateTableInfo t = TablesInfo.GetAssociateTableInfo();
            return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(t.AssociateId));
         }
      }

      /// <summary>
      /// <para>
      /// A join restriction generated by LeftOuterJoin.
      /// </para>
      /// </summary>
      public TargetedLeftOuterJoin<TicketRelDefTicketTypeTableInfo> LeftOuterJoin_TicketRelDefTicketType_TicketRelationDefId
      {
         get {
            TicketRelDefTicketTypeTableInfo t = TablesInfo.GetTicketRelDefTicketTypeTableInfo();
            // This is a left outer join, so a definition with no ticket type pairs still appears,
            // with nulls on the joined side.
            return new TargetedLeftOuterJoin<TicketRelDefTicketTypeTableInfo>(TicketRelationDefId.Equal(t.TicketRelationDefId));
         }
      }

      /// <summary>
      /// <para>
      /// A join restriction generated by LeftOuterJoin.
      /// </para>
      /// </summary>
      public TargetedLeftOuterJoin<TicketRelationTableInfo> LeftOuterJoin_TicketRelation_TicketRelationDefId
      {
         get {
            TicketRelationTableInfo t = TablesInfo.GetTicketRelationTableInfo();
            // This is a left outer join, so definitions that no ticket relation uses are still
            // returned.
            return new TargetedLeftOuterJoin<TicketRelationTableInfo>(TicketRelationDefId.Equal(t.TicketRelationDefId));
         }
      }
   }
}
