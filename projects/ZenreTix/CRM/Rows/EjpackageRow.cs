/*
 * Represents one record of the Ejpackage table as two parallel sets of fields. The persisted set
 * holds what the database is known to contain. The current set is what callers edit through the
 * typed properties, the string indexer and InternalSetValue. OnLoad fills the persisted set from a
 * reader and Reset copies it into the current set; OnSavedAsync copies the current set back after
 * a successful insert or update, and IsDirty, InnerFieldValuePairs and ToString compare or read
 * the two sets. Rows are built through ClassFactory and loaded by an index object: IdxEjpackageId
 * restricts on the primary key, while CustomSearch takes a caller-built restriction and order by.
 * Read rights from _sentries decide what the persisted-value accessors reveal.
 */
using System;
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.Util;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Cache;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;

using System.Threading;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using Zomp.SyncMethodGenerator;
#region Table Ejpackage

namespace ZenreTix.CRM.Rows
{
  #region Table EjpackageRow
  
  /// <summary>
  /// Object that represents a Row of the <code>Ejpackage</code> table in CRM
  /// </summary>
  /// <remarks>
  /// <para>
  /// For information on how to use <code>Idx</code> (inherited from <code>IdxBase</code>) classes we
  /// refer to the documentation in IdxBase&lt;EjpackageTableInfo&gt;-class documentation.
  /// </para>
  /// <para>
  ///   <strong>namespace:</strong> ZenreTix.CRM.Rows<br />
  ///   <strong>base class:</strong> TableRowBase<br />
  /// </para>
  /// </remarks>
  [ExcludeFromCodeCoverage]
  public class EjpackageRow : TableRowBase
  {

      // persisted table fields
      protected int _persistedEjpackageId;
      /// <summary>
      /// Persisted values are set only by OnLoad and OnSavedAsync, or, for the key, by SetRowAsNew.
      /// Their defaults mirror the current-field defaults, so a freshly created row starts with
      /// every pair equal: IsDirty is false, and IsNew is true because the persisted key is 0.
      /// </summary>
      protected string _persistedName = String.Empty;
      protected string _persistedEjVersion = String.Empty;
      protected string _persistedPackageVersion = String.Empty;
      protected string _persistedDescription = String.Empty;
      /// <summary>
      /// AttachmentId and UploadedBy default to -1 rather than 0. GetPersistedFieldValue returns
      /// the same -1 when read access is denied.
      /// </summary>
      protected int _persistedAttachmentId = -1;
      protected DateTime _persistedUploadedAt = DateTime.MinValue;
      protected int _persistedUploadedBy = -1;
      protected string _persistedInstallScript = String.Empty;
      protected short _persistedLocked;
      
      
      // current table fields
      protected int _currentEjpackageId;
      /// <summary>
      /// Current values are what the public properties read and write. The current key has no
      /// public setter; only SetPrimaryKey, SetRowAsNew, Reset, OnLoad and IdxEjpackageId.UpdateRow
      /// change it.
      /// </summary>
      protected string _currentName = String.Empty;
      protected string _currentEjVersion = String.Empty;
      protected string _currentPackageVersion = String.Empty;
      protected string _currentDescription = String.Empty;
      protected int _currentAttachmentId = -1;
      protected DateTime _currentUploadedAt = DateTime.MinValue;
      protected int _currentUploadedBy = -1;
      protected string _currentInstallScript = String.Empty;
      protected short _currentLocked;

      /// <summary>
      /// Table metadata used by every field lookup in this class. It is set in the constructor and
      /// replaced in OnLoad by the table info the reader was loaded with, so it must be assigned
      /// before any field-right check or parameter collection runs.
      /// </summary>
      private EjpackageTableInfo _tableInfo;
    #region Row Indexer
    
