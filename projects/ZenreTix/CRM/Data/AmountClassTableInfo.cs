/*
 * Describes the AmountClass table to the query layer. The constructor builds a typed field object
 * for each of its thirteen columns and registers them with the base TableInfo, and read-only
 * properties expose those objects for building SQL. Definition fetches the table's dictionary
 * entry from QuadaDor.GetCurrent() on first use and caches it, and DictionaryTableNumber is read
 * through it. Inner joins reach the currency and associate tables from this table's foreign keys.
 * Left outer joins go the other way, from AmountClass_Id to the counter value table and the two
 * link tables that refer to amount classes.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;


namespace ZenreTix.CRM.Data
{
   /// <summary>
   /// Table info-class for the table AmountClass (C#)
   /// </summary>
   [ExcludeFromCodeCoverage]
   [DatabaseTable("AmountClass")]
   public class AmountClassTableInfo : TableInfo 
   {
      /// <summary>
      /// The name of the table.
      /// </summary>
      public const string DictionaryTableName = "AmountClass";

      /// <summary>Dictionary table number</summary>
      public int DictionaryTableNumber
      {
         get
         {
            // Reads through Definition, so the first call triggers the dictionary lookup and
            // caches its result.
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
            // Any use of this property fails to compile because the Obsolete error flag is set;
            // its body performs an uncached lookup on each call.
            return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
         }
      }
      /// <summary>Definition object from the data dictionary</summary>
      public override SoTable Definition
      {
         get
         {
            // While the cache is empty, the lookup runs under _defLock; once it is filled, callers
            // get the stored object directly.
            if (_definition == null)
            {
               lock (_defLock)
               {
                  // The key is DictionaryTableName, "AmountClass", which must match the
                  // dictionary's table name.
                  _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
               }
            }

            // Returns the cached entry, or the fresh lookup result on first use; no null check is
            // made on it here.
            return (_definition);
         }
      }

      /// <summary>Syncronization object for getting the property Definition</summary>
      private object _defLock = new object();
      /// <summary>Definition object</summary>
      private SoTable _definition = null;

      internal AmountClassTableInfo():base(DictionaryTableName)
      {
          // The key column is named AmountClass_Id, while the link tables name their referring
          // column amountclass_id; the join properties pair the two explicitly.
          _amountClassId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "AmountClass_Id");
          _name = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.NVarChar, "name");
          // rank is a SmallInt column held by a UInt16FieldInfo, the same pairing used for deleted
          // and updatedCount.
          _rank = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.SmallInt, "rank");
          _tooltip = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.NVarChar, "tooltip");
          // deleted is stored as a SmallInt through a UInt16FieldInfo rather than a boolean field
          // type.
          _deleted = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.SmallInt, "deleted");
          // amountFrom and amountTo are both Double columns; the code here sets no rule relating
          // the two.
          _amountFrom = new DoubleFieldInfo(this, ZenreTix.Data.FieldDataType.Double, "amountFrom");
          _amountTo = new DoubleFieldInfo(this, ZenreTix.Data.FieldDataType.Double, "amountTo");
          _currencyId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "currencyId");
          _registered = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "registered");
          _registeredAssociateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "registered_associate_id");
          _updated = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "updated");
          _updatedAssociateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "updated_associate_id");
          _updatedCount = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.SmallInt, "updatedCount");
          // Comes after all thirteen assignments because the array copies field values as they are
          // now; a field assigned later would be registered as null. The base class receives the
          // fields in this order.
          RegisterFields(new FieldInfo[]
          {
              _amountClassId, 
              _name, 
              _rank, 
              _tooltip, 
              _deleted, 
              _amountFrom, 
              _amountTo, 
              _currencyId, 
              _registered, 
              _registeredAssociateId, 
              _updated, 
              _updatedAssociateId, 
              _updatedCount
          });
      }

     //Table fields
      [DatabaseField("AmountClass_Id")] private readonly Int32FieldInfo _amountClassId;
      /// <summary>
      /// These readonly fields are set only in the constructor, so each property returns the same
      /// field object every time.
      /// </summary>
      [DatabaseField("name")] private readonly StringFieldInfo _name;
      [DatabaseField("rank")] private readonly UInt16FieldInfo _rank;
      [DatabaseField("tooltip")] private readonly StringFieldInfo _tooltip;
      [DatabaseField("deleted")] private readonly UInt16FieldInfo _deleted;
      [DatabaseField("amountFrom")] private readonly DoubleFieldInfo _amountFrom;
      [DatabaseField("amountTo")] private readonly DoubleFieldInfo _amountTo;
      [DatabaseField("currencyId")] private readonly Int32FieldInfo _currencyId;
      [DatabaseField("registered")] private readonly DateTimeFieldInfo _registered;
      [DatabaseField("registered_associate_id")] private readonly Int32FieldInfo _registeredAssociateId;
      [DatabaseField("updated")] private readonly DateTimeFieldInfo _updated;
      [DatabaseField("updated_associate_id")] private readonly Int32FieldInfo _updatedAssociateId;
      [DatabaseField("updatedCount")] private readonly UInt16FieldInfo _updatedCount;

      /// <summary>ScriptField info-object</summary>
      public ZenreTix.Data.SQL.Int32FieldInfo AmountClassId { get { return _amountClassId; } }
      /// <summary>ScriptField info-object</summary>
      public ZenreTix.Data.SQL.StringFieldInfo Name { get { return _name; } }
      /// <summary>ScriptField info-object</summary>
      public ZenreTix.Data.SQL.UInt16FieldInfo Rank { get { return _rank; } }
      /// <summary>ScriptField info-object</summary>
      public ZenreTix.Data.SQL.StringFieldInfo Tooltip { get { return _tooltip; } }
      /// <summary>ScriptField info-object</summary>
      public ZenreTix.Data.SQL.UInt16FieldInfo Deleted { get { return _deleted; } }
      /// <summary>ScriptField info-object</summary>
      public ZenreTix.Data.SQL.DoubleFieldInfo AmountFrom { get { return _amountFrom; } }
      /// <summary>ScriptField info-object</summary>
      public ZenreTix.Data.SQL.DoubleFieldInfo AmountTo { get { return _amountTo; } }
      /// <summary>ScriptField info-object</summary>
      public ZenreTix.Data.SQL.Int32FieldInfo CurrencyId { get { return _currencyId; } }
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
      public TargetedInnerJoin<CurrencyTableInfo> CurrencyId_InnerJoin_Currency
      {
          get
          {
              CurrencyTableInfo table = TablesInfo.GetCurrencyTableInfo();
              // Pairs currencyId with the currency table's CurrencyId; as an inner join, amount
              // classes without a matching currency row are left out.
              return new TargetedInnerJoin<CurrencyTableInfo>(CurrencyId.Equal(table.CurrencyId));
          }
      }
      public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
      {
          get
          {
              AssociateTableInfo table = TablesInfo.GetAssociateTableInfo();
              // This join and the next both reach the associate table through different columns;
              // using both together joins it twice, once via registered_associate_id and once via
              // updated_associate_id.
              return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(table.AssociateId));
          }
      }
      public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
      {
          get
          {
              AssociateTableInfo table = TablesInfo.GetAssociateTableInfo();
              // Built fresh on each read from an equality between updated_associate_id and the
              // associate table's AssociateId.
              return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(table.AssociateId));
          }
      }
     /// <summary>
     /// End Inner Join --------------------------------------
     /// </summary>



     /// <summary>
     /// Left Outer Join -------------------------------------
     /// </summary>
      public TargetedLeftOuterJoin<CounterValueTableInfo> LeftOuterJoin_CounterValue_AmountClassId
      {
          get
          {
              // A left outer join keeps every amount class row; where no counter value refers to
              // it, the counter value columns come back null.
              CounterValueTableInfo table = TablesInfo.GetCounterValueTableInfo();            
              return new TargetedLeftOuterJoin<CounterValueTableInfo>(AmountClassId.Equal(table.AmountClassId));
          }
      }
      public TargetedLeftOuterJoin<AmountClassGroupLinkTableInfo> LeftOuterJoin_AmountClassGroupLink_AmountclassId
      {
          get
          {
              AmountClassGroupLinkTableInfo table = TablesInfo.GetAmountClassGroupLinkTableInfo();            
              // The reverse of the link table's own inner join: starting from AmountClass, amount
              // classes without any group link are kept, and the link columns are null for them.
              return new TargetedLeftOuterJoin<AmountClassGroupLinkTableInfo>(AmountClassId.Equal(table.AmountclassId));
          }
      }
      public TargetedLeftOuterJoin<AmountClassHeadingLinkTableInfo> LeftOuterJoin_AmountClassHeadingLink_AmountclassId
      {
          get
          {
              AmountClassHeadingLinkTableInfo table = TablesInfo.GetAmountClassHeadingLinkTableInfo();            
              // Joins AmountClass_Id to the heading link table's amountclass_id; an amount class
              // with several heading links appears once per link, and one with none appears once
              // with null link columns.
              return new TargetedLeftOuterJoin<AmountClassHeadingLinkTableInfo>(AmountClassId.Equal(table.AmountclassId));
          }
      }
     /// <summary>
     /// End Left Outer Join ---------------------------------
     /// </summary>
     #endregion


   }
   
}
