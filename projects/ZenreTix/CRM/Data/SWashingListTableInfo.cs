using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Functions;
using ZenreTix.Globalization;

namespace ZenreTix.CRM.Data {
    /// <summary>
    /// This is a description of the s_washing_list table as it is known by the SQL server (table name, column name, data types, etc.).
    /// 
    /// This file is generated.
    /// </summary>
    [DatabaseTable("s_washing_list")]
    [ExcludeFromCodeCoverage]
    public class SWashingListTableInfo : TableInfo {
      /// <summary>
      /// The name of the s_washing_list table in Dictionary (the SQL table in lower case)
      /// </summary>
      public const string DictionaryTableName = "s_washing_list";
      /// <summary>
      /// File generated from the ZenreTix database dictionary. Do not edit this value manually.
      /// </summary>
      public int DictionaryTableNumber {
        get {
          return Definition.TableNumber;
        }
      }
      
      
      // Fields
      [DatabaseField("id")]
      private readonly Int32FieldInfo _sWashingListId;
      [DatabaseField("list_id")]
      private readonly Int32FieldInfo _listId;
      [DatabaseField("address")]
      private readonly StringFieldInfo _address;

      private SoTable _definition;
      private object _defLock = new object();

      /// <summary>
      /// Use instance property Definition.
      /// </summary>
      [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
      public static SoTable RuntimeDefinition {
        get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
      }

      public override SoTable Definition {
        get {
          if (_definition == null) {
            lock (_defLock) {
              _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
            }
          }
          return _definition;
        }
      }

      internal SWashingListTableInfo() : base("s_washing_list") {
        _sWashingListId = new Int32FieldInfo(this, FieldDataType.Integer, "id");
        _listId = new Int32FieldInfo(this, FieldDataType.Integer, "list_id");
        _address = new StringFieldInfo(this, FieldDataType.VarChar, "address");
        RegisterFields(new FieldInfo[] { _sWashingListId, _listId, _address });
      }

      // Fields
      public Int32FieldInfo SWashingListId {
        get { return _sWashingListId; }
      }
      public Int32FieldInfo ListId {
        get { return _listId; }
      }
      public StringFieldInfo Address {
        get { return _address; }
      }
      
      /// <summary>
      /// Create a new targeted inner join connecting to the SList table.
      /// Usage: subquery.Join(table.ListId_InnerJoin_SList)
      /// </summary>
      public TargetedInnerJoin<SListTableInfo> ListId_InnerJoin_SList {
        get {
          var targetTable = TablesInfo.GetSListTableInfo();
          return new TargetedInnerJoin<SListTableInfo>(ListId.Equal(targetTable.SListId));
        }
      }
    }
}