    /// <summary>
    /// Gets or sets a value of a field identified by the <paramref name="fieldName" />.
    /// </summary>
    /// <param name="fieldName">
    ///   The name of the Field. Valid field names are: 
		///   <c>EjpackageId, Name, EjVersion,
		///   PackageVersion, Description, AttachmentId,
		///   UploadedAt, UploadedBy, InstallScript,
		///   Locked</c>.
    /// </param>
    /// <exception cref="ArgumentException">
    /// If fieldName is unknown.
    /// </exception>
    public override object this[string fieldName]
    {
      // The name is lowercased with the invariant culture and stripped of underscores before
      // matching. For example, "Ejpackage_Id", "EJPACKAGEID" and "id" all reach the key case. The
      // getter returns the boxed current value without consulting field rights.
      get
      {
          switch(fieldName.ToLowerInvariant().Replace("_", ""))
          {
              case "id":
              case "ejpackageid":                  
              return this.EjpackageId;
                  
              case "name":                  
              return this.Name;
                  
              case "ejversion":                  
              return this.EjVersion;
                  
              case "packageversion":                  
              return this.PackageVersion;
                  
              case "description":                  
              return this.Description;
                  
              case "attachmentid":                  
              return this.AttachmentId;
                  
              case "uploadedat":                  
              return this.UploadedAt;
                  
              case "uploadedby":                  
              return this.UploadedBy;
                  
              case "installscript":                  
              return this.InstallScript;
                  
              case "locked":                  
              return this.Locked;
                  
              default:
                  // Any name outside the ten fields throws ArgumentException. A null name fails
                  // earlier, at the ToLowerInvariant call.
                  throw new ArgumentException("Unknown field: " + fieldName);
          }
      }
      // Uses the same name normalisation as the getter. Values are unboxed with exact-type casts,
      // so the boxed type must match the field: a boxed long for AttachmentId, or a boxed int for
      // Locked, throws InvalidCastException. Null can be assigned only to the string fields.
      set
      {
          switch(fieldName.ToLowerInvariant().Replace("_", ""))
          {
              case "id":
              case "ejpackageid":
              // The key cannot be written by name. It changes only through SetPrimaryKey or an
              // index's UpdateRow, which keeps the persisted and current keys under this class's
              // control.
              throw new SoException("It is not possible assign a value to the primary key.", true);                  
                           
              case "name":                                    
              this.Name =(String) value;
              break;
              
              case "ejversion":                                    
              this.EjVersion =(String) value;
              break;
              
              case "packageversion":                                    
              this.PackageVersion =(String) value;
              break;
              
              case "description":                                    
              this.Description =(String) value;
              break;
              
              case "attachmentid":                                    
              this.AttachmentId =(Int32) value;
              break;
              
              case "uploadedat":                                    
              this.UploadedAt =(DateTime) value;
              break;
              
              case "uploadedby":                                    
              this.UploadedBy =(Int32) value;
              break;
              
              case "installscript":                                    
              this.InstallScript =(String) value;
              break;
              
              case "locked":                                    
              // Locked is an Int16, so a caller must pass a boxed short, for example (short)1; a
              // boxed int 1 will not unbox here.
              this.Locked =(Int16) value;
              break;
              
              default:
                  throw new ArgumentException("Unknown field: " + fieldName);
          }
      }
    }
    
       
    /// <summary>
    /// Sets a field by a string quantifier
    /// </summary>
    /// <remarks>
    /// This method is used to set fields that are not Primary Keys
    /// </remarks>
    /// <param name="fieldName">The internal name of the field</param>
    /// <param name="value">The value to set the field to</param> 
    protected override void InternalSetValue(string fieldName, object value)
    {
        // Mirrors the indexer setter case for case. Each assignment goes through the typed
        // property, so the same change-only assignment and dirty tracking apply.
        switch(fieldName.ToLowerInvariant().Replace("_", ""))
        {
            case "id":
            case "ejpackageid":
            throw new SoException("It is not possible assign a value to the primary key.", true);                  
            
            case "name":                                    
            this.Name =(String) value;
            break;
            
            case "ejversion":                                    
            this.EjVersion =(String) value;
            break;
            
            case "packageversion":                                    
            this.PackageVersion =(String) value;
            break;
            
            case "description":                                    
            this.Description =(String) value;
            break;
            
            case "attachmentid":                                    
            this.AttachmentId =(Int32) value;
            break;
            
            case "uploadedat":                                    
            this.UploadedAt =(DateTime) value;
            break;
            
            case "uploadedby":                                    
            this.UploadedBy =(Int32) value;
            break;
            
            case "installscript":                                    
            this.InstallScript =(String) value;
            break;
            
            case "locked":                                    
            this.Locked =(Int16) value;
            break;
            
            default:
                throw new ArgumentException("Unknown field: " + fieldName);
        }
    }
    /// <summary>
    /// Get a persisted field value.
    /// Returns <code>null</code> if the field is unknown.
    /// </summary>
    /// <remarks>
    /// This method provides fast lookup, using a string quantifier.
    /// The first part is by object reference determining if the 
    /// <code>fieldInfo</code> is valid and unknown.
    /// Then using a previously ToLower()'ed string, performance is now
    /// much better.
    ///
    /// The parent field row must be a <code>TableInfo</code>, else <code>null</code> is returned.
    /// </remarks>
    /// <param name="field">Where to find the data</param>
    /// <returns>The value of the field</returns>
    public override object GetPersistedFieldValue(FieldInfo field)
    {
        // The && operators bind tighter than ||. For a loaded row, the field must belong to this
        // exact TableInfo instance. For a new row, any TableInfo that IsSameTable accepts is
        // enough. Any other field yields null rather than an exception.
        if (field.Parent == TableInfo && ! IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
        {
            switch(field.Name.ToLowerInvariant().Replace("_", ""))
            {
                case "id":
                // Each case returns the persisted value only when the field right allows Read.
                // Otherwise it returns a placeholder of the same type, equal to the field default
                // (0, empty string, -1, MinValue or zero), so a hidden value looks like a default;
                // IsPersistedFieldValueKnown tells the two apart.
                if (_sentries.FieldRight(_tableInfo.EjpackageId).CanDo(EFieldRight.Read))
                {
                    return _persistedEjpackageId;
                }
                else
                {
                    return 0;
                }
                
                case "name":
                if (_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read))
                {
                    return _persistedName;
                }
                else
                {
                    return String.Empty;
                }
                
                case "ejversion":
                if (_sentries.FieldRight(_tableInfo.EjVersion).CanDo(EFieldRight.Read))
                {
                    return _persistedEjVersion;
                }
                else
                {
                    return String.Empty;
                }
                
                case "packageversion":
                if (_sentries.FieldRight(_tableInfo.PackageVersion).CanDo(EFieldRight.Read))
                {
                    return _persistedPackageVersion;
                }
                else
                {
                    return String.Empty;
                }
                
                case "description":
                if (_sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read))
                {
                    return _persistedDescription;
                }
                else
                {
                    return String.Empty;
                }
                
                case "attachmentid":
                if (_sentries.FieldRight(_tableInfo.AttachmentId).CanDo(EFieldRight.Read))
                {
                    return _persistedAttachmentId;
                }
                else
                {
                    // The -1 placeholder matches the persisted default for AttachmentId, so a
                    // denied read and an unset value look the same.
                    return -1;
                }
                
                case "uploadedat":
                if (_sentries.FieldRight(_tableInfo.UploadedAt).CanDo(EFieldRight.Read))
                {
                    return _persistedUploadedAt;
                }
                else
                {
                    // DateTime.MinValue is both the default and the placeholder for UploadedAt.
                    return DateTime.MinValue;
                }
                
                case "uploadedby":
                if (_sentries.FieldRight(_tableInfo.UploadedBy).CanDo(EFieldRight.Read))
                {
                    return _persistedUploadedBy;
                }
                else
                {
                    return -1;
                }
                
                case "installscript":
                if (_sentries.FieldRight(_tableInfo.InstallScript).CanDo(EFieldRight.Read))
                {
                    return _persistedInstallScript;
                }
                else
                {
                    return String.Empty;
                }
                
                case "locked":
                if (_sentries.FieldRight(_tableInfo.Locked).CanDo(EFieldRight.Read))
                {
                    return _persistedLocked;
                }
                else
                {
                    // Cast to short so the boxed placeholder has the same type as a granted value,
                    // and a caller that unboxes it as short succeeds either way.
                    return (short)0;
                }
                
                default:
                    // For a field of the matching table whose name fits no case, this throws
                    // instead of returning null.
                    throw new ArgumentException("Unknown field: " + field.Name);
            }
        }
        else
        {
            // fieldInfo.Parent is not expected TableInfo, so we cannot return any info
            return null;
        }
    }
    
