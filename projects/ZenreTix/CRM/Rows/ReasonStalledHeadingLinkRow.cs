#pragma warning disable CS1591

using Newtonsoft.Json;
using System;
using System.Runtime.ConstrainedExecution;
using System.Diagnostics.CodeAnalysis;
#if !BUILD_ARE_BACKEND_BUILD
#endif
#if !BUILD_ARE_BACKEND_BUILD
using System.Drawing.Imaging;
#endif
using System.IO;
using System.Reflection;
using System.Runtime;
using System.Threading;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using System.Security.Cryptography;
using ZenreTix;
using ZenreTix.Collections;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Restrictions;
using ZenreTix.Types;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Loaders;
using ZenreTix.CRM.Services;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
  [ExcludeFromCodeCoverage]
  public partial class ReasonStalledHeadingLinkRow : TableRowBase
  {
    [ExcludeFromCodeCoverage]
    public abstract partial class ReasonStalledHeadingLinkRowIdxBase
      : IdxBase<ReasonStalledHeadingLinkTableInfo>
    {
      protected ReasonStalledHeadingLinkRowIdxBase()
        : base(TablesInfo.GetReasonStalledHeadingLinkTableInfo())
      { }

      [Obsolete("Use the inherited TableInfo property instead.")]
      public ReasonStalledHeadingLinkTableInfo ReasonStalledHeadingLinkTableInfo
      {
        get { return TableInfo; }
      }

      [CreateSyncVersion(OmitNullableDirective = true)]
      public async Task<ReasonStalledHeadingLinkRow> ToReasonStalledHeadingLinkRowAsync(
        CancellationToken cancellationToken = default(CancellationToken))
        => await ToReasonStalledHeadingLinkRowAsync((ITableRowLoadHandler)null, cancellationToken);

      [CreateSyncVersion(OmitNullableDirective = true)]
      public async Task<ReasonStalledHeadingLinkRow> ToReasonStalledHeadingLinkRowAsync(ITableRowLoadHandler handler,
        CancellationToken cancellationToken = default(CancellationToken))
      {
        ReasonStalledHeadingLinkRow row
          = (ReasonStalledHeadingLinkRow)ClassFactory.Create(typeof(ReasonStalledHeadingLinkRow), new object[] { this });
        await row.RowLoadAsync(handler, cancellationToken);
        return row;
      }

      [CreateSyncVersion(OmitNullableDirective = true)]
      public async Task<ReasonStalledHeadingLinkRows> ToReasonStalledHeadingLinkRowsAsync(
        CancellationToken cancellationToken = default(CancellationToken))
        => await ToReasonStalledHeadingLinkRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);

      [CreateSyncVersion(OmitNullableDirective = true)]
      public async Task<ReasonStalledHeadingLinkRows> ToReasonStalledHeadingLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory,
        CancellationToken cancellationToken = default(CancellationToken))
      {
        ReasonStalledHeadingLinkRows rows = new ReasonStalledHeadingLinkRows(this);
        await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
        return rows;
      }
    }

    [ExcludeFromCodeCoverage]
    public abstract class ReasonStalledHeadingLinkRowIdx : ReasonStalledHeadingLinkRowIdxBase
    {
    }

    [ExcludeFromCodeCoverage]
    public class IdxReasonStalledHeadingLinkId : ReasonStalledHeadingLinkRowIdx
    {
      private int _reasonStalledHeadingLinkId;

      public IdxReasonStalledHeadingLinkId(int reasonStalledHeadingLinkId)
      {
        _reasonStalledHeadingLinkId = reasonStalledHeadingLinkId;
      }

      public override void UpdateRow(TableRowBase baseRow)
      {
        ((ReasonStalledHeadingLinkRow)baseRow)._currentReasonStalledHeadingLinkId = _reasonStalledHeadingLinkId;
      }

      protected override ZenreTix.Data.SQL.Restriction InnerRestriction
      {
        get { return TableInfo.ReasonStalledHeadingLinkId.Equal(S.Parameter(_reasonStalledHeadingLinkId)); }
      }
    }

    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : ReasonStalledHeadingLinkRowIdx
    {
      private ZenreTix.Data.SQL.Restriction _restriction;
      private OrderBy _orderBy;

      public CustomSearch()
        : base()
      {
        _orderBy = PrivateSelect.CreateOrderBy();
      }

      public override void UpdateRow(TableRowBase row) { }

      protected override ZenreTix.Data.SQL.Restriction InnerRestriction
      {
        get { return _restriction; }
      }

      protected override OrderBy InnerOrderBy
      {
        get { return _orderBy; }
      }

      public ZenreTix.Data.SQL.Restriction Restriction
      {
        get { return _restriction; }
        set
        {
          _restriction = value;
        }
      }

      public OrderBy OrderBy
      {
        get { return _orderBy; }
      }

      public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
      {
        if (_restriction == null)
          _restriction = rightHandSide;
        else
          _restriction = _restriction.And(rightHandSide);
      }

      public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
      {
        if (_restriction == null)
          _restriction = rightHandSide;
        else
          _restriction = _restriction.Or(rightHandSide);
      }
    }

    private ReasonStalledHeadingLinkTableInfo _tableInfo;

    protected int _persistedReasonStalledHeadingLinkId;
    protected int _persistedReasonStalledId;
    protected int _persistedHeadingId;
    protected DateTime _persistedRegistered = DateTime.MinValue;
    protected int _persistedRegisteredAssociateId;
    protected DateTime _persistedUpdated = DateTime.MinValue;
    protected int _persistedUpdatedAssociateId;
    protected short _persistedUpdatedCount;

    protected int _currentReasonStalledHeadingLinkId;
    protected int _currentReasonStalledId;
    protected int _currentHeadingId;
    protected DateTime _currentRegistered = DateTime.MinValue;
    protected int _currentRegisteredAssociateId;
    protected DateTime _currentUpdated = DateTime.MinValue;
    protected int _currentUpdatedAssociateId;
    protected short _currentUpdatedCount;

    public override object this[string fieldName]
    {
      get
      {
        switch(fieldName.ToLowerInvariant().Replace("_", "")) {
        
        case "reasonstalledheadinglinkid": return this.ReasonStalledHeadingLinkId; 
         
        case "reasonstalledid": return this.ReasonStalledId; 
         
        case "headingid": return this.HeadingId; 
         
        case "registered": return this.Registered; 
         
        case "registeredassociateid": return this.RegisteredAssociateId; 
         
        case "updated": return this.Updated; 
         
        case "updatedassociateid": return this.UpdatedAssociateId; 
         
        case "updatedcount": return this.UpdatedCount; 
        
        default:
          throw new ArgumentException("Unknown field: " + fieldName);
        }
      }
      set
      {
        switch(fieldName.ToLowerInvariant().Replace("_", "")) {
        
        case "reasonstalledheadinglinkid": throw new SoException("It is not possible assign a value to the primary key.", true); 
         
        case "reasonstalledid": this.ReasonStalledId = (int)value; break;
         
        case "headingid": this.HeadingId = (int)value; break;
         
        case "registered": this.Registered = (DateTime)value; break;
         
        case "registeredassociateid": this.RegisteredAssociateId = (int)value; break;
         
        case "updated": this.Updated = (DateTime)value; break;
         
        case "updatedassociateid": this.UpdatedAssociateId = (int)value; break;
         
        case "updatedcount": this.UpdatedCount = (short)value; break;
        
        default:
          throw new ArgumentException("Unknown field: " + fieldName);
        }
      }
    }

    protected override void InternalSetValue(string fieldName, object value)
    {
      switch(fieldName.ToLowerInvariant().Replace("_", "")) {
        
        case "reasonstalledheadinglinkid": throw new SoException("It is not possible assign a value to the primary key.", true); 
         
        case "reasonstalledid": this.ReasonStalledId = (int)value; break;
         
        case "headingid": this.HeadingId = (int)value; break;
         
        case "registered": this.Registered = (DateTime)value; break;
         
        case "registeredassociateid": this.RegisteredAssociateId = (int)value; break;
         
        case "updated": this.Updated = (DateTime)value; break;
         
        case "updatedassociateid": this.UpdatedAssociateId = (int)value; break;
         
        case "updatedcount": this.UpdatedCount = (short)value; break;
        
        default:
          throw new ArgumentException("Unknown field: " + fieldName);
        }
    }

    public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
    {
      if ((field.Parent == this.TableInfo && !this.IsNew) ||
          (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
      {
        switch(field.Name.ToLowerInvariant().Replace("_", "")) {
        
        case "reasonstalledheadinglinkid": 
          return _sentries.FieldRight(_tableInfo.ReasonStalledHeadingLinkId).CanDo(EFieldRight.Read) ? _persistedReasonStalledHeadingLinkId : 0;
         
        case "reasonstalledid": 
          return _sentries.FieldRight(_tableInfo.ReasonStalledId).CanDo(EFieldRight.Read) ? _persistedReasonStalledId : 0;
         
        case "headingid": 
          return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(EFieldRight.Read) ? _persistedHeadingId : 0;
         
        case "registered": 
          return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
         
        case "registeredassociateid": 
          return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
         
        case "updated": 
          return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
         
        case "updatedassociateid": 
          return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
         
        case "updatedcount": 
          return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
        
        default:
          throw new ArgumentException("Unknown field: " + field.Name);
        }
      }

      return null;
    }

    public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
    {
      if ((field.Parent == this.TableInfo && !this.IsNew) ||
          (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
      {
        switch(field.Name.ToLowerInvariant().Replace("_", "")) {
        
        case "reasonstalledheadinglinkid": 
          return _sentries.FieldRight(_tableInfo.ReasonStalledHeadingLinkId).CanDo(EFieldRight.Read);
         
        case "reasonstalledid": 
          return _sentries.FieldRight(_tableInfo.ReasonStalledId).CanDo(EFieldRight.Read);
         
        case "headingid": 
          return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(EFieldRight.Read);
         
        case "registered": 
          return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
         
        case "registeredassociateid": 
          return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
         
        case "updated": 
          return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
         
        case "updatedassociateid": 
          return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
         
        case "updatedcount": 
          return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
        }
      }

      return false;
    }
    protected internal ReasonStalledHeadingLinkRow(ReasonStalledHeadingLinkRowIdxBase idx)
      : base(idx)
    {
      if (idx != null)
        _tableInfo = idx.TableInfo;
      else
        _tableInfo = TablesInfo.GetReasonStalledHeadingLinkTableInfo();
    }

    public static ReasonStalledHeadingLinkRow CreateNew()
        => (ReasonStalledHeadingLinkRow)ClassFactory.Create(typeof(ReasonStalledHeadingLinkRow));

    public static ReasonStalledHeadingLinkRow GetFromReader(SoDataReader reader, ReasonStalledHeadingLinkTableInfo tableInfo)
    {
      ReasonStalledHeadingLinkRow row = CreateNew();
      if (reader[tableInfo.ReasonStalledHeadingLinkId] != null)
        row.Load(reader, tableInfo);
      return row;
    }

    [CreateSyncVersion(OmitNullableDirective = true)]
    public static async Task<ReasonStalledHeadingLinkRow> GetFromCustomSearchAsync(CustomSearch query,
      CancellationToken cancellationToken = default(CancellationToken))
      => await query.ToReasonStalledHeadingLinkRowAsync(cancellationToken);

    public static async Task<ReasonStalledHeadingLinkRow> GetFromIdxReasonStalledHeadingLinkIdAsync(int reasonStalledHeadingLinkId,
      CancellationToken cancellationToken = default(CancellationToken))
    {
      IdxReasonStalledHeadingLinkId query = new IdxReasonStalledHeadingLinkId(reasonStalledHeadingLinkId);
      return await query.ToReasonStalledHeadingLinkRowAsync(cancellationToken);
    }

    public override TableInfo TableInfo
    {
      get { return _tableInfo; }
    }

    public ReasonStalledHeadingLinkTableInfo ReasonStalledHeadingLinkTableInfo
    {
      get { return _tableInfo; }
    }

    public override async Task SetDefaultsAsync(DefaulterStrategy strategy,
      CancellationToken cancellationToken = default(CancellationToken))
    {
      await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
    }

    public override String ToString()
    {
      String stringifyied = "ReasonStalledHeadingLink ";
      if (this.IsNew) stringifyied += "[New] ";
      if (this.IsDirty) stringifyied += "[Dirty] ";
      stringifyied += "(" + this.ReasonStalledHeadingLinkId + ") ";
      return stringifyied;
    }

    protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
    {
      get
      {
        return S.Parameter(Convert.ToInt32(_currentReasonStalledHeadingLinkId));
      }
    }

    protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
    {
      get
      {
        return _tableInfo.ReasonStalledHeadingLinkId;
      }
    }

    public override bool IsNew
    {
      get
      {
        return _persistedReasonStalledHeadingLinkId == 0;
      }
    }

    public override void SetRowAsNew()
    {
      _persistedReasonStalledHeadingLinkId = 0;
      _currentReasonStalledHeadingLinkId = (int)-1;
    }

    public override bool IsDirty
    {
      get
      {
        return _currentReasonStalledHeadingLinkId != _persistedReasonStalledHeadingLinkId ||
          _currentReasonStalledId != _persistedReasonStalledId ||
          _currentHeadingId != _persistedHeadingId ||
          _currentRegistered != _persistedRegistered ||
          _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
          _currentUpdated != _persistedUpdated ||
          _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
          _currentUpdatedCount != _persistedUpdatedCount;
      }
    }

    protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs
    {
      get
      {
        ArgumentParameterCollection argumentParameters = new ArgumentParameterCollection();
        if (this.IsNew)
        {
          argumentParameters[_tableInfo.ReasonStalledHeadingLinkId] = S.Parameter(_currentReasonStalledHeadingLinkId);
          argumentParameters[_tableInfo.ReasonStalledId] = S.Parameter(_currentReasonStalledId);
          argumentParameters[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
          argumentParameters[_tableInfo.Registered] = S.Parameter(_currentRegistered);
          argumentParameters[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
          argumentParameters[_tableInfo.Updated] = S.Parameter(_currentUpdated);
          argumentParameters[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
          argumentParameters[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
        }
        else
        {
          if(_currentReasonStalledHeadingLinkId != _persistedReasonStalledHeadingLinkId)
            throw new SoIllegalOperationException("The persisted and current primary key (e.g. " + 
            "ReasonStalledHeadingLink.ReasonStalledHeadingLinkId" + ") should be the same for an SQL UPDATE command!", true);
          
          if(_currentReasonStalledId != _persistedReasonStalledId) 
          {
            argumentParameters[_tableInfo.ReasonStalledId] = S.Parameter(_currentReasonStalledId);
          }
          
          if(_currentHeadingId != _persistedHeadingId) 
          {
            argumentParameters[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
          }
          
          if(_currentRegistered != _persistedRegistered) 
          {
            argumentParameters[_tableInfo.Registered] = S.Parameter(_currentRegistered);
          }
          
          if(_currentRegisteredAssociateId != _persistedRegisteredAssociateId) 
          {
            argumentParameters[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
          }
          
          if(_currentUpdated != _persistedUpdated) 
          {
            argumentParameters[_tableInfo.Updated] = S.Parameter(_currentUpdated);
          }
          
          if(_currentUpdatedAssociateId != _persistedUpdatedAssociateId) 
          {
            argumentParameters[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
          }
          
          if(_currentUpdatedCount != _persistedUpdatedCount) 
          {
            argumentParameters[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
          }
        }
        return argumentParameters;
      }
    }

    public virtual int ReasonStalledHeadingLinkId 
    { 
      get 
      {
        return _currentReasonStalledHeadingLinkId; 
      }
    }
    
    public virtual int ReasonStalledId 
    {
      get 
      {
        return _currentReasonStalledId; 
      }
      set
      {
        if(_currentReasonStalledId != value)
        {
          _currentReasonStalledId = value;
        }
      }
    }
    
    public virtual int HeadingId 
    {
      get 
      {
        return _currentHeadingId; 
      }
      set
      {
        if(_currentHeadingId != value)
        {
          _currentHeadingId = value;
        }
      }
    }
    
    public virtual DateTime Registered 
    {
      get 
      {
        return _currentRegistered; 
      }
      set
      {
        if(_currentRegistered != value)
        {
          _currentRegistered = value;
        }
      }
    }
    
    public virtual int RegisteredAssociateId 
    {
      get 
      {
        return _currentRegisteredAssociateId; 
      }
      set
      {
        if(_currentRegisteredAssociateId != value)
        {
          _currentRegisteredAssociateId = value;
        }
      }
    }
    
    public virtual DateTime Updated 
    {
      get 
      {
        return _currentUpdated; 
      }
      set
      {
        if(_currentUpdated != value)
        {
          _currentUpdated = value;
        }
      }
    }
    
    public virtual int UpdatedAssociateId 
    {
      get 
      {
        return _currentUpdatedAssociateId; 
      }
      set
      {
        if(_currentUpdatedAssociateId != value)
        {
          _currentUpdatedAssociateId = value;
        }
      }
    }
    
    public virtual short UpdatedCount 
    {
      get 
      {
        return _currentUpdatedCount; 
      }
      set
      {
        if(_currentUpdatedCount != value)
        {
          _currentUpdatedCount = value;
        }
      }
    }

    protected override void Reset()
    {
      _currentReasonStalledHeadingLinkId = _persistedReasonStalledHeadingLinkId;
      _currentReasonStalledId = _persistedReasonStalledId;
      _currentHeadingId = _persistedHeadingId;
      _currentRegistered = _persistedRegistered;
      _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
      _currentUpdated = _persistedUpdated;
      _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
      _currentUpdatedCount = _persistedUpdatedCount;
    }

    protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
    {
      _tableInfo = (ReasonStalledHeadingLinkTableInfo)tableInfo;
      _persistedReasonStalledHeadingLinkId = (int)reader[_tableInfo.ReasonStalledHeadingLinkId];
      _persistedReasonStalledId = (int)reader[_tableInfo.ReasonStalledId];
      _persistedHeadingId = (int)reader[_tableInfo.HeadingId];
      _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
      _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
      _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
      _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
      _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
      Reset();
    }

    protected override void SetPrimaryKey(Int32 primaryKey)
    {
      _currentReasonStalledHeadingLinkId = primaryKey;
    }

    protected override async Task OnSaveAsync(BatchSave batchSave)
    {
      await base.OnSaveAsync(batchSave);
    }

    protected override async Task OnSavedAsync(Boolean bSucceeded)
    {
      if (bSucceeded)
      {
        if (this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate)
        {
          _persistedReasonStalledHeadingLinkId = _currentReasonStalledHeadingLinkId;
          _persistedReasonStalledId = _currentReasonStalledId;
          _persistedHeadingId = _currentHeadingId;
          _persistedRegistered = _currentRegistered;
          _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
          _persistedUpdated = _currentUpdated;
          _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
          _persistedUpdatedCount = _currentUpdatedCount;
        }
      }
      await base.OnSavedAsync(bSucceeded);
    }

    public override void Validate(RowValidator rowValidator)
    {
      rowValidator.ValidateField(ref _currentReasonStalledHeadingLinkId, _tableInfo.ReasonStalledHeadingLinkId);
      rowValidator.ValidateField(ref _currentReasonStalledId, _tableInfo.ReasonStalledId);
      rowValidator.ValidateField(ref _currentHeadingId, _tableInfo.HeadingId);
      rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
      rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
      rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
      rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
      rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
    }
  }

  [ExcludeFromCodeCoverage]
  public class ReasonStalledHeadingLinkRecordData
  {
    public int ReasonStalledHeadingLinkId;
    public int ReasonStalledId;
    public int HeadingId;
    public DateTime Registered = DateTime.MinValue;
    public int RegisteredAssociateId;
    public DateTime Updated = DateTime.MinValue;
    public int UpdatedAssociateId;
    public short UpdatedCount;
  }
}
