/*
 * Describes the AmountClassGroupLink table to the query layer; its rows pair an amount class with
 * a user group. The constructor creates one typed field object per column and registers them with
 * the base TableInfo, and read-only properties expose those objects for building SQL. Definition
 * fetches the table's dictionary entry from QuadaDor.GetCurrent() on first use and caches it, and
 * DictionaryTableNumber reads through it. Four join properties each return a fresh inner join from
 * one foreign-key column to the key of the amount class, user group or associate table.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;


namespace ZenreTix.CRM.Data
{
   /// <summary>
   /// Table info-class for the table AmountClassGroupLink (C#)
   /// </summary>
   [ExcludeFromCodeCoverage]
   [DatabaseTable("AmountClassGroupLink")]
   public class AmountClassGroupLinkTableInfo : TableInfo 
   {
      /// <summary>
      /// The name of the table.
      /// </summary>
      public const string DictionaryTableName = "AmountClassGroupLink";

      /// <summary>Dictionary table number</summary>
      public int DictionaryTableNumber
      {
         get
         {
            // Goes through Definition, so reading the number for the first time also loads and
            // caches the dictionary entry.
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
            // Any reference to this property is a compile error because of the Obsolete flag; the
            // body does an uncached lookup by table name.
            return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
         }
      }
      /// <summary>Definition object from the data dictionary</summary>
      public override SoTable Definition
      {
         get
         {
            // First use fills the cache inside _defLock; after that the stored SoTable is returned
            // without locking.
            if (_definition == null)
            {
               lock (_defLock)
               {
                  _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
               }
            }

            // Returns whatever the dictionary lookup produced for DictionaryTableName; this getter
            // makes no null check on that result.
            return (_definition);
         }
      }

      /// <summary>Syncronization object for getting the property Definition</summary>
      private object _defLock = new object();
      /// <summary>Definition object</summary>
      private SoTable _definition = null;

      internal AmountClassGroupLinkTableInfo():base(DictionaryTableName)
      {
          // Column names passed here must match the DatabaseField attributes below, since both
          // describe the same columns.
          _amountclassgrouplinkId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "amountclassgrouplink_id");
          _amountclassId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "amountclass_id");
          _groupId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "group_id");
          _registered = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "registered");
          _registeredAssociateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "registered_associate_id");
          _updated = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "updated");
          _updatedAssociateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "updated_associate_id");
          // The SmallInt column updatedCount is carried by a UInt16FieldInfo, the same pairing
          // used for SmallInt columns in AmountClass.
          _updatedCount = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.SmallInt, "updatedCount");
          // All eight fields are assigned before this call; the array takes their current values,
          // so reordering the assignments after it would register nulls.
          RegisterFields(new FieldInfo[]
          {
              _amountclassgrouplinkId, 
              _amountclassId, 
              _groupId, 
              _registered, 
              _registeredAssociateId, 
              _updated, 
              _updatedAssociateId, 
              _updatedCount
          });
      }

     //Table fields
      [DatabaseField("amountclassgrouplink_id")] private readonly Int32FieldInfo _amountclassgrouplinkId;
      /// <summary>
      /// Readonly and set once in the constructor, so each property returns the same field object
      /// each time.
      /// </summary>
      [DatabaseField("amountclass_id")] private readonly Int32FieldInfo _amountclassId;
      [DatabaseField("group_id")] private readonly Int32FieldInfo _groupId;
      [DatabaseField("registered")] private readonly DateTimeFieldInfo _registered;
      [DatabaseField("registered_associate_id")] private readonly Int32FieldInfo _registeredAssociateId;
      [DatabaseField("updated")] private readonly DateTimeFieldInfo _updated;
      [DatabaseField("updated_associate_id")] private readonly Int32FieldInfo _updatedAssociateId;
      [DatabaseField("updatedCount")] private readonly UInt16FieldInfo _updatedCount;

      /// <summary>ScriptField info-object</summary>
      public ZenreTix.Data.SQL.Int32FieldInfo AmountclassgrouplinkId { get { return _amountclassgrouplinkId; } }
      /// <summary>ScriptField info-object</summary>
      public ZenreTix.Data.SQL.Int32FieldInfo AmountclassId { get { return _amountclassId; } }
      /// <summary>ScriptField info-object</summary>
      public ZenreTix.Data.SQL.Int32FieldInfo GroupId { get { return _groupId; } }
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
              // Matches the link column amountclass_id to AmountClassTableInfo.AmountClassId,
              // whose column is named AmountClass_Id; as an inner join it drops link rows with no
              // matching amount class.
              return new TargetedInnerJoin<AmountClassTableInfo>(AmountclassId.Equal(table.AmountClassId));
          }
      }
      public TargetedInnerJoin<UserGroupTableInfo> GroupId_InnerJoin_UserGroup
      {
          get
          {
              UserGroupTableInfo table = TablesInfo.GetUserGroupTableInfo();
              // group_id is paired with the user group table's UserGroupId, so the field names
              // differ on the two sides of the join.
              return new TargetedInnerJoin<UserGroupTableInfo>(GroupId.Equal(table.UserGroupId));
          }
      }
      public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
      {
          get
          {
              AssociateTableInfo table = TablesInfo.GetAssociateTableInfo();
              // This join and the next both target the associate table through different columns;
              // using both in one query joins that table twice, once via registered_associate_id
              // and once via updated_associate_id.
              return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(table.AssociateId));
          }
      }
      public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
      {
          get
          {
              AssociateTableInfo table = TablesInfo.GetAssociateTableInfo();
              // A new join object is returned on every read, built from an equality restriction on
              // updated_associate_id.
              return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(table.AssociateId));
          }
      }
     /// <summary>
     /// End Inner Join --------------------------------------
     /// </summary>

     #endregion


   }
   
}