    /// <summary>
    /// Determines whether a persisted field value is known. 
    /// </summary>
    /// <param name="field">The field to check.</param>
    /// <returns><c>true</c> if the filed is either a primary key field, or if the field is within the 
    /// allowed field rights, e.g. readable. <c>false</c> otherwise.</returns>
    public override bool IsPersistedFieldValueKnown(FieldInfo field)
    {
        // Uses the same table test as GetPersistedFieldValue, so the two methods accept exactly
        // the same FieldInfo objects.
        if (field.Parent == TableInfo && ! IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
        {
            switch(field.Name.ToLowerInvariant().Replace("_", ""))
            {
                // The answer is simply whether the Read right is granted for that field. A name
                // that matches no case drops out of the switch and yields false instead of
                // throwing.
                case "id":
                return _sentries.FieldRight(_tableInfo.EjpackageId).CanDo(EFieldRight.Read);
                
                
                case "name":
                return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
                
                
                case "ejversion":
                return _sentries.FieldRight(_tableInfo.EjVersion).CanDo(EFieldRight.Read);
                
                
                case "packageversion":
                return _sentries.FieldRight(_tableInfo.PackageVersion).CanDo(EFieldRight.Read);
                
                
                case "description":
                return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read);
                
                
                case "attachmentid":
                return _sentries.FieldRight(_tableInfo.AttachmentId).CanDo(EFieldRight.Read);
                
                
                case "uploadedat":
                return _sentries.FieldRight(_tableInfo.UploadedAt).CanDo(EFieldRight.Read);
                
                
                case "uploadedby":
                return _sentries.FieldRight(_tableInfo.UploadedBy).CanDo(EFieldRight.Read);
                
                
                case "installscript":
                return _sentries.FieldRight(_tableInfo.InstallScript).CanDo(EFieldRight.Read);
                
                
                case "locked":
                return _sentries.FieldRight(_tableInfo.Locked).CanDo(EFieldRight.Read);
                
                
            }
        }
        
        // Reached both for a field of another table and for an unmatched field name.
        return false;
    }

    #endregion
    #region Internal Constructors
    
    /// <summary>
    /// Creates a new instance of the EjpackageRow class.
    /// </summary>
    internal protected EjpackageRow(EjpackageRowIdxBase idx) : base(idx)
    {
        // When built from an index, the row shares that index's TableInfo instance. A field taken
        // from the index's restriction therefore passes the reference check in
        // GetPersistedFieldValue once the row is loaded. Without an index, the metadata comes from
        // TablesInfo.
        if(idx != null)
        {
            _tableInfo = idx.TableInfo;
        }
        else
        {
            _tableInfo = TablesInfo.GetEjpackageTableInfo();
        }
    }
    #endregion
    
    /// <summary>
    /// Creates a new instance of the <code>EjpackageRow</code> class.
    /// </summary>
    public static EjpackageRow CreateNew()
    {
       // The factory builds the instance and the result is cast to EjpackageRow. If the factory
       // returned any other type, the cast would throw InvalidCastException.
       return (EjpackageRow) ClassFactory.Create(typeof(EjpackageRow));
    }
    
    /// <summary>
    /// Gets an instance of the <code>EjpackageRow</code> class and loads values 
    /// from the reader given as argument
    /// </summary>
    public static EjpackageRow GetFromReader(SoDataReader reader, EjpackageTableInfo tableInfo)
    {
       // A row object is always returned. When the reader's key column is null, Load is skipped
       // and the row keeps its defaults, so IsNew is true and every field holds its initial value.
       EjpackageRow row = CreateNew();
       if (reader[tableInfo.EjpackageId] != null)
           row.Load(reader,tableInfo);
       return row;
    }
    /// <summary>
    /// Get an instance of the <code>EjpackageRow</code> class given the specified CustomSearch.
    /// </summary>
    [CreateSyncVersion( OmitNullableDirective = true) ]
    public static async Task<EjpackageRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
    {
        // Delegates to the search object, which applies its restriction and order by when loading
        // the row.
        return await query.ToEjpackageRowAsync(cancellationToken);
    }
    /// <summary>
    /// Get an instance of the <code>EjpackageRow</code> class given the specified IdxEjpackageId Index.
    /// </summary>
    public static async Task<EjpackageRow> GetFromIdxEjpackageIdAsync(int ejpackageId, CancellationToken cancellationToken = default)
    {
        // Builds a primary-key index for the given id and lets it load the row. The index's
        // UpdateRow writes the id into the row's current key.
        var select = new IdxEjpackageId(ejpackageId);
        return await select.ToEjpackageRowAsync(cancellationToken);
    }
    #region TableInfo
    /// <summary>
    /// Gets the table information of the table <code>Ejpackage</code>
    /// </summary>
    public override TableInfo TableInfo
    {
        get
        {
            return _tableInfo;
        }
    }
    /// <summary>
    /// Gets typed version of TableInfo
    /// </summary>
    public EjpackageTableInfo EjpackageTableInfo
    {
        get
        {
            // Returns the same object as TableInfo, typed so callers can reach named fields such
            // as EjpackageId without a cast.
            return _tableInfo;
        }
    }

