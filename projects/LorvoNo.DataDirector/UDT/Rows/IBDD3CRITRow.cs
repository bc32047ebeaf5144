/*
 * Maps one database row of the IBDD3CRIT table to an object that remembers two copies of every
 * column: the values last read or saved (persisted) and the values being edited (current). Rows
 * come from a data reader through OnLoad, or from an index object whose implicit conversion builds
 * the row and loads it through RowLoad. Property setters raise change events before they store a
 * value. On save, InnerFieldValuePairs turns the differences between the two copies into SQL
 * parameters, and OnSaved copies current into persisted once the save succeeds. IsNew and IsDirty
 * are derived only from comparing the two copies, so those copies are the state that all the
 * members share.
 */
using System;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Util;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

using LorvoNo.DataDirector.UDT.Data;

namespace LorvoNo.DataDirector.UDT.Rows
{
/// <summary>
/// Typed row for the IBDD3CRIT table. Every column has a persisted field and a current field, and
/// all of them start at 0, string.Empty or DateTime.MinValue. A row whose persisted key is still 0
/// counts as new.
/// </summary>
public class IBDD3CRITRow : TableRowBase
{
  /// <summary>
  /// Takes its table info from the index when one is given, so the row and its index describe the
  /// same table. With no index it falls back to the table info from CustomTablesInfo.
  /// </summary>
  protected internal IBDD3CRITRow(IBDD3CRITRow.IBDD3CRITRowIdxBase idx) : base(idx)
  {
    if (idx != null)
      _tableInfo = idx.TableInfo;
    else
      _tableInfo = CustomTablesInfo.GetIBDD3CRITTableInfo();
  }

  /// <summary>
  /// Builds the row through ClassFactory rather than with new, because the constructor is protected
  /// internal. The row comes back unloaded, so IsNew is true and every field holds its default.
  /// </summary>
  public static IBDD3CRITRow CreateNew()
  {
    IBDD3CRITRow row = (IBDD3CRITRow)ClassFactory.Create(typeof(IBDD3CRITRow));

    return row;
  }

  /// <summary>
  /// Builds a row from the reader's current record, using tableInfo to find the columns.
  /// </summary>
  public static IBDD3CRITRow GetFromReader(SoDataReader reader, IBDD3CRITTableInfo tableInfo)
  {
    IBDD3CRITRow row = CreateNew();

    // When the key column reads as null, Load is skipped and a blank new row is returned, so
    // callers get an empty row instead of an exception. Otherwise Load is called, and OnLoad below
    // reads every column from that record.
    if (reader[tableInfo.IBDD3CRITId] != null)
      row.Load(reader, tableInfo);
    
    return row;
  }

  /// <summary>
  /// The cast to IBDD3CRITRowIdxBase selects that class's implicit operator. The operator calls
  /// ToIBDD3CRITRow, which runs the search's restriction and order through RowLoad with no handler.
  /// </summary>
  public static IBDD3CRITRow GetFromCustomSearch(IBDD3CRITRow.CustomSearch query)
  {
    IBDD3CRITRow row = (IBDD3CRITRow.IBDD3CRITRowIdxBase)(query);

    return row;
  }


  /// <summary>
  /// Wraps the id in an IdxIBDD3CRITId, whose restriction is "IBDD3CRITId equals id". The explicit
  /// cast then runs the implicit conversion, which creates and loads the row.
  /// </summary>
  public static IBDD3CRITRow GetFromIdxIBDD3CRITId(int IBDD3CRITId)
  {
    return (IBDD3CRITRow)(new IBDD3CRITRow.IdxIBDD3CRITId(IBDD3CRITId));
  }
  

  /// <summary>
  /// Returns the same _tableInfo instance as the typed IBDD3CRITTableInfo property below, seen
  /// through the base type.
  /// </summary>
  public override TableInfo TableInfo
  {
    get
    {
      return (_tableInfo);
    }
  }

  public IBDD3CRITTableInfo IBDD3CRITTableInfo
  {
    get
    {
      return (_tableInfo);
    }
  }


  /// <summary>
  /// Leaves the choice of default values to RowDefaulter, which receives this row together with the
  /// strategy.
  /// </summary>
  public override void SetDefaults(DefaulterStrategy strategy)
  {
    RowDefaulter.SetDefaults(this, strategy);
  }

  /// <summary>
  /// Builds a short debug text from the key plus only those text columns that are not empty. A
  /// fresh row gives "IBDD3CRIT [New] (0) ". A loaded row with Name "A" that has since been edited
  /// gives "IBDD3CRIT [Dirty] (5) A, ".
  /// </summary>
  public override String ToString()
  {
    String retur = "IBDD3CRIT ";
    if (IsNew)
      retur = retur + "[New] ";

    if (IsDirty)
      retur = retur + "[Dirty] ";

    retur = retur + "(" + IBDD3CRITId.ToString() + ") ";

    
    // These comparisons use string value equality. A null field is not equal to string.Empty, so
    // it passes the test and adds a bare ", ".
    if (_currentTablename           != string.Empty) retur += _currentTablename           + ", ";
    if (_currentFieldname           != string.Empty) retur += _currentFieldname           + ", ";
    if (_currentEqualizer           != string.Empty) retur += _currentEqualizer           + ", ";
    if (_currentName                != string.Empty) retur += _currentName                + ", ";
    if (_currentReserved2           != string.Empty) retur += _currentReserved2           + ", ";
    if (_currentDescription         != string.Empty) retur += _currentDescription         + ", ";

    return retur;
  }


  /// <summary>
  /// Gives the key as a SQL parameter, built from the current key rather than the persisted one.
  /// </summary>
  protected override Parameter InnerPrimaryKeyValue 
  {
    get
    {
      return S.Parameter(Convert.ToInt32(_currentIBDD3CRITId));
    }
  }

  protected override FieldInfo InnerPrimaryKey
  {
    get
    {
      return _tableInfo.IBDD3CRITId;
    }
  }


  /// <summary>
  /// Depends only on the persisted key. After SetPrimaryKey has given the row an id, the row still
  /// counts as new until OnSaved copies that id into the persisted copy.
  /// </summary>
  public override bool IsNew
  {
    get
    {
      return (_persistedIBDD3CRITId == 0);
    }
  }

