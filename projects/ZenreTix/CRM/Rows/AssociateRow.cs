/*
 * Holds one Associate record as two parallel sets of fields: persisted values, as last loaded or
 * saved, and current values, as edited. Loading from a data reader (OnLoad) or from a cached
 * record (LoadFromRecordData) fills the persisted set, and then Reset copies it into the current
 * set. The property setters change only current values and first demand write rights through the
 * row's sentries. IsDirty and InnerFieldValuePairs compare the two sets to decide what an insert
 * or update sends, and OnSavedAsync copies current into persisted after a successful insert or
 * update. The nested index classes restrict by id, by name or by a caller-built condition and load
 * one row or a row collection through it, and AssociateRowFromRecordData turns a cached record
 * into a row.
 */
using System.Threading;
using System.Threading.Tasks;
using System;

using ZenreTix;
using ZenreTix.Exceptions;
using ZenreTix.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.Util;
using ZenreTix.Factory;
using ZenreTix.Data.Metadata;
using ZenreTix.CRM.DatabaseUpgrade;
using ZenreTix.CRM.Projections;
using ZenreTix.CRM.Trees;
using ZenreTix.CRM.Security;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
   /// <summary>
   /// Represents one row in the Associate table and contains two states for every field. 
   /// [Current state and Persisted state].
   /// </summary>
   [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
   public partial class AssociateRow : TableRowBase, IMDOListElement
   {
      #region member variables
      /// <summary>
      /// Typed table description used for every column lookup in this class. It comes from the
      /// constructing index, or from TablesInfo when no index is given, and OnLoad replaces it with
      /// whatever table info it is handed.
      /// </summary>
      private AssociateTableInfo _tableInfo;
      /// <summary>
      /// Persisted values hold what the database row held at the last load or successful save. In
      /// this class they are assigned only by OnLoad, LoadFromRecordData, SetRowAsNew and
      /// OnSavedAsync. IsNew tests the persisted id against 0, so a row whose persisted id is 0 is
      /// treated as unsaved.
      /// </summary>
      protected int _persistedAssociateId;
	protected string _persistedName = string.Empty;
	protected short _persistedRank;
	protected string _persistedTooltip = string.Empty;
	protected short _persistedDeleted;
	protected int _persistedGroupIdx;
	protected System.DateTime _persistedLastlogin = System.DateTime.MinValue;
	protected System.DateTime _persistedLastlogout = System.DateTime.MinValue;
	protected int _persistedPersonId;
	protected System.DateTime _persistedChecklistlimit = System.DateTime.MinValue;
	protected AssociateType _persistedType;
	protected string _persistedUserFlags = string.Empty;
	protected System.DateTime _persistedRegistered = System.DateTime.MinValue;
	protected int _persistedRegisteredAssociateId;
	protected System.DateTime _persistedUpdated = System.DateTime.MinValue;
	protected int _persistedUpdatedAssociateId;
	protected short _persistedUpdatedCount;
	protected short _persistedIsLocation;
	protected int _persistedTzLocationId;
	protected string _persistedLocationAddress = string.Empty;
	protected int _persistedEjUserId;
	protected string _persistedEncryptedCheck = string.Empty;
	protected string _persistedUserName = string.Empty;
	protected short _persistedWaitingForApproval;
	/// <summary>
	/// Current values are the edited state that the properties read and a save sends. Reset
	/// overwrites them from the persisted set, and the index classes write the id or the name
	/// straight into them without any rights check.
	/// </summary>
	protected int _currentAssociateId;
	protected string _currentName = string.Empty;
	protected short _currentRank;
	protected string _currentTooltip = string.Empty;
	protected short _currentDeleted;
	protected int _currentGroupIdx;
	protected System.DateTime _currentLastlogin = System.DateTime.MinValue;
	protected System.DateTime _currentLastlogout = System.DateTime.MinValue;
	protected int _currentPersonId;
	protected System.DateTime _currentChecklistlimit = System.DateTime.MinValue;
	protected AssociateType _currentType;
	protected string _currentUserFlags = string.Empty;
	protected System.DateTime _currentRegistered = System.DateTime.MinValue;
	protected int _currentRegisteredAssociateId;
	protected System.DateTime _currentUpdated = System.DateTime.MinValue;
	protected int _currentUpdatedAssociateId;
	protected short _currentUpdatedCount;
	protected short _currentIsLocation;
	protected int _currentTzLocationId;
	protected string _currentLocationAddress = string.Empty;
	protected int _currentEjUserId;
	protected string _currentEncryptedCheck = string.Empty;
	protected string _currentUserName = string.Empty;
	protected short _currentWaitingForApproval;
   #endregion
      
      #region Constructor(s)
	///<exclude/>
      protected internal AssociateRow (AssociateRowIdxBase idx) : base (idx)
      {
         // A null index is accepted; the table info then comes from TablesInfo instead of from the
         // index.
         if (idx != null)
         {
            _tableInfo = idx.TableInfo;
         }
         else
         {
            _tableInfo = TablesInfo.GetAssociateTableInfo();
         }
         // One sentry for this table is created and registered here, and every FieldRight call in
         // this class goes through _sentries.
         Sentry sentry = Sentry.CreateSentry(_tableInfo);
         _sentries.Add(sentry);
      }

      /// <summary>
      /// Creates a new Associate row and adds all of its sentries. 
      /// </summary>
      /// <returns>AssociateRow object</returns>
      public static AssociateRow CreateNew()
      {
         // The instance comes from ClassFactory, and the explicit cast throws InvalidCastException
         // if the factory hands back anything that is not an AssociateRow.
         AssociateRow row = (AssociateRow) ClassFactory.Create(typeof(AssociateRow));
         // AddLookup is given the row itself, so callers of CreateNew, such as GetFromReader and
         // AssociateRowFromRecordData.Convert, receive a row on which this registration has
         // already run.
         row.Sentries.AddLookup(row);
         return row;
      }

      /// <summary>
      /// Populates a new <code>AssociateRow</code> with data from the passed in <see cref="ZenreTix.Data.SoDataReader" /> object and the <see cref="ZenreTix.CRM.Data.AssociateTableInfo" /> object.
      /// </summary>
      /// <param name="reader">the passed in <see cref="ZenreTix.Data.SoDataReader" /> object.</param>
      /// <param name="tableInfo">the passed in <see cref="ZenreTix.CRM.Data.AssociateTableInfo" /> object.</param>
      /// <returns>Returns a new <code>AssociateRow</code> object</returns>
      public static AssociateRow GetFromReader(SoDataReader reader, AssociateTableInfo tableInfo)
      {
         // A fresh row is made first so that the result is never null. When the reader yields no
         // associate id value, the row is returned unloaded and stays new, because its persisted
         // id is still 0.
         AssociateRow row = CreateNew();
         
         //just check if there are associate.associateId fields in the reader
         if (reader[tableInfo.AssociateId] != null) 
            row.Load(reader, tableInfo);
         
         return row;
      }
      #endregion

      #region GetFromQuery	
      /// <summary>
      /// CreateSyncVersion asks the Zomp sync method generator to emit a blocking counterpart of
      /// this method from its body.
      /// </summary>
      [CreateSyncVersion(OmitNullableDirective =true)]
      ///<exclude/>
      public static async Task<AssociateRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
      {
         // Delegates to the search's own ToAssociateRowAsync, which creates the row with the
         // search as its index and then loads it.
         return await query.ToAssociateRowAsync(cancellationToken);
      }

		///<exclude/>
	[CreateSyncVersion(OmitNullableDirective = true)]
	public static async Task<AssociateRow> GetFromIdxAssociateIdAsync(
		int			associateId, CancellationToken cancellationToken = default)
	{
		// The id is wrapped in an AssociateId equality restriction, and UpdateRow on this index
		// writes the same id into the row's current id.
		IdxAssociateId idx = new IdxAssociateId(associateId);
		return await idx.ToAssociateRowAsync(cancellationToken);
	}

		///<exclude/>
	public static async Task<AssociateRow> GetFromIdxNameAsync(
		string			name, CancellationToken cancellationToken = default)
	{
		// Same path by Name: IdxName builds an equality restriction on the whole name and writes
		// that name into the row's current name in UpdateRow.
		IdxName idx = new IdxName(name);
		return await idx.ToAssociateRowAsync(cancellationToken);
	}
      #endregion
      
      #region abstract overrides
      /// <seealso cref="TableRowBase.TableInfo"/>
      public override TableInfo TableInfo
      {
         // Exposes the typed table info through the base type's untyped property, so base code and
         // the typed members share the same instance.
         get
         {
            return _tableInfo;
         }
      }

      /// <summary>
      /// Gets the typed table info of the Associate table.
      /// </summary>
      public AssociateTableInfo AssociateTableInfo
      {
         get
         {
            return _tableInfo;
         }
      }

      /// <seealso cref="TableRowBase.SetDefaults"/>
      public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
      {
          // Default values are applied by RowDefaulter for the given strategy, not by code in this
          // class.
          await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
      }
            
      public override System.String ToString()
      {
         // Builds a debugging label. For example, a new row whose only set field is Name = "Sales"
         // gives "Associate [New] [Dirty] (0) Sales, ", with a trailing comma and space after each
         // non-empty text field.
         string            txt = "Associate ";
      
         if (IsNew)
            txt += "[New] ";      
         if (IsDirty)
            txt += "[Dirty] ";      
         
         // AssociateId is read through its property, which has no rights check, so this part
         // always shows the current id, including -1 after SetRowAsNew.
         txt += "("+this.AssociateId.ToString()+") ";
   
         // Text fields are read from the backing fields rather than the properties, so they appear
         // even where a property getter would return an empty string for lack of read right. Only
         // non-empty values are added, each followed by ", ".
         if (_currentName != String.Empty)
            txt += _currentName + ", "; 
         if (_currentTooltip != String.Empty)
            txt += _currentTooltip + ", "; 
         if (_currentUserFlags != String.Empty)
            txt += _currentUserFlags + ", "; 
         if (_currentLocationAddress != String.Empty)
            txt += _currentLocationAddress + ", "; 
         if (_currentEncryptedCheck != String.Empty)
            txt += _currentEncryptedCheck + ", "; 
         if (_currentUserName != String.Empty)
            txt += _currentUserName + ", "; 

         return txt;

      }

      /// <summary>
      /// Holds the list role assigned to this row; Key reads it to decide whether the row can
      /// supply a key at all.
      /// </summary>
      protected MDOListElementType _nodeType;
      
      /// <summary>
      /// Gets or sets the node type for this AssociateRow. 
      /// </summary>
      /// <value>The node type of this row. </value>
      public MDOListElementType ElementType
      {
         get
         {
            return _nodeType;
         }
         set
         {
            _nodeType = value;
         }
      }

      /// <summary>
      /// Returns this row's associateId.
      /// </summary>
      /// <seealso cref="ZenreTix.Data.IMDOListElement.Key"/>
      public int Key
      {
         get
         {
            // Only Item, Heading and HeadingLink map to the associate id. Any other node type
            // falls out of the switch to the SoException below, whose message includes the runtime
            // type name.
            switch (_nodeType)
            {
               case MDOListElementType.Item:
               case MDOListElementType.Heading:
               case MDOListElementType.HeadingLink:
                  return AssociateId;
            }
            throw new ZenreTix.Exceptions.SoException("The nodetype was of the wrong type! Source: "+this.GetType().FullName, true);
         }
      }
      
      /// <summary>
      /// Returns this associateRow.
      /// </summary>
      /// <seealso cref="ZenreTix.Data.IMDOListElement.Value"/>
      /// <value>AssociateRow</value>
      public object Value
      {
         // The list element's value is the row object itself rather than one of its fields.
         get
         {
            return this;
         }
      }

      /// <seealso cref="TableRowBase.InnerPrimaryKeyValue"/>
      protected override Parameter InnerPrimaryKeyValue
      {
         get
         {
            // The primary key parameter uses the current id. After SetRowAsNew that id is -1 until
            // a key is assigned.
            return S.Parameter(Convert.ToInt32(_currentAssociateId));
         }
      }

      /// <seealso cref="TableRowBase.InnerPrimaryKey"/>
      protected override FieldInfo InnerPrimaryKey
      {
         get
         {
            // Pairs with InnerPrimaryKeyValue: the column is AssociateId, and the value is the
            // current id.
            return _tableInfo.AssociateId;
         }
      }

      /// <seealso cref="TableRowBase.IsNew"/>
      public override bool IsNew
      {
         get
         {
            // Newness depends only on the persisted id, where 0 means never loaded or saved. A row
            // loaded from a record whose id is 0 therefore also counts as new.
            return _persistedAssociateId == 0;
         }
      }

      /// <seealso cref="TableRowBase.SetRowAsNew"/>
      public override void SetRowAsNew()
      {
         // The write right on AssociateId is demanded before anything changes, so a refused demand
         // leaves the row exactly as it was.
         _sentries.FieldRight(_tableInfo.AssociateId).DemandRight(EFieldRight.Write);
         // The row is now new, with persisted id 0, and dirty, because the current id -1 differs
         // from 0. The other fields keep their values, so an insert sends them unchanged.
         _persistedAssociateId = 0;
         _currentAssociateId = -1; //Identity field
      }

      /// <seealso cref="TableRowBase.IsDirty"/>
      public override bool IsDirty
      {
         get
         {
            // The row is dirty when any one of the 24 field pairs differs; strings compare by
            // value with !=. A row whose fields still hold their initial values is not dirty,
            // since even the id compares 0 against 0.
            return _currentAssociateId != _persistedAssociateId ||
               _currentName != _persistedName ||
                _currentRank != _persistedRank ||
                _currentTooltip != _persistedTooltip ||
                _currentDeleted != _persistedDeleted ||
                _currentGroupIdx != _persistedGroupIdx ||
                _currentLastlogin != _persistedLastlogin ||
                _currentLastlogout != _persistedLastlogout ||
                _currentPersonId != _persistedPersonId ||
                _currentChecklistlimit != _persistedChecklistlimit ||
                _currentType != _persistedType ||
                _currentUserFlags != _persistedUserFlags ||
                _currentRegistered != _persistedRegistered ||
                _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                _currentUpdated != _persistedUpdated ||
                _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                _currentUpdatedCount != _persistedUpdatedCount ||
                _currentIsLocation != _persistedIsLocation ||
                _currentTzLocationId != _persistedTzLocationId ||
                _currentLocationAddress != _persistedLocationAddress ||
                _currentEjUserId != _persistedEjUserId ||
                _currentEncryptedCheck != _persistedEncryptedCheck ||
                _currentUserName != _persistedUserName ||
                _currentWaitingForApproval != _persistedWaitingForApproval;
         }
      }
      
      /// <summary>
      /// Reads any field by name through its public property, so each getter's read-rights rule
      /// applies. Names match case-insensitively with underscores removed, so "Group_Idx" and
      /// "GROUPIDX" both reach GroupIdx. An unknown name throws ArgumentException.
      /// </summary>
      public override object this[string fieldName]
      {
         get
         {
            // A null field name fails here with NullReferenceException before any case is tried.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
               case "associateid":
                  return this.AssociateId;
               case "name":
                  return this.Name;
               case "rank":
                  return this.Rank;
               case "tooltip":
                  return this.Tooltip;
               case "deleted":
                  return this.Deleted;
               case "groupidx":
                  return this.GroupIdx;
               case "lastlogin":
                  return this.Lastlogin;
               case "lastlogout":
                  return this.Lastlogout;
               case "personid":
                  return this.PersonId;
               case "checklistlimit":
                  return this.Checklistlimit;
               case "type":
                  return this.Type;
               case "userflags":
                  return this.UserFlags;
               case "registered":
                  return this.Registered;
               case "registeredassociateid":
                  return this.RegisteredAssociateId;
               case "updated":
                  return this.Updated;
               case "updatedassociateid":
                  return this.UpdatedAssociateId;
               case "updatedcount":
                  return this.UpdatedCount;
               case "islocation":
                  return this.IsLocation;
               case "tzlocationid":
                  return this.TzLocationId;
               case "locationaddress":
                  return this.LocationAddress;
               case "ejuserid":
                  return this.EjUserId;
               case "encryptedcheck":
                  return this.EncryptedCheck;
               case "username":
                  return this.UserName;
               case "waitingforapproval":
                  return this.WaitingForApproval;
               default:
                  throw new ArgumentException("Unknown field: "+ fieldName);
            }
         }
         set
         {
            // Writes through the public indexer are always refused with SoException; changes by
            // field name go through InternalSetValue instead.
            throw new SoException("It is not possible assign values to the read-only table Associate.", true);
         }
      }

      /// <seealso cref="TableRowBase.InternalSetValue"/>
      protected override void InternalSetValue(string fieldName, object value)
      {
         // Uses the same name normalisation as the indexer. Each value is cast to the property's
         // exact type and assigned through the property, so write rights are demanded. A boxed
         // value of another type, such as an int for a short field, throws InvalidCastException.
         // The primary key cannot be set by name, and unknown names throw ArgumentException.
         switch (fieldName.ToLowerInvariant().Replace("_", ""))
         {
            case "associateid":
               throw new SoException("It is not possible assign a value to the primary key.", true);
            case "name":
               this.Name = (System.String) value;
               break;
            case "rank":
               this.Rank = (System.Int16) value;
               break;
            case "tooltip":
               this.Tooltip = (System.String) value;
               break;
            case "deleted":
               this.Deleted = (System.Int16) value;
               break;
            case "groupidx":
               this.GroupIdx = (System.Int32) value;
               break;
            case "lastlogin":
               this.Lastlogin = (System.DateTime) value;
               break;
            case "lastlogout":
               this.Lastlogout = (System.DateTime) value;
               break;
            case "personid":
               // Going through the PersonId property means a change here also clears the sentries'
               // rights, as the setter does.
               this.PersonId = (System.Int32) value;
               break;
            case "checklistlimit":
               this.Checklistlimit = (System.DateTime) value;
               break;
            case "type":
               // Assigning through the Type property means a change also clears the sentries'
               // rights, as with PersonId.
               this.Type = (ZenreTix.Data.AssociateType) value;
               break;
            case "userflags":
               this.UserFlags = (System.String) value;
               break;
            case "registered":
               this.Registered = (System.DateTime) value;
               break;
            case "registeredassociateid":
               this.RegisteredAssociateId = (System.Int32) value;
               break;
            case "updated":
               this.Updated = (System.DateTime) value;
               break;
            case "updatedassociateid":
               this.UpdatedAssociateId = (System.Int32) value;
               break;
            case "updatedcount":
               this.UpdatedCount = (System.Int16) value;
               break;
            case "islocation":
               this.IsLocation = (System.Int16) value;
               break;
            case "tzlocationid":
               this.TzLocationId = (System.Int32) value;
               break;
            case "locationaddress":
               this.LocationAddress = (System.String) value;
               break;
            case "ejuserid":
               this.EjUserId = (System.Int32) value;
               break;
            case "encryptedcheck":
               this.EncryptedCheck = (System.String) value;
               break;
            case "username":
               this.UserName = (System.String) value;
               break;
            case "waitingforapproval":
               this.WaitingForApproval = (System.Int16) value;
               break;
            default:
               throw new ArgumentException("Unknown field: "+ fieldName);
         }
      }

      /// <seealso cref="TableRowBase.InnerFieldValuePairs"/>
      protected override ArgumentParameterCollection InnerFieldValuePairs
      {
         get
         {
            // A new collection is built on every read, so the result reflects the fields at that
            // moment and is not cached.
            ArgumentParameterCollection apc = new ArgumentParameterCollection();
      
            // For an insert every column is sent, including AssociateId with its current value (-1
            // after SetRowAsNew). Type is converted to the short value it is stored as.
            if (IsNew)
            {
               apc[_tableInfo.AssociateId] = S.Parameter(_currentAssociateId);
               apc[_tableInfo.Name] = S.Parameter(_currentName);
               apc[_tableInfo.Rank] = S.Parameter(_currentRank);
               apc[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
               apc[_tableInfo.Deleted] = S.Parameter(_currentDeleted);
               apc[_tableInfo.GroupIdx] = S.Parameter(_currentGroupIdx);
               apc[_tableInfo.Lastlogin] = S.Parameter(_currentLastlogin);
               apc[_tableInfo.Lastlogout] = S.Parameter(_currentLastlogout);
               apc[_tableInfo.PersonId] = S.Parameter(_currentPersonId);
               apc[_tableInfo.Checklistlimit] = S.Parameter(_currentChecklistlimit);
               apc[_tableInfo.Type] = S.Parameter((short) _currentType);
               apc[_tableInfo.UserFlags] = S.Parameter(_currentUserFlags);
               apc[_tableInfo.Registered] = S.Parameter(_currentRegistered);
               apc[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
               apc[_tableInfo.Updated] = S.Parameter(_currentUpdated);
               apc[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
               apc[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
               apc[_tableInfo.IsLocation] = S.Parameter(_currentIsLocation);
               apc[_tableInfo.TzLocationId] = S.Parameter(_currentTzLocationId);
               apc[_tableInfo.LocationAddress] = S.Parameter(_currentLocationAddress);
               apc[_tableInfo.EjUserId] = S.Parameter(_currentEjUserId);
               apc[_tableInfo.EncryptedCheck] = S.Parameter(_currentEncryptedCheck);
               apc[_tableInfo.UserName] = S.Parameter(_currentUserName);
               apc[_tableInfo.WaitingForApproval] = S.Parameter(_currentWaitingForApproval);
            }
            else
            {
               // An update is keyed on the persisted id, so a changed current id is rejected with
               // SoIllegalOperationException before any column is added.
               if (_currentAssociateId != _persistedAssociateId)
                  throw new SoIllegalOperationException("The persisted and current primary key (e.g. Associate.AssociateId) should be the same for an SQL UPDATE command!", true);
                  
               // Only columns whose current value differs are added. For example, a loaded row
               // whose Rank went from 3 to 5, with nothing else changed, yields one entry, Rank =
               // 5; an unchanged row yields an empty collection.
               if (_currentName != _persistedName)
                  apc[_tableInfo.Name] = S.Parameter(_currentName);
               if (_currentRank != _persistedRank)
                  apc[_tableInfo.Rank] = S.Parameter(_currentRank);
               if (_currentTooltip != _persistedTooltip)
                  apc[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
               if (_currentDeleted != _persistedDeleted)
                  apc[_tableInfo.Deleted] = S.Parameter(_currentDeleted);
               if (_currentGroupIdx != _persistedGroupIdx)
                  apc[_tableInfo.GroupIdx] = S.Parameter(_currentGroupIdx);
               if (_currentLastlogin != _persistedLastlogin)
                  apc[_tableInfo.Lastlogin] = S.Parameter(_currentLastlogin);
               if (_currentLastlogout != _persistedLastlogout)
                  apc[_tableInfo.Lastlogout] = S.Parameter(_currentLastlogout);
               if (_currentPersonId != _persistedPersonId)
                  apc[_tableInfo.PersonId] = S.Parameter(_currentPersonId);
               if (_currentChecklistlimit != _persistedChecklistlimit)
                  apc[_tableInfo.Checklistlimit] = S.Parameter(_currentChecklistlimit);
               // The enum is sent as a short here too, matching the insert branch.
               if (_currentType != _persistedType)
                  apc[_tableInfo.Type] = S.Parameter((short) _currentType);
               if (_currentUserFlags != _persistedUserFlags)
                  apc[_tableInfo.UserFlags] = S.Parameter(_currentUserFlags);
               if (_currentRegistered != _persistedRegistered)
                  apc[_tableInfo.Registered] = S.Parameter(_currentRegistered);
               if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                  apc[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
               if (_currentUpdated != _persistedUpdated)
                  apc[_tableInfo.Updated] = S.Parameter(_currentUpdated);
               if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                  apc[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
               if (_currentUpdatedCount != _persistedUpdatedCount)
                  apc[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
               if (_currentIsLocation != _persistedIsLocation)
                  apc[_tableInfo.IsLocation] = S.Parameter(_currentIsLocation);
               if (_currentTzLocationId != _persistedTzLocationId)
                  apc[_tableInfo.TzLocationId] = S.Parameter(_currentTzLocationId);
               if (_currentLocationAddress != _persistedLocationAddress)
                  apc[_tableInfo.LocationAddress] = S.Parameter(_currentLocationAddress);
               if (_currentEjUserId != _persistedEjUserId)
                  apc[_tableInfo.EjUserId] = S.Parameter(_currentEjUserId);
               if (_currentEncryptedCheck != _persistedEncryptedCheck)
                  apc[_tableInfo.EncryptedCheck] = S.Parameter(_currentEncryptedCheck);
               if (_currentUserName != _persistedUserName)
                  apc[_tableInfo.UserName] = S.Parameter(_currentUserName);
               if (_currentWaitingForApproval != _persistedWaitingForApproval)
                  apc[_tableInfo.WaitingForApproval] = S.Parameter(_currentWaitingForApproval);
            }
         
            return apc;
         }
      }

      /// <seealso cref="TableRowBase.IsPersistedFieldValueKnown(FieldInfo)"/>
      public override bool IsPersistedFieldValueKnown(FieldInfo field)
      {
            // The field must belong to this table. For a saved row its parent must equal
            // TableInfo, while a new row accepts any parent for which IsSameTable holds. The
            // answer is then whether the caller has read right on that column, with names
            // normalised as in the indexer.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
               switch (field.Name.ToLowerInvariant().Replace("_", ""))
               {
                    case "associateid":
                            return _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read);
                        
                    case "name":
                            return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
                        
                    case "rank":
                            return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
                        
                    case "tooltip":
                            return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read);
                        
                    case "deleted":
                            return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read);
                        
                    case "groupidx":
                            return _sentries.FieldRight(_tableInfo.GroupIdx).CanDo(EFieldRight.Read);
                        
                    case "lastlogin":
                            return _sentries.FieldRight(_tableInfo.Lastlogin).CanDo(EFieldRight.Read);
                        
                    case "lastlogout":
                            return _sentries.FieldRight(_tableInfo.Lastlogout).CanDo(EFieldRight.Read);
                        
                    case "personid":
                            return _sentries.FieldRight(_tableInfo.PersonId).CanDo(EFieldRight.Read);
                        
                    case "checklistlimit":
                            return _sentries.FieldRight(_tableInfo.Checklistlimit).CanDo(EFieldRight.Read);
                        
                    case "type":
                            return _sentries.FieldRight(_tableInfo.Type).CanDo(EFieldRight.Read);
                        
                    case "userflags":
                            return _sentries.FieldRight(_tableInfo.UserFlags).CanDo(EFieldRight.Read);
                        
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
                        
                    case "islocation":
                            return _sentries.FieldRight(_tableInfo.IsLocation).CanDo(EFieldRight.Read);
                        
                    case "tzlocationid":
                            return _sentries.FieldRight(_tableInfo.TzLocationId).CanDo(EFieldRight.Read);
                        
                    case "locationaddress":
                            return _sentries.FieldRight(_tableInfo.LocationAddress).CanDo(EFieldRight.Read);
                        
                    case "ejuserid":
                            return _sentries.FieldRight(_tableInfo.EjUserId).CanDo(EFieldRight.Read);
                        
                    case "encryptedcheck":
                            return _sentries.FieldRight(_tableInfo.EncryptedCheck).CanDo(EFieldRight.Read);
                        
                    case "username":
                            return _sentries.FieldRight(_tableInfo.UserName).CanDo(EFieldRight.Read);
                        
                    case "waitingforapproval":
                            return _sentries.FieldRight(_tableInfo.WaitingForApproval).CanDo(EFieldRight.Read);
                        
               }
            }
            // Fields of another table, and names that match no case, fall through to false. Unlike
            // GetPersistedFieldValue, this method does not throw for an unknown name.
            return false;
         }

      /// <seealso cref="TableRowBase.GetPersistedFieldValue"/>
      public override object GetPersistedFieldValue(FieldInfo field)
      {
            // The same table test as in IsPersistedFieldValueKnown decides whether to answer at
            // all; fields of other tables get null.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew)) 
            {
               switch (field.Name.ToLowerInvariant().Replace("_", ""))
               {
                    case "associateid":
                        // Each case returns the persisted value when the caller may read the
                        // column, and otherwise that type's empty value: 0, (short)0,
                        // String.Empty, DateTime.MinValue or (AssociateType)0. Int cases box as
                        // int and short cases as short, so callers that unbox must use the
                        // column's own type.
                        return _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read) ? (object) _persistedAssociateId : 0 ;
                        
                    case "name":
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? (object) _persistedName : String.Empty ;
                        
                    case "rank":
                        return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? (object) _persistedRank : (short) 0 ;
                        
                    case "tooltip":
                        return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read) ? (object) _persistedTooltip : String.Empty ;
                        
                    case "deleted":
                        return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read) ? (object) _persistedDeleted : (short) 0 ;
                        
                    case "groupidx":
                        return _sentries.FieldRight(_tableInfo.GroupIdx).CanDo(EFieldRight.Read) ? (object) _persistedGroupIdx : 0 ;
                        
                    case "lastlogin":
                        return _sentries.FieldRight(_tableInfo.Lastlogin).CanDo(EFieldRight.Read) ? (object) _persistedLastlogin : DateTime.MinValue ;
                        
                    case "lastlogout":
                        return _sentries.FieldRight(_tableInfo.Lastlogout).CanDo(EFieldRight.Read) ? (object) _persistedLastlogout : DateTime.MinValue ;
                        
                    case "personid":
                        return _sentries.FieldRight(_tableInfo.PersonId).CanDo(EFieldRight.Read) ? (object) _persistedPersonId : 0 ;
                        
                    case "checklistlimit":
                        return _sentries.FieldRight(_tableInfo.Checklistlimit).CanDo(EFieldRight.Read) ? (object) _persistedChecklistlimit : DateTime.MinValue ;
                        
                    case "type":
                        return _sentries.FieldRight(_tableInfo.Type).CanDo(EFieldRight.Read) ? (object) _persistedType : (AssociateType) 0 ;
                        
                    case "userflags":
                        return _sentries.FieldRight(_tableInfo.UserFlags).CanDo(EFieldRight.Read) ? (object) _persistedUserFlags : String.Empty ;
                        
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? (object) _persistedRegistered : DateTime.MinValue ;
                        
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? (object) _persistedRegisteredAssociateId : 0 ;
                        
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? (object) _persistedUpdated : DateTime.MinValue ;
                        
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? (object) _persistedUpdatedAssociateId : 0 ;
                        
                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? (object) _persistedUpdatedCount : (short) 0 ;
                        
                    case "islocation":
                        return _sentries.FieldRight(_tableInfo.IsLocation).CanDo(EFieldRight.Read) ? (object) _persistedIsLocation : (short) 0 ;
                        
                    case "tzlocationid":
                        return _sentries.FieldRight(_tableInfo.TzLocationId).CanDo(EFieldRight.Read) ? (object) _persistedTzLocationId : 0 ;
                        
                    case "locationaddress":
                        return _sentries.FieldRight(_tableInfo.LocationAddress).CanDo(EFieldRight.Read) ? (object) _persistedLocationAddress : String.Empty ;
                        
                    case "ejuserid":
                        return _sentries.FieldRight(_tableInfo.EjUserId).CanDo(EFieldRight.Read) ? (object) _persistedEjUserId : 0 ;
                        
                    case "encryptedcheck":
                        return _sentries.FieldRight(_tableInfo.EncryptedCheck).CanDo(EFieldRight.Read) ? (object) _persistedEncryptedCheck : String.Empty ;
                        
                    case "username":
                        return _sentries.FieldRight(_tableInfo.UserName).CanDo(EFieldRight.Read) ? (object) _persistedUserName : String.Empty ;
                        
                    case "waitingforapproval":
                        // Both arms box as short, like the other short fields.
                        return _sentries.FieldRight(_tableInfo.WaitingForApproval).CanDo(EFieldRight.Read) ? (object) _persistedWaitingForApproval : (short) 0 ;
                        
                  // A field of this table with an unrecognised name throws ArgumentException,
                  // where IsPersistedFieldValueKnown would return false.
                  default: throw new ArgumentException("Unknown field: "+ field.Name);
               }
            }

            return null;
         }
      #endregion  
      #region Properties

        /// <summary>
        /// Gets a virtual field value
        /// </summary>
        /// <value><see cref="System.Int32" /></value>
        public virtual System.Int32 AssociateId
        {
            get
            {
                // The id has no read-rights check and no setter. In this class it changes through
                // SetPrimaryKey, SetRowAsNew, Reset, loading and IdxAssociateId.UpdateRow.
                return this._currentAssociateId;
            }
        }

        /// <summary>
        /// Gets or internally sets the value for field Name
        /// </summary>
        /// <value><see cref="System.String" /></value>
        public virtual System.String Name
        {
            get
            {
                // During a save (IsSaving) the rights check is skipped and the stored value is
                // returned. Outside a save, a caller without read right gets an empty string
                // rather than an exception. The other rights-checked getters follow this pattern,
                // each with its own empty value.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read))
                {
                    return string.Empty;
                }

                return this._currentName;


            }
            internal set
            {
                // Assigning the value already held returns without demanding the write right, so
                // only a real change can throw. The demand comes before the assignment, so a
                // refused demand leaves the field unchanged. The other rights-checked setters
                // follow this pattern.
                if (this._currentName != value)
                {
                    _sentries.FieldRight(_tableInfo.Name).DemandRight(EFieldRight.Write);
                    this._currentName = value;
                }
            }
        }

        /// <summary>
        /// Gets or internally sets the value for field Rank
        /// </summary>
        /// <value><see cref="System.Int16" /></value>
        public virtual System.Int16 Rank
        {
            get
            {
                // A caller without read right sees 0, which cannot be told apart from a stored
                // rank of 0.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read))
                {
                    return 0;
                }

                return this._currentRank;


            }
            internal set
            {
                if (this._currentRank != value)
                {
                    _sentries.FieldRight(_tableInfo.Rank).DemandRight(EFieldRight.Write);
                    this._currentRank = value;
                }
            }
        }

        /// <summary>
        /// Gets or internally sets the value for field Tooltip
        /// </summary>
        /// <value><see cref="System.String" /></value>
        public virtual System.String Tooltip
        {
            get
            {
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read))
                {
                    return string.Empty;
                }

                return this._currentTooltip;


            }
            internal set
            {
                if (this._currentTooltip != value)
                {
                    _sentries.FieldRight(_tableInfo.Tooltip).DemandRight(EFieldRight.Write);
                    this._currentTooltip = value;
                }
            }
        }

        /// <summary>
        /// Gets or internally sets the value for field Deleted
        /// </summary>
        /// <value><see cref="System.Int16" /></value>
        public virtual System.Int16 Deleted
        {
            get
            {
                // Without read right the deleted marker reads as 0, whatever is stored.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read))
                {
                    return 0;
                }

                return this._currentDeleted;


            }
            internal set
            {
                if (this._currentDeleted != value)
                {
                    _sentries.FieldRight(_tableInfo.Deleted).DemandRight(EFieldRight.Write);
                    this._currentDeleted = value;
                }
            }
        }

        /// <summary>
        /// Gets or internally sets the value for field GroupIdx
        /// </summary>
        /// <value><see cref="System.Int32" /></value>
        public virtual System.Int32 GroupIdx
        {
            get
            {
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.GroupIdx).CanDo(EFieldRight.Read))
                {
                    return 0;
                }

                return this._currentGroupIdx;


            }
            internal set
            {
                if (this._currentGroupIdx != value)
                {
                    _sentries.FieldRight(_tableInfo.GroupIdx).DemandRight(EFieldRight.Write);
                    this._currentGroupIdx = value;
                }
            }
        }

        /// <summary>
        /// Gets or internally sets the value for field Lastlogin
        /// </summary>
        /// <value><see cref="System.DateTime" /></value>
        public virtual System.DateTime Lastlogin
        {
            get
            {
                // Without read right the result is DateTime.MinValue, the same value an unset date
                // field holds, so the two cases look alike to the caller.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.Lastlogin).CanDo(EFieldRight.Read))
                {
                    return DateTime.MinValue;
                }

                return this._currentLastlogin;


            }
            internal set
            {
                if (this._currentLastlogin != value)
                {
                    _sentries.FieldRight(_tableInfo.Lastlogin).DemandRight(EFieldRight.Write);
                    this._currentLastlogin = value;
                }
            }
        }

        /// <summary>
        /// Gets or internally sets the value for field Lastlogout
        /// </summary>
        /// <value><see cref="System.DateTime" /></value>
        public virtual System.DateTime Lastlogout
        {
            get
            {
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.Lastlogout).CanDo(EFieldRight.Read))
                {
                    return DateTime.MinValue;
                }

                return this._currentLastlogout;


            }
            internal set
            {
                if (this._currentLastlogout != value)
                {
                    _sentries.FieldRight(_tableInfo.Lastlogout).DemandRight(EFieldRight.Write);
                    this._currentLastlogout = value;
                }
            }
        }

        /// <summary>
        /// Gets or internally sets the value for field PersonId
        /// </summary>
        /// <value><see cref="System.Int32" /></value>
        public virtual System.Int32 PersonId
        {
            get
            {
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.PersonId).CanDo(EFieldRight.Read))
                {
                    return 0;
                }

                return this._currentPersonId;


            }
            internal set
            {
                if (this._currentPersonId != value)
                {
                    _sentries.FieldRight(_tableInfo.PersonId).DemandRight(EFieldRight.Write);
                    // PersonId is one of the two fields, with Type, whose change clears the
                    // sentries' rights right after the new value is stored. The write demand above
                    // was made under the rights held before the change.
                    this._currentPersonId = value;
                    //Invalidate associated rights
                    _sentries.ClearRights();
                }
            }
        }

        /// <summary>
        /// Gets or internally sets the value for field Checklistlimit
        /// </summary>
        /// <value><see cref="System.DateTime" /></value>
        public virtual System.DateTime Checklistlimit
        {
            get
            {
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.Checklistlimit).CanDo(EFieldRight.Read))
                {
                    return DateTime.MinValue;
                }

                return this._currentChecklistlimit;


            }
            internal set
            {
                if (this._currentChecklistlimit != value)
                {
                    _sentries.FieldRight(_tableInfo.Checklistlimit).DemandRight(EFieldRight.Write);
                    this._currentChecklistlimit = value;
                }
            }
        }

        /// <summary>
        /// Gets or internally sets the value for field Type
        /// </summary>
        /// <value><see cref="ZenreTix.Data.AssociateType" /></value>
        public virtual ZenreTix.Data.AssociateType Type
        {
            get
            {
                // Without read right the getter returns 0 converted to AssociateType.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.Type).CanDo(EFieldRight.Read))
                {
                    return 0;
                }

                return this._currentType;


            }
            internal set
            {
                if (this._currentType != value)
                {
                    _sentries.FieldRight(_tableInfo.Type).DemandRight(EFieldRight.Write);
                    // As with PersonId, a changed Type clears the rights the sentries hold. This
                    // happens only when the value actually differs, since equal assignments return
                    // early.
                    this._currentType = value;
                    //Invalidate associated rights
                    _sentries.ClearRights();
                }
            }
        }

        /// <summary>
        /// Gets or internally sets the value for field UserFlags
        /// </summary>
        /// <value><see cref="System.String" /></value>
        public virtual System.String UserFlags
        {
            get
            {
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.UserFlags).CanDo(EFieldRight.Read))
                {
                    return string.Empty;
                }

                return this._currentUserFlags;


            }
            internal set
            {
                if (this._currentUserFlags != value)
                {
                    _sentries.FieldRight(_tableInfo.UserFlags).DemandRight(EFieldRight.Write);
                    this._currentUserFlags = value;
                }
            }
        }

        /// <summary>
        /// Gets or internally sets the value for field Registered
        /// </summary>
        /// <value><see cref="System.DateTime" /></value>
        public virtual System.DateTime Registered
        {
            get
            {
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read))
                {
                    return DateTime.MinValue;
                }

                return this._currentRegistered;


            }
            internal set
            {
                if (this._currentRegistered != value)
                {
                    _sentries.FieldRight(_tableInfo.Registered).DemandRight(EFieldRight.Write);
                    this._currentRegistered = value;
                }
            }
        }

        /// <summary>
        /// Gets or internally sets the value for field RegisteredAssociateId
        /// </summary>
        /// <value><see cref="System.Int32" /></value>
        public virtual System.Int32 RegisteredAssociateId
        {
            get
            {
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read))
                {
                    return 0;
                }

                return this._currentRegisteredAssociateId;


            }
            internal set
            {
                if (this._currentRegisteredAssociateId != value)
                {
                    _sentries.FieldRight(_tableInfo.RegisteredAssociateId).DemandRight(EFieldRight.Write);
                    this._currentRegisteredAssociateId = value;
                }
            }
        }

        /// <summary>
        /// Gets or internally sets the value for field Updated
        /// </summary>
        /// <value><see cref="System.DateTime" /></value>
        public virtual System.DateTime Updated
        {
            get
            {
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read))
                {
                    return DateTime.MinValue;
                }

                return this._currentUpdated;


            }
            internal set
            {
                if (this._currentUpdated != value)
                {
                    _sentries.FieldRight(_tableInfo.Updated).DemandRight(EFieldRight.Write);
                    this._currentUpdated = value;
                }
            }
        }

        /// <summary>
        /// Gets or internally sets the value for field UpdatedAssociateId
        /// </summary>
        /// <value><see cref="System.Int32" /></value>
        public virtual System.Int32 UpdatedAssociateId
        {
            get
            {
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read))
                {
                    return 0;
                }

                return this._currentUpdatedAssociateId;


            }
            internal set
            {
                if (this._currentUpdatedAssociateId != value)
                {
                    _sentries.FieldRight(_tableInfo.UpdatedAssociateId).DemandRight(EFieldRight.Write);
                    this._currentUpdatedAssociateId = value;
                }
            }
        }

        /// <summary>
        /// Gets or internally sets the value for field UpdatedCount
        /// </summary>
        /// <value><see cref="System.Int16" /></value>
        public virtual System.Int16 UpdatedCount
        {
            get
            {
                // Without read right the count reads as 0. Being a short, the stored count ranges
                // up to 32767.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read))
                {
                    return 0;
                }

                return this._currentUpdatedCount;


            }
            internal set
            {
                if (this._currentUpdatedCount != value)
                {
                    _sentries.FieldRight(_tableInfo.UpdatedCount).DemandRight(EFieldRight.Write);
                    this._currentUpdatedCount = value;
                }
            }
        }

        /// <summary>
        /// Gets or internally sets the value for field IsLocation
        /// </summary>
        /// <value><see cref="System.Int16" /></value>
        public virtual System.Int16 IsLocation
        {
            get
            {
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.IsLocation).CanDo(EFieldRight.Read))
                {
                    return 0;
                }

                return this._currentIsLocation;


            }
            internal set
            {
                if (this._currentIsLocation != value)
                {
                    _sentries.FieldRight(_tableInfo.IsLocation).DemandRight(EFieldRight.Write);
                    this._currentIsLocation = value;
                }
            }
        }

        /// <summary>
        /// Gets or internally sets the value for field TzLocationId
        /// </summary>
        /// <value><see cref="System.Int32" /></value>
        public virtual System.Int32 TzLocationId
        {
            get
            {
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.TzLocationId).CanDo(EFieldRight.Read))
                {
                    return 0;
                }

                return this._currentTzLocationId;


            }
            internal set
            {
                if (this._currentTzLocationId != value)
                {
                    _sentries.FieldRight(_tableInfo.TzLocationId).DemandRight(EFieldRight.Write);
                    this._currentTzLocationId = value;
                }
            }
        }

        /// <summary>
        /// Gets or internally sets the value for field LocationAddress
        /// </summary>
        /// <value><see cref="System.String" /></value>
        public virtual System.String LocationAddress
        {
            get
            {
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.LocationAddress).CanDo(EFieldRight.Read))
                {
                    return string.Empty;
                }

                return this._currentLocationAddress;


            }
            internal set
            {
                if (this._currentLocationAddress != value)
                {
                    _sentries.FieldRight(_tableInfo.LocationAddress).DemandRight(EFieldRight.Write);
                    this._currentLocationAddress = value;
                }
            }
        }

        /// <summary>
        /// Gets or internally sets the value for field EjUserId
        /// </summary>
        /// <value><see cref="System.Int32" /></value>
        public virtual System.Int32 EjUserId
        {
            get
            {
                // This getter, and those of EncryptedCheck, UserName and WaitingForApproval,
                // consult no sentries. Their values are returned whatever the caller's rights, and
                // their setters change the value without any write demand.
                return this._currentEjUserId;
            }
            internal set
            {
                // The equality test only skips a redundant assignment here, since there is no
                // rights demand to avoid.
                if (this._currentEjUserId != value)
                {
                    this._currentEjUserId = value;
                }
            }
        }

        /// <summary>
        /// Gets or internally sets the value for field EncryptedCheck
        /// </summary>
        /// <value><see cref="System.String" /></value>
        public virtual System.String EncryptedCheck
        {
            get
            {
                return this._currentEncryptedCheck;
            }
            internal set
            {
                if (this._currentEncryptedCheck != value)
                {
                    this._currentEncryptedCheck = value;
                }
            }
        }

        /// <summary>
        /// Gets or internally sets the value for field UserName
        /// </summary>
        /// <value><see cref="System.String" /></value>
        public virtual System.String UserName
        {
            get
            {
                return this._currentUserName;
            }
            internal set
            {
                if (this._currentUserName != value)
                {
                    this._currentUserName = value;
                }
            }
        }

        /// <summary>
        /// Gets or internally sets the value for field WaitingForApproval
        /// </summary>
        /// <value><see cref="System.Int16" /></value>
        public virtual System.Int16 WaitingForApproval
        {
            get
            {
                return this._currentWaitingForApproval;
            }
            internal set
            {
                if (this._currentWaitingForApproval != value)
                {
                    this._currentWaitingForApproval = value;
                }
            }
        }

        #endregion Properties

      #region Internal functions

      /// <seealso cref="TableRowBase.Reset"/>
      protected override void Reset()
      {
            // Copies each persisted value into its current field, discarding unsaved edits.
            // Afterwards IsDirty is false, and an update would carry no columns.
            this._currentAssociateId = _persistedAssociateId;
            this._currentName = _persistedName;
            this._currentRank = _persistedRank;
            this._currentTooltip = _persistedTooltip;
            this._currentDeleted = _persistedDeleted;
            this._currentGroupIdx = _persistedGroupIdx;
            this._currentLastlogin = _persistedLastlogin;
            this._currentLastlogout = _persistedLastlogout;
            this._currentPersonId = _persistedPersonId;
            this._currentChecklistlimit = _persistedChecklistlimit;
            this._currentType = _persistedType;
            this._currentUserFlags = _persistedUserFlags;
            this._currentRegistered = _persistedRegistered;
            this._currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            this._currentUpdated = _persistedUpdated;
            this._currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            this._currentUpdatedCount = _persistedUpdatedCount;
            this._currentIsLocation = _persistedIsLocation;
            this._currentTzLocationId = _persistedTzLocationId;
            this._currentLocationAddress = _persistedLocationAddress;
            this._currentEjUserId = _persistedEjUserId;
            this._currentEncryptedCheck = _persistedEncryptedCheck;
            this._currentUserName = _persistedUserName;
            this._currentWaitingForApproval = _persistedWaitingForApproval;
      }

      /// <seealso cref="TableRowBase.OnLoad"/>
      protected override void OnLoad(ZenreTix.Data.SoDataReader reader, TableInfo tableInfo)
      {
            // The table info handed in replaces the row's own, and the cast throws
            // InvalidCastException if it is not an AssociateTableInfo. Every read below then uses
            // its columns.
            this._tableInfo = (AssociateTableInfo) tableInfo;

            // Each column is unboxed to the field's exact type, so a reader value of another type,
            // such as DBNull, throws InvalidCastException.
            this._persistedAssociateId = (System.Int32) reader[_tableInfo.AssociateId];
            this._persistedName = (System.String) reader[_tableInfo.Name];
            this._persistedRank = (System.Int16) reader[_tableInfo.Rank];
            this._persistedTooltip = (System.String) reader[_tableInfo.Tooltip];
            this._persistedDeleted = (System.Int16) reader[_tableInfo.Deleted];
            this._persistedGroupIdx = (System.Int32) reader[_tableInfo.GroupIdx];
            this._persistedLastlogin = (System.DateTime) reader[_tableInfo.Lastlogin];
            this._persistedLastlogout = (System.DateTime) reader[_tableInfo.Lastlogout];
            this._persistedPersonId = (System.Int32) reader[_tableInfo.PersonId];
            this._persistedChecklistlimit = (System.DateTime) reader[_tableInfo.Checklistlimit];
            // The type column is unboxed as a short first and only then converted to
            // AssociateType, so the reader must deliver an Int16 for it.
            this._persistedType = (ZenreTix.Data.AssociateType) (System.Int16) reader[_tableInfo.Type];
            this._persistedUserFlags = (System.String) reader[_tableInfo.UserFlags];
            this._persistedRegistered = (System.DateTime) reader[_tableInfo.Registered];
            this._persistedRegisteredAssociateId = (System.Int32) reader[_tableInfo.RegisteredAssociateId];
            this._persistedUpdated = (System.DateTime) reader[_tableInfo.Updated];
            this._persistedUpdatedAssociateId = (System.Int32) reader[_tableInfo.UpdatedAssociateId];
            this._persistedUpdatedCount = (System.Int16) reader[_tableInfo.UpdatedCount];
            this._persistedIsLocation = (System.Int16) reader[_tableInfo.IsLocation];
            this._persistedTzLocationId = (System.Int32) reader[_tableInfo.TzLocationId];
            this._persistedLocationAddress = (System.String) reader[_tableInfo.LocationAddress];
            this._persistedEjUserId = (System.Int32) reader[_tableInfo.EjUserId];
            this._persistedEncryptedCheck = (System.String) reader[_tableInfo.EncryptedCheck];
            this._persistedUserName = (System.String) reader[_tableInfo.UserName];
            this._persistedWaitingForApproval = (System.Int16) reader[_tableInfo.WaitingForApproval];
            
            // Reset makes current equal persisted, so a freshly loaded row is not dirty, and it is
            // new only if the loaded id is 0.
            this.Reset();
      }
      
      
      /// <summary>
      /// Loads the row from a cached associate record the way OnLoad does from a reader: the values
      /// become the persisted ones and the row is not dirty.
      /// </summary>
      internal void LoadFromRecordData(AssociateRecordData record)
      {
            // Unlike OnLoad, this leaves the row's table info as it was, and it needs no unboxing
            // because the record's members are read directly.
            this._persistedAssociateId = record.AssociateId;
            this._persistedName = record.Name;
            this._persistedRank = record.Rank;
            this._persistedTooltip = record.Tooltip;
            this._persistedDeleted = record.Deleted;
            this._persistedGroupIdx = record.GroupIdx;
            this._persistedLastlogin = record.Lastlogin;
            this._persistedLastlogout = record.Lastlogout;
            this._persistedPersonId = record.PersonId;
            this._persistedChecklistlimit = record.Checklistlimit;
            this._persistedType = record.Type;
            this._persistedUserFlags = record.UserFlags;
            this._persistedRegistered = record.Registered;
            this._persistedRegisteredAssociateId = record.RegisteredAssociateId;
            this._persistedUpdated = record.Updated;
            this._persistedUpdatedAssociateId = record.UpdatedAssociateId;
            this._persistedUpdatedCount = record.UpdatedCount;
            this._persistedIsLocation = record.IsLocation;
            this._persistedTzLocationId = record.TzLocationId;
            this._persistedLocationAddress = record.LocationAddress;
            this._persistedEjUserId = record.EjUserId;
            this._persistedEncryptedCheck = record.EncryptedCheck;
            this._persistedUserName = record.UserName;
            this._persistedWaitingForApproval = record.WaitingForApproval;
            // As after OnLoad, the row ends up not dirty, and IsNew follows the record's id.
            this.Reset();
      }

      /// <seealso cref="TableRowBase.SetPrimaryKey"/>
      protected override void SetPrimaryKey(int primaryKey)
      {
         // Only the current id changes here. The persisted id catches up in OnSavedAsync after a
         // successful insert or update, and until then IsNew still reports true.
         this._currentAssociateId = primaryKey;
      }

      /// <seealso cref="TableRowBase.OnSave(BatchSave)"/>
      protected override async Task OnSaveAsync(BatchSave batchSave)
      {
         // No extra work happens on save; the override passes straight to the base.
         await base.OnSaveAsync(batchSave);
      }

      /// <seealso cref="TableRowBase.OnSaved(Boolean)"/>
      protected override async Task OnSavedAsync(bool bSucceeded)
      {
         // On failure nothing is copied, so the row keeps its persisted values and stays dirty.
         if (bSucceeded)
         {
            // Only inserts and updates copy current into persisted; any other SqlType leaves both
            // sets untouched. After an insert, this is where the key from SetPrimaryKey becomes
            // persisted, which turns IsNew false.
            if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
            {
                this._persistedAssociateId = this._currentAssociateId;
                this._persistedName = this._currentName;
                this._persistedRank = this._currentRank;
                this._persistedTooltip = this._currentTooltip;
                this._persistedDeleted = this._currentDeleted;
                this._persistedGroupIdx = this._currentGroupIdx;
                this._persistedLastlogin = this._currentLastlogin;
                this._persistedLastlogout = this._currentLastlogout;
                this._persistedPersonId = this._currentPersonId;
                this._persistedChecklistlimit = this._currentChecklistlimit;
                this._persistedType = this._currentType;
                this._persistedUserFlags = this._currentUserFlags;
                this._persistedRegistered = this._currentRegistered;
                this._persistedRegisteredAssociateId = this._currentRegisteredAssociateId;
                this._persistedUpdated = this._currentUpdated;
                this._persistedUpdatedAssociateId = this._currentUpdatedAssociateId;
                this._persistedUpdatedCount = this._currentUpdatedCount;
                this._persistedIsLocation = this._currentIsLocation;
                this._persistedTzLocationId = this._currentTzLocationId;
                this._persistedLocationAddress = this._currentLocationAddress;
                this._persistedEjUserId = this._currentEjUserId;
                this._persistedEncryptedCheck = this._currentEncryptedCheck;
                this._persistedUserName = this._currentUserName;
                this._persistedWaitingForApproval = this._currentWaitingForApproval;
            }
         }

         // The base handler runs in every case, after the copy, so on success whatever it triggers
         // sees the row already not dirty.
         await base.OnSavedAsync(bSucceeded);
      }      

      /// <seealso cref="TableRowBase.Validate"/>
      public override void Validate(RowValidator rowValidator)
      {
         // Each current field is passed by reference together with its column description, so the
         // validator can replace the value in place. Persisted values are not touched, so an
         // adjusted value shows up as a change.
         rowValidator.ValidateField(ref this._currentAssociateId, _tableInfo.AssociateId);
         rowValidator.ValidateField(ref this._currentName, _tableInfo.Name);
         rowValidator.ValidateField(ref this._currentRank, _tableInfo.Rank);
         rowValidator.ValidateField(ref this._currentTooltip, _tableInfo.Tooltip);
         rowValidator.ValidateField(ref this._currentDeleted, _tableInfo.Deleted);
         rowValidator.ValidateField(ref this._currentGroupIdx, _tableInfo.GroupIdx);
         rowValidator.ValidateField(ref this._currentLastlogin, _tableInfo.Lastlogin);
         rowValidator.ValidateField(ref this._currentLastlogout, _tableInfo.Lastlogout);
         rowValidator.ValidateField(ref this._currentPersonId, _tableInfo.PersonId);
         rowValidator.ValidateField(ref this._currentChecklistlimit, _tableInfo.Checklistlimit);
         rowValidator.ValidateField(ref this._currentType, _tableInfo.Type);
         rowValidator.ValidateField(ref this._currentUserFlags, _tableInfo.UserFlags);
         rowValidator.ValidateField(ref this._currentRegistered, _tableInfo.Registered);
         rowValidator.ValidateField(ref this._currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
         rowValidator.ValidateField(ref this._currentUpdated, _tableInfo.Updated);
         rowValidator.ValidateField(ref this._currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
         rowValidator.ValidateField(ref this._currentUpdatedCount, _tableInfo.UpdatedCount);
         rowValidator.ValidateField(ref this._currentIsLocation, _tableInfo.IsLocation);
         rowValidator.ValidateField(ref this._currentTzLocationId, _tableInfo.TzLocationId);
         rowValidator.ValidateField(ref this._currentLocationAddress, _tableInfo.LocationAddress);
         rowValidator.ValidateField(ref this._currentEjUserId, _tableInfo.EjUserId);
         rowValidator.ValidateField(ref this._currentEncryptedCheck, _tableInfo.EncryptedCheck);
         rowValidator.ValidateField(ref this._currentUserName, _tableInfo.UserName);
         rowValidator.ValidateField(ref this._currentWaitingForApproval, _tableInfo.WaitingForApproval);
      }


      /// <exclude/>
      public static AssociateRow GetFromCustomSearch(CustomSearch query)
      {
          // Blocking counterpart of GetFromCustomSearchAsync, loading through the search's
          // ToAssociateRow.
          return query.ToAssociateRow();
      }
      #endregion

      #region queries

      /// <summary>
      /// Represent one or more rows in the Associate table.
      /// </summary> 
      [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
      public abstract partial class AssociateRowIdxBase: IdxBase<AssociateTableInfo>
      {
          public static implicit operator AssociateRow(AssociateRowIdxBase pThis)
          {
              // Converting an index to AssociateRow runs the blocking ToAssociateRow load at that
              // point, for example in AssociateRow r = new IdxAssociateId(5). A null index throws
              // NullReferenceException here.
              return pThis.ToAssociateRow();
          }

          public static implicit operator AssociateRows(AssociateRowIdxBase pThis)
          {
              // Likewise, converting to AssociateRows loads the whole matching set through the
              // blocking ToAssociateRows.
              return pThis.ToAssociateRows();
          }

         /// <summary>
         /// Initializes a new instance of the <see cref="AssociateRowIdx"/> class. 
         /// </summary>
         protected AssociateRowIdxBase() : base(TablesInfo.GetAssociateTableInfo())
         {
         }

            /// <summary>
         /// Shadow for the base TableInfo with a specific return type.
         /// </summary>
         [Obsolete("Use the inherited TableInfo property instead.")]
         public AssociateTableInfo AssociateTableInfo
         {
            get
            {
               // Returns the inherited TableInfo, which the generic base already types as
               // AssociateTableInfo.
               return TableInfo;
            }
         }

         #region load
         [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
         public async Task<AssociateRow> ToAssociateRowAsync(CancellationToken cancellationToken = default) 
         { 
           // A null handler is passed on as the default load path.
           return await ToAssociateRowAsync(null, cancellationToken); 
         }

         [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective=true)]
         public async Task<AssociateRow> ToAssociateRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
         {
               // The row is built by ClassFactory with this index as its constructor argument, so
               // it takes its table info from the index. RowLoadAsync then loads it with the
               // optional handler.
               AssociateRow row = (AssociateRow) ClassFactory.Create(typeof(AssociateRow), new Object[] {this});
               await row.RowLoadAsync(handler, cancellationToken);
               return row;
         }

         [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
         public async Task<AssociateRows> ToAssociateRowsAsync(CancellationToken cancellationToken = default) 
         { 
           return await ToAssociateRowsAsync(null, cancellationToken); 
         }

           [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
           public async Task<AssociateRows> ToAssociateRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
           {
            // The collection is built around this index and then loaded, with the handler factory,
            // possibly null, passed through.
            AssociateRows rows = new AssociateRows(this);
               await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
            return rows;
           }

         public AssociateRow ToAssociateRow() 
         { 
               return ToAssociateRow(null); 
         }
      
         public AssociateRow ToAssociateRow(ITableRowLoadHandler handler)
         {
               // Same construction as the asynchronous version, but loaded with the blocking
               // RowLoad.
               AssociateRow row = (AssociateRow) ClassFactory.Create(typeof(AssociateRow), new Object[] {this});
               row.RowLoad(handler);
               return row;
         }

         public AssociateRows ToAssociateRows() 
         { 
               return ToAssociateRows(null); 
         }

         public AssociateRows ToAssociateRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
         {
            // Blocking counterpart of ToAssociateRowsAsync: the collection is built around this
            // index and loaded with RowsLoad.
            AssociateRows rows = new AssociateRows(this);
               rows.RowsLoad(tableRowHandlerFactory);
               return rows;
         }
         #endregion
      }

      /// <summary>
      /// Include in this namespace to be able to type [AssociateRowIdx.
      /// </summary>
      [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
      public abstract class AssociateRowIdx: AssociateRowIdxBase
      {
         #region Constructor(s)
         /// <summary>
         /// Initializes a new instance of the <see cref="AssociateRowIdx"/> class.
         /// 	Protected default constructor.
         /// </summary>
         protected AssociateRowIdx() 
         {
         }
         #endregion Constructor(s)
      }

      /// <summary>
      /// Idx based on primary key.
      /// </summary>
      [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
      public class IdxAssociateId : AssociateRowIdx
      {
         #region Members
         /// <summary>
         /// The id that the restriction matches and that UpdateRow writes into a row.
         /// </summary>
         private int _associateId;
         #endregion

         #region Constructor(s)
         /// <summary>
         /// Initializes a new instance of the <see cref="IdxAssociateId"/> class.
         /// </summary>
         public IdxAssociateId(int associateId)
         {
            _associateId = associateId;
         }
         #endregion

         #region Method(s)
         /// <see cref="IdxBase.UpdateRow" />
         public override void UpdateRow(TableRowBase baseRow)
         {
            AssociateRow row = (AssociateRow) baseRow;
            // Writes the id straight into the current field, skipping SetPrimaryKey and any rights
            // check. The cast throws InvalidCastException for a row of another type.
            row._currentAssociateId = _associateId;
         }
         #endregion

         #region Property(ies)
         /// <seealso cref="IdxBase.InnerRestriction"/>
         protected override Restriction InnerRestriction
         {
            get
            {
               // Equality on AssociateId with the id as a parameter; for example, new
               // IdxAssociateId(12) restricts to rows whose AssociateId is 12.
               return TableInfo.AssociateId.Equal(S.Parameter(_associateId));
            }
         }
         #endregion
      }

      /// <summary>
      /// Idx based on fields in the Associate.Name.
      /// </summary>
      [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
      public class IdxName : AssociateRowIdx
      {
         #region Members
         private string _name;
         #endregion

         #region Constructor(s)
         /// <summary>
         /// Initializes a new instance of the <see cref="IdxName"/> class.
         /// </summary>
         public IdxName(string name)  
         {
            // The name is stored as given, including null; no check is made here.
            _name = name;
         }

         #endregion

         #region Method(s)
         /// <see cref="IdxBase.UpdateRow" />
         public override void UpdateRow(TableRowBase baseRow)
         {
            AssociateRow row = (AssociateRow)baseRow;
            // The name is written to the current field directly, bypassing the Name setter and its
            // write-right demand.
            row._currentName = _name;
         }
         #endregion

         #region Property(ies)
         /// <seealso cref="IdxBase.InnerRestriction"/>
         protected override Restriction InnerRestriction
         {
            get
            {
               // Builds an equality restriction on the whole Name value as a parameter, not a
               // pattern match.
               return TableInfo.Name.Equal(S.Parameter(_name));               
            }
         }
         #endregion
      }

      /// <summary>
      /// Class for creating customized AssociateRow.
      /// </summary>
      [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
      public sealed class CustomSearch: AssociateRowIdx
      {
         #region Member(s)
         /// <summary>
         /// Null until set; RestrictionAnd and RestrictionOr treat null as nothing to combine with.
         /// </summary>
         private Restriction _restriction;
         private OrderBy _orderBy;
         #endregion Member(s)

         #region Constructor(s)
         /// <summary>
         /// Initializes a new instance of the <see cref="CustomSearch" /> class. 
         /// </summary>
         public CustomSearch() : base()
         {
            // The order-by object is created once here and exposed only through a getter, so
            // callers add ordering to this instance rather than replacing it.
            _orderBy = PrivateSelect.CreateOrderBy();
         }
         #endregion Constructor(s)

         #region Method(s)

         /// <see cref="IdxBase.UpdateRow"/>
         public override void UpdateRow(TableRowBase row)
         {
         }
         #endregion Method(s)

         #region Property(ies)
         /// <see cref="IdxBase.InnerRestriction"/>
         protected override Restriction InnerRestriction 
         { 
            get 
            { 
               // The restriction as built so far, which may still be null.
               return _restriction; 
            } 
         }

         /// <see cref="IdxBase.InnerOrderBy"/>
         protected override OrderBy InnerOrderBy 
         { 
            get 
            { 
               return _orderBy; 
            } 
         }
         /// <summary>
         /// Typed accessor
         /// </summary>
         public Restriction Restriction
         {
            get
            {
               return _restriction;
            }
            set
            {
               // Assigning replaces the whole condition, including anything built with
               // RestrictionAnd or RestrictionOr.
               _restriction = value;
            }
         }
         /// <summary>
         /// Typed accessor
         /// </summary>
         public OrderBy OrderBy
         {
            get
            {
               return _orderBy;
            }
         }
         #endregion Property(ies)
   
         #region Restriction factory methods
         /// <summary>
         /// Wrapper for popular case. Add a AND-operator to the restriction.
         /// </summary>
         public void RestrictionAnd(Restriction rightHandSide)
         {
            // The first call just stores the argument. Later calls wrap what already exists, so
            // calls nest in order: And(a), Or(b), And(c) gives (a OR b) AND c.
            if(_restriction == null)
            {
               _restriction = rightHandSide;
            }
            else
            {
               _restriction = _restriction.And(rightHandSide);
            }
         }

         /// <summary>
         /// Wrapper for popular case. Add a OR-operator to the restriction.
         /// </summary>
         public void RestrictionOr(Restriction rightHandSide)
         {
            // Same pattern with OR; mixing the two methods follows call order, not operator
            // precedence.
            if(_restriction == null)
            {
               _restriction = rightHandSide;
            }
            else
            {
               _restriction = _restriction.Or(rightHandSide);
            }
         }
         #endregion Restriction factory methods
      }
      #endregion queries
   }
}

// Kept with AssociateRow so that it comes into the build together with the row and its record data.
namespace ZenreTix.CRM.Rows.Implementation
{
    /// <summary>
    /// Turns an associate record from the associate cache into an AssociateRow for the entities'
    /// related-associate properties.
    /// </summary>
    public static class AssociateRowFromRecordData
    {
        /// <summary>
        /// A missing record (unknown id) gives a new, empty row, as the index lookups do.
        /// </summary>
        public static AssociateRow Convert(AssociateRecordData record)
        {
            // CreateNew gives a row already registered as a lookup with its sentries. A null
            // record leaves all its fields at their initial values, so IsNew is true and it is not
            // dirty.
            var row = AssociateRow.CreateNew();
            if (record != null)
                row.LoadFromRecordData(record);
            return row;
        }
    }
}