    #endregion
    /// <summary>
    /// Sets default values on a newly created <see cref="TableRowBase"/>.
    /// </summary>
    /// <param name="strategy">When to apply the default values.</param>
    /// <param name="cancellationToken">(optional) A <see cref="CancellationToken"/> that can be used to
    /// cancel an asynchronous opreation.</param>
    public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
    {
        // Defaulting is done entirely by RowDefaulter; the strategy decides when the defaults
        // apply.
        await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
    }
    /// <summary>
    /// Converts <code>EjpackageRow</code> to a string representation.
    /// </summary>
    public override string ToString()
    {
    	// Builds a summary from the current values. The output holds the flags, the key in
    	// parentheses, then each non-empty string field followed by ", ". For example, a created
    	// row with Name "Core" and no other text gives "Ejpackage [New] [Dirty] (0) Core, ".
    	// Integer, date and Locked fields other than the key are left out.
    	string rowString = "Ejpackage ";
    
    	if (IsNew)
    		rowString += "[New] ";
    
    	if (IsDirty)
    		rowString += "[Dirty] ";
    
    	// The key is always printed, including 0 for a row that has never been saved.
    	rowString = rowString + "(" + this.EjpackageId + ") ";
    	if (_currentName != String.Empty)
    	{
    		rowString = rowString + _currentName + ", ";
    	}
    	if (_currentEjVersion != String.Empty)
    	{
    		rowString = rowString + _currentEjVersion + ", ";
    	}
    	if (_currentPackageVersion != String.Empty)
    	{
    		rowString = rowString + _currentPackageVersion + ", ";
    	}
    	if (_currentDescription != String.Empty)
    	{
    		rowString = rowString + _currentDescription + ", ";
    	}
    	if (_currentInstallScript != String.Empty)
    	{
    		rowString = rowString + _currentInstallScript + ", ";
    	}
    	return rowString;
    }

    #region InnerXXX and public XXX properties.
    /// <summary>
    /// Gets the primary key value of both the current and persisted row 
    /// </summary>
    /// <value>The primary key value</value>
    protected override Parameter InnerPrimaryKeyValue
    {
        get
        {
            // The key parameter is built from the current key, so it reflects a value set by
            // SetPrimaryKey before the persisted key catches up.
            return S.Parameter(Convert.ToInt32(_currentEjpackageId));
        }
    }
    /// <summary>
    /// Gets the primary key field
    /// </summary>
    /// <value>The primary key field</value>
    protected override FieldInfo InnerPrimaryKey
    {
        get
        {
            return _tableInfo.EjpackageId;
        }
        
    }