  /// <summary>
  /// True when any of the eighteen current values, the key included, differs from its persisted
  /// copy. Setting a field back to its persisted value makes the row clean again.
  /// </summary>
  public override bool IsDirty
  {
    get
    {
      return (_currentIBDD3CRITId != _persistedIBDD3CRITId || _currentIbdd3ruleId != _persistedIbdd3ruleId || _currentType != _persistedType || _currentTableid != _persistedTableid || _currentTablename != _persistedTablename || _currentFieldid != _persistedFieldid || _currentFieldname != _persistedFieldname || _currentEqualizer != _persistedEqualizer || _currentName != _persistedName || _currentStatus != _persistedStatus || _currentReserved1 != _persistedReserved1 || _currentReserved2 != _persistedReserved2 || _currentRank != _persistedRank || _currentRegistered != _persistedRegistered || _currentRegisteredAssociateId != _persistedRegisteredAssociateId || _currentUpdated != _persistedUpdated || _currentUpdatedAssociateId != _persistedUpdatedAssociateId || _currentDescription != _persistedDescription);
    }
  }

  /// <summary>
  /// Produces the column/value pairs for the SQL command. A new row sends every column, so that it
  /// can be inserted. An existing row sends only the columns whose current value differs from the
  /// persisted one.
  /// </summary>
  protected override ArgumentParameterCollection InnerFieldValuePairs
  {
    get
    {
      ArgumentParameterCollection argumentParameters = new ArgumentParameterCollection();

      if (IsNew)
      {
        // The key goes into the insert as the current value. For a row that has never had
        // SetPrimaryKey called, that value is still 0.
        argumentParameters[_tableInfo.IBDD3CRITId]                = S.Parameter(_currentIBDD3CRITId);
        argumentParameters[_tableInfo.Ibdd3ruleId]                = S.Parameter(_currentIbdd3ruleId);
        argumentParameters[_tableInfo.Type]                       = S.Parameter(_currentType);
        argumentParameters[_tableInfo.Tableid]                    = S.Parameter(_currentTableid);
        argumentParameters[_tableInfo.Tablename]                  = S.Parameter(_currentTablename);
        argumentParameters[_tableInfo.Fieldid]                    = S.Parameter(_currentFieldid);
        argumentParameters[_tableInfo.Fieldname]                  = S.Parameter(_currentFieldname);
        argumentParameters[_tableInfo.Equalizer]                  = S.Parameter(_currentEqualizer);
        argumentParameters[_tableInfo.Name]                       = S.Parameter(_currentName);
        argumentParameters[_tableInfo.Status]                     = S.Parameter(_currentStatus);
        argumentParameters[_tableInfo.Reserved1]                  = S.Parameter(_currentReserved1);
        argumentParameters[_tableInfo.Reserved2]                  = S.Parameter(_currentReserved2);
        // Rank is held as a short but is widened with Convert.ToInt32 before it becomes a
        // parameter. The same happens on the update path.
        argumentParameters[_tableInfo.Rank]                       = S.Parameter(Convert.ToInt32(_currentRank));
        argumentParameters[_tableInfo.Registered]                 = S.Parameter(_currentRegistered);
        argumentParameters[_tableInfo.RegisteredAssociateId]      = S.Parameter(_currentRegisteredAssociateId);
        argumentParameters[_tableInfo.Updated]                    = S.Parameter(_currentUpdated);
        argumentParameters[_tableInfo.UpdatedAssociateId]         = S.Parameter(_currentUpdatedAssociateId);
        argumentParameters[_tableInfo.Description]                = S.Parameter(_currentDescription);
      }
      else
      {
        // An update finds its row by key, so a changed current key would point the command at a
        // different record. The code refuses this instead of sending it.
        if (_currentIBDD3CRITId != _persistedIBDD3CRITId)
        {
          throw new SoIllegalOperationException("The persisted and current primary key (e.g. IBDD3CRIT.IBDD3CRITId) should be the same for an SQL UPDATE command!");
        }
        
        // The key itself is never among the update's pairs. If nothing changed, the collection
        // comes back empty. Example: a loaded row whose only change is Name = "X" yields exactly
        // one pair, Name → "X".
        if (_currentIbdd3ruleId != _persistedIbdd3ruleId)                                     argumentParameters[_tableInfo.Ibdd3ruleId]                = S.Parameter(_currentIbdd3ruleId);
        if (_currentType != _persistedType)                                                   argumentParameters[_tableInfo.Type]                       = S.Parameter(_currentType);
        if (_currentTableid != _persistedTableid)                                             argumentParameters[_tableInfo.Tableid]                    = S.Parameter(_currentTableid);
        if (_currentTablename != _persistedTablename)                                         argumentParameters[_tableInfo.Tablename]                  = S.Parameter(_currentTablename);
        if (_currentFieldid != _persistedFieldid)                                             argumentParameters[_tableInfo.Fieldid]                    = S.Parameter(_currentFieldid);
        if (_currentFieldname != _persistedFieldname)                                         argumentParameters[_tableInfo.Fieldname]                  = S.Parameter(_currentFieldname);
        if (_currentEqualizer != _persistedEqualizer)                                         argumentParameters[_tableInfo.Equalizer]                  = S.Parameter(_currentEqualizer);
        if (_currentName != _persistedName)                                                   argumentParameters[_tableInfo.Name]                       = S.Parameter(_currentName);
        if (_currentStatus != _persistedStatus)                                               argumentParameters[_tableInfo.Status]                     = S.Parameter(_currentStatus);
        if (_currentReserved1 != _persistedReserved1)                                         argumentParameters[_tableInfo.Reserved1]                  = S.Parameter(_currentReserved1);
        if (_currentReserved2 != _persistedReserved2)                                         argumentParameters[_tableInfo.Reserved2]                  = S.Parameter(_currentReserved2);
        if (_currentRank != _persistedRank)                                                   argumentParameters[_tableInfo.Rank]                       = S.Parameter(Convert.ToInt32(_currentRank));
        if (_currentRegistered != _persistedRegistered)                                       argumentParameters[_tableInfo.Registered]                 = S.Parameter(_currentRegistered);
        if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)                 argumentParameters[_tableInfo.RegisteredAssociateId]      = S.Parameter(_currentRegisteredAssociateId);
        if (_currentUpdated != _persistedUpdated)                                             argumentParameters[_tableInfo.Updated]                    = S.Parameter(_currentUpdated);
        if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)                       argumentParameters[_tableInfo.UpdatedAssociateId]         = S.Parameter(_currentUpdatedAssociateId);
        if (_currentDescription != _persistedDescription)                                     argumentParameters[_tableInfo.Description]                = S.Parameter(_currentDescription);

      }

