/*
 * Describes the AmountClassHeadingLink table to the query layer; each row ties an amount class to
 * a heading. The constructor builds a typed field object for each column and registers them with
 * the base TableInfo, and read-only properties return those objects for composing SQL. Definition
 * loads the table's dictionary entry from QuadaDor.GetCurrent() on first access and keeps it, and
 * DictionaryTableNumber is read through it. Four join properties build inner joins from the link's
 * foreign-key columns to the amount class, heading and associate tables.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;


namespace ZenreTix.CRM.Data
{
   /// <summary>
   /// Table info-class for the table AmountClassHeadingLink (C#)
   /// </summary>
   [ExcludeFromCodeCoverage]
   [DatabaseTable("AmountClassHeadingLink")]
   public class AmountClassHeadingLinkTableInfo : TableInfo 
   {
      /// <summary>
      /// The name of the table.
      /// </summary>
      public const string DictionaryTableName = "AmountClassHeadingLink";

      /// <summary>Dictionary table number</summary>
      public int DictionaryTableNumber
      {
         get
         {
            // Depends on Definition, so the first read performs the dictionary lookup and caches
            // it for later reads.
            return (Definition.TableNumber);
         }
      }

      /// <summary>
      /// Use interface Definition or static member DictionaryTableNumber. This one will return the Dictionary definition with the wrong TableNumber.
      /// </summary>
      [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
      public static SoTable RuntimeDefinition
      {
         get
         {
            // The Obsolete attribute's error flag turns any use into a compile error; the getter
            // itself looks the table up afresh each time.
            return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
         }
      }
      /// <summary>Definition object from the data dictionary</summary>
      public override SoTable Definition
      {
         get
         {
            // The lookup runs inside _defLock only while the cache is empty; once _definition is
            // set, this branch is skipped.
            if (_definition == null)
            {
               lock (_defLock)
               {
                  // Keyed by DictionaryTableName; the dictionary must hold an entry under that
                  // exact name.
                  _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
               }
            }

            return (_definition);
         }
      }

      /// <summary>Syncronization object for getting the property Definition</summary>
      private object _defLock = new object();
      /// <summary>Definition object</summary>
      private SoTable _definition = null;

      internal AmountClassHeadingLinkTableInfo():base(DictionaryTableName)
      {
          // Each field object is bound to this table and a column name that must match its
          // DatabaseField attribute below.
          _amountclassheadinglinkId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "amountclassheadinglink_id");
          _amountclassId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "amountclass_id");
          _headingId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "heading_id");
          _registered = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "registered");
          _registeredAssociateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "registered_associate_id");
          _updated = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "updated");
          _updatedAssociateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "updated_associate_id");
          // updatedCount is a SmallInt column held by a UInt16FieldInfo, as in the other tables
          // that carry it.
          _updatedCount = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.SmallInt, "updatedCount");
          // Must follow all eight assignments, because the array captures the field values as they
          // are at this point; a field still unassigned would be registered as null.
          RegisterFields(new FieldInfo[]
          {
              _amountclassheadinglinkId, 
              _amountclassId, 
              _headingId, 
              _registered, 
              _registeredAssociateId, 
              _updated, 
              _updatedAssociateId, 
              _updatedCount
          });
      }

     //Table fields
      [DatabaseField("amountclassheadinglink_id")] private readonly Int32FieldInfo _amountclassheadinglinkId;
      /// <summary>
      /// Readonly fields set once in the constructor; the properties below always return these same
      /// instances.
      /// </summary>
      [DatabaseField("amountclass_id")] private readonly Int32FieldInfo _amountclassId;
      [DatabaseField("heading_id")] private readonly Int32FieldInfo _headingId;
      [DatabaseField("registered")] private readonly DateTimeFieldInfo _registered;
      [DatabaseField("registered_associate_id")] private readonly Int32FieldInfo _registeredAssociateId;
      [DatabaseField("updated")] private readonly DateTimeFieldInfo _updated;
      [DatabaseField("updated_associate_id")] private readonly Int32FieldInfo _updatedAssociateId;
      [DatabaseField("updatedCount")] private readonly UInt16FieldInfo _updatedCount;

      /// <summary>ScriptField info-object</summary>
      public ZenreTix.Data.SQL.Int32FieldInfo AmountclassheadinglinkId { get { return _amountclassheadinglinkId; } }
      /// <summary>ScriptField info-object</summary>
      public ZenreTix.Data.SQL.Int32FieldInfo AmountclassId { get { return _amountclassId; } }
      /// <summary>ScriptField info-object</summary>
      public ZenreTix.Data.SQL.Int32FieldInfo HeadingId { get { return _headingId; } }
      /// <summary>ScriptField info-object</summary>
      public ZenreTix.Data.SQL.DateTimeFieldInfo Registered { get { return _registered; } }
      /// <summary>ScriptField info-object</summary>
      public ZenreTix.Data.SQL.Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
      /// <summary>ScriptField info-object</summary>
      public ZenreTix.Data.SQL.DateTimeFieldInfo Updated { get { return _updated; } }
      /// <summary>ScriptField info-object</summary>
      public ZenreTix.Data.SQL.Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
      /// <summary>ScriptField info-object</summary>
      public ZenreTix.Data.SQL.UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }


      
      
     #region Relations
     /// <summary>
     /// Inner Join -----------------------------------------
     /// </summary>
      public TargetedInnerJoin<AmountClassTableInfo> AmountclassId_InnerJoin_AmountClass
      {
          get
          {
              AmountClassTableInfo table = TablesInfo.GetAmountClassTableInfo();
              // The link's amountclass_id column is matched to AmountClassTableInfo.AmountClassId,
              // backed by the column AmountClass_Id; link rows with no matching amount class fall
              // out of an inner join.
              return new TargetedInnerJoin<AmountClassTableInfo>(AmountclassId.Equal(table.AmountClassId));
          }
      }
      public TargetedInnerJoin<HeadingTableInfo> HeadingId_InnerJoin_Heading
      {
          get
          {
              HeadingTableInfo table = TablesInfo.GetHeadingTableInfo();
              // heading_id is equated with the heading table's HeadingId, and each read builds a
              // new join object.
              return new TargetedInnerJoin<HeadingTableInfo>(HeadingId.Equal(table.HeadingId));
          }
      }
      public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
      {
          get
          {
              AssociateTableInfo table = TablesInfo.GetAssociateTableInfo();
              // Shares its target table with the next join; combining both in one query joins the
              // associate table twice, once via registered_associate_id and once via
              // updated_associate_id.
              return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(table.AssociateId));
          }
      }
      public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
      {
          get
          {
              AssociateTableInfo table = TablesInfo.GetAssociateTableInfo();
              // Built from an equality between updated_associate_id and the associate table's
              // AssociateId.
              return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(table.AssociateId));
          }
      }
     /// <summary>
     /// End Inner Join --------------------------------------
     /// </summary>

     #endregion


   }
   
}