    /// <summary>
    /// Gets a value indicating whether this instance is new
    /// </summary>
    public override bool IsNew
    {
        get 
        {
            // Newness depends only on the persisted key being 0. OnLoad with a non-zero key or a
            // successful save clears it, and SetRowAsNew restores it.
            return _persistedEjpackageId == 0 ;
        }
    }
    /// <summary>
    /// Sets a value indicating whether the row should be new.
    /// </summary>
    public override void SetRowAsNew()
    {
        // Setting the persisted key to 0 makes IsNew true. Setting the current key to -1 makes it
        // differ from the persisted key, so IsDirty becomes true and the insert pairs carry -1 as
        // the key. The other fields keep their current values, so the next save works from them as
        // a new row.
        _persistedEjpackageId = 0;
        _currentEjpackageId = -1;
    }
    /// <summary>
    /// Gets a value indicating whether the <code>EjpackageRow</code> has been updated.
    /// </summary>
    /// <value>
    /// Returns <c>true</c> if the value of the object has been updated; 
    /// <c>false</c> otherwise
    /// </value>
    public override bool IsDirty
    {
      get { 
             // True as soon as any field pair differs. Strings are compared by value, and the key
             // is included, so SetPrimaryKey alone marks the row dirty. The trailing false only
             // closes the chain.
             return 
                     _currentEjpackageId != _persistedEjpackageId ||
                     _currentName != _persistedName ||
                     _currentEjVersion != _persistedEjVersion ||
                     _currentPackageVersion != _persistedPackageVersion ||
                     _currentDescription != _persistedDescription ||
                     _currentAttachmentId != _persistedAttachmentId ||
                     _currentUploadedAt != _persistedUploadedAt ||
                     _currentUploadedBy != _persistedUploadedBy ||
                     _currentInstallScript != _persistedInstallScript ||
                     _currentLocked != _persistedLocked ||
                     false;
          }
    }
    /// <summary>
    /// Gets the pair list of parameters
    /// </summary>
    /// <value>The pair list</value>
    protected override ArgumentParameterCollection InnerFieldValuePairs
    {
        get
        {
            ArgumentParameterCollection pairs = new ArgumentParameterCollection();
            // A new row sends all ten current values, including the key, whatever it is at that
            // moment.
            if(IsNew)
            {
                pairs[_tableInfo.EjpackageId] = S.Parameter(_currentEjpackageId);
                pairs[_tableInfo.Name] = S.Parameter(_currentName);
                pairs[_tableInfo.EjVersion] = S.Parameter(_currentEjVersion);
                pairs[_tableInfo.PackageVersion] = S.Parameter(_currentPackageVersion);
                pairs[_tableInfo.Description] = S.Parameter(_currentDescription);
                pairs[_tableInfo.AttachmentId] = S.Parameter(_currentAttachmentId);
                pairs[_tableInfo.UploadedAt] = S.Parameter(_currentUploadedAt);
                pairs[_tableInfo.UploadedBy] = S.Parameter(_currentUploadedBy);
                pairs[_tableInfo.InstallScript] = S.Parameter(_currentInstallScript);
                pairs[_tableInfo.Locked] = S.Parameter(_currentLocked, true);
            }
            else
            {
                // An update is keyed on a single value, so the current key must equal the
                // persisted key. Calling SetPrimaryKey with a different id on a loaded row makes
                // this throw at save time.
                if(_currentEjpackageId != _persistedEjpackageId)
                {
                   throw new SoIllegalOperationException("The persisted and current primary key " 
                        + "(e.g. Ejpackage.EjpackageId) should be the same for an SQL UPDATE command!", true);
                }
                // Only changed fields are sent on update. For example, a loaded row whose Name
                // went from "A" to "B" yields a single Name pair. An unchanged row yields an empty
                // collection.
                if(_currentName != _persistedName)
                {
                    pairs[_tableInfo.Name] = S.Parameter(_currentName);
                }
                if(_currentEjVersion != _persistedEjVersion)
                {
                    pairs[_tableInfo.EjVersion] = S.Parameter(_currentEjVersion);
                }
                if(_currentPackageVersion != _persistedPackageVersion)
                {
                    pairs[_tableInfo.PackageVersion] = S.Parameter(_currentPackageVersion);
                }
                if(_currentDescription != _persistedDescription)
                {
                    pairs[_tableInfo.Description] = S.Parameter(_currentDescription);
                }
                if(_currentAttachmentId != _persistedAttachmentId)
                {
                    pairs[_tableInfo.AttachmentId] = S.Parameter(_currentAttachmentId);
                }
                if(_currentUploadedAt != _persistedUploadedAt)
                {
                    pairs[_tableInfo.UploadedAt] = S.Parameter(_currentUploadedAt);
                }
                if(_currentUploadedBy != _persistedUploadedBy)
                {
                    pairs[_tableInfo.UploadedBy] = S.Parameter(_currentUploadedBy);
                }
                if(_currentInstallScript != _persistedInstallScript)
                {
                    pairs[_tableInfo.InstallScript] = S.Parameter(_currentInstallScript);
                }
                if(_currentLocked != _persistedLocked)
                {
                    pairs[_tableInfo.Locked] = S.Parameter(_currentLocked, true);
                }
            }
            return pairs;
        }
    }
    /// <summary>
    /// Gets value from the field <code>EjpackageId</code>
    /// </summary>
    /// <value>
    /// Field Comment: Primary key
    /// </value>
    public virtual int EjpackageId
    {
        get
        {
            // Read-only: the key is never assigned through a public property.
            return _currentEjpackageId;
        }
    }
    /// <summary>
    /// Gets or sets the value of <code>Name</code> in the <code>Ejpackage</code> row.
    /// </summary>
    public virtual string Name
    {
        get
        {
            return _currentName;
        }
        set
        {
            // The field is assigned only when the new value differs. Setting a field back to its
            // persisted value clears that field's share of IsDirty. A null string is stored as
            // given and differs from the empty-string default.
            if(_currentName != value)
            {
                _currentName = (string)value;
            }
        }
    }
    /// <summary>
    /// Gets or sets the value of <code>EjVersion</code> in the <code>Ejpackage</code> row.
    /// </summary>
    public virtual string EjVersion
    {
        get
        {
            return _currentEjVersion;
        }
        set
        {
            if(_currentEjVersion != value)
            {
                _currentEjVersion = (string)value;
            }
        }
    }
    /// <summary>
    /// Gets or sets the value of <code>PackageVersion</code> in the <code>Ejpackage</code> row.
    /// </summary>
    public virtual string PackageVersion
    {
        get
        {
            return _currentPackageVersion;
        }
        set
        {
            if(_currentPackageVersion != value)
            {
                _currentPackageVersion = (string)value;
            }
        }
    }
    /// <summary>
    /// Gets or sets the value of <code>Description</code> in the <code>Ejpackage</code> row.
    /// </summary>
    public virtual string Description
    {
        get
        {
            return _currentDescription;
        }
        set
        {
            if(_currentDescription != value)
            {
                _currentDescription = (string)value;
            }
        }
    }
    /// <summary>
    /// Gets or sets the value of <code>AttachmentId</code> in the <code>Ejpackage</code> row.
    /// </summary>
    public virtual int AttachmentId
    {
        get
        {
            return _currentAttachmentId;
        }
        set
        {
            // The same change-only rule applies to the value-type fields; assigning an equal int,
            // DateTime or short has no effect.
            if(_currentAttachmentId != value)
            {
                _currentAttachmentId = (int)value;
            }
        }
    }
    /// <summary>
    /// Gets or sets the value of <code>UploadedAt</code> in the <code>Ejpackage</code> row.
    /// </summary>
    public virtual DateTime UploadedAt
    {
        get
        {
            return _currentUploadedAt;
        }
        set
        {
            if(_currentUploadedAt != value)
            {
                _currentUploadedAt = (DateTime)value;
            }
        }
    }
    /// <summary>
    /// Gets or sets the value of <code>UploadedBy</code> in the <code>Ejpackage</code> row.
    /// </summary>
    public virtual int UploadedBy
    {
        get
        {
            return _currentUploadedBy;
        }
        set
        {
            if(_currentUploadedBy != value)
            {
                _currentUploadedBy = (int)value;
            }
        }
    }
    /// <summary>
    /// Gets or sets the value of <code>InstallScript</code> in the <code>Ejpackage</code> row.
    /// </summary>
    public virtual string InstallScript
    {
        get
        {
            return _currentInstallScript;
        }
        set
        {
            if(_currentInstallScript != value)
            {
                _currentInstallScript = (string)value;
            }
        }
    }
    /// <summary>
    /// Gets or sets the value of <code>Locked</code> in the <code>Ejpackage</code> row.
    /// </summary>
    public virtual short Locked
    {
        get
        {
            return _currentLocked;
        }
        set
        {
            if(_currentLocked != value)
            {
                _currentLocked = (short)value;
            }
        }
    }
    #endregion
    
