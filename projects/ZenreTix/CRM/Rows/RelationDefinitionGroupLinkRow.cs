using System;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using ZenreTix;
using ZenreTix.Collections;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.SoSysLogAccess;
using ZenreTix.Util;
using Zomp.SyncMethodGenerator;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
   /// <seealso cref="ZenreTix.CRM.Rows.RelationDefinitionGroupLinkRow.RelationDefinitionGroupLinkRowIdxBase"/>
   [ExcludeFromCodeCoverage]
   public class RelationDefinitionGroupLinkRow : TableRowBase
   {
      private ZenreTix.CRM.Data.RelationDefinitionGroupLinkTableInfo _tableInfo;

      /// <summary>
      /// Get or set a column value by name.
      /// </summary>
      /// <param name="fieldName">The name of the column to get or set the value of.</param>
      /// <exception cref="System.ArgumentException">The <paramref name="fieldName"/> is unknown.</exception>
      public override object this[string fieldName]
      {
         get
         {
            // Field names match case-insensitively with underscores dropped, so "Reldef_Id",
            // "RELDEFID" and "reldefid" all reach the same column.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
               case "reldefgrouplinkid": return ReldefgrouplinkId;
               case "reldefid": return ReldefId;
               case "groupid": return GroupId;
               case "registered": return Registered;
               case "registeredassociateid": return RegisteredAssociateId;
               case "updated": return Updated;
               case "updatedassociateid": return UpdatedAssociateId;
               case "updatedcount": return UpdatedCount;
               // An unknown name throws rather than returning null, so a misspelled column shows
               // up at once instead of being read as an empty value.
               default: 
                  throw new ArgumentException("Unknown field: " + fieldName);
            }
         }
         set
         {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
               // The primary key is read-only through the indexer; it is set only through
               // SetPrimaryKey, through an index's UpdateRow, or by loading from a reader.
               case "reldefgrouplinkid": throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
               // The casts are exact unboxing casts, so a boxed value of another numeric type (say
               // a long for an int column) throws InvalidCastException instead of being converted.
               case "reldefid": ReldefId = (int)value; break;
               case "groupid": GroupId = (int)value; break;
               case "registered": Registered = (DateTime)value; break;
               case "registeredassociateid": RegisteredAssociateId = (int)value; break;
               case "updated": Updated = (DateTime)value; break;
               case "updatedassociateid": UpdatedAssociateId = (int)value; break;
               // UpdatedCount is a short, so the value must be boxed as a short; a boxed int
               // literal fails the cast.
               case "updatedcount": UpdatedCount = (short)value; break;
               default: 
                  throw new ArgumentException("Unknown field: " + fieldName);
            }
         }
      }

      /// <summary>
      /// Access the fields of the row without having a field right exception (if the row is 'ro' for read-only).
      /// </summary>
      protected override void InternalSetValue(string fieldName, object value)
      {
         // This uses the same name folding and casts as the indexer setter, and the primary key is
         // refused here as well.
         switch (fieldName.ToLowerInvariant().Replace("_", ""))
         {
            case "reldefgrouplinkid": throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
            case "reldefid": ReldefId = (int)value; break;
            case "groupid": GroupId = (int)value; break;
            case "registered": Registered = (DateTime)value; break;
            case "registeredassociateid": RegisteredAssociateId = (int)value; break;
            case "updated": Updated = (DateTime)value; break;
            case "updatedassociateid": UpdatedAssociateId = (int)value; break;
            case "updatedcount": UpdatedCount = (short)value; break;
            default: 
               throw new ArgumentException("Unknown field: " + fieldName);
         }
      }

      /// <summary>
      /// Retrieve the persisted value of a column.
      /// </summary>
      /// <param name="field">The field information (like <c>AppEvent.Desc</c>) of the column to retrieve the value of.</param>
      public override object GetPersistedFieldValue(FieldInfo field)
      {
         // For a saved row the field must belong to this exact TableInfo instance, but a new row
         // only needs the same table. A field from another alias of the same table therefore
         // matches only while the row is new.
         if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
         {
            switch (field.Name.ToLowerInvariant().Replace("_", ""))
            {
               // Without read right the type's default value is returned instead of the stored
               // one, so a caller cannot tell "no right" from a stored zero.
               case "reldefgrouplinkid": return _sentries.FieldRight(_tableInfo.ReldefgrouplinkId).CanDo(EFieldRight.Read) ? _persistedReldefgrouplinkId : System.Convert.ToInt32(0);
               case "reldefid": return _sentries.FieldRight(_tableInfo.ReldefId).CanDo(EFieldRight.Read) ? _persistedReldefId : System.Convert.ToInt32(0);
               case "groupid": return _sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read) ? _persistedGroupId : System.Convert.ToInt32(0);
               // The DateTime columns fall back to DateTime.MinValue when there is no read right,
               // which is the same as their initial value.
               case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
               case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : System.Convert.ToInt32(0);
               case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
               case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : System.Convert.ToInt32(0);
               case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : System.Convert.ToInt16(0);
               default:
                  throw new ArgumentException("Unknown field: " + field.Name);
            }
         }

         // A field from any other table gives null instead of an exception. Only an unknown name
         // on this table throws.
         return null;
      }

      /// <summary>
      /// Find out if the value is known without loading it from the database.
      /// Note that a field right can always force a database lookup.
      /// </summary>
      /// <param name="field">The field information to check the validity for.</param>
      public override bool IsPersistedFieldValueKnown(FieldInfo field)
      {
         // The table test matches GetPersistedFieldValue, so both methods agree on which fields
         // count as belonging to this row.
         if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
         {
            switch (field.Name.ToLowerInvariant().Replace("_", ""))
            {
               case "reldefgrouplinkid": return _sentries.FieldRight(_tableInfo.ReldefgrouplinkId).CanDo(EFieldRight.Read);
               case "reldefid": return _sentries.FieldRight(_tableInfo.ReldefId).CanDo(EFieldRight.Read);
               case "groupid": return _sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read);
               case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
               case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
               case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
               case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
               case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
            }
         }

         // Unknown names on this table and fields of other tables both give false here. Unlike
         // GetPersistedFieldValue, this method never throws.
         return false;
      }

      /// <summary>
      /// Each column keeps two copies: the persisted value (last loaded or saved) and the current
      /// value (edited locally). IsDirty, Reset and the UPDATE field list all compare these pairs.
      /// </summary>
      protected int _persistedReldefgrouplinkId;
      protected int _persistedReldefId;
      protected int _persistedGroupId;
      protected DateTime _persistedRegistered = DateTime.MinValue;
      protected int _persistedRegisteredAssociateId;
      protected DateTime _persistedUpdated = DateTime.MinValue;
      protected int _persistedUpdatedAssociateId;
      protected short _persistedUpdatedCount;
      protected int _currentReldefgrouplinkId;
      protected int _currentReldefId;
      protected int _currentGroupId;
      protected DateTime _currentRegistered = DateTime.MinValue;
      protected int _currentRegisteredAssociateId;
      protected DateTime _currentUpdated = DateTime.MinValue;
      protected int _currentUpdatedAssociateId;
      protected short _currentUpdatedCount;

      /// <summary>
      /// Used only by the RowFactory.CreateRow method.
      /// </summary>
      internal protected RelationDefinitionGroupLinkRow(RelationDefinitionGroupLinkRowIdxBase idx)
         : base(idx)
      {
         // With no index, the row uses the shared table info. With an index, it uses the index's
         // table info, so loads and restrictions use that instance.
         if (idx != null)
         {
            _tableInfo = idx.TableInfo;
         }
         else
         {
            _tableInfo = TablesInfo.GetRelationDefinitionGroupLinkTableInfo();
         }
      }

      /// <summary>
      /// Create a new <c>RelationDefinitionGroupLinkRow</c> object.
      /// </summary>
      /// <remarks>
      /// CreateNew does not add a record to the database. Only the <c>RowSave</c> method does.
      /// </remarks>
      /// <returns>The newly created object.</returns>
      public static RelationDefinitionGroupLinkRow CreateNew()
      {
         // The row is created through ClassFactory instead of new, so a registered subclass can be
         // returned. Every key starts at zero, so the row counts as new.
         return (RelationDefinitionGroupLinkRow)ClassFactory.Create(typeof(RelationDefinitionGroupLinkRow));
      }

      /// <summary>
      /// Create a RelationDefinitionGroupLinkRow from a SoDataReader.
      /// </summary>
      public static RelationDefinitionGroupLinkRow GetFromReader(SoDataReader reader, ZenreTix.CRM.Data.RelationDefinitionGroupLinkTableInfo tableInfo)
      {
         RelationDefinitionGroupLinkRow row = CreateNew();

         // A null key column in the reader, as from an outer join with no match, leaves the row
         // empty and new instead of loading it.
         if (reader[tableInfo.ReldefgrouplinkId] != null)
         {
            row.Load(reader, tableInfo);
         }

         return row;
      }

      [CreateSyncVersion(OmitNullableDirective = true)]
      public static async System.Threading.Tasks.Task<RelationDefinitionGroupLinkRow> GetFromCustomSearchAsync(RelationDefinitionGroupLinkRow.CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
      {
         return await query.ToRelationDefinitionGroupLinkRowAsync(cancellationToken);
      }

      /// <summary>
      /// This is a lookup by primary key. With no match, the row returned still reports IsNew,
      /// because the persisted key stays zero.
      /// </summary>
      public static async System.Threading.Tasks.Task<RelationDefinitionGroupLinkRow> GetFromIdxReldefgrouplinkIdAsync(int reldefgrouplinkId, System.Threading.CancellationToken cancellationToken = default)
      {
         RelationDefinitionGroupLinkRow.IdxReldefgrouplinkId idx = new RelationDefinitionGroupLinkRow.IdxReldefgrouplinkId(reldefgrouplinkId);
         return await idx.ToRelationDefinitionGroupLinkRowAsync(cancellationToken);
      }

      /// <summary>
      /// Get the <c>TableInfo</c> object of this row, which has full knowledge about the table structure of the RelationDefinitionGroupLink table.
      /// </summary>
      public override TableInfo TableInfo
      {
         get { return _tableInfo; }
      }

      /// <summary>
      /// Get the <c>TableInfo</c> object of this row, which has full knowledge about the table structure of the RelationDefinitionGroupLink table.
      /// </summary>
      public RelationDefinitionGroupLinkTableInfo RelationDefinitionGroupLinkTableInfo
      {
         get { return _tableInfo; }
      }


      /// <summary>
      /// Set defaults, depending on some criteria.
      /// </summary>
      /// <param name="strategy">The strategy for defaulting.</param>
      public async override System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
      {
         await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
      }

      /// <summary>
      /// Retrieve a human-readable unique representation of the row (the primary key value and [New] or [Dirty] sign).
      /// </summary>
      /// <returns>The unique representation of the row.</returns>
      public override string ToString()
      {
         string result = "RelationDefinitionGroupLink ";

         if (IsNew)
         {
            result += "[New] ";
         }

         if (IsDirty)
         {
            result += "[Dirty] ";
         }

         // New rows print their current key, which can be 0, -1 after SetRowAsNew, or a key set by
         // an index.
         result += "(" + ReldefgrouplinkId.ToString() + ") ";

         return result;
      }

      /// <summary>
      /// Get the value of the primary key of the represented table as sen to the server.
      /// </summary>
      protected override Parameter InnerPrimaryKeyValue
      {
         // Convert.ToInt32 on an int changes nothing; the value sent is the current key, which may
         // differ from the persisted one on a new row.
         get { return S.Parameter(System.Convert.ToInt32(_currentReldefgrouplinkId)); }
      }

      /// <summary>
      /// Get the <c>FieldInfo</c> of the primary key of the represented table.
      /// </summary>
      protected override FieldInfo InnerPrimaryKey
      {
         get { return _tableInfo.ReldefgrouplinkId; }
      }

      /// <summary>
      /// Find out if the row is new (not saved in database yet). A row is new only in a few scenarios:
      /// <c>RowFactory.CreateNew</c> is called, a <c>SELECT INTO</c> SQL stored procedure is run
      /// or if one of the .Rows queries <c>NewAndDetached</c> methods is called.
      /// </summary>
      /// <returns>Whether this row is new.</returns>
      public override bool IsNew
      {
         // Whether the row is new depends only on the persisted key. A persisted key of 0 means
         // new, so the database never supplies 0 as a key value.
         get { return _persistedReldefgrouplinkId == System.Convert.ToInt32(0); }
      }

      /// <summary>
      /// Set the row as a NEW row. Use with care! This is a hack which is added to support
      /// scenarios where the row turns out to be new late in the process, when for example
      /// the RowSaveAs is called.
      /// </summary>
      public override void SetRowAsNew()
      {
         // Setting the current key to -1 while the persisted key is 0 keeps the row both new and
         // dirty, so the next save inserts it.
         _persistedReldefgrouplinkId = System.Convert.ToInt32(0);
         _currentReldefgrouplinkId = -1;
      }

      /// <summary>
      /// Checks if the row is dirty. It can be dirty because it is new, because <c>RowDelete</c> was called,
      /// or because one of the objects fields was changed.
      /// </summary>
      /// <returns>Whether the row is dirty.</returns>
      public override bool IsDirty
      {
         get 
         {
            // The row is dirty if any current value differs from its persisted value. Edits that
            // return a field to its original value leave the row clean.
            return _currentReldefgrouplinkId != _persistedReldefgrouplinkId
                    || _currentReldefId != _persistedReldefId
                    || _currentGroupId != _persistedGroupId
                    || _currentRegistered != _persistedRegistered
                    || _currentRegisteredAssociateId != _persistedRegisteredAssociateId
                    || _currentUpdated != _persistedUpdated
                    || _currentUpdatedAssociateId != _persistedUpdatedAssociateId
                    || _currentUpdatedCount != _persistedUpdatedCount;
         }
      }

      /// <summary>
      /// Get the row that the object represents.
      /// </summary>
      protected override ArgumentParameterCollection InnerFieldValuePairs
      {
         get 
         {
            ArgumentParameterCollection result = new ArgumentParameterCollection();

            if (IsNew)
            {
                  // An INSERT sends every column, including the current primary key, whatever has
                  // changed.
                  result[_tableInfo.ReldefgrouplinkId] = S.Parameter(_currentReldefgrouplinkId);
                  result[_tableInfo.ReldefId] = S.Parameter(_currentReldefId);
                  result[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
                  result[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                  result[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                  result[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                  result[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                  // The extra true flag is passed only for the UpdatedCount column, in both the
                  // INSERT and the UPDATE paths.
                  result[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
            }
            else
            {
               // An UPDATE matches on the persisted key, so changing the key on a saved row cannot
               // be expressed and fails here.
               if (_currentReldefgrouplinkId != _persistedReldefgrouplinkId)
               {
                  throw new SoIllegalOperationException("The persisted and current primary key (e.g. RelationDefinitionGroupLink.ReldefgrouplinkId) should be the same for an SQL UPDATE command!", true);
               }

                  // An UPDATE sends only changed columns. If nothing has changed, the collection
                  // is empty.
                  if (_currentReldefId != _persistedReldefId)
                  {
                     result[_tableInfo.ReldefId] = S.Parameter(_currentReldefId);
                  }
                  if (_currentGroupId != _persistedGroupId)
                  {
                     result[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
                  }
                  if (_currentRegistered != _persistedRegistered)
                  {
                     result[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                  }
                  if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                  {
                     result[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                  }
                  if (_currentUpdated != _persistedUpdated)
                  {
                     result[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                  }
                  if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                  {
                     result[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                  }
                  if (_currentUpdatedCount != _persistedUpdatedCount)
                  {
                     result[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                  }
            }
            return result;
         }
      }

      // ### Begin row properties

      /// <summary>
      /// Get local value of 
      /// ReldefgrouplinkId.
      /// </summary>
      public virtual int ReldefgrouplinkId
      {
         get { return _currentReldefgrouplinkId; }
      }

      /// <summary>
      /// Get or set local value of 
      /// <see cref="RelationDefinitionInfo.ReldefId">RelationDefinitionInfo.ReldefId</see>.
      /// </summary>
      public virtual int ReldefId
      {
         get { return _currentReldefId; }
         set
         {
            // The equality guard only skips a no-op write; dirtiness comes from comparing with the
            // persisted value, not from a flag set here.
            if (_currentReldefId != value)
            {
               _currentReldefId = value;
            }
         }
      }

      /// <summary>
      /// Get or set local value of 
      /// <see cref="RelationDefinitionGroupInfo.GroupId">RelationDefinitionGroupInfo.GroupId</see>.
      /// </summary>
      public virtual int GroupId
      {
         get { return _currentGroupId; }
         set
         {
            if (_currentGroupId != value)
            {
               _currentGroupId = value;
            }
         }
      }

      /// <summary>
      /// Get or set local value of 
      /// Registered.
      /// </summary>
      public virtual DateTime Registered
      {
         get { return _currentRegistered; }
         set
         {
            if (_currentRegistered != value)
            {
               _currentRegistered = value;
            }
         }
      }

      /// <summary>
      /// Get or set local value of 
      /// <see cref="AssociateInfo.AssociateId">AssociateInfo.AssociateId</see>.
      /// </summary>
      public virtual int RegisteredAssociateId
      {
         get { return _currentRegisteredAssociateId; }
         set
         {
            if (_currentRegisteredAssociateId != value)
            {
               _currentRegisteredAssociateId = value;
            }
         }
      }

      /// <summary>
      /// Get or set local value of 
      /// Updated.
      /// </summary>
      public virtual DateTime Updated
      {
         get { return _currentUpdated; }
         set
         {
            if (_currentUpdated != value)
            {
               _currentUpdated = value;
            }
         }
      }

      /// <summary>
      /// Get or set local value of 
      /// <see cref="AssociateInfo.AssociateId">AssociateInfo.AssociateId</see>.
      /// </summary>
      public virtual int UpdatedAssociateId
      {
         get { return _currentUpdatedAssociateId; }
         set
         {
            if (_currentUpdatedAssociateId != value)
            {
               _currentUpdatedAssociateId = value;
            }
         }
      }

      /// <summary>
      /// Get or set local value of 
      /// UpdatedCount.
      /// </summary>
      public virtual short UpdatedCount
      {
         get { return _currentUpdatedCount; }
         set
         {
            if (_currentUpdatedCount != value)
            {
               _currentUpdatedCount = value;
            }
         }
      }

      // ### End row properties

      /// <summary>
      /// Reset the local fields to their persisted values.
      /// </summary>
      protected override void Reset()
      {
         _currentReldefgrouplinkId = _persistedReldefgrouplinkId;
         _currentReldefId = _persistedReldefId;
         _currentGroupId = _persistedGroupId;
         _currentRegistered = _persistedRegistered;
         _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
         _currentUpdated = _persistedUpdated;
         _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
         _currentUpdatedCount = _persistedUpdatedCount;
      }

      /// <summary>
      /// Load data from an SoDataReader into the row.
      /// </summary>
      /// <param name="reader">The reader to fill from.</param>
      protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
      {
         // The table info given here replaces the one chosen in the constructor, so later field
         // lookups use the table info of the reader's query.
         _tableInfo = (ZenreTix.CRM.Data.RelationDefinitionGroupLinkTableInfo) tableInfo;
         // These are exact unboxing casts. A DBNull or a different numeric type in any column
         // throws, so every column must be selected and non-null.
         _persistedReldefgrouplinkId = (int)reader[_tableInfo.ReldefgrouplinkId];
         _persistedReldefId = (int)reader[_tableInfo.ReldefId];
         _persistedGroupId = (int)reader[_tableInfo.GroupId];
         _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
         _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
         _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
         _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
         _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
         // Copying the persisted values into the current ones makes a freshly loaded row clean.
         Reset();
      }

      /// <summary>
      /// Set the primary key (will only be called for a new row).
      /// </summary>
      protected override void SetPrimaryKey(int primaryKey)
      {
         // Only the current key is set. The persisted key stays zero until OnSavedAsync copies it,
         // so the row stays new until the save succeeds.
         _currentReldefgrouplinkId = primaryKey;
      }

      /// <summary>
      /// Save the row to the indicated BatchSave. This step will be before the database save operation.
      /// </summary>
      protected async override System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
      {
         await base.OnSaveAsync(batchSave);
      }

      /// <summary>
      /// Synchronize the row to match the persisted values after the row has been saved to the database.
      /// </summary>
      /// <param name="bSucceeded">Whether the row was saved successfully.</param>
      protected async override System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
      {
         // After a failed save the persisted values stay unchanged, so the row remains dirty and
         // can be saved again.
         if (bSucceeded) // Just save changes
         {
            // Values are synced only for SqlType None or IsUpdate; any other SqlType leaves them
            // for the base class or a later reload.
            if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
            {
                  _persistedReldefgrouplinkId = _currentReldefgrouplinkId;
                  _persistedReldefId = _currentReldefId;
                  _persistedGroupId = _currentGroupId;
                  _persistedRegistered = _currentRegistered;
                  _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                  _persistedUpdated = _currentUpdated;
                  _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                  _persistedUpdatedCount = _currentUpdatedCount;
            }
         }

         await base.OnSavedAsync(bSucceeded);
      }

      /// <summary>
      /// Validate the row's data for correctness.
      /// </summary>
      public override void Validate(RowValidator rowValidator)
      {
            // Each value is passed by ref, so the validator may change the current value, and a
            // changed value makes the row dirty.
            rowValidator.ValidateField(ref _currentReldefgrouplinkId, _tableInfo.ReldefgrouplinkId );
            rowValidator.ValidateField(ref _currentReldefId, _tableInfo.ReldefId );
            rowValidator.ValidateField(ref _currentGroupId, _tableInfo.GroupId );
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered );
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId );
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated );
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId );
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount );
      }

      /// <summary>
      /// Create a new row and load it with data read at an index.
      /// </summary>
      public static RelationDefinitionGroupLinkRow GetFromCustomSearch(CustomSearch query)
      {
         return query.ToRelationDefinitionGroupLinkRow();
      }

      /// <summary>
      /// A typesafe unique index  of RelationDefinitionGroupLinkRow objects
      /// </summary>
      [ExcludeFromCodeCoverage]
      public abstract class RelationDefinitionGroupLinkRowIdxBase : IdxBase<ZenreTix.CRM.Data.RelationDefinitionGroupLinkTableInfo>
      {
          public static implicit operator RelationDefinitionGroupLinkRow(RelationDefinitionGroupLinkRowIdxBase pThis)
          {
              return pThis.ToRelationDefinitionGroupLinkRow();
          }

          public static implicit operator RelationDefinitionGroupLinkRows(RelationDefinitionGroupLinkRowIdxBase pThis)
          {
              return pThis.ToRelationDefinitionGroupLinkRows();
          }

         /// <summary>
         /// Protected constructor, as this class is meant only for 
         /// inheritance
         /// </summary>
         protected RelationDefinitionGroupLinkRowIdxBase()
         : base(TablesInfo.GetRelationDefinitionGroupLinkTableInfo())
         {
         }

         [Obsolete("Use the inherited TableInfo property instead.")]
         public ZenreTix.CRM.Data.RelationDefinitionGroupLinkTableInfo RelationDefinitionGroupLinkTableInfo
         {
            get { return TableInfo; }
         }

          /// <summary>
          /// Executes the idx descendant's SELECT query with optional extension restriction, returning the matching RelationDefinitionGroupLinkRow row.
          /// </summary>
         [CreateSyncVersion(OmitNullableDirective = true)]
         public async System.Threading.Tasks.Task<RelationDefinitionGroupLinkRow> ToRelationDefinitionGroupLinkRowAsync(System.Threading.CancellationToken cancellationToken = default)
         {
            return await ToRelationDefinitionGroupLinkRowAsync(handler: null, cancellationToken);
         }

          /// <summary>
          /// Executes the idx descendant's SELECT query with optional extension restriction and a given row handler, returning the matching RelationDefinitionGroupLinkRow row.
          /// </summary>
         [CreateSyncVersion(OmitNullableDirective = true)]
         public async System.Threading.Tasks.Task<RelationDefinitionGroupLinkRow> ToRelationDefinitionGroupLinkRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
         {
            // The index is passed to the factory, so the constructor takes this index's table info
            // and RowLoad runs this index's restriction.
            RelationDefinitionGroupLinkRow row = (RelationDefinitionGroupLinkRow)ClassFactory.Create(typeof(RelationDefinitionGroupLinkRow), this);
            await row.RowLoadAsync(handler, cancellationToken);
            return row;
         }

          /// <summary>
          /// Executes a reader on the restricted idx query and returns the matching RelationDefinitionGroupLinkRow rows.
          /// </summary>
         [CreateSyncVersion(OmitNullableDirective = true)]
         public async System.Threading.Tasks.Task<RelationDefinitionGroupLinkRows> ToRelationDefinitionGroupLinkRowsAsync(System.Threading.CancellationToken cancellationToken = default)
         {
            return await ToRelationDefinitionGroupLinkRowsAsync(tableRowHandlerFactory: null, cancellationToken);
         }

          /// <summary>
          /// Executes a reader on the restricted idx query and returns the matching RelationDefinitionGroupLinkRow rows, also using a handler factory as specified.
          /// </summary>
         [CreateSyncVersion(OmitNullableDirective = true)]
         public async System.Threading.Tasks.Task<RelationDefinitionGroupLinkRows> ToRelationDefinitionGroupLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
         {
            RelationDefinitionGroupLinkRows rows = new RelationDefinitionGroupLinkRows(this);
            await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
            return rows;
         }

          /// <summary>
          /// Executes the idx descendant's SELECT query with optional extension restriction, returning the matching RelationDefinitionGroupLinkRow row.
          /// </summary>
         public RelationDefinitionGroupLinkRow ToRelationDefinitionGroupLinkRow()
         {
            return ToRelationDefinitionGroupLinkRow(handler: null);
         }

          /// <summary>
          /// Executes the idx descendant's SELECT query with optional extension restriction and a given row handler, returning the matching RelationDefinitionGroupLinkRow row.
          /// </summary>
         public RelationDefinitionGroupLinkRow ToRelationDefinitionGroupLinkRow(ITableRowLoadHandler handler)
         {
            RelationDefinitionGroupLinkRow row = (RelationDefinitionGroupLinkRow)ClassFactory.Create(typeof(RelationDefinitionGroupLinkRow), this);
            row.RowLoad(handler);
            return row;
         }

          /// <summary>
          /// Executes a reader on the restricted idx query and returns the matching RelationDefinitionGroupLinkRow rows.
          /// </summary>
         public RelationDefinitionGroupLinkRows ToRelationDefinitionGroupLinkRows()
         {
            return ToRelationDefinitionGroupLinkRows(tableRowHandlerFactory: null);
         }

          /// <summary>
          /// Executes a reader on the restricted idx query and returns the matching RelationDefinitionGroupLinkRow rows, also using a handler factory as specified.
          /// </summary>
         public RelationDefinitionGroupLinkRows ToRelationDefinitionGroupLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
         {
            RelationDefinitionGroupLinkRows rows = new RelationDefinitionGroupLinkRows(this);
            rows.RowsLoad(tableRowHandlerFactory);
            return rows;
         }
      }

      /// <summary>
      /// A typesafe unique index class for RelationDefinitionGroupLinkRow objects.
      /// </summary>
      [ExcludeFromCodeCoverage]
      public abstract class RelationDefinitionGroupLinkRowIdx : RelationDefinitionGroupLinkRowIdxBase
      {
         /// <summary>
         /// For internal use only
         /// </summary>
         protected RelationDefinitionGroupLinkRowIdx()
         : base()
         {
         }
      }

      /// <summary>
      /// A typesafe unique index class for RelationDefinitionGroupLinkRow objects.
      /// </summary>
      [ExcludeFromCodeCoverage]
      public class IdxReldefgrouplinkId : RelationDefinitionGroupLinkRowIdx
      {
         private int _reldefgrouplinkId;

         /// <summary>
         /// Constructs an object and sets the primary key value for it.
         /// </summary>
         public IdxReldefgrouplinkId(int reldefgrouplinkId) : base()
         {
            _reldefgrouplinkId = reldefgrouplinkId;
         }

         /// <summary>
         /// Before the row loads, UpdateRow copies the looked-up key into the current key. If
         /// nothing is found, the row keeps that key but stays new.
         /// </summary>
         public override void UpdateRow(TableRowBase baseRow)
         {
             RelationDefinitionGroupLinkRow row = (RelationDefinitionGroupLinkRow)baseRow;
             row._currentReldefgrouplinkId = _reldefgrouplinkId;
         }

         /// <summary>
         /// Gets the restriction for the idx query.
         /// </summary>
         protected override Restriction InnerRestriction
         {
            get
            {
               // The key is sent as a parameter, so it is not written as literal text into the
               // SQL.
               return TableInfo.ReldefgrouplinkId.Equal(S.Parameter(_reldefgrouplinkId));
            }
         }
      }

        /// <summary>
        /// For use with RelationDefinitionGroupLinkRow.GetFromCustomSearch. If used in some other way, bad stuff will happen.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : RelationDefinitionGroupLinkRowIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// The restriction starts as null, and the order is an empty OrderBy that callers fill
            /// through the OrderBy property.
            /// </summary>
            public CustomSearch()
            {
                _orderBy      = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A custom search has no key to copy, so a row it cannot find keeps its default
            /// values.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // A null restriction is passed on unchanged; what the query does with it is up
                    // to the base class.
                    return _restriction;
                }
            }

            protected override OrderBy InnerOrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            public Restriction Restriction
            {
                set
                {
                    _restriction = value;
                }
                get
                {
                    return _restriction;
                }
            }

            public OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first restriction added is used as it is, so callers can build with
                // RestrictionAnd or RestrictionOr alone. Calls combine from left to right, so A,
                // Or B, And C gives (A or B) and C.
                if(_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            public void RestrictionOr(Restriction rightHandSide)
            {
                if(_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.Or(rightHandSide);
                }
            }
        }
   }
}
