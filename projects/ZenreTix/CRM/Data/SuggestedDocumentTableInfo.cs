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
    /// This is a description of the SuggestedDocument table as it is known by the SQL server (table name, column name, data types, etc.).
    /// 
    /// This file is generated.
    /// </summary>
    [DatabaseTable("SuggestedDocument")]
    [ExcludeFromCodeCoverage]
    public class SuggestedDocumentTableInfo : TableInfo {
      /// <summary>
      /// The name of the SuggestedDocument table in Dictionary
      /// </summary>
      public const string DictionaryTableName = "SuggestedDocument";
      /// <summary>
      /// File generated from the ZenreTix database dictionary. Do not edit this value manually.
      /// </summary>
      public int DictionaryTableNumber {
        get {
          return Definition.TableNumber;
        }
      }
      
      
      // Fields
      [DatabaseField("SuggestedDocument_id")]
      private readonly Int32FieldInfo _suggestedDocumentId;
      [DatabaseField("name")]
      private readonly StringFieldInfo _name;
      [DatabaseField("rank")]
      private readonly UInt16FieldInfo _rank;
      [DatabaseField("tooltip")]
      private readonly StringFieldInfo _tooltip;
      [DatabaseField("deleted")]
      private readonly UInt16FieldInfo _deleted;
      [DatabaseField("saleTypeStageLinkId")]
      private readonly Int32FieldInfo _saleTypeStageLinkId;
      [DatabaseField("projectTypeStatusLinkId")]
      private readonly Int32FieldInfo _projectTypeStatusLinkId;
      [DatabaseField("doctmpl_id")]
      private readonly Int32FieldInfo _docTmplId;
      [DatabaseField("header")]
      private readonly StringFieldInfo _header;
      [DatabaseField("our_ref")]
      private readonly StringFieldInfo _ourRef;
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

      internal SuggestedDocumentTableInfo() : base("SuggestedDocument") {
        _suggestedDocumentId = new Int32FieldInfo(this, FieldDataType.Integer, "SuggestedDocument_id");
        _name = new StringFieldInfo(this, FieldDataType.VarChar, "name");
        _rank = new UInt16FieldInfo(this, FieldDataType.UnsignedSmallInteger, "rank");
        _tooltip = new StringFieldInfo(this, FieldDataType.VarChar, "tooltip");
        _deleted = new UInt16FieldInfo(this, FieldDataType.UnsignedSmallInteger, "deleted");
        _saleTypeStageLinkId = new Int32FieldInfo(this, FieldDataType.Integer, "saleTypeStageLinkId");
        _projectTypeStatusLinkId = new Int32FieldInfo(this, FieldDataType.Integer, "projectTypeStatusLinkId");
        _docTmplId = new Int32FieldInfo(this, FieldDataType.Integer, "doctmpl_id");
        _header = new StringFieldInfo(this, FieldDataType.VarChar, "header");
        _ourRef = new StringFieldInfo(this, FieldDataType.VarChar, "our_ref");
        _registered = new DateTimeFieldInfo(this, FieldDataType.Timestamp, "registered");
        _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Integer, "registered_associate_id");
        _updated = new DateTimeFieldInfo(this, FieldDataType.Timestamp, "updated");
        _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Integer, "updated_associate_id");
        _updatedCount = new UInt16FieldInfo(this, FieldDataType.UnsignedSmallInteger, "updatedCount");
        RegisterFields(new FieldInfo[] { _suggestedDocumentId, _name, _rank, _tooltip, _deleted, _saleTypeStageLinkId, _projectTypeStatusLinkId, _docTmplId, _header, _ourRef, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount });
      }

      // Fields
      public Int32FieldInfo SuggestedDocumentId {
        get { return _suggestedDocumentId; }
      }
      public StringFieldInfo Name {
        get { return _name; }
      }
      public UInt16FieldInfo Rank {
        get { return _rank; }
      }
      public StringFieldInfo Tooltip {
        get { return _tooltip; }
      }
      public UInt16FieldInfo Deleted {
        get { return _deleted; }
      }
      public Int32FieldInfo SaleTypeStageLinkId {
        get { return _saleTypeStageLinkId; }
      }
      public Int32FieldInfo ProjectTypeStatusLinkId {
        get { return _projectTypeStatusLinkId; }
      }
      public Int32FieldInfo DocTmplId {
        get { return _docTmplId; }
      }
      public StringFieldInfo Header {
        get { return _header; }
      }
      public StringFieldInfo OurRef {
        get { return _ourRef; }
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
      
      /// <summary>
      /// Create a new targeted inner join connecting to the SaleTypeStageLink table.
      /// Usage: subquery.Join(table.SaleTypeStageLinkId_InnerJoin_SaleTypeStageLink)
      /// </summary>
      public TargetedInnerJoin<SaleTypeStageLinkTableInfo> SaleTypeStageLinkId_InnerJoin_SaleTypeStageLink {
        get {
          var targetTable = TablesInfo.GetSaleTypeStageLinkTableInfo();
          return new TargetedInnerJoin<SaleTypeStageLinkTableInfo>(SaleTypeStageLinkId.Equal(targetTable.SaleTypeStageLinkId));
        }
      }
      
      /// <summary>
      /// Create a new targeted inner join connecting to the ProjectTypeStatusLink table.
      /// Usage: subquery.Join(table.ProjectTypeStatusLinkId_InnerJoin_ProjectTypeStatusLink)
      /// </summary>
      public TargetedInnerJoin<ProjectTypeStatusLinkTableInfo> ProjectTypeStatusLinkId_InnerJoin_ProjectTypeStatusLink {
        get {
          var targetTable = TablesInfo.GetProjectTypeStatusLinkTableInfo();
          return new TargetedInnerJoin<ProjectTypeStatusLinkTableInfo>(ProjectTypeStatusLinkId.Equal(targetTable.ProjectTypeStatusLinkId));
        }
      }
      
      /// <summary>
      /// Create a new targeted inner join connecting to the DocTmpl table.
      /// Usage: subquery.Join(table.DocTmplId_InnerJoin_DocTmpl)
      /// </summary>
      public TargetedInnerJoin<DocTmplTableInfo> DocTmplId_InnerJoin_DocTmpl {
        get {
          var targetTable = TablesInfo.GetDocTmplTableInfo();
          return new TargetedInnerJoin<DocTmplTableInfo>(DocTmplId.Equal(targetTable.DocTmplId));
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
      /// Create a new targeted left-outer join connecting to the Appointment table.
      /// Usage: subquery.Join(table.LeftOuterJoin_Appointment_SuggestedDocumentId)
      /// </summary>
      public TargetedLeftOuterJoin<AppointmentTableInfo> LeftOuterJoin_Appointment_SuggestedDocumentId {
        get {
          var targetTable = TablesInfo.GetAppointmentTableInfo();
          return new TargetedLeftOuterJoin<AppointmentTableInfo>(SuggestedDocumentId.Equal(targetTable.SuggestedDocumentId));
        }
      }
    }
}