    /// <summary>
    /// The reset method.
    /// </summary>
    protected override void Reset()
    {
          // Copies every persisted value over the current one, discarding unsaved edits, including
          // a key set by SetPrimaryKey. Afterwards IsDirty is false.
          _currentEjpackageId = _persistedEjpackageId;
          _currentName = _persistedName;
          _currentEjVersion = _persistedEjVersion;
          _currentPackageVersion = _persistedPackageVersion;
          _currentDescription = _persistedDescription;
          _currentAttachmentId = _persistedAttachmentId;
          _currentUploadedAt = _persistedUploadedAt;
          _currentUploadedBy = _persistedUploadedBy;
          _currentInstallScript = _persistedInstallScript;
          _currentLocked = _persistedLocked;
    }
    /// <summary>
    /// The OnLoad method is used to initialize the internal row variables.
    /// </summary>
    /// <param name="reader">DataReader that contains a row from the Ejpackage</param>
    /// <param name="tableInfo">TableInfo to be used</param>
    protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
    {
        // The given metadata must be an EjpackageTableInfo, or the cast throws. It replaces the
        // constructor's table info, so later field-right checks and parameters use the metadata
        // the reader was read with.
        _tableInfo = (EjpackageTableInfo) tableInfo;
          // Each column is unboxed with the exact field type, so the reader must supply int,
          // string, DateTime and short values in these columns.
          _persistedEjpackageId = (int) reader[_tableInfo.EjpackageId];
          _persistedName = (string) reader[_tableInfo.Name];
          _persistedEjVersion = (string) reader[_tableInfo.EjVersion];
          _persistedPackageVersion = (string) reader[_tableInfo.PackageVersion];
          _persistedDescription = (string) reader[_tableInfo.Description];
          _persistedAttachmentId = (int) reader[_tableInfo.AttachmentId];
          _persistedUploadedAt = (DateTime) reader[_tableInfo.UploadedAt];
          _persistedUploadedBy = (int) reader[_tableInfo.UploadedBy];
          _persistedInstallScript = (string) reader[_tableInfo.InstallScript];
          _persistedLocked = (short) reader[_tableInfo.Locked];
          // Must follow the persisted assignments. Without it, the current fields would keep their
          // defaults and a freshly loaded row would report itself dirty.
          Reset();
    }
    /// <summary>
    /// Sets the the primary key and resynchronizes the row
    /// </summary>
    /// <param name="primaryKey">Primary Key value</param>
    protected override void SetPrimaryKey(int primaryKey)
    {
        // Only the current key changes; the persisted key stays put. For a new row, the id flows
        // into the insert pairs, and OnSavedAsync later copies it to the persisted side, which
        // ends IsNew. For a loaded row, a different id makes the update pairs throw.
        _currentEjpackageId = primaryKey;
    }
    #region Transaction Events
    /// <summary>
    /// Is called when the row is about to be saved.
    /// </summary>
    /// <param name="batchSave">The batch save for this transaction</param>
    protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
    { 
        // Adds no step of its own; the base class handles the save.
        await base.OnSaveAsync(batchSave);
    }
    /// <summary>
    /// Called when the row has been saved.
    /// </summary>
    /// <param name="bSucceeded">If true, the save succeeded.
    /// <para>If false, the save failed and the transaction was canceled.
    /// However, if the transaction was not canceled, 
    /// indicates that the row was not saved since it was
    /// not dirty.</para>
    /// </param>
    protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
    {
        // Current values become persisted only when the save succeeded and the statement was an
        // insert or update. For any other outcome or SqlType, the persisted side is left as it
        // was, so a failed save keeps the row dirty.
        if (bSucceeded)
        {
            if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
            {
                _persistedEjpackageId = _currentEjpackageId;
                _persistedName = _currentName;
                _persistedEjVersion = _currentEjVersion;
                _persistedPackageVersion = _currentPackageVersion;
                _persistedDescription = _currentDescription;
                _persistedAttachmentId = _currentAttachmentId;
                _persistedUploadedAt = _currentUploadedAt;
                _persistedUploadedBy = _currentUploadedBy;
                _persistedInstallScript = _currentInstallScript;
                _persistedLocked = _currentLocked;
            }
        }
        // The base handler runs in every case, after the copy, so it observes the row already
        // synchronised.
        await base.OnSavedAsync(bSucceeded);
    }

    #endregion
    /// <summary>
    /// Sets the current values
    /// </summary>
    public override void Validate(RowValidator rowValidator)
    {
        // Each current field is passed by reference with its FieldInfo, so the validator can
        // change the value in place. The persisted fields are untouched, so any such change shows
        // up in IsDirty and in the update pairs.
        rowValidator.ValidateField(ref _currentEjpackageId, _tableInfo.EjpackageId);
        rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
        rowValidator.ValidateField(ref _currentEjVersion, _tableInfo.EjVersion);
        rowValidator.ValidateField(ref _currentPackageVersion, _tableInfo.PackageVersion);
        rowValidator.ValidateField(ref _currentDescription, _tableInfo.Description);
        rowValidator.ValidateField(ref _currentAttachmentId, _tableInfo.AttachmentId);
        rowValidator.ValidateField(ref _currentUploadedAt, _tableInfo.UploadedAt);
        rowValidator.ValidateField(ref _currentUploadedBy, _tableInfo.UploadedBy);
        rowValidator.ValidateField(ref _currentInstallScript, _tableInfo.InstallScript);
        rowValidator.ValidateField(ref _currentLocked, _tableInfo.Locked);
    }
	/// <summary>
	/// Get an instance of the <code>EjpackageRow</code> class given the specified CustomSearch.
	/// </summary>
	public static EjpackageRow GetFromCustomSearch(CustomSearch query)
	{
		// Blocking counterpart of GetFromCustomSearchAsync; it loads through the search's
		// ToEjpackageRow.
		return query.ToEjpackageRow();
	}


