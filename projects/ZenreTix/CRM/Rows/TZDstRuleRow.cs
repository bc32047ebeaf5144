using System;
using System.Data;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.UDEF;
using ZenreTix.Data.Entity.Runtime;

namespace ZenreTix.CRM.Rows
{
   ///<summary>
   /// Strongly typed row for table 'TZDstRule'.
   ///</summary>
   [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
   public class TZDstRuleRow : TableRowBase
   {
      private ZenreTix.CRM.Data.TZDstRuleTableInfo _tableInfo;





      protected int _persistedTZDstRuleId;
      protected int _persistedTZLocationId;
      protected System.DateTime _persistedValidFrom = System.DateTime.MinValue;
      protected short _persistedBias;
      protected string _persistedStartRule = string.Empty;
      protected string _persistedEndRule = string.Empty;
      protected short _persistedStartDayOfMonth;
      protected short _persistedStartMonth;
      protected short _persistedEndDayOfMonth;
      protected short _persistedEndMonth;
      protected string _persistedDescription = string.Empty;
      protected short _persistedIsBuiltIn;
      protected System.DateTime _persistedRegistered = System.DateTime.MinValue;
      protected int _persistedRegisteredAssociateId;
      protected System.DateTime _persistedUpdated = System.DateTime.MinValue;
      protected int _persistedUpdatedAssociateId;
      protected short _persistedUpdatedCount;

      protected int _currentTZDstRuleId;
      protected int _currentTZLocationId;
      protected System.DateTime _currentValidFrom = System.DateTime.MinValue;
      protected short _currentBias;
      protected string _currentStartRule = string.Empty;
      protected string _currentEndRule = string.Empty;
      protected short _currentStartDayOfMonth;
      protected short _currentStartMonth;
      protected short _currentEndDayOfMonth;
      protected short _currentEndMonth;
      protected string _currentDescription = string.Empty;
      protected short _currentIsBuiltIn;
      protected System.DateTime _currentRegistered = System.DateTime.MinValue;
      protected int _currentRegisteredAssociateId;
      protected System.DateTime _currentUpdated = System.DateTime.MinValue;
      protected int _currentUpdatedAssociateId;
      protected short _currentUpdatedCount;

      internal protected TZDstRuleRow(TZDstRuleRowIdxBase idx) :
         base(idx)
      {
         // A null index means the row was built for direct use, so the shared table info is taken;
         // with an index the row uses the index's table info so its fields match the query.
         if (idx == null)
            _tableInfo = TablesInfo.GetTZDstRuleTableInfo();
         else
            _tableInfo = idx.TableInfo;
      }

      ///<summary>
      /// Creates a new instance of TZDstRuleRow.
      /// The standard way to create a TZDstRuleRow is: 
      /// TZDstRuleRow tZDstRuleRow = ClassFactory.Get&lt;TZDstRuleRow&gt;();
      /// You will get the class defined in ZenreTix.config under DataRow/TZDstRuleRow, if you have not specified
      /// a specialized class, this implementation is returned.
      ///</summary>
      public static TZDstRuleRow CreateNew()
      {
         // The class factory may return a configured subclass, so the cast relies on that subclass
         // deriving from TZDstRuleRow.
         return (TZDstRuleRow)ClassFactory.Create(typeof(TZDstRuleRow));
      }

      ///<summary>
      /// Returns an instance of TZDstRuleRow.
      ///</summary>
      public static TZDstRuleRow GetFromReader(SoDataReader reader, TZDstRuleTableInfo tableInfo)
      {
         TZDstRuleRow row = CreateNew();
         // A null key column means no row was matched, for example in an outer join, and the
         // returned row stays new and empty.
         if (reader[tableInfo.TZDstRuleId] != null)
            row.Load(reader, tableInfo);
         return row;
      }

      ///<summary>
      /// Returns an instance of TZDstRuleRow.
      ///</summary>
      public async static System.Threading.Tasks.Task<TZDstRuleRow> GetFromCustomSearchAsync(TZDstRuleRow.CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
      {
         return await query.ToTZDstRuleRowAsync(cancellationToken);
      }

      ///<summary>
      /// Returns an instance of TZDstRuleRow given the primary key.
      ///</summary>
      public async static System.Threading.Tasks.Task<TZDstRuleRow> GetFromIdxTZDstRuleIdAsync(int tZDstRuleId, System.Threading.CancellationToken cancellationToken = default)
      {
         TZDstRuleRow.IdxTZDstRuleId idx = new TZDstRuleRow.IdxTZDstRuleId(tZDstRuleId);
         return await idx.ToTZDstRuleRowAsync(cancellationToken);
      }

      public override ZenreTix.Data.SQL.TableInfo TableInfo
      {
         get
         {
            return _tableInfo;
         }
      }

      public ZenreTix.CRM.Data.TZDstRuleTableInfo TZDstRuleTableInfo
      {
         get
         {
            return _tableInfo;
         }
      }

      ///<summary>
      /// This function will set default values on all fields without values, 
      /// and on all fields dependent on those. Use with caution!
      /// The default implementation will simply call the rowDefaulter.
      ///</summary>
      public async override System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
      {
         await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
      }

      public override string ToString()
      {
         string returnValue = "TZDstRule ";
         if (IsNew)
            returnValue += "[New] ";
         if (IsDirty)
            returnValue += "[Dirty] ";
         returnValue += "(" + TZDstRuleId.ToString() + ") ";
         // Empty text fields are left out so the string shows only fields that hold a value.
         if (_currentStartRule != string.Empty)
            returnValue += _currentStartRule + ", ";
         if (_currentEndRule != string.Empty)
            returnValue += _currentEndRule + ", ";
         if (_currentDescription != string.Empty)
            returnValue += _currentDescription + ", ";






         return returnValue;
      }

      protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
      {
         get
         {
            // Sends the current key, so a new row whose key was set by SetPrimaryKey already has
            // its assigned id here.
            return S.Parameter(Convert.ToInt32((_currentTZDstRuleId)));
         }
      }

      protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
      {
         get
         {
            return _tableInfo.TZDstRuleId;
         }
      }

      public override bool IsNew
      {
         get
         {
            // A persisted key of zero is the only marker of a new row; OnLoad and a successful
            // insert set it, and SetRowAsNew clears it.
            return _persistedTZDstRuleId == 0;
         }
      }

      /// <summary>
      /// Marks this row as new, as if it didn't exist in the database.
      /// </summary>
      public override void SetRowAsNew()
      {
         // Clearing the persisted key makes IsNew true, and setting the current key to -1 keeps it
         // different from the persisted 0, so IsDirty stays true and the next save runs as an
         // insert.
         _persistedTZDstRuleId = 0;
         _currentTZDstRuleId = -1;
      }



      ///<summary>
      /// Returns the persisted field value. If the current row is new, and the field 
      /// we also belongs to the parent, the parents persisted field value for that field 
      /// will be returned by default. If not, null is returned if the row is new.
      ///</summary>
      public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
      {

         // For a loaded row only fields of this exact TableInfo instance count; for a new row any
         // field of the same table counts, so a new row answers for the parent table as well.
         // Fields of other tables give null.
         if ((field.Parent == TableInfo && !IsNew) || 
            (field.Parent.IsSameTable(TableInfo) && IsNew))
         {
            // Field names are matched lower-cased with underscores removed, so "TZ_DST_RULE_ID"
            // and "TZDstRuleId" both reach the first case.
            switch (field.Name.ToLowerInvariant().Replace("_", ""))
            {
               case "tzdstruleid":
                  // Without read right on a field the type's empty value is returned in place of
                  // the stored one, so a caller cannot tell a hidden value from a stored zero,
                  // empty string or DateTime.MinValue; use IsPersistedFieldValueKnown to tell them
                  // apart.
                  return this._sentries.FieldRight(_tableInfo.TZDstRuleId).CanDo(EFieldRight.Read) ? this._persistedTZDstRuleId : 0;
               case "tzlocationid":
                  return this._sentries.FieldRight(_tableInfo.TZLocationId).CanDo(EFieldRight.Read) ? this._persistedTZLocationId : 0;
               case "validfrom":
                  return this._sentries.FieldRight(_tableInfo.ValidFrom).CanDo(EFieldRight.Read) ? this._persistedValidFrom : System.DateTime.MinValue;
               case "bias":
                  return this._sentries.FieldRight(_tableInfo.Bias).CanDo(EFieldRight.Read) ? this._persistedBias : (short)0;
               case "startrule":
                  return this._sentries.FieldRight(_tableInfo.StartRule).CanDo(EFieldRight.Read) ? this._persistedStartRule : string.Empty;
               case "endrule":
                  return this._sentries.FieldRight(_tableInfo.EndRule).CanDo(EFieldRight.Read) ? this._persistedEndRule : string.Empty;
               case "startdayofmonth":
                  return this._sentries.FieldRight(_tableInfo.StartDayOfMonth).CanDo(EFieldRight.Read) ? this._persistedStartDayOfMonth : (short)0;
               case "startmonth":
                  return this._sentries.FieldRight(_tableInfo.StartMonth).CanDo(EFieldRight.Read) ? this._persistedStartMonth : (short)0;
               case "enddayofmonth":
                  return this._sentries.FieldRight(_tableInfo.EndDayOfMonth).CanDo(EFieldRight.Read) ? this._persistedEndDayOfMonth : (short)0;
               case "endmonth":
                  return this._sentries.FieldRight(_tableInfo.EndMonth).CanDo(EFieldRight.Read) ? this._persistedEndMonth : (short)0;
               case "description":
                  return this._sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read) ? this._persistedDescription : string.Empty;
               case "isbuiltin":
                  return this._sentries.FieldRight(_tableInfo.IsBuiltIn).CanDo(EFieldRight.Read) ? this._persistedIsBuiltIn : (short)0;
               case "registered":
                  return this._sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? this._persistedRegistered : System.DateTime.MinValue;
               case "registeredassociateid":
                  return this._sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? this._persistedRegisteredAssociateId : 0;
               case "updated":
                  return this._sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? this._persistedUpdated : System.DateTime.MinValue;
               case "updatedassociateid":
                  return this._sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? this._persistedUpdatedAssociateId : 0;
               case "updatedcount":
                  return this._sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? this._persistedUpdatedCount : (short)0;
               default:
                  throw new ArgumentException("Unknown field: " + field.Name);
            }
         }
         return null;
      }

      /// <summary>
      /// Returns true only when the field belongs here by the same table test as
      /// GetPersistedFieldValue and the caller has read right on it; unknown names give false
      /// rather than an exception.
      /// </summary>
      public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
      {
         // If the field we inquire about, belong to the actual table (in the case of a new row), 
         // we return the parents persisted field value as the default.
         // Thus for new rows, there is no difference between the parent and the child.
         if ((field.Parent == TableInfo && !IsNew) || 
            (field.Parent.IsSameTable(TableInfo) && IsNew))
         {
            switch (field.Name.ToLowerInvariant().Replace("_", ""))
            {
               case "tzdstruleid":
                  return this._sentries.FieldRight(_tableInfo.TZDstRuleId).CanDo(EFieldRight.Read);
               case "tzlocationid":
                  return this._sentries.FieldRight(_tableInfo.TZLocationId).CanDo(EFieldRight.Read);
               case "validfrom":
                  return this._sentries.FieldRight(_tableInfo.ValidFrom).CanDo(EFieldRight.Read);
               case "bias":
                  return this._sentries.FieldRight(_tableInfo.Bias).CanDo(EFieldRight.Read);
               case "startrule":
                  return this._sentries.FieldRight(_tableInfo.StartRule).CanDo(EFieldRight.Read);
               case "endrule":
                  return this._sentries.FieldRight(_tableInfo.EndRule).CanDo(EFieldRight.Read);
               case "startdayofmonth":
                  return this._sentries.FieldRight(_tableInfo.StartDayOfMonth).CanDo(EFieldRight.Read);
               case "startmonth":
                  return this._sentries.FieldRight(_tableInfo.StartMonth).CanDo(EFieldRight.Read);
               case "enddayofmonth":
                  return this._sentries.FieldRight(_tableInfo.EndDayOfMonth).CanDo(EFieldRight.Read);
               case "endmonth":
                  return this._sentries.FieldRight(_tableInfo.EndMonth).CanDo(EFieldRight.Read);
               case "description":
                  return this._sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read);
               case "isbuiltin":
                  return this._sentries.FieldRight(_tableInfo.IsBuiltIn).CanDo(EFieldRight.Read);
               case "registered":
                  return this._sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
               case "registeredassociateid":
                  return this._sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
               case "updated":
                  return this._sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
               case "updatedassociateid":
                  return this._sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
               case "updatedcount":
                  return this._sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
               default:
                  return false;
            }
         }
         return false;
      }

      public override object this[string fieldName]
      {
         get
         {
            // Reads go through the public properties and setters through the typed casts, so a
            // value of the wrong boxed type, such as an int for a short field, throws
            // InvalidCastException.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
               case "tzdstruleid": return this.TZDstRuleId;
               case "tzlocationid": return this.TZLocationId;
               case "validfrom": return this.ValidFrom;
               case "bias": return this.Bias;
               case "startrule": return this.StartRule;
               case "endrule": return this.EndRule;
               case "startdayofmonth": return this.StartDayOfMonth;
               case "startmonth": return this.StartMonth;
               case "enddayofmonth": return this.EndDayOfMonth;
               case "endmonth": return this.EndMonth;
               case "description": return this.Description;
               case "isbuiltin": return this.IsBuiltIn;
               case "registered": return this.Registered;
               case "registeredassociateid": return this.RegisteredAssociateId;
               case "updated": return this.Updated;
               case "updatedassociateid": return this.UpdatedAssociateId;
               case "updatedcount": return this.UpdatedCount;
               default: throw new ArgumentException("Unknown field: " + fieldName);
            }
         }
         set
         {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
               // The primary key is never settable by name; it changes only through SetPrimaryKey,
               // IdxTZDstRuleId.UpdateRow or SetRowAsNew.
               case "tzdstruleid": throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
               case "tzlocationid": this.TZLocationId = (int)value; break;
               case "validfrom": this.ValidFrom = (System.DateTime)value; break;
               case "bias": this.Bias = (short)value; break;
               case "startrule": this.StartRule = (string)value; break;
               case "endrule": this.EndRule = (string)value; break;
               case "startdayofmonth": this.StartDayOfMonth = (short)value; break;
               case "startmonth": this.StartMonth = (short)value; break;
               case "enddayofmonth": this.EndDayOfMonth = (short)value; break;
               case "endmonth": this.EndMonth = (short)value; break;
               case "description": this.Description = (string)value; break;
               case "isbuiltin": this.IsBuiltIn = (short)value; break;
               case "registered": this.Registered = (System.DateTime)value; break;
               case "registeredassociateid": this.RegisteredAssociateId = (int)value; break;
               case "updated": this.Updated = (System.DateTime)value; break;
               case "updatedassociateid": this.UpdatedAssociateId = (int)value; break;
               case "updatedcount": this.UpdatedCount = (short)value; break;
               default: throw new ArgumentException("Unknown field: " + fieldName);
            }
         }
      }


      /// <summary>
      /// Same name matching and casts as the indexer setter, used by the base class to assign
      /// values by field name.
      /// </summary>
      protected override void InternalSetValue(string fieldName, object value)
      {
         switch (fieldName.ToLowerInvariant().Replace("_", ""))
         {
            case "tzdstruleid": throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
            case "tzlocationid": this.TZLocationId = (int)value; break;
            case "validfrom": this.ValidFrom = (System.DateTime)value; break;
            case "bias": this.Bias = (short)value; break;
            case "startrule": this.StartRule = (string)value; break;
            case "endrule": this.EndRule = (string)value; break;
            case "startdayofmonth": this.StartDayOfMonth = (short)value; break;
            case "startmonth": this.StartMonth = (short)value; break;
            case "enddayofmonth": this.EndDayOfMonth = (short)value; break;
            case "endmonth": this.EndMonth = (short)value; break;
            case "description": this.Description = (string)value; break;
            case "isbuiltin": this.IsBuiltIn = (short)value; break;
            case "registered": this.Registered = (System.DateTime)value; break;
            case "registeredassociateid": this.RegisteredAssociateId = (int)value; break;
            case "updated": this.Updated = (System.DateTime)value; break;
            case "updatedassociateid": this.UpdatedAssociateId = (int)value; break;
            case "updatedcount": this.UpdatedCount = (short)value; break;
            default: throw new ArgumentException("Unknown field: " + fieldName);
         }
      }





      ///<summary>
      /// Returns true if and only if this row can be saved/committed. I.e it returns true if the row is 
      /// was loaded from a database and no values have been changed, or if the row is new and one or 
      /// more values has been set.
      ///</summary>
      public override bool IsDirty
      {
         get
         {
            // A row is dirty when any current value differs from its persisted one, the key
            // included. A fresh row from CreateNew has every pair equal and is not dirty until a
            // value is set or SetRowAsNew runs.
            return _currentTZDstRuleId != _persistedTZDstRuleId ||
                   _currentTZLocationId != _persistedTZLocationId ||
                   _currentValidFrom != _persistedValidFrom ||
                   _currentBias != _persistedBias ||
                   _currentStartRule != _persistedStartRule ||
                   _currentEndRule != _persistedEndRule ||
                   _currentStartDayOfMonth != _persistedStartDayOfMonth ||
                   _currentStartMonth != _persistedStartMonth ||
                   _currentEndDayOfMonth != _persistedEndDayOfMonth ||
                   _currentEndMonth != _persistedEndMonth ||
                   _currentDescription != _persistedDescription ||
                   _currentIsBuiltIn != _persistedIsBuiltIn ||
                   _currentRegistered != _persistedRegistered ||
                   _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                   _currentUpdated != _persistedUpdated ||
                   _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                   _currentUpdatedCount != _persistedUpdatedCount;
         }
      }

      /// <summary>
      /// An insert sends every column including the current key; an update sends only the columns
      /// whose current value differs from the persisted one, so an unchanged row yields an empty
      /// collection.
      /// </summary>
      protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs
      {
         get
         {
            ZenreTix.Data.SQL.ArgumentParameterCollection fieldValuePairs = new ZenreTix.Data.SQL.ArgumentParameterCollection();
            if (IsNew)
            {
               fieldValuePairs[_tableInfo.TZDstRuleId] = S.Parameter(_currentTZDstRuleId);
               fieldValuePairs[_tableInfo.TZLocationId] = S.Parameter(_currentTZLocationId);
               fieldValuePairs[_tableInfo.ValidFrom] = S.Parameter(_currentValidFrom);
               // The short columns are passed with the extra true flag, while the int, string and
               // DateTime columns are not; keep the flag in step between the insert and update
               // branches.
               fieldValuePairs[_tableInfo.Bias] = S.Parameter(_currentBias, true);
               fieldValuePairs[_tableInfo.StartRule] = S.Parameter(_currentStartRule);
               fieldValuePairs[_tableInfo.EndRule] = S.Parameter(_currentEndRule);
               fieldValuePairs[_tableInfo.StartDayOfMonth] = S.Parameter(_currentStartDayOfMonth, true);
               fieldValuePairs[_tableInfo.StartMonth] = S.Parameter(_currentStartMonth, true);
               fieldValuePairs[_tableInfo.EndDayOfMonth] = S.Parameter(_currentEndDayOfMonth, true);
               fieldValuePairs[_tableInfo.EndMonth] = S.Parameter(_currentEndMonth, true);
               fieldValuePairs[_tableInfo.Description] = S.Parameter(_currentDescription);
               fieldValuePairs[_tableInfo.IsBuiltIn] = S.Parameter(_currentIsBuiltIn, true);
               fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
               fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
               fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
               fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
               fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);

            }
            else
            {
               // An update is keyed on the persisted id, so a changed current key on a loaded row
               // would target a different record; this is refused before any column is added.
               if (_currentTZDstRuleId != _persistedTZDstRuleId)
                  throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. TZDstRule.TZDstRuleId) should be the same for an SQL UPDATE command!", true);
               if (_currentTZLocationId != _persistedTZLocationId)
                  fieldValuePairs[_tableInfo.TZLocationId] = S.Parameter(_currentTZLocationId);
               if (_currentValidFrom != _persistedValidFrom)
                  fieldValuePairs[_tableInfo.ValidFrom] = S.Parameter(_currentValidFrom);
               if (_currentBias != _persistedBias)
                  fieldValuePairs[_tableInfo.Bias] = S.Parameter(_currentBias, true);
               if (_currentStartRule != _persistedStartRule)
                  fieldValuePairs[_tableInfo.StartRule] = S.Parameter(_currentStartRule);
               if (_currentEndRule != _persistedEndRule)
                  fieldValuePairs[_tableInfo.EndRule] = S.Parameter(_currentEndRule);
               if (_currentStartDayOfMonth != _persistedStartDayOfMonth)
                  fieldValuePairs[_tableInfo.StartDayOfMonth] = S.Parameter(_currentStartDayOfMonth, true);
               if (_currentStartMonth != _persistedStartMonth)
                  fieldValuePairs[_tableInfo.StartMonth] = S.Parameter(_currentStartMonth, true);
               if (_currentEndDayOfMonth != _persistedEndDayOfMonth)
                  fieldValuePairs[_tableInfo.EndDayOfMonth] = S.Parameter(_currentEndDayOfMonth, true);
               if (_currentEndMonth != _persistedEndMonth)
                  fieldValuePairs[_tableInfo.EndMonth] = S.Parameter(_currentEndMonth, true);
               if (_currentDescription != _persistedDescription)
                  fieldValuePairs[_tableInfo.Description] = S.Parameter(_currentDescription);
               if (_currentIsBuiltIn != _persistedIsBuiltIn)
                  fieldValuePairs[_tableInfo.IsBuiltIn] = S.Parameter(_currentIsBuiltIn, true);
               if (_currentRegistered != _persistedRegistered)
                  fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
               if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                  fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
               if (_currentUpdated != _persistedUpdated)
                  fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
               if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                  fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
               if (_currentUpdatedCount != _persistedUpdatedCount)
                  fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);

            }

            return fieldValuePairs;
         }
      }




      
      public virtual int TZDstRuleId
      {
         get
         {
            return this._currentTZDstRuleId;
         }
      }


      public virtual int TZLocationId
      {
         get
         {
            return this._currentTZLocationId;
         }
         set
         {
            // The setters only assign on a real change; dirtiness is not tracked here but derived
            // by comparing with the persisted copy, so setting a value back to its loaded value
            // makes the field clean again.
            if (_currentTZLocationId != value)
            {





               _currentTZLocationId = value;
            }
         }
      }


      public virtual System.DateTime ValidFrom
      {
         get
         {
            return this._currentValidFrom;
         }
         set
         {
            if (_currentValidFrom != value)
            {





               _currentValidFrom = value;
            }
         }
      }


      public virtual short Bias
      {
         get
         {
            return this._currentBias;
         }
         set
         {
            if (_currentBias != value)
            {





               _currentBias = value;
            }
         }
      }


      public virtual string StartRule
      {
         get
         {
            return this._currentStartRule;
         }
         set
         {
            if (_currentStartRule != value)
            {





               _currentStartRule = value;
            }
         }
      }


      public virtual string EndRule
      {
         get
         {
            return this._currentEndRule;
         }
         set
         {
            if (_currentEndRule != value)
            {





               _currentEndRule = value;
            }
         }
      }


      public virtual short StartDayOfMonth
      {
         get
         {
            return this._currentStartDayOfMonth;
         }
         set
         {
            if (_currentStartDayOfMonth != value)
            {





               _currentStartDayOfMonth = value;
            }
         }
      }


      public virtual short StartMonth
      {
         get
         {
            return this._currentStartMonth;
         }
         set
         {
            if (_currentStartMonth != value)
            {





               _currentStartMonth = value;
            }
         }
      }


      public virtual short EndDayOfMonth
      {
         get
         {
            return this._currentEndDayOfMonth;
         }
         set
         {
            if (_currentEndDayOfMonth != value)
            {





               _currentEndDayOfMonth = value;
            }
         }
      }


      public virtual short EndMonth
      {
         get
         {
            return this._currentEndMonth;
         }
         set
         {
            if (_currentEndMonth != value)
            {





               _currentEndMonth = value;
            }
         }
      }


      public virtual string Description
      {
         get
         {
            return this._currentDescription;
         }
         set
         {
            if (_currentDescription != value)
            {





               _currentDescription = value;
            }
         }
      }


      public virtual short IsBuiltIn
      {
         get
         {
            return this._currentIsBuiltIn;
         }
         set
         {
            if (_currentIsBuiltIn != value)
            {





               _currentIsBuiltIn = value;
            }
         }
      }


      public virtual System.DateTime Registered
      {
         get
         {
            return this._currentRegistered;
         }
         set
         {
            if (_currentRegistered != value)
            {





               _currentRegistered = value;
            }
         }
      }


      public virtual int RegisteredAssociateId
      {
         get
         {
            return this._currentRegisteredAssociateId;
         }
         set
         {
            if (_currentRegisteredAssociateId != value)
            {





               _currentRegisteredAssociateId = value;
            }
         }
      }


      public virtual System.DateTime Updated
      {
         get
         {
            return this._currentUpdated;
         }
         set
         {
            if (_currentUpdated != value)
            {





               _currentUpdated = value;
            }
         }
      }


      public virtual int UpdatedAssociateId
      {
         get
         {
            return this._currentUpdatedAssociateId;
         }
         set
         {
            if (_currentUpdatedAssociateId != value)
            {





               _currentUpdatedAssociateId = value;
            }
         }
      }


      public virtual short UpdatedCount
      {
         get
         {
            return this._currentUpdatedCount;
         }
         set
         {
            if (_currentUpdatedCount != value)
            {





               _currentUpdatedCount = value;
            }
         }
      }


      /// <summary>
      /// Copies every persisted value into the current one, discarding unsaved edits. OnLoad
      /// depends on this to make a freshly loaded row clean.
      /// </summary>
      protected override void Reset()
      {
         _currentTZDstRuleId = _persistedTZDstRuleId;
         _currentTZLocationId = _persistedTZLocationId;
         _currentValidFrom = _persistedValidFrom;
         _currentBias = _persistedBias;
         _currentStartRule = _persistedStartRule;
         _currentEndRule = _persistedEndRule;
         _currentStartDayOfMonth = _persistedStartDayOfMonth;
         _currentStartMonth = _persistedStartMonth;
         _currentEndDayOfMonth = _persistedEndDayOfMonth;
         _currentEndMonth = _persistedEndMonth;
         _currentDescription = _persistedDescription;
         _currentIsBuiltIn = _persistedIsBuiltIn;
         _currentRegistered = _persistedRegistered;
         _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
         _currentUpdated = _persistedUpdated;
         _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
         _currentUpdatedCount = _persistedUpdatedCount;
      }

      /// <summary>
      /// The table info is taken from the caller so a row read through an aliased or joined table
      /// uses that instance's fields; it must be a TZDstRuleTableInfo or the cast throws.
      /// </summary>
      protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
      {
         _tableInfo = (TZDstRuleTableInfo)tableInfo;

         // Each column is cast directly from the reader, so a database null or a column of another
         // type throws InvalidCastException here.
         _persistedTZDstRuleId = (int)reader[_tableInfo.TZDstRuleId];
         _persistedTZLocationId = (int)reader[_tableInfo.TZLocationId];
         _persistedValidFrom = (System.DateTime)reader[_tableInfo.ValidFrom];
         _persistedBias = (short)reader[_tableInfo.Bias];
         _persistedStartRule = (string)reader[_tableInfo.StartRule];
         _persistedEndRule = (string)reader[_tableInfo.EndRule];
         _persistedStartDayOfMonth = (short)reader[_tableInfo.StartDayOfMonth];
         _persistedStartMonth = (short)reader[_tableInfo.StartMonth];
         _persistedEndDayOfMonth = (short)reader[_tableInfo.EndDayOfMonth];
         _persistedEndMonth = (short)reader[_tableInfo.EndMonth];
         _persistedDescription = (string)reader[_tableInfo.Description];
         _persistedIsBuiltIn = (short)reader[_tableInfo.IsBuiltIn];
         _persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
         _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
         _persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
         _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
         _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];

         // Reset must come after all persisted fields are read, otherwise current values would lag
         // behind the loaded ones.
         Reset();
      }


      /// <summary>
      /// Used by the save machinery to place the new key before the insert; the persisted key stays
      /// 0 until OnSavedAsync copies it across.
      /// </summary>
      protected override void SetPrimaryKey(int primaryKey)
      {
         _currentTZDstRuleId = primaryKey;
      }


      ///<summary>
      /// This function is called just before the actual save.
      ///</summary>
      protected async override System.Threading.Tasks.Task OnSaveAsync(ZenreTix.Data.SQL.BatchSave batchSave)
      {
         await base.OnSaveAsync(batchSave);
      }

      ///<summary>
      /// Called after the save. Remember to call base.OnSaved last.
      ///</summary>
      protected async override System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
      {
         // Only a successful insert or update adopts the current values as persisted, which makes
         // the row clean and no longer new; a failed save or a delete leaves both copies as they
         // were, so the row stays dirty for a retry.
         if (bSucceeded)
         {
            if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
            {
               _persistedTZDstRuleId = _currentTZDstRuleId;
               _persistedTZLocationId = _currentTZLocationId;
               _persistedValidFrom = _currentValidFrom;
               _persistedBias = _currentBias;
               _persistedStartRule = _currentStartRule;
               _persistedEndRule = _currentEndRule;
               _persistedStartDayOfMonth = _currentStartDayOfMonth;
               _persistedStartMonth = _currentStartMonth;
               _persistedEndDayOfMonth = _currentEndDayOfMonth;
               _persistedEndMonth = _currentEndMonth;
               _persistedDescription = _currentDescription;
               _persistedIsBuiltIn = _currentIsBuiltIn;
               _persistedRegistered = _currentRegistered;
               _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
               _persistedUpdated = _currentUpdated;
               _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
               _persistedUpdatedCount = _currentUpdatedCount;
            }
         }
         // The base call comes after the copy so that anything it does sees the row already clean.
         await base.OnSavedAsync(bSucceeded);
      }






      ///<summary>
      /// Chained call to all sequential validators.
      ///</summary>
      public override void Validate(RowValidator rowValidator)
      {
         // Fields are passed by reference so a validator may change the current value in place,
         // for example trimming or defaulting it; such a change then counts towards IsDirty.
         rowValidator.ValidateField(ref _currentTZDstRuleId, _tableInfo.TZDstRuleId);
         rowValidator.ValidateField(ref _currentTZLocationId, _tableInfo.TZLocationId);
         rowValidator.ValidateField(ref _currentValidFrom, _tableInfo.ValidFrom);
         rowValidator.ValidateField(ref _currentBias, _tableInfo.Bias);
         rowValidator.ValidateField(ref _currentStartRule, _tableInfo.StartRule);
         rowValidator.ValidateField(ref _currentEndRule, _tableInfo.EndRule);
         rowValidator.ValidateField(ref _currentStartDayOfMonth, _tableInfo.StartDayOfMonth);
         rowValidator.ValidateField(ref _currentStartMonth, _tableInfo.StartMonth);
         rowValidator.ValidateField(ref _currentEndDayOfMonth, _tableInfo.EndDayOfMonth);
         rowValidator.ValidateField(ref _currentEndMonth, _tableInfo.EndMonth);
         rowValidator.ValidateField(ref _currentDescription, _tableInfo.Description);
         rowValidator.ValidateField(ref _currentIsBuiltIn, _tableInfo.IsBuiltIn);
         rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
         rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
         rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
         rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
         rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
      }

      ///<summary>
      /// Returns a TZDstRule.
      ///</summary>
      public static TZDstRuleRow GetFromCustomSearch(TZDstRuleRow.CustomSearch query)
      {
         return query.ToTZDstRuleRow();
      }

      ///<summary>
      /// Represents all indexes on the table TZDstRule.
      /// Not every programmer will want to load by e.g. the primary key
      /// rather than by a foreign key. And especially for readonly tables
      /// you might want to offer various indexes. RowIdx-classes makes this generic
      /// handling of rows, instead of having different avenues for each possible query
      /// you want to perform.
      ///
      /// A RowIdx is a handle to a row that you want to operate upon
      /// or view, and it is reusable just like the QuadaDor object, or
      /// any other SoDataXxx classes.
      ///
      /// The RowIdx classes adds value where each row is used in different context
      /// in an application, e.g. foreign keys to the same rows etc.
      ///
      ///</summary>
      [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
      public abstract class TZDstRuleRowIdxBase : IdxBase<TZDstRuleTableInfo>
      {
          public static implicit operator TZDstRuleRow(TZDstRuleRowIdxBase pThis)
          {
              return pThis.ToTZDstRuleRow();
          }

          public static implicit operator TZDstRuleRows(TZDstRuleRowIdxBase pThis)
          {
              return pThis.ToTZDstRuleRows();
          }

         protected TZDstRuleRowIdxBase() :
            base(TablesInfo.GetTZDstRuleTableInfo())
         {
         }

         /// <summary>
         /// Use the inherited TableInfo property instead.
         /// </summary>
         [Obsolete("Use the inherited TableInfo property instead.")]
         public TZDstRuleTableInfo TZDstRuleTableInfo
         {
            get
            {
               return TableInfo;
            }
         }

         ///<summary>
         /// Basic search version that does not support unicode characters.
         ///</summary>
         public async System.Threading.Tasks.Task<TZDstRuleRow> ToTZDstRuleRowAsync(System.Threading.CancellationToken cancellationToken = default)
         {
            // Passing a null handler loads the row with no extra load handler.
            return await ToTZDstRuleRowAsync(null, cancellationToken);
         }

         ///<summary>
         /// Basic search version that does not support unicode characters.
         ///</summary>
         public async System.Threading.Tasks.Task<TZDstRuleRow> ToTZDstRuleRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
         {
            // The factory gets this index as the constructor argument, so the row takes its table
            // info from the index and the index can set its key through UpdateRow.
            TZDstRuleRow row = (TZDstRuleRow)ClassFactory.Create(typeof(TZDstRuleRow), new object[] { this });
            await row.RowLoadAsync(handler, cancellationToken);
            return row;
         }

         ///<summary>
         /// Basic search version that does not support unicode characters.
         ///</summary>
         public async System.Threading.Tasks.Task<TZDstRuleRows> ToTZDstRuleRowsAsync(System.Threading.CancellationToken cancellationToken = default)
         {
            return await ToTZDstRuleRowsAsync(null, cancellationToken);
         }

         ///<summary>
         /// Basic search version that does not support unicode characters.
         ///</summary>
         public async System.Threading.Tasks.Task<TZDstRuleRows> ToTZDstRuleRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
         {
            // The collection keeps this index, so the restriction and order in force when the load
            // runs decide which rows come back.
            TZDstRuleRows rows = new TZDstRuleRows(this);
            await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
            return rows;
         }

      ///<summary>
      /// Basic search version that does not support unicode characters.
      ///</summary>
         public TZDstRuleRow ToTZDstRuleRow()
         {
            return ToTZDstRuleRow(null);
         }

         ///<summary>
         /// Basic search version that does not support unicode characters.
         ///</summary>
         public TZDstRuleRow ToTZDstRuleRow(ITableRowLoadHandler handler)
         {
            TZDstRuleRow row = (TZDstRuleRow)ClassFactory.Create(typeof(TZDstRuleRow), new object[] { this });
            row.RowLoad(handler);
            return row;
         }

         ///<summary>
         /// Basic search version that does not support unicode characters.
         ///</summary>
         public TZDstRuleRows ToTZDstRuleRows()
         {
            return ToTZDstRuleRows(null);
         }

         ///<summary>
         /// Basic search version that does not support unicode characters.
         ///</summary>
         public TZDstRuleRows ToTZDstRuleRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
         {
            TZDstRuleRows rows = new TZDstRuleRows(this);
            rows.RowsLoad(tableRowHandlerFactory);
            return rows;
         }
      }


      ///<summary>
      /// Represents all indexes on the table TZDstRule.
      ///</summary>
      [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
      public abstract class TZDstRuleRowIdx : TZDstRuleRowIdxBase
      {

        protected TZDstRuleRowIdx() : base() {}
      }

      ///<summary>
      /// Supports quick and efficient retrieval of rows on the primary key.
      ///</summary>
      [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
      public class IdxTZDstRuleId : TZDstRuleRowIdx
      {
         private int _tZDstRuleId;

         public IdxTZDstRuleId(int tZDstRuleId) : base()
         {
            _tZDstRuleId = tZDstRuleId;
         }

         /// <summary>
         /// Writes the searched key into the row, so a lookup that finds nothing still returns a
         /// row carrying the requested id while its persisted id stays 0.
         /// </summary>
         public override void UpdateRow(TableRowBase baseRow)
         {
            ((TZDstRuleRow)baseRow)._currentTZDstRuleId = this._tZDstRuleId;
         }

         protected override ZenreTix.Data.SQL.Restriction InnerRestriction
         {
            get
            {
               // Compares only the primary key, so at most one row matches.
               return this.TableInfo.TZDstRuleId.Equal(S.Parameter(_tZDstRuleId));
            }
         }
      }

      ///<summary>
      /// supports building of custom search queries. 
      ///</summary>
      //////<remarks>
      /// The advantage of using custom searches is the ability to get an IDataReader and retrieve
      /// values for you that does not exist on the rows.
      /// 
      /// This is an example of a simple search:
      /// 
      /// <code>
      ///    // builds the search.
      ///    TZDstRuleRow.CustomSearch query = new TZDstRuleRow.CustomSearch();
      ///    query.Restriction = TZDstRuleRow.TableInfo.TZLocationId.Equal("test");
      ///    query.OrderBy.Add(TZDstRuleRow.TableInfo.ValidFrom);
      ///    TZDstRuleRow row = query.ToTZDstRuleRow();
      /// </code>
      ///
      /// This is a sample search that combines restrictions, making the search executed with one call to the database.
      /// 
      /// <code>
      ///    // retrieve the information in the query.
      ///    query = new TZDstRuleRow.CustomSearch();
      ///    query.Restriction = TZDstRuleRow.TableInfo.TZLocationId.Equal("test") |
      ///          TZDstRuleRow.TableInfo.ValidFrom.Equal(1);
      ///    query.OrderBy.Add(TZDstRuleRow.TableInfo.TZLocationId);
      ///    TZDstRuleRows rows = query.ToTZDstRuleRows();
      /// </code>
      ///
      /// <code>
      ///    // retrieve the information in the query.
      ///    query = new TZDstRuleRow.CustomSearch();
      ///    query.Restriction = TZDstRuleRow.TableInfo.TZLocationId.Equal("test");
      ///    query.RestrictionAnd(TZDstRuleRow.TableInfo.ValidFrom.Equal(1));
      ///    query.OrderBy.Add(TZDstRuleRow.TableInfo.Description);
      ///    TZDstRuleRows rows = query.ToTZDstRuleRows();
      /// </code>
      /// 
      /// <code>
      ///    // retrieve a sum from the information in the query.
      ///    TZDstRuleRow.CustomSearch query = new TZDstRuleRow.CustomSearch();
      ///    query.Restriction = TZDstRuleRow.TableInfo.TZLocationId.Equal("test");
      ///    query.Select.Add(((Function)S.Sum(TZDstRuleRow.TableInfo.ValidFrom)).Alias("valuesum"));
      ///    SoDataReader reader = query.ToDataReader();
      ///    if (reader.Read())
      ///       MessageBox.Show(reader["valuesum"]);
      ///    else
      ///       MessageBox.Show("No rows found!");
      /// </code>
      ///</remarks>
      [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
      public sealed class CustomSearch : TZDstRuleRowIdx
      {
         private ZenreTix.Data.SQL.Restriction _restriction;
         private ZenreTix.Data.SQL.OrderBy _orderBy;

         public CustomSearch() : base()
         {
            // The order starts empty; the database then decides the row order until columns are
            // added.
            _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();

         }

         /// <summary>
         /// A custom search has no single key to give the row, so the row is left unchanged.
         /// </summary>
         public override void UpdateRow(TableRowBase row)
         {
         }

         protected override ZenreTix.Data.SQL.Restriction InnerRestriction
         {
            get
            {
               // A null restriction is passed as is, so whatever the base class does with no
               // restriction decides which rows match.
               return _restriction;
            }
         }

         protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
         {
            get
            {
               return _orderBy;
            }
         }

         ///<summary>
         /// The search restriction. You can execute multiple calls to ToTZDstRuleRows and 
         /// ToDataReader, by changing the restriction.
         ///</summary>
         public ZenreTix.Data.SQL.Restriction Restriction
         {
            get { return _restriction; }
            set { _restriction = value; }
         }

         ///<summary>
         /// The order by clause. You can change the order before each read.
         /// The default order is not defined. It is typically on primary key.
         ///</summary>
         public ZenreTix.Data.SQL.OrderBy OrderBy
         {          
            get{ return _orderBy; }
         }

         ///<summary>
         /// <para>
         /// This is a convenient function that makes it possible to 
         /// build complex searches incrementally (by adding one criteria at a time).
         /// This makes is possible to add new criteria to the query object from different
         /// places of code, without to manage Restriction objects, etc.
         /// </para>
         /// <para>Example:</para>
         /// <code>
         ///    TZDstRuleRow.CustomSearch cs = new TZDstRuleRow.CustomSearch();
         ///    cs.RestrictionAnd(TZDstRuleRow.TableInfo.TZLocationId.Equal("Ja"));
         ///    cs.RestrictionAnd(TZDstRuleRow.TableInfo.ValidFrom.Equal("Nej"));
         /// </code>
         /// <para>
         /// This is equal to:
         /// </para>
         /// <code>
         ///    TZDstRuleRow.CustomSearch cs = new TZDstRuleRow.CustomSearch();
         ///    cs.Restriction = TZDstRuleRow.TableInfo.TZLocationId.Equal("Ja") & TZDstRuleRow.TableInfo.ValidFrom.Equal("Nej");
         /// </code>
         ///</summary>
         /// <param name="rightHandSide">new criteria. </param>
         public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
         {
            // The first criterion becomes the whole restriction; later ones are joined with And to
            // what is already there.
            if (_restriction == null)
               _restriction = rightHandSide;
            else
               _restriction = _restriction.And(rightHandSide);
         }

         ///<summary>
         /// <para>
         /// This is a convenient function that makes it possible to 
         /// build complex searches incrementally (by adding one criteria at a time).
         /// This makes is possible to add new criteria to the query object from different
         /// places of code, without to manage Restriction objects, etc.
         /// </para>
         /// <para>Example:</para>
         /// <code>
         ///    TZDstRuleRow.CustomSearch cs = new TZDstRuleRow.CustomSearch();
         ///    cs.RestrictionOr(TZDstRuleRow.TableInfo.TZLocationId.Equal("Ja"));
         ///    cs.RestrictionOr(TZDstRuleRow.TableInfo.ValidFrom.Equal("Nej"));
         /// </code>
         /// <para>
         /// This is equal to:
         /// </para>
         /// <code>
         ///    TZDstRuleRow.CustomSearch cs = new TZDstRuleRow.CustomSearch();
         ///    cs.Restriction = TZDstRuleRow.TableInfo.TZLocationId.Equal("Ja") | TZDstRuleRow.TableInfo.ValidFrom.Equal("Nej");
         /// </code>
         ///</summary>
         /// <param name="rightHandSide">new criteria. </param>
         public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
         {
            // The first criterion becomes the whole restriction; later ones are joined with Or, so
            // mixing RestrictionAnd and RestrictionOr groups strictly in call order, each call
            // wrapping everything before it.
            if (_restriction == null)
               _restriction = rightHandSide;
            else
               _restriction = _restriction.Or(rightHandSide);
         }
      }
   }
}
