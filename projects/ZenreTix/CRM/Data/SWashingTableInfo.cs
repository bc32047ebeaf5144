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
    /// This is a description of the s_washing table as it is known by the SQL server (table name, column name, data types, etc.).
    /// 
    /// This file is generated.
    /// </summary>
    [DatabaseTable("s_washing")]
    [ExcludeFromCodeCoverage]
    public class SWashingTableInfo : TableInfo {
      /// <summary>
      /// The name of the s_washing table in Dictionary (the SQL table in lower case)
      /// </summary>
      public const string DictionaryTableName = "s_washing";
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
      private readonly Int32FieldInfo _sWashingId;
      [DatabaseField("email_addr")]
      private readonly StringFieldInfo _emailAddr;
      [DatabaseField("bounce")]
      private readonly Int32FieldInfo _bounce;
      [DatabaseField("shipments")]
      private readonly Int32FieldInfo _shipments;
      [DatabaseField("type")]
      private readonly UInt16FieldInfo _type;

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

      internal SWashingTableInfo() : base("s_washing") {
        _sWashingId = new Int32FieldInfo(this, FieldDataType.Integer, "id");
        _emailAddr = new StringFieldInfo(this, FieldDataType.VarChar, "email_addr");
        _bounce = new Int32FieldInfo(this, FieldDataType.TinyInt, "bounce");
        _shipments = new Int32FieldInfo(this, FieldDataType.TinyInt, "shipments");
        _type = new UInt16FieldInfo(this, FieldDataType.UnsignedSmallInteger, "type");
        RegisterFields(new FieldInfo[] { _sWashingId, _emailAddr, _bounce, _shipments, _type });
      }

      // Fields
      public Int32FieldInfo SWashingId {
        get { return _sWashingId; }
      }
      public StringFieldInfo EmailAddr {
        get { return _emailAddr; }
      }
      public Int32FieldInfo Bounce {
        get { return _bounce; }
      }
      public Int32FieldInfo Shipments {
        get { return _shipments; }
      }
      public UInt16FieldInfo Type {
        get { return _type; }
      }
    }
}