	#region Idx classes
    /// <summary>
    /// This class is the base class for the EjpackageRow Idx. This class is virtually
    /// identical to the class <code>EjpackageRow.EjpackageRowIdx</code>
    /// encapsulating a generic select, including a restriction and order by.
    /// It also contains methods to get an instance of <code>EjpackageRow</code> given
    /// an Idx instance.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class EjpackageRowIdxBase : IdxBase<EjpackageTableInfo>
    {
        /// <summary>
        /// The conversion runs a database load: every implicit assignment of an index to an
        /// EjpackageRow executes a fresh ToEjpackageRow query.
        /// </summary>
        public static implicit operator EjpackageRow(EjpackageRowIdxBase pThis)
        {
            return pThis.ToEjpackageRow();
        }

        /// <summary>
        /// The same applies to collections: converting to EjpackageRows runs ToEjpackageRows and
        /// loads every matching record.
        /// </summary>
        public static implicit operator EjpackageRows(EjpackageRowIdxBase pThis)
        {
            return pThis.ToEjpackageRows();
        }

      /// <summary>
      /// Creates an instance of the <code>EjpackageRowIdxBase</code> class.
      /// </summary>
      protected EjpackageRowIdxBase() : base(TablesInfo.GetEjpackageTableInfo())
      {
      }
      /// <summary>
      /// Gets the table information of the <code>Ejpackage</code> table.
      /// </summary>
      [Obsolete("Use the inherited TableInfo property instead.")]
      public EjpackageTableInfo EjpackageTableInfo
      {
          get
          {
              // Returns the inherited typed TableInfo, the one supplied to the base constructor
              // from TablesInfo.
              return TableInfo;
          }
      }
      /// <summary>
      /// Gets an instance of the <code>EjpackageRow</code> class given a
      /// EjpackageRowIdx instance.
      /// </summary>
      [CreateSyncVersion( OmitNullableDirective = true) ]
      public async Task<EjpackageRow> ToEjpackageRowAsync(CancellationToken cancellationToken = default)
      {
          // Passes a null handler, so the load runs without a custom record filter.
          return await ToEjpackageRowAsync(null, cancellationToken);
      }
      /// <summary>
      /// Gets an instance of the <code>EjpackageRow</code> class given a
      /// EjpackageRowIdx instance and use the ITableRowLoadHandler to process the records
      /// returned by the DB and figure out which ones to return.
      /// </summary>
      [CreateSyncVersion( OmitNullableDirective = true) ]
      public async Task<EjpackageRow> ToEjpackageRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
      {
          // The index is passed as a constructor argument, so the new row adopts the index's
          // TableInfo before RowLoadAsync runs the query this index describes.
          EjpackageRow row = (EjpackageRow)ClassFactory.Create(typeof(EjpackageRow), new object[] { this });
          await row.RowLoadAsync(handler, cancellationToken);
          return row;
      }
      /// <summary>
      /// Gets an instance of the <code>EjpackageRows</code> class given a
      /// EjpackageRow.EjpackageRowIdx instance.
      /// </summary>
      [CreateSyncVersion( OmitNullableDirective = true) ]
      public async Task<EjpackageRows> ToEjpackageRowsAsync(CancellationToken cancellationToken = default)
      {
          return await ToEjpackageRowsAsync(null, cancellationToken);
      }
      /// <summary>
      /// Gets an instance of the <code>EjpackageRows</code> class given a
      /// EjpackageRow.EjpackageRowIdx instance.
      /// </summary>
      [CreateSyncVersion( OmitNullableDirective = true) ]
      public async Task<EjpackageRows> ToEjpackageRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
      {
          // The collection is built from this index, and RowsLoadAsync then loads it with the
          // optional handler factory.
          EjpackageRows rows = new EjpackageRows(this);
          await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
          return rows;
      }
      /// <summary>
      /// Gets an instance of the <code>EjpackageRow</code> class given a
      /// EjpackageRowIdx instance.
      /// </summary>
      public EjpackageRow ToEjpackageRow()
      {
          return ToEjpackageRow(null);
      }
      /// <summary>
      /// Gets an instance of the <code>EjpackageRow</code> class given a
      /// EjpackageRowIdx instance and use the ITableRowLoadHandler to process the records
      /// returned by the DB and figure out which ones to return.
      /// </summary>
      public EjpackageRow ToEjpackageRow(ITableRowLoadHandler handler)
      {
          // Blocking path, structured like the async one: the row is built around this index, then
          // loaded with the given handler.
          EjpackageRow row = (EjpackageRow) ClassFactory.Create(typeof(EjpackageRow), new object[] { this});
          row.RowLoad(handler);
          return row;
      }
      /// <summary>
      /// Gets an instance of the <code>EjpackageRows</code> class given a
      /// EjpackageRowIdx instance.
      /// </summary>
      public EjpackageRows ToEjpackageRows()
      {
          return ToEjpackageRows(null);
      }
      /// <summary>
      /// Gets an instance of the <code>EjpackageRows</code> class given a
      /// EjpackageRowIdx instance.
      /// </summary>
      public EjpackageRows ToEjpackageRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
      {
          // Blocking collection load, mirroring ToEjpackageRowsAsync.
          EjpackageRows rows = new EjpackageRows(this);
          rows.RowsLoad(tableRowHandlerFactory);
          return rows;
      }

    }

