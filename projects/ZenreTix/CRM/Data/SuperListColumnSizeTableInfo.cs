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
    /// This is a description of the SuperListColumnSize table as it is known by the SQL server (table name, column name, data types, etc.).
    /// 
    /// This file is generated.
    /// </summary>
    [DatabaseTable("SuperListColumnSize")]
    [ExcludeFromCodeCoverage]
    public class SuperListColumnSizeTableInfo : TableInfo {
      /// <summary>
      /// The name of the SuperListColumnSize table in Dictionary
      /// </summary>
      public const string DictionaryTableName = "SuperListColumnSize";
      /// <summary>
      /// File generated from the ZenreTix database dictionary. Do not edit this value manually.
      /// </summary>
      public int DictionaryTableNumber {
        get {
          return Definition.TableNumber;
        }
      }
      
      
      // Fields
      [DatabaseField("SuperListColumnSize_id")]
      private readonly Int32FieldInfo _superListColumnSizeId;
      [DatabaseField("assoc_id")]
      private readonly Int32FieldInfo _assocId;
      [DatabaseField("listOwner")]
      private readonly StringFieldInfo _listOwner;
      [DatabaseField("listColumn")]
      private readonly StringFieldInfo _listColumn;
      [DatabaseField("columnSize")]
      private readonly StringFieldInfo _columnSize;
      [DatabaseField("extraInfo")]
      private readonly StringFieldInfo _extraInfo;
      [DatabaseField("registered")]
      private readonly DateTimeFieldInfo _registered;
      [DatabaseField("registered_associate_id")]
      private readonly Int32FieldInfo _registeredAssociateId;
      [DatabaseField("updated")]
      private readonly DateTimeFieldInfo _updated;
      [DatabaseField("updated_associate_id")]
      private readonly Int32FieldInfo _updatedAssociateId;
      [DatabaseField("updatedCount")]
      private readonly UInt16FieldInfo _updatedCount;
      [DatabaseField("rank")]
      private readonly UInt16FieldInfo _rank;
      [DatabaseField("orderByRank")]
      private readonly UInt16FieldInfo _orderByRank;
      [DatabaseField("orderByDirection")]
      private readonly UInt16FieldInfo _orderByDirection;
      [DatabaseField("ownerTable")]
      private readonly UInt16FieldInfo _ownerTable;
      [DatabaseField("ownerRecord")]
      private readonly Int32FieldInfo _ownerRecord;
      [DatabaseField("group_id")]
      private readonly Int32FieldInfo _groupId;
      [DatabaseField("configurationName")]
      private readonly StringFieldInfo _configurationName;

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

      internal SuperListColumnSizeTableInfo() : base("SuperListColumnSize") {
        _superListColumnSizeId = new Int32FieldInfo(this, FieldDataType.Integer, "SuperListColumnSize_id");
        _assocId = new Int32FieldInfo(this, FieldDataType.Integer, "assoc_id");
        _listOwner = new StringFieldInfo(this, FieldDataType.VarChar, "listOwner");
        _listColumn = new StringFieldInfo(this, FieldDataType.VarChar, "listColumn");
        _columnSize = new StringFieldInfo(this, FieldDataType.VarChar, "columnSize");
        _extraInfo = new StringFieldInfo(this, FieldDataType.VarChar, "extraInfo");
        _registered = new DateTimeFieldInfo(this, FieldDataType.Timestamp, "registered");
        _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Integer, "registered_associate_id");
        _updated = new DateTimeFieldInfo(this, FieldDataType.Timestamp, "updated");
        _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Integer, "updated_associate_id");
        _updatedCount = new UInt16FieldInfo(this, FieldDataType.UnsignedSmallInteger, "updatedCount");
        _rank = new UInt16FieldInfo(this, FieldDataType.UnsignedSmallInteger, "rank");
        _orderByRank = new UInt16FieldInfo(this, FieldDataType.UnsignedSmallInteger, "orderByRank");
        _orderByDirection = new UInt16FieldInfo(this, FieldDataType.UnsignedSmallInteger, "orderByDirection");
        _ownerTable = new UInt16FieldInfo(this, FieldDataType.SmallInteger, "ownerTable");
        _ownerRecord = new Int32FieldInfo(this, FieldDataType.Integer, "ownerRecord");
        _groupId = new Int32FieldInfo(this, FieldDataType.Integer, "group_id");
        _configurationName = new StringFieldInfo(this, FieldDataType.VarChar, "configurationName");
        RegisterFields(new FieldInfo[] { _superListColumnSizeId, _assocId, _listOwner, _listColumn, _columnSize, _extraInfo, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount, _rank, _orderByRank, _orderByDirection, _ownerTable, _ownerRecord, _groupId, _configurationName });
      }

      // Fields
      public Int32FieldInfo SuperListColumnSizeId {
        get { return _superListColumnSizeId; }
      }
      public Int32FieldInfo AssocId {
        get { return _assocId; }
      }
      public StringFieldInfo ListOwner {
        get { return _listOwner; }
      }
      public StringFieldInfo ListColumn {
        get { return _listColumn; }
      }
      public StringFieldInfo ColumnSize {
        get { return _columnSize; }
      }
      public StringFieldInfo ExtraInfo {
        get { return _extraInfo; }
      }
      public DateTimeFieldInfo Registered {
        get { return _registered; }
      }
      public Int32FieldInfo RegisteredAssociateId {
        get { return _registeredAssociateId; }
      }
      public DateTimeFieldInfo Updated {
        get { return _updated; }
      }
      public Int32FieldInfo UpdatedAssociateId {
        get { return _updatedAssociateId; }
      }
      public UInt16FieldInfo UpdatedCount {
        get { return _updatedCount; }
      }
      public UInt16FieldInfo Rank {
        get { return _rank; }
      }
      public UInt16FieldInfo OrderByRank {
        get { return _orderByRank; }
      }
      public UInt16FieldInfo OrderByDirection {
        get { return _orderByDirection; }
      }
      public UInt16FieldInfo OwnerTable {
        get { return _ownerTable; }
      }
      public Int32FieldInfo OwnerRecord {
        get { return _ownerRecord; }
      }
      public Int32FieldInfo GroupId {
        get { return _groupId; }
      }
      public StringFieldInfo ConfigurationName {
        get { return _configurationName; }
      }
      
      /// <summary>
      /// Create a new targeted inner join connecting to the Associate table.
      /// Usage: subquery.Join(table.AssocId_InnerJoin_Associate)
      /// </summary>
      public TargetedInnerJoin<AssociateTableInfo> AssocId_InnerJoin_Associate {
        get {
          var targetTable = TablesInfo.GetAssociateTableInfo();
          return new TargetedInnerJoin<AssociateTableInfo>(AssocId.Equal(targetTable.AssociateId));
        }
      }
      
      /// <summary>
      /// Create a new targeted inner join connecting to the Associate table.
      /// Usage: subquery.Join(table.RegisteredAssociateId_InnerJoin_Associate)
      /// </summary>
      public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate {
        get {
          var targetTable = TablesInfo.GetAssociateTableInfo();
          return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(targetTable.AssociateId));
        }
      }
      
      /// <summary>
      /// Create a new targeted inner join connecting to the Associate table.
      /// Usage: subquery.Join(table.UpdatedAssociateId_InnerJoin_Associate)
      /// </summary>
      public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate {
        get {
          var targetTable = TablesInfo.GetAssociateTableInfo();
          return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(targetTable.AssociateId));
        }
      }
      
      /// <summary>
      /// Create a new targeted inner join connecting to the UserGroup table.
      /// Usage: subquery.Join(table.GroupId_InnerJoin_UserGroup)
      /// </summary>
      public TargetedInnerJoin<UserGroupTableInfo> GroupId_InnerJoin_UserGroup {
        get {
          var targetTable = TablesInfo.GetUserGroupTableInfo();
          return new TargetedInnerJoin<UserGroupTableInfo>(GroupId.Equal(targetTable.UserGroupId));
        }
      }
      
      /// <summary>
      /// Returns a restriction on the AssocId field
      /// </summary>
      public Restriction IdxAssocId(int assocId) {
        return AssocId.Equal(S.Parameter(assocId));
      }
    }
}