      return (argumentParameters);
    }
  }


  /// <summary>
  /// Read-only from outside. The current key changes only through SetPrimaryKey, through
  /// IdxIBDD3CRITId.UpdateRow, or when OnLoad runs Reset.
  /// </summary>
  public virtual int IBDD3CRITId
  {
    get
    {
      return (_currentIBDD3CRITId);
    }
  }

  /// <summary>
  /// Every setter below follows the same pattern. Assigning the value the field already holds does
  /// nothing and raises no events. Otherwise the setter first raises the shared _onValueChange with
  /// the field info, the persisted value, the old current value and the new value. It then raises
  /// the column's own event and only after that stores the value, so handlers see the old value
  /// still in place. A handler that throws leaves the field unchanged.
  /// </summary>
  public virtual int Ibdd3ruleId
  {
    get { return (_currentIbdd3ruleId); }
    set
    {
      if (_currentIbdd3ruleId != value)
      {
        if (_onValueChange != null)
          _onValueChange(this, _tableInfo.Ibdd3ruleId, _persistedIbdd3ruleId, _currentIbdd3ruleId, value);
          
        if (_onIbdd3ruleIdChange != null)
          _onIbdd3ruleIdChange(this, _persistedIbdd3ruleId, _currentIbdd3ruleId, value);
          
        _currentIbdd3ruleId = value;
      }
    }
  }
  
  public virtual int Type
  {
    get { return (_currentType); }
    set
    {
      if (_currentType != value)
      {
        if (_onValueChange != null)
          _onValueChange(this, _tableInfo.Type, _persistedType, _currentType, value);
          
        if (_onTypeChange != null)
          _onTypeChange(this, _persistedType, _currentType, value);
          
        _currentType = value;
      }
    }
  }
  
  public virtual int Tableid
  {
    get { return (_currentTableid); }
    set
    {
      if (_currentTableid != value)
      {
        if (_onValueChange != null)
          _onValueChange(this, _tableInfo.Tableid, _persistedTableid, _currentTableid, value);
          
        if (_onTableidChange != null)
          _onTableidChange(this, _persistedTableid, _currentTableid, value);
          
        _currentTableid = value;
      }
    }
  }
  
  /// <summary>
  /// Uses string value equality, so assigning an equal string in a different instance raises no
  /// events.
  /// </summary>
  public virtual string Tablename
  {
    get { return (_currentTablename); }
    set
    {
      if (_currentTablename != value)
      {
        if (_onValueChange != null)
          _onValueChange(this, _tableInfo.Tablename, _persistedTablename, _currentTablename, value);
          
        if (_onTablenameChange != null)
          _onTablenameChange(this, _persistedTablename, _currentTablename, value);
          
        _currentTablename = value;
      }
    }
  }
  
  public virtual int Fieldid
  {
    get { return (_currentFieldid); }
    set
    {
      if (_currentFieldid != value)
      {
        if (_onValueChange != null)
          _onValueChange(this, _tableInfo.Fieldid, _persistedFieldid, _currentFieldid, value);
          
        if (_onFieldidChange != null)
          _onFieldidChange(this, _persistedFieldid, _currentFieldid, value);
          
        _currentFieldid = value;
      }
    }
  }
  
  public virtual string Fieldname
  {
    get { return (_currentFieldname); }
    set
    {
      if (_currentFieldname != value)
      {
        if (_onValueChange != null)
          _onValueChange(this, _tableInfo.Fieldname, _persistedFieldname, _currentFieldname, value);
          
        if (_onFieldnameChange != null)
          _onFieldnameChange(this, _persistedFieldname, _currentFieldname, value);
          
        _currentFieldname = value;
      }
    }
  }
  
  public virtual string Equalizer
  {
    get { return (_currentEqualizer); }
    set
    {
      if (_currentEqualizer != value)
      {
        if (_onValueChange != null)
          _onValueChange(this, _tableInfo.Equalizer, _persistedEqualizer, _currentEqualizer, value);
          
        if (_onEqualizerChange != null)
          _onEqualizerChange(this, _persistedEqualizer, _currentEqualizer, value);
          
        _currentEqualizer = value;
      }
    }
  }
  
  public virtual string Name
  {
    get { return (_currentName); }
    set
    {
      if (_currentName != value)
      {
        if (_onValueChange != null)
          _onValueChange(this, _tableInfo.Name, _persistedName, _currentName, value);
          
        if (_onNameChange != null)
          _onNameChange(this, _persistedName, _currentName, value);
          
        _currentName = value;
      }
    }
  }
  
  public virtual int Status
  {
    get { return (_currentStatus); }
    set
    {
      if (_currentStatus != value)
      {
        if (_onValueChange != null)
          _onValueChange(this, _tableInfo.Status, _persistedStatus, _currentStatus, value);
          
        if (_onStatusChange != null)
          _onStatusChange(this, _persistedStatus, _currentStatus, value);
          
        _currentStatus = value;
      }
    }
  }
  
  public virtual int Reserved1
  {
    get { return (_currentReserved1); }
    set
    {
      if (_currentReserved1 != value)
      {
        if (_onValueChange != null)
          _onValueChange(this, _tableInfo.Reserved1, _persistedReserved1, _currentReserved1, value);
          
        if (_onReserved1Change != null)
          _onReserved1Change(this, _persistedReserved1, _currentReserved1, value);
          
        _currentReserved1 = value;
      }
    }
  }
  
  public virtual string Reserved2
  {
    get { return (_currentReserved2); }
    set
    {
      if (_currentReserved2 != value)
      {
        if (_onValueChange != null)
          _onValueChange(this, _tableInfo.Reserved2, _persistedReserved2, _currentReserved2, value);
          
        if (_onReserved2Change != null)
          _onReserved2Change(this, _persistedReserved2, _currentReserved2, value);
          
        _currentReserved2 = value;
      }
    }
  }
  
  /// <summary>
  /// Rank is a short here and when read from the database. It becomes an int only when it is turned
  /// into a SQL parameter.
  /// </summary>
  public virtual short Rank
  {
    get { return (_currentRank); }
    set
    {
      if (_currentRank != value)
      {
        if (_onValueChange != null)
          _onValueChange(this, _tableInfo.Rank, _persistedRank, _currentRank, value);
          
        if (_onRankChange != null)
          _onRankChange(this, _persistedRank, _currentRank, value);
          
        _currentRank = value;
      }
    }
  }
  
  /// <summary>
  /// DateTime.MinValue is the value before anything is loaded. It is also what
  /// GetPersistedFieldValue returns when the read right is denied.
  /// </summary>
  public virtual System.DateTime Registered
  {
    get { return (_currentRegistered); }
    set
    {
      if (_currentRegistered != value)
      {
        if (_onValueChange != null)
          _onValueChange(this, _tableInfo.Registered, _persistedRegistered, _currentRegistered, value);
          
        if (_onRegisteredChange != null)
          _onRegisteredChange(this, _persistedRegistered, _currentRegistered, value);
          
        _currentRegistered = value;
      }
    }
  }
  
  public virtual int RegisteredAssociateId
  {
    get { return (_currentRegisteredAssociateId); }
    set
    {
      if (_currentRegisteredAssociateId != value)
      {
        if (_onValueChange != null)
          _onValueChange(this, _tableInfo.RegisteredAssociateId, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
          
        if (_onRegisteredAssociateIdChange != null)
          _onRegisteredAssociateIdChange(this, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
          
        _currentRegisteredAssociateId = value;
      }
    }
  }
  
  public virtual System.DateTime Updated
  {
    get { return (_currentUpdated); }
    set
    {
      if (_currentUpdated != value)
      {
        if (_onValueChange != null)
          _onValueChange(this, _tableInfo.Updated, _persistedUpdated, _currentUpdated, value);
          
        if (_onUpdatedChange != null)
          _onUpdatedChange(this, _persistedUpdated, _currentUpdated, value);
          
        _currentUpdated = value;
      }
    }
  }
  
  public virtual int UpdatedAssociateId
  {
    get { return (_currentUpdatedAssociateId); }
    set
    {
      if (_currentUpdatedAssociateId != value)
      {
        if (_onValueChange != null)
          _onValueChange(this, _tableInfo.UpdatedAssociateId, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
          
        if (_onUpdatedAssociateIdChange != null)
          _onUpdatedAssociateIdChange(this, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
          
        _currentUpdatedAssociateId = value;
      }
    }
  }
  
  public virtual string Description
  {
    get { return (_currentDescription); }
    set
    {
      if (_currentDescription != value)
      {
        if (_onValueChange != null)
          _onValueChange(this, _tableInfo.Description, _persistedDescription, _currentDescription, value);
          
        if (_onDescriptionChange != null)
          _onDescriptionChange(this, _persistedDescription, _currentDescription, value);
          
        _currentDescription = value;
      }
    }
  }

  /// <summary>
  /// Gives access by column name. The name is matched with underscores removed and in lower case,
  /// so "IBDD3CRIT_id", "Ibdd3critId" and "ibdd3critid" all select the key.
  /// </summary>
  public override object this[string fieldName]
  {
    get
    {
      switch (fieldName.Replace("_", "").ToLowerInvariant())
      {

        case "ibdd3critid":                       return (IBDD3CRITId);
        case "ibdd3ruleid":                       return (Ibdd3ruleId);
        case "type":                              return (Type);
        case "tableid":                           return (Tableid);
        case "tablename":                         return (Tablename);
        case "fieldid":                           return (Fieldid);
        case "fieldname":                         return (Fieldname);
        case "equalizer":                         return (Equalizer);
        case "name":                              return (Name);
        case "status":                            return (Status);
        case "reserved1":                         return (Reserved1);
        case "reserved2":                         return (Reserved2);
        case "rank":                              return (Rank);
        case "registered":                        return (Registered);
        case "registeredassociateid":             return (RegisteredAssociateId);
        case "updated":                           return (Updated);
        case "updatedassociateid":                return (UpdatedAssociateId);
        case "description":                       return (Description);

        default:
          throw new SoException("Unknown field: " + fieldName);
      }
    }

    // Writes through the typed properties, so the change events fire as they do for direct
    // assignment. The casts are unboxing casts: the object must hold exactly that type. A boxed
    // long for an int column, or an int for Rank, which needs a short, throws
    // InvalidCastException.
    set
    {
      switch (fieldName.Replace("_", "").ToLowerInvariant())
      {
            
        // The key cannot be set by name. It changes only through SetPrimaryKey or an index's
        // UpdateRow.
        case "ibdd3critid":                       throw new SoException("It is not possible assign a value to the primary key."); 
        case "ibdd3ruleid":                       Ibdd3ruleId = (int)value;  break;
        case "type":                              Type = (int)value;  break;
        case "tableid":                           Tableid = (int)value;  break;
        case "tablename":                         Tablename = (string)value;  break;
        case "fieldid":                           Fieldid = (int)value;  break;
        case "fieldname":                         Fieldname = (string)value;  break;
        case "equalizer":                         Equalizer = (string)value;  break;
        case "name":                              Name = (string)value;  break;
        case "status":                            Status = (int)value;  break;
        case "reserved1":                         Reserved1 = (int)value;  break;
        case "reserved2":                         Reserved2 = (string)value;  break;
        case "rank":                              Rank = (short)value;  break;
        case "registered":                        Registered = (System.DateTime)value;  break;
        case "registeredassociateid":             RegisteredAssociateId = (int)value;  break;
        case "updated":                           Updated = (System.DateTime)value;  break;
        case "updatedassociateid":                UpdatedAssociateId = (int)value;  break;
        case "description":                       Description = (string)value;  break;
        default:
          throw new SoException("Unknown field: " + fieldName);
      }
    }
  }

  /// <summary>
  /// Same name matching, casts and events as the indexer's setter. This is the entry point used by
  /// the base class.
  /// </summary>
  protected override void InternalSetValue(string fieldName, object value)
  {
    switch (fieldName.Replace("_", "").ToLowerInvariant())
    {
      
        case "ibdd3critid":                       throw new SoException("It is not possible assign a value to the primary key."); 
        case "ibdd3ruleid":                       Ibdd3ruleId = (int)value; break;
        case "type":                              Type = (int)value; break;
        case "tableid":                           Tableid = (int)value; break;
        case "tablename":                         Tablename = (string)value; break;
        case "fieldid":                           Fieldid = (int)value; break;
        case "fieldname":                         Fieldname = (string)value; break;
        case "equalizer":                         Equalizer = (string)value; break;
        case "name":                              Name = (string)value; break;
        case "status":                            Status = (int)value; break;
        case "reserved1":                         Reserved1 = (int)value; break;
        case "reserved2":                         Reserved2 = (string)value; break;
        case "rank":                              Rank = (short)value; break;
        case "registered":                        Registered = (System.DateTime)value; break;
        case "registeredassociateid":             RegisteredAssociateId = (int)value; break;
        case "updated":                           Updated = (System.DateTime)value; break;
        case "updatedassociateid":                UpdatedAssociateId = (int)value; break;
        case "description":                       Description = (string)value; break;
        default:
          throw new SoException("Unknown field: " + fieldName);
    }
  }

  /// <summary>
  /// Returns the persisted value of field when the field belongs to this row's table. An existing
  /// row needs the very same TableInfo instance. A new row only needs IsSameTable to match. Because
  /// &amp;&amp; binds tighter than ||, these are the two alternatives. A field from another table
  /// gets null.
  /// </summary>
  public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
  {
    if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
    {
      switch (field.Name.Replace("_", "").ToLowerInvariant())

	  {

        // When _sentries denies read rights on the column, the type's default (0, string.Empty or
        // DateTime.MinValue) is returned in place of the stored value. Callers cannot tell a
        // denied read from a real default this way and should use IsPersistedFieldValueKnown for
        // that.
        case "ibdd3critid":                       return (_sentries.FieldRight(_tableInfo.IBDD3CRITId).CanDo(EFieldRight.Read)              ? _persistedIBDD3CRITId                : 0);
        case "ibdd3ruleid":                       return (_sentries.FieldRight(_tableInfo.Ibdd3ruleId).CanDo(EFieldRight.Read)              ? _persistedIbdd3ruleId                : 0);
        case "type":                              return (_sentries.FieldRight(_tableInfo.Type).CanDo(EFieldRight.Read)                     ? _persistedType                       : 0);
        case "tableid":                           return (_sentries.FieldRight(_tableInfo.Tableid).CanDo(EFieldRight.Read)                  ? _persistedTableid                    : 0);
        case "tablename":                         return (_sentries.FieldRight(_tableInfo.Tablename).CanDo(EFieldRight.Read)                ? _persistedTablename                  : string.Empty);
        case "fieldid":                           return (_sentries.FieldRight(_tableInfo.Fieldid).CanDo(EFieldRight.Read)                  ? _persistedFieldid                    : 0);
        case "fieldname":                         return (_sentries.FieldRight(_tableInfo.Fieldname).CanDo(EFieldRight.Read)                ? _persistedFieldname                  : string.Empty);
        case "equalizer":                         return (_sentries.FieldRight(_tableInfo.Equalizer).CanDo(EFieldRight.Read)                ? _persistedEqualizer                  : string.Empty);
        case "name":                              return (_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read)                     ? _persistedName                       : string.Empty);
        case "status":                            return (_sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read)                   ? _persistedStatus                     : 0);
        case "reserved1":                         return (_sentries.FieldRight(_tableInfo.Reserved1).CanDo(EFieldRight.Read)                ? _persistedReserved1                  : 0);
        case "reserved2":                         return (_sentries.FieldRight(_tableInfo.Reserved2).CanDo(EFieldRight.Read)                ? _persistedReserved2                  : string.Empty);
        case "rank":                              return (_sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read)                     ? _persistedRank                       : 0);
        case "registered":                        return (_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read)               ? _persistedRegistered                 : DateTime.MinValue);
        case "registeredassociateid":             return (_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read)    ? _persistedRegisteredAssociateId      : 0);
        case "updated":                           return (_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read)                  ? _persistedUpdated                    : DateTime.MinValue);
        case "updatedassociateid":                return (_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read)       ? _persistedUpdatedAssociateId         : 0);
        case "description":                       return (_sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read)              ? _persistedDescription                : string.Empty);

        // An unknown name on a matching table throws, unlike IsPersistedFieldValueKnown, which
        // answers false.
        default:
          throw new SoException("Unknown field: " + field.Name);
      }
    }
    return null;
  }

  public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
  {
    if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
	{
      switch (field.Name.Replace("_", "").ToLowerInvariant())
	  {


        case "ibdd3critid":                        return _sentries.FieldRight(_tableInfo.IBDD3CRITId).CanDo(EFieldRight.Read);
        case "ibdd3ruleid":                        return _sentries.FieldRight(_tableInfo.Ibdd3ruleId).CanDo(EFieldRight.Read);
        case "type":                               return _sentries.FieldRight(_tableInfo.Type).CanDo(EFieldRight.Read);
        case "tableid":                            return _sentries.FieldRight(_tableInfo.Tableid).CanDo(EFieldRight.Read);
        case "tablename":                          return _sentries.FieldRight(_tableInfo.Tablename).CanDo(EFieldRight.Read);
        case "fieldid":                            return _sentries.FieldRight(_tableInfo.Fieldid).CanDo(EFieldRight.Read);
        case "fieldname":                          return _sentries.FieldRight(_tableInfo.Fieldname).CanDo(EFieldRight.Read);
        case "equalizer":                          return _sentries.FieldRight(_tableInfo.Equalizer).CanDo(EFieldRight.Read);
        case "name":                               return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
        case "status":                             return _sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read);
        case "reserved1":                          return _sentries.FieldRight(_tableInfo.Reserved1).CanDo(EFieldRight.Read);
        case "reserved2":                          return _sentries.FieldRight(_tableInfo.Reserved2).CanDo(EFieldRight.Read);
        case "rank":                               return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
        case "registered":                         return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
        case "registeredassociateid":              return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
        case "updated":                            return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
        case "updatedassociateid":                 return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
        case "description":                        return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read);
      }
    }
    return (false);
  }

  /// <summary>
  /// Each public event only forwards add and remove to the matching protected event. A setter
  /// raises that protected event after _onValueChange and before it stores the new value.
  /// </summary>
  public event OnFieldChange<int>    OnIbdd3ruleIdChange
  {
    add { _onIbdd3ruleIdChange += value; }
    remove { _onIbdd3ruleIdChange -= value; }
  }

  public event OnFieldChange<int>    OnTypeChange
  {
    add { _onTypeChange += value; }
    remove { _onTypeChange -= value; }
  }

  public event OnFieldChange<int>    OnTableidChange
  {
    add { _onTableidChange += value; }
    remove { _onTableidChange -= value; }
  }

  public event OnFieldChange<string>    OnTablenameChange
  {
    add { _onTablenameChange += value; }
    remove { _onTablenameChange -= value; }
  }

  public event OnFieldChange<int>    OnFieldidChange
  {
    add { _onFieldidChange += value; }
    remove { _onFieldidChange -= value; }
  }

  public event OnFieldChange<string>    OnFieldnameChange
  {
    add { _onFieldnameChange += value; }
    remove { _onFieldnameChange -= value; }
  }

  public event OnFieldChange<string>    OnEqualizerChange
  {
    add { _onEqualizerChange += value; }
    remove { _onEqualizerChange -= value; }
  }

  public event OnFieldChange<string>    OnNameChange
  {
    add { _onNameChange += value; }
    remove { _onNameChange -= value; }
  }

  public event OnFieldChange<int>    OnStatusChange
  {
    add { _onStatusChange += value; }
    remove { _onStatusChange -= value; }
  }

  public event OnFieldChange<int>    OnReserved1Change
  {
    add { _onReserved1Change += value; }
    remove { _onReserved1Change -= value; }
  }

  public event OnFieldChange<string>    OnReserved2Change
  {
    add { _onReserved2Change += value; }
    remove { _onReserved2Change -= value; }
  }

  public event OnFieldChange<short>    OnRankChange
  {
    add { _onRankChange += value; }
    remove { _onRankChange -= value; }
  }

  public event OnFieldChange<System.DateTime>    OnRegisteredChange
  {
    add { _onRegisteredChange += value; }
    remove { _onRegisteredChange -= value; }
  }

  public event OnFieldChange<int>    OnRegisteredAssociateIdChange
  {
    add { _onRegisteredAssociateIdChange += value; }
    remove { _onRegisteredAssociateIdChange -= value; }
  }

  public event OnFieldChange<System.DateTime>    OnUpdatedChange
  {
    add { _onUpdatedChange += value; }
    remove { _onUpdatedChange -= value; }
  }

  public event OnFieldChange<int>    OnUpdatedAssociateIdChange
  {
    add { _onUpdatedAssociateIdChange += value; }
    remove { _onUpdatedAssociateIdChange -= value; }
  }

  public event OnFieldChange<string>    OnDescriptionChange
  {
    add { _onDescriptionChange += value; }
    remove { _onDescriptionChange -= value; }
  }

  #region PROTECTED DATA MEMBERS

  /// <summary>
  /// Set in the constructor and replaced in OnLoad with the table info that the reader was opened
  /// with.
  /// </summary>
  private IBDD3CRITTableInfo _tableInfo;

  /// <summary>
  /// The values as last read or successfully saved. IsNew, IsDirty, update pairs and
  /// GetPersistedFieldValue all compare against these. Only OnLoad and OnSaved write them.
  /// </summary>
  protected int     _persistedIBDD3CRITId                = 0;
  protected int     _persistedIbdd3ruleId                = 0;
  protected int     _persistedType                       = 0;
  protected int     _persistedTableid                    = 0;
  protected string  _persistedTablename                  = string.Empty;
  protected int     _persistedFieldid                    = 0;
  protected string  _persistedFieldname                  = string.Empty;
  protected string  _persistedEqualizer                  = string.Empty;
  protected string  _persistedName                       = string.Empty;
  protected int     _persistedStatus                     = 0;
  protected int     _persistedReserved1                  = 0;
  protected string  _persistedReserved2                  = string.Empty;
  protected short   _persistedRank                       = 0;
  protected System.DateTime _persistedRegistered         = DateTime.MinValue;
  protected int     _persistedRegisteredAssociateId      = 0;
  protected System.DateTime _persistedUpdated            = DateTime.MinValue;
  protected int     _persistedUpdatedAssociateId         = 0;
  protected string  _persistedDescription                = string.Empty;


  /// <summary>
  /// The values being edited. Setters, Validate, Reset, SetPrimaryKey and IdxIBDD3CRITId.UpdateRow
  /// write them. Their starting values equal the persisted ones, so a fresh row is not dirty.
  /// </summary>
  protected int     _currentIBDD3CRITId                = 0;
  protected int     _currentIbdd3ruleId                = 0;
  protected int     _currentType                       = 0;
  protected int     _currentTableid                    = 0;
  protected string  _currentTablename                  = string.Empty;
  protected int     _currentFieldid                    = 0;
  protected string  _currentFieldname                  = string.Empty;
  protected string  _currentEqualizer                  = string.Empty;
  protected string  _currentName                       = string.Empty;
  protected int     _currentStatus                     = 0;
  protected int     _currentReserved1                  = 0;
  protected string  _currentReserved2                  = string.Empty;
  protected short   _currentRank                       = 0;
  protected System.DateTime _currentRegistered         = DateTime.MinValue;
  protected int     _currentRegisteredAssociateId      = 0;
  protected System.DateTime _currentUpdated            = DateTime.MinValue;
  protected int     _currentUpdatedAssociateId         = 0;
  protected string  _currentDescription                = string.Empty;

  #endregion // PROTECTED DATA MEMBERS

  #region ON FIELD CHANGE EVENT HANDLERS

  /// <summary>
  /// Stored as protected events so subclasses can raise them. The public events above are their
  /// only outside access.
  /// </summary>
  protected event OnFieldChange<int>    _onIbdd3ruleIdChange;
  protected event OnFieldChange<int>    _onTypeChange;
  protected event OnFieldChange<int>    _onTableidChange;
  protected event OnFieldChange<string>    _onTablenameChange;
  protected event OnFieldChange<int>    _onFieldidChange;
  protected event OnFieldChange<string>    _onFieldnameChange;
  protected event OnFieldChange<string>    _onEqualizerChange;
  protected event OnFieldChange<string>    _onNameChange;
  protected event OnFieldChange<int>    _onStatusChange;
  protected event OnFieldChange<int>    _onReserved1Change;
  protected event OnFieldChange<string>    _onReserved2Change;
  protected event OnFieldChange<short>    _onRankChange;
  protected event OnFieldChange<System.DateTime>    _onRegisteredChange;
  protected event OnFieldChange<int>    _onRegisteredAssociateIdChange;
  protected event OnFieldChange<System.DateTime>    _onUpdatedChange;
  protected event OnFieldChange<int>    _onUpdatedAssociateIdChange;
  protected event OnFieldChange<string>    _onDescriptionChange;

  #endregion // ON FIELD CHANGE EVENT HANDLERS

  #region IMPLEMENTATION OF TableRowBase

  /// <summary>
  /// Discards all edits by copying each persisted value back into current. It raises no change
  /// events, because it bypasses the setters.
  /// </summary>
  protected override void Reset()
  {
    _currentIBDD3CRITId                 = _persistedIBDD3CRITId;
    _currentIbdd3ruleId                 = _persistedIbdd3ruleId;
    _currentType                        = _persistedType;
    _currentTableid                     = _persistedTableid;
    _currentTablename                   = _persistedTablename;
    _currentFieldid                     = _persistedFieldid;
    _currentFieldname                   = _persistedFieldname;
    _currentEqualizer                   = _persistedEqualizer;
    _currentName                        = _persistedName;
    _currentStatus                      = _persistedStatus;
    _currentReserved1                   = _persistedReserved1;
    _currentReserved2                   = _persistedReserved2;
    _currentRank                        = _persistedRank;
    _currentRegistered                  = _persistedRegistered;
    _currentRegisteredAssociateId       = _persistedRegisteredAssociateId;
    _currentUpdated                     = _persistedUpdated;
    _currentUpdatedAssociateId          = _persistedUpdatedAssociateId;
    _currentDescription                 = _persistedDescription;
  }

  /// <summary>
  /// Replaces the table info first, because every column lookup below goes through it. The casts
  /// unbox directly, so each column must come back as exactly int, short, string or DateTime.
  /// Anything else, a database null included, throws InvalidCastException.
  /// </summary>
  protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
  {
    _tableInfo = (IBDD3CRITTableInfo) tableInfo;

    _persistedIBDD3CRITId               = (int)reader[_tableInfo.IBDD3CRITId];
    _persistedIbdd3ruleId               = (int)reader[_tableInfo.Ibdd3ruleId];
    _persistedType                      = (int)reader[_tableInfo.Type];
    _persistedTableid                   = (int)reader[_tableInfo.Tableid];
    _persistedTablename                 = (string)reader[_tableInfo.Tablename];
    _persistedFieldid                   = (int)reader[_tableInfo.Fieldid];
    _persistedFieldname                 = (string)reader[_tableInfo.Fieldname];
    _persistedEqualizer                 = (string)reader[_tableInfo.Equalizer];
    _persistedName                      = (string)reader[_tableInfo.Name];
    _persistedStatus                    = (int)reader[_tableInfo.Status];
    _persistedReserved1                 = (int)reader[_tableInfo.Reserved1];
    _persistedReserved2                 = (string)reader[_tableInfo.Reserved2];
    _persistedRank                      = (short)reader[_tableInfo.Rank];
    _persistedRegistered                = (System.DateTime)reader[_tableInfo.Registered];
    _persistedRegisteredAssociateId     = (int)reader[_tableInfo.RegisteredAssociateId];
    _persistedUpdated                   = (System.DateTime)reader[_tableInfo.Updated];
    _persistedUpdatedAssociateId        = (int)reader[_tableInfo.UpdatedAssociateId];
    _persistedDescription               = (string)reader[_tableInfo.Description];

    // Loading fills only the persisted copy. Reset then makes current equal to it, so a
    // just-loaded row is neither new (unless its key is 0) nor dirty.
    Reset();
  }
  
  /// <summary>
  /// Changes only the current key. IsNew stays true until a successful save copies this id into the
  /// persisted copy in OnSaved.
  /// </summary>
  protected override void SetPrimaryKey(int primaryKey)
  {
    _currentIBDD3CRITId = primaryKey;
  }
  
  protected override void OnSave(BatchSave batchSave)
  {
    base.OnSave(batchSave);
  }
  
  /// <summary>
  /// On success, an insert or update makes the saved values the new baseline. After that the row is
  /// no longer new, IsDirty is false, and the next update sends only later changes. A failed save,
  /// or any other SQL type, leaves the persisted copy as it was, so the same pairs would be
  /// produced again.
  /// </summary>
  protected override void OnSaved(bool bSucceeded)
  {
    if (bSucceeded)
    {
      if (SqlType == SqlType.UpdateTable || SqlType == SqlType.InsertTable)
      {
        _persistedIBDD3CRITId                = _currentIBDD3CRITId;
        _persistedIbdd3ruleId                = _currentIbdd3ruleId;
        _persistedType                       = _currentType;
        _persistedTableid                    = _currentTableid;
        _persistedTablename                  = _currentTablename;
        _persistedFieldid                    = _currentFieldid;
        _persistedFieldname                  = _currentFieldname;
        _persistedEqualizer                  = _currentEqualizer;
        _persistedName                       = _currentName;
        _persistedStatus                     = _currentStatus;
        _persistedReserved1                  = _currentReserved1;
        _persistedReserved2                  = _currentReserved2;
        _persistedRank                       = _currentRank;
        _persistedRegistered                 = _currentRegistered;
        _persistedRegisteredAssociateId      = _currentRegisteredAssociateId;
        _persistedUpdated                    = _currentUpdated;
        _persistedUpdatedAssociateId         = _currentUpdatedAssociateId;
        _persistedDescription                = _currentDescription;

      }
    }

    base.OnSaved(bSucceeded);
  }

  /// <summary>
  /// Passes every current field by reference, so the validator can correct values in place. Such
  /// corrections bypass the setters and raise no change events. The key is validated too.
  /// </summary>
  public override void Validate(RowValidator rowValidator)
  {
    rowValidator.ValidateField(ref _currentIBDD3CRITId, _tableInfo.IBDD3CRITId);
    rowValidator.ValidateField(ref _currentIbdd3ruleId, _tableInfo.Ibdd3ruleId);
    rowValidator.ValidateField(ref _currentType, _tableInfo.Type);
    rowValidator.ValidateField(ref _currentTableid, _tableInfo.Tableid);
    rowValidator.ValidateField(ref _currentTablename, _tableInfo.Tablename);
    rowValidator.ValidateField(ref _currentFieldid, _tableInfo.Fieldid);
    rowValidator.ValidateField(ref _currentFieldname, _tableInfo.Fieldname);
    rowValidator.ValidateField(ref _currentEqualizer, _tableInfo.Equalizer);
    rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
    rowValidator.ValidateField(ref _currentStatus, _tableInfo.Status);
    rowValidator.ValidateField(ref _currentReserved1, _tableInfo.Reserved1);
    rowValidator.ValidateField(ref _currentReserved2, _tableInfo.Reserved2);
    rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
    rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
    rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
    rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
    rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
    rowValidator.ValidateField(ref _currentDescription, _tableInfo.Description);
  }

  #endregion // IMPLEMENTATION OF TableRowBase

  #region Idx, IdxBase and IdxCollection class definitions

  /// <summary>
  /// Base of all lookups for this table. Each lookup carries a restriction and an order, and
  /// converts to a single row or to a row collection. The constructor always binds it to the table
  /// info from CustomTablesInfo.
  /// </summary>
  abstract public class IBDD3CRITRowIdxBase : IdxBase<IBDD3CRITTableInfo>
  {

    protected IBDD3CRITRowIdxBase(): base(CustomTablesInfo.GetIBDD3CRITTableInfo())
    {
    }

    [Obsolete("Use the inherited TableInfo property instead.")]
    public IBDD3CRITTableInfo IBDD3CRITTableInfo
    {
      get
      {
        return (this.TableInfo);
      }
    }
   
    public IBDD3CRITRow ToIBDD3CRITRow()
    {
      return (ToIBDD3CRITRow(null));
    }

    /// <summary>
    /// The factory passes this index to the row's constructor, so the row shares the index's table
    /// info. RowLoad then runs the query; handler may be null, as in the overload above.
    /// </summary>
    public IBDD3CRITRow ToIBDD3CRITRow(ITableRowLoadHandler handler)
    {
      IBDD3CRITRow row = (IBDD3CRITRow)ClassFactory.Create(typeof(IBDD3CRITRow), this);
      row.RowLoad(handler);
      return (row);
    }

    /// <summary>
    /// Lets an index be used wherever an IBDD3CRITRow is expected. The conversion runs a database
    /// load each time it is applied.
    /// </summary>
    public static implicit operator IBDD3CRITRow(IBDD3CRITRowIdxBase pThis)
    {
      return(pThis.ToIBDD3CRITRow());
    }

    
    public IBDD3CRITRows ToIBDD3CRITRows()
    {
      return (ToIBDD3CRITRows(null));
    }

    /// <summary>
    /// Builds a collection bound to this index. The handler factory, which may be null, is handed
    /// on to the collection.
    /// </summary>
    public IBDD3CRITRows ToIBDD3CRITRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
    {
      IBDD3CRITRows rows = (IBDD3CRITRows) ClassFactory.Create(typeof(IBDD3CRITRows), this, tableRowHandlerFactory);
      return (rows);
    }
    
    public static implicit operator IBDD3CRITRows(IBDD3CRITRowIdxBase pThis)
    {
      return(pThis.ToIBDD3CRITRows());
    }
    
  };

  abstract public class IBDD3CRITRowIdx : IBDD3CRITRowIdxBase
  {
    protected IBDD3CRITRowIdx() {}
  };

  /// <summary>
  /// Finds one row by its key value.
  /// </summary>
  public class IdxIBDD3CRITId : IBDD3CRITRowIdx
  {
    private int _IBDD3CRIT_id;

    public IdxIBDD3CRITId(int IBDD3CRITId)
    {
      _IBDD3CRIT_id = IBDD3CRITId;
    }

    /// <summary>
    /// Writes the looked-up id straight into the current key. A nested class may reach the row's
    /// protected field, and doing it this way bypasses the read-only property and raises no events.
    /// </summary>
    public override void UpdateRow(TableRowBase baseRow)
    {
      IBDD3CRITRow row = (IBDD3CRITRow) baseRow;
      
      row._currentIBDD3CRITId = _IBDD3CRIT_id;
    }

    protected override Restriction InnerRestriction 
    { 
      get 
      { 
        // Example: new IdxIBDD3CRITId(7) restricts the query to IBDD3CRITId equal to a parameter
        // holding 7.
        return (TableInfo.IBDD3CRITId.Equal(S.Parameter(_IBDD3CRIT_id)));
      }
    }
  };
  
  /// <summary>
  /// Free-form lookup: callers build the restriction and add to the order before converting it to a
  /// row or rows. UpdateRow leaves the row untouched, so a row found this way keeps whatever the
  /// load gave it.
  /// </summary>
  public sealed class CustomSearch : IBDD3CRITRowIdx
  {
    private ZenreTix.Data.SQL.Restriction   _restriction;
    private ZenreTix.Data.SQL.OrderBy       _orderBy;

    public CustomSearch()
    {
      // The order starts out as an empty order created by PrivateSelect. Callers add to it through
      // the OrderBy property, which has no setter.
      _orderBy = PrivateSelect.CreateOrderBy();
    }

    public override void UpdateRow(TableRowBase row)
    {
    }

    protected override ZenreTix.Data.SQL.Restriction InnerRestriction
    {
      get
      {
        // Null until a restriction is set or combined. Nothing here replaces a null, so whatever
        // the base class does with a missing restriction applies.
        return (_restriction);
      }
    }

    protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
    {
      get
      {
        return (_orderBy);
      }
    }

    public ZenreTix.Data.SQL.Restriction Restriction
    {
      get
      {
        return _restriction;
      }
      set
      {
        _restriction = value;
      }
    }

    public ZenreTix.Data.SQL.OrderBy OrderBy
    {
      get
      {
        return _orderBy;
      }
    }

    /// <summary>
    /// The first call simply stores rightHandSide. Later calls wrap what is already there, left to
    /// right. RestrictionAnd(a), RestrictionOr(b), RestrictionAnd(c) gives (a Or b) And c.
    /// </summary>
    public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
    {
      if (_restriction == null)
        _restriction = rightHandSide;
      else
        _restriction = _restriction.And(rightHandSide);
    }

    /// <summary>
    /// Combines in the same way as RestrictionAnd, but with Or. Mixing the two builds the nesting
    /// in call order, not by any And-before-Or precedence.
    /// </summary>
    public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
    {
      if (_restriction == null)
        _restriction = rightHandSide;
      else
        _restriction = _restriction.Or(rightHandSide);
    }
  };
  #endregion // Idx, IdxBase and IdxCollection class definitions
}
}