    /// <summary>
    /// This class is the base class for the all implemententations of Idx for the 
    /// <code>EjpackageRow</code> encapsulating a generic select, including a 
    /// restriction and order by. It also contains methods to get an instance of 
    /// <code>EjpackageRow</code> given an Idx instance.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class EjpackageRowIdx : EjpackageRowIdxBase
    {
        /// <summary>
        /// Creates an instance of the <code>EjpackageRowIdx</code> class.
        /// </summary>
        protected EjpackageRowIdx()
        {   
        }
    }

	/// <summary>
	/// This class represents the IdxEjpackageIdIdx that is used to find EjpackageRow by its primary key
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class IdxEjpackageId : EjpackageRowIdx
	{
        /// <summary>
        /// The key to restrict on. It is also written into a row's current key by UpdateRow.
        /// </summary>
        private int _ejpackageId;

	    /// <summary>
        /// Creates an instance of the <code>EjpackageIdIdx</code> class with a 
        /// specific restiction made on the EjpackageId (e.g. Primary Key).
        /// </summary>
        /// <param name="ejpackageId">The ejpackageId to restrict on</param>
        public IdxEjpackageId(int ejpackageId)
        {
            _ejpackageId = ejpackageId;
        }
        /// <summary>
        /// Updates the row with the values from this IdxEjpackageIdIdx instance.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            // The cast assumes the base row is an EjpackageRow and throws otherwise. Only the
            // current key is set, so the row carries the requested id while its persisted key
            // still shows whether it was loaded.
            EjpackageRow row = (EjpackageRow)baseRow;
            row._currentEjpackageId = _ejpackageId;
        }
        /// <summary>
        /// Creates the restriction inner to solve the IdxEjpackageIdIdx.
        /// </summary>
        protected override Restriction InnerRestriction
        {
            get
            {
                // Matches only rows whose EjpackageId equals the stored id, passed as a parameter
                // rather than spliced into the query text.
                return TableInfo.EjpackageId.Equal(S.Parameter(_ejpackageId));
            }
        }
	}

//Start of CustomSearch
	/// <summary>
	/// This class is used to perform special and custom searches on the Ejpackage table. 
	/// </summary>
	[ExcludeFromCodeCoverage]
	public sealed class CustomSearch : EjpackageRowIdx
	{
		#region Private fields and properties
		
		/// <summary>
		/// Starts as null. RestrictionAnd and RestrictionOr treat null as "nothing yet" and take
		/// the first operand as is.
		/// </summary>
		private Restriction _restriction;
		private OrderBy _orderBy;

		/// <summary>
		/// Creates an instance of the <code>CustomSearch</code> class
		/// </summary>
		/// <remarks>
		/// This class is used to perform special and custom searches on the 
		///  Ejpackage table.
		/// </remarks>		
		public CustomSearch()
		{
			// The order-by object is created once and has no setter. Callers add sort terms to the
			// instance returned by OrderBy rather than replacing it.
			_orderBy = PrivateSelect.CreateOrderBy();
		}
        /// <summary>
        /// Updates the row with the values from this CustomSearch instance.
        /// </summary>
        public override void UpdateRow(TableRowBase row)
        {
        }
		
		/// <summary>
		/// Creates the restriction for this CustomSearch. 
		/// </summary>
		protected override Restriction InnerRestriction
		{
			get
			{
				// Returns whatever the caller has built, or null when no restriction was ever
				// given.
				return _restriction;
			}
		}
		
		
		/// <summary>
		/// Creates the order by for this CustomSearch.
		/// </summary>
		protected override OrderBy InnerOrderBy
		{
			get
			{
				return _orderBy;
			}
		}
		#endregion
		#region Public methods and properties
        /// <summary>
        /// Gets or sets the restriction set for this Ejpackage table search.
        /// </summary>
        public Restriction Restriction
        {
            set
            {
                // Replaces the whole restriction, discarding anything built by earlier
                // RestrictionAnd or RestrictionOr calls.
                _restriction = value;
            }
            get
            {
                return _restriction;
            }
        }
		/// <summary>
		/// Gets an instance of the <code>OrderBy</code> class.
		/// </summary>
		/// <remarks>
		/// Use this order by class to set the <code>OrderBy</code>
		/// of the custom search.
		/// </remarks>
		public OrderBy OrderBy
		{
			get 
			{
				// Returns the same instance every time, so changes made through it reach
				// InnerOrderBy.
				return _orderBy;
			}
		}
		
		/// <summary>
		/// And's the right hand side to an eventual existing restriction
		/// </summary>
		public void RestrictionAnd(Restriction rightHandSide)
		{
			// Calls combine left to right on the accumulated restriction. For example,
			// RestrictionAnd(a), then RestrictionOr(b), then RestrictionAnd(c) gives
			// a.Or(b).And(c).
			if(_restriction != null)
			{
				_restriction = _restriction.And(rightHandSide);
			}
			else
			{
				_restriction = rightHandSide;
			}
		}
		/// <summary>
		/// Or's the right hand side to an eventual existing restriction
		/// </summary>
		public void RestrictionOr(Restriction rightHandSide)
		{
			// Mirrors RestrictionAnd. On an empty search, the first Or simply adopts its argument,
			// since there is nothing to join it with.
			if(_restriction != null)
			{
				_restriction = _restriction.Or(rightHandSide);
			}
			else
			{
				_restriction = rightHandSide;
			}
		}

		#endregion
	}
//End of CustomSearch	
	#endregion
  }
  #endregion
}
#endregion Ejpackage
