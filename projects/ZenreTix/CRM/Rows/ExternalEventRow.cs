using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using ZenreTix;
using ZenreTix.Exceptions;
using ZenreTix.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Policy;
using ZenreTix.CRM.SqlTypes;
using ZenreTix.CRM.Data;
using ZenreTix.Factory;
using ZenreTix.Threading;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
    public class ExternalEventRow : TableRowBase 
    {
		/// <summary>
		/// This is replaced on every load, so it always describes the table the row last came from.
		/// </summary>
		private ExternalEventTableInfo _tableInfo;

		/// <summary>
		/// The persisted fields hold what the database last held for this row. The current fields
		/// hold pending edits. The difference between the two drives IsDirty and the UPDATE column
		/// list.
		/// </summary>
		protected int _persistedExternalEventId;
		/// <summary>
		/// MinValue stands for "not set" in dates that were never loaded, and it is also what a
		/// field without Read right reports.
		/// </summary>
		protected System.DateTime _persistedEventDate = System.DateTime.MinValue;
		protected short _persistedEventEnabled;
		protected short _persistedParentTable;
		protected int _persistedParentRecord;
		protected short _persistedSignOn;
		protected short _persistedSignOnTaskEnable;
		protected int _persistedSignOnTaskId;
		protected int _persistedSignOnAssocId;
		protected int _persistedSignOnTextId;
		protected int _persistedSignOnConfTextId;
		protected short _persistedSignOnTriggersAssign;
		protected short _persistedSignOff;
		protected short _persistedSignOffTaskEnable;
		protected int _persistedSignOffTaskId;
		protected int _persistedSignOffAssocId;
		protected int _persistedSignOffTextId;
		protected int _persistedSignOffConfTextId;
		protected short _persistedSignOffTriggersAssign;
		protected System.DateTime _persistedRegistered = System.DateTime.MinValue;
		protected int _persistedRegisteredAssociateId;
		protected System.DateTime _persistedUpdated = System.DateTime.MinValue;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;

		/// <summary>
		/// The current key is written only by SetRowAsNew, SetPrimaryKey, Reset, Validate and an
		/// index's UpdateRow.
		/// </summary>
		protected int _currentExternalEventId;
		protected System.DateTime _currentEventDate = System.DateTime.MinValue;
		protected short _currentEventEnabled;
		protected short _currentParentTable;
		protected int _currentParentRecord;
		protected short _currentSignOn;
		protected short _currentSignOnTaskEnable;
		protected int _currentSignOnTaskId;
		protected int _currentSignOnAssocId;
		protected int _currentSignOnTextId;
		protected int _currentSignOnConfTextId;
		protected short _currentSignOnTriggersAssign;
		protected short _currentSignOff;
		protected short _currentSignOffTaskEnable;
		protected int _currentSignOffTaskId;
		protected int _currentSignOffAssocId;
		protected int _currentSignOffTextId;
		protected int _currentSignOffConfTextId;
		protected short _currentSignOffTriggersAssign;
		protected System.DateTime _currentRegistered = System.DateTime.MinValue;
		protected int _currentRegisteredAssociateId;
		protected System.DateTime _currentUpdated = System.DateTime.MinValue;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;

		/// <summary>
		/// Gets or sets the properties of this object.
		/// </summary>
		/// <value>A reference to this object.</value>
		public override object this[string fieldName]
		{
			get 
			{
				// Field names are matched case-insensitively with underscores dropped, so
				// "Sign_On", "SIGNON" and "signon" all select SignOn. Names that differ only by
				// underscores map to the same field.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "externaleventid":
						return ExternalEventId;
					case "eventenabled":
						return EventEnabled;
					case "eventdate":
						return EventDate;
					case "parenttable":
						return ParentTable;
					case "parentrecord":
						return ParentRecord;
					case "signon":
						return SignOn;
					case "signontaskenable":
						return SignOnTaskEnable;
					case "signontaskid":
						return SignOnTaskId;
					case "signonassocid":
						return SignOnAssocId;
					case "signontextid":
						return SignOnTextId;
					case "signonconftextid":
						return SignOnConfTextId;
					case "signontriggersassign":
						return SignOnTriggersAssign;
					case "signoff":
						return SignOff;
					case "signofftaskenable":
						return SignOffTaskEnable;
					case "signofftaskid":
						return SignOffTaskId;
					case "signoffassocid":
						return SignOffAssocId;
					case "signofftextid":
						return SignOffTextId;
					case "signoffconftextid":
						return SignOffConfTextId;
					case "signofftriggersassign":
						return SignOffTriggersAssign;
					case "registered":
						return Registered;
					case "registeredassociateid":
						return RegisteredAssociateId;
					case "updated":
						return Updated;
					case "updatedassociateid":
						return UpdatedAssociateId;
					case "updatedcount":
						return UpdatedCount;
					default:
						// Any name that does not normalise to one of the columns throws
						// ArgumentException. It is not ignored.
						throw new ArgumentException("Unknown field: "+fieldName); 
				}
			}
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "externaleventid":
						// The primary key is never set by name. It is assigned through
						// SetPrimaryKey or an index's UpdateRow.
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "eventenabled":
						// The casts unbox exactly. A boxed int passed for a short column throws
						// InvalidCastException, and so does a null value, so callers must box the
						// column's own type.
						EventEnabled = (short)value;
						break;
					case "eventdate":
						EventDate = (System.DateTime)value;
						break;
					case "parenttable":
						ParentTable = (short)value;
						break;
					case "parentrecord":
						ParentRecord = (int)value;
						break;
					case "signon":
						SignOn = (short)value;
						break;
					case "signontaskenable":
						SignOnTaskEnable = (short)value;
						break;
					case "signontaskid":
						SignOnTaskId = (int)value;
						break;
					case "signonassocid":
						SignOnAssocId = (int)value;
						break;
					case "signontextid":
						SignOnTextId = (int)value;
						break;
					case "signonconftextid":
						SignOnConfTextId = (int)value;
						break;
					case "signontriggersassign":
						SignOnTriggersAssign = (short)value;
						break;
					case "signoff":
						SignOff = (short)value;
						break;
					case "signofftaskenable":
						SignOffTaskEnable = (short)value;
						break;
					case "signofftaskid":
						SignOffTaskId = (int)value;
						break;
					case "signoffassocid":
						SignOffAssocId = (int)value;
						break;
					case "signofftextid":
						SignOffTextId = (int)value;
						break;
					case "signoffconftextid":
						SignOffConfTextId = (int)value;
						break;
					case "signofftriggersassign":
						SignOffTriggersAssign = (short)value;
						break;
					case "registered":
						Registered = (System.DateTime)value;
						break;
					case "registeredassociateid":
						RegisteredAssociateId = (int)value;
						break;
					case "updated":
						Updated = (System.DateTime)value;
						break;
					case "updatedassociateid":
						UpdatedAssociateId = (int)value;
						break;
					case "updatedcount":
						UpdatedCount = (short)value;
						break;
					default:
						throw new ArgumentException("Unknown field: "+fieldName); 
				}
			}
		}

		protected override void InternalSetValue(string fieldName, object value)
		{
		    // This mirrors the indexer setter case for case. Keep both lists in step when a column
		    // is added or renamed.
		    switch (fieldName.ToLowerInvariant().Replace("_", ""))
		    {
				case "externaleventid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "eventenabled":
					EventEnabled = (short)value;
					break;
				case "eventdate":
					EventDate = (System.DateTime)value;
					break;
				case "parenttable":
					ParentTable = (short)value;
					break;
				case "parentrecord":
					ParentRecord = (int)value;
					break;
				case "signon":
					SignOn = (short)value;
					break;
				case "signontaskenable":
					SignOnTaskEnable = (short)value;
					break;
				case "signontaskid":
					SignOnTaskId = (int)value;
					break;
				case "signonassocid":
					SignOnAssocId = (int)value;
					break;
				case "signontextid":
					SignOnTextId = (int)value;
					break;
				case "signonconftextid":
					SignOnConfTextId = (int)value;
					break;
				case "signontriggersassign":
					SignOnTriggersAssign = (short)value;
					break;
				case "signoff":
					SignOff = (short)value;
					break;
				case "signofftaskenable":
					SignOffTaskEnable = (short)value;
					break;
				case "signofftaskid":
					SignOffTaskId = (int)value;
					break;
				case "signoffassocid":
					SignOffAssocId = (int)value;
					break;
				case "signofftextid":
					SignOffTextId = (int)value;
					break;
				case "signoffconftextid":
					SignOffConfTextId = (int)value;
					break;
				case "signofftriggersassign":
					SignOffTriggersAssign = (short)value;
					break;
				case "registered":
					Registered = (System.DateTime)value;
					break;
				case "registeredassociateid":
					RegisteredAssociateId = (int)value;
					break;
				case "updated":
					Updated = (System.DateTime)value;
					break;
				case "updatedassociateid":
					UpdatedAssociateId = (int)value;
					break;
				case "updatedcount":
					UpdatedCount = (short)value;
					break;
				default:
					throw new ArgumentException("Unknown field: "+fieldName); 
			}
		}

		public override object GetPersistedFieldValue(FieldInfo field)
        {
            // A loaded row must match its table info by reference. A new row only needs to be the
            // same table, because a new row may hold a different table info instance for the same
            // table.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "externaleventid":
						// Without Read right the caller gets the type's default instead of the
						// stored value: 0 for int, (short)0 for short, and DateTime.MinValue for
						// dates. A caller therefore cannot tell a hidden value from a real zero
						// unless it checks IsPersistedFieldValueKnown.
						return (_sentries.FieldRight(_tableInfo.ExternalEventId).CanDo(EFieldRight.Read)) ? _persistedExternalEventId : 0;
					case "eventenabled":
						return (_sentries.FieldRight(_tableInfo.EventEnabled).CanDo(EFieldRight.Read)) ? _persistedEventEnabled : (short)0;
					case "eventdate":
						return (_sentries.FieldRight(_tableInfo.EventDate).CanDo(EFieldRight.Read)) ? _persistedEventDate : System.DateTime.MinValue;
					case "parenttable":
						return (_sentries.FieldRight(_tableInfo.ParentTable).CanDo(EFieldRight.Read)) ? _persistedParentTable : (short)0;
					case "parentrecord":
						return (_sentries.FieldRight(_tableInfo.ParentRecord).CanDo(EFieldRight.Read)) ? _persistedParentRecord : 0;
					case "signon":
						return (_sentries.FieldRight(_tableInfo.SignOn).CanDo(EFieldRight.Read)) ? _persistedSignOn : (short)0;
					case "signontaskenable":
						return (_sentries.FieldRight(_tableInfo.SignOnTaskEnable).CanDo(EFieldRight.Read)) ? _persistedSignOnTaskEnable : (short)0;
					case "signontaskid":
						return (_sentries.FieldRight(_tableInfo.SignOnTaskId).CanDo(EFieldRight.Read)) ? _persistedSignOnTaskId : 0;
					case "signonassocid":
						return (_sentries.FieldRight(_tableInfo.SignOnAssocId).CanDo(EFieldRight.Read)) ? _persistedSignOnAssocId : 0;
					case "signontextid":
						return (_sentries.FieldRight(_tableInfo.SignOnTextId).CanDo(EFieldRight.Read)) ? _persistedSignOnTextId : 0;
					case "signonconftextid":
						return (_sentries.FieldRight(_tableInfo.SignOnConfTextId).CanDo(EFieldRight.Read)) ? _persistedSignOnConfTextId : 0;
					case "signontriggersassign":
						return (_sentries.FieldRight(_tableInfo.SignOnTriggersAssign).CanDo(EFieldRight.Read)) ? _persistedSignOnTriggersAssign : (short)0;
					case "signoff":
						return (_sentries.FieldRight(_tableInfo.SignOff).CanDo(EFieldRight.Read)) ? _persistedSignOff : (short)0;
					case "signofftaskenable":
						return (_sentries.FieldRight(_tableInfo.SignOffTaskEnable).CanDo(EFieldRight.Read)) ? _persistedSignOffTaskEnable : (short)0;
					case "signofftaskid":
						return (_sentries.FieldRight(_tableInfo.SignOffTaskId).CanDo(EFieldRight.Read)) ? _persistedSignOffTaskId : 0;
					case "signoffassocid":
						return (_sentries.FieldRight(_tableInfo.SignOffAssocId).CanDo(EFieldRight.Read)) ? _persistedSignOffAssocId : 0;
					case "signofftextid":
						return (_sentries.FieldRight(_tableInfo.SignOffTextId).CanDo(EFieldRight.Read)) ? _persistedSignOffTextId : 0;
					case "signoffconftextid":
						return (_sentries.FieldRight(_tableInfo.SignOffConfTextId).CanDo(EFieldRight.Read)) ? _persistedSignOffConfTextId : 0;
					case "signofftriggersassign":
						return (_sentries.FieldRight(_tableInfo.SignOffTriggersAssign).CanDo(EFieldRight.Read)) ? _persistedSignOffTriggersAssign : (short)0;
					case "registered":
						return (_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read)) ? _persistedRegistered : System.DateTime.MinValue;
					case "registeredassociateid":
						return (_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read)) ? _persistedRegisteredAssociateId : 0;
					case "updated":
						return (_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read)) ? _persistedUpdated : System.DateTime.MinValue;
					case "updatedassociateid":
						return (_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read)) ? _persistedUpdatedAssociateId : 0;
					case "updatedcount":
						return (_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read)) ? _persistedUpdatedCount : (short)0;
					default:
						throw new ArgumentException("Unknown field: "+field.Name);
				}
            }
            // A field from any other table gives null rather than an exception. Unknown names of
            // this table's fields still throw.
            return null;
        }

		public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // This uses the same table match as GetPersistedFieldValue, so the two methods agree
            // on which fields they report.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
				// There is no default case. An unknown field name falls through to false here,
				// whereas GetPersistedFieldValue throws for the same name.
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "externaleventid":
						return _sentries.FieldRight(_tableInfo.ExternalEventId).CanDo(EFieldRight.Read);
					case "eventenabled":
						return _sentries.FieldRight(_tableInfo.EventEnabled).CanDo(EFieldRight.Read);
					case "eventdate":
						return _sentries.FieldRight(_tableInfo.EventDate).CanDo(EFieldRight.Read);
					case "parenttable":
						return _sentries.FieldRight(_tableInfo.ParentTable).CanDo(EFieldRight.Read);
					case "parentrecord":
						return _sentries.FieldRight(_tableInfo.ParentRecord).CanDo(EFieldRight.Read);
					case "signon":
						return _sentries.FieldRight(_tableInfo.SignOn).CanDo(EFieldRight.Read);
					case "signontaskenable":
						return _sentries.FieldRight(_tableInfo.SignOnTaskEnable).CanDo(EFieldRight.Read);
					case "signontaskid":
						return _sentries.FieldRight(_tableInfo.SignOnTaskId).CanDo(EFieldRight.Read);
					case "signonassocid":
						return _sentries.FieldRight(_tableInfo.SignOnAssocId).CanDo(EFieldRight.Read);
					case "signontextid":
						return _sentries.FieldRight(_tableInfo.SignOnTextId).CanDo(EFieldRight.Read);
					case "signonconftextid":
						return _sentries.FieldRight(_tableInfo.SignOnConfTextId).CanDo(EFieldRight.Read);
					case "signontriggersassign":
						return _sentries.FieldRight(_tableInfo.SignOnTriggersAssign).CanDo(EFieldRight.Read);
					case "signoff":
						return _sentries.FieldRight(_tableInfo.SignOff).CanDo(EFieldRight.Read);
					case "signofftaskenable":
						return _sentries.FieldRight(_tableInfo.SignOffTaskEnable).CanDo(EFieldRight.Read);
					case "signofftaskid":
						return _sentries.FieldRight(_tableInfo.SignOffTaskId).CanDo(EFieldRight.Read);
					case "signoffassocid":
						return _sentries.FieldRight(_tableInfo.SignOffAssocId).CanDo(EFieldRight.Read);
					case "signofftextid":
						return _sentries.FieldRight(_tableInfo.SignOffTextId).CanDo(EFieldRight.Read);
					case "signoffconftextid":
						return _sentries.FieldRight(_tableInfo.SignOffConfTextId).CanDo(EFieldRight.Read);
					case "signofftriggersassign":
						return _sentries.FieldRight(_tableInfo.SignOffTriggersAssign).CanDo(EFieldRight.Read);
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

		/// <summary>
		/// Initializes a new instance of the <code>ExternalEventRow</code> class.
		/// </summary>
		/// <param name="idx">An index object to use to query the table, or <code>null</code>.</param>
		internal protected ExternalEventRow(ExternalEventRowIdxBase idx)
		: base(idx)
		{
			// A row created through an index uses that index's table info. Without an index it
			// falls back to the default ExternalEvent table info.
			if (idx != null)
			{
				_tableInfo = idx.TableInfo;
			}
			else
			{
				_tableInfo = TablesInfo.GetExternalEventTableInfo();
			}
		}

		/// <summary>
		/// Creates a new <code>ExternalEventRow</code> object.
		/// </summary>
		/// <returns>A new <code>ExternalEventRow</code>.</returns>
		public static ExternalEventRow CreateNew()
		{
            return (ExternalEventRow)ZenreTix.Factory.ClassFactory.Create(typeof(ExternalEventRow));
		}

		/// <summary>
		/// Creates an <code>ExternalEventRow</code> from a <code>SoDataReader</code>.
		/// </summary>
		/// <param name="reader">The <code>SoDataReader</code> with the row to read.</param>
		/// <param name="tableInfo">A <code>ExternalEventTableInfo</code> instance or <code>null</code> to use the default table.</param>
		/// <returns>A new <code>ExternalEventRow</code> or <code>null</code> if the result set reader <code>IsEmpty</code>.</returns>
		public static ExternalEventRow GetFromReader(SoDataReader reader, ExternalEventTableInfo tableInfo)
		{
			tableInfo = tableInfo ?? TablesInfo.GetExternalEventTableInfo();
			var row = CreateNew();
            // The row is loaded only when the reader has a key value for this table. Otherwise the
            // freshly created row is returned as it is, still new, with its key 0.
            if(reader[tableInfo.ExternalEventId] != null)
            {
                row.Load(reader, tableInfo);
            }
			return row;
		}

		/// <summary>
		/// Creates an ExternalEventRow using a custom search.
		/// </summary>
		/// <param name="query">The custom search query.</param>
		/// <returns>An ExternalEventRow row filled with the first result in the result set or an Empty ExternalEventRow if not found.</returns>
		[Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
		public static async Task<ExternalEventRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			// This delegates to the search's own loader, and the sync version is generated from
			// this method.
			return await query.ToExternalEventRowAsync(cancellationToken);
		}

		/// <summary>
		/// Creates an ExternalEventRow using a search for ExternalEvent.ExternalEventId.
		/// </summary>
		/// <param name="externalEventId">The value required for the ExternalEventId field to select the row.</param>
		/// <returns>An ExternalEventRow row filled with the first result in the result set or an Empty ExternalEventRow if not found.</returns>
		public static async Task<ExternalEventRow> GetFromIdxExternalEventIdAsync(int externalEventId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			// This builds a primary-key index for the given id and loads through it.
			IdxExternalEventId query = new IdxExternalEventId(externalEventId);
			return await query.ToExternalEventRowAsync(cancellationToken);
		}

        /// <summary>
        /// Gets the TableInfo object wrapped by this object. The dynamic type of this object
        /// is used to determine which of the TablesInfo methods are called.
        /// </summary>
        /// <value>A <code>TableInfo</code> object.</value>
		public override ZenreTix.Data.SQL.TableInfo TableInfo
        {
            get { return _tableInfo; }
        }

		/// <summary>
        /// Gets the ExternalEventTableInfo object wrapped by this object.
        /// </summary>
        /// <value>A <code>ExternalEventTableInfo</code> object.</value>
        public ExternalEventTableInfo ExternalEventTableInfo
        {
            get { return _tableInfo; }
        }

		/// <summary>
		/// Sets the defaults for this row.
		/// </summary>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			// Defaults are filled in by the row defaulter using the given strategy. They change
			// current values only, so they show up as dirty fields.
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

        /// <summary>
        /// This method returns a string representation of this object.
        /// </summary>
		public override string ToString()
		{
			// The output shape is "ExternalEvent [New] [Dirty] (42) ". A flag appears only while
			// that state holds, and the trailing space is always present.
			string s = "ExternalEvent ";
			if (IsNew)
				s += "[New] ";
				
			if (IsDirty)
				s += "[Dirty] ";

			s += "(" + ExternalEventId.ToString() + ") ";
			
			return s;
		}

		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				// The key parameter is built from the current key. This is the value a lookup by
				// primary key will use.
				return ZenreTix.Data.S.Parameter(Convert.ToInt32(_currentExternalEventId));
			}
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.ExternalEventId;
			}
		}

		/// <summary>
        /// Returns <code>true</code> if the persisted value for the primary key is <code>0</code>.
        /// </summary>
		public override bool IsNew
		{
			get
			{
				// Any row whose persisted key is 0 counts as new, whether it was never loaded, was
				// reset by SetRowAsNew, or was loaded from a row whose key column held 0. That
				// last case would send an INSERT rather than an UPDATE.
				return _persistedExternalEventId==0;
			}
		}

		/// <summary>
        /// Sets this row as new by setting the persisted value for the primary key
        /// to <code>0</code>.
        /// </summary>
		public override void SetRowAsNew()
		{
			// A new row is marked by a persisted primary key of 0, which is exactly what IsNew
			// tests. The current key is set to -1 rather than 0 so that it differs from the
			// persisted key and IsDirty reports true even when no other field has changed.
			_persistedExternalEventId = 0;
			// After this call ToString shows "ExternalEvent [New] [Dirty] (-1) ", because IsNew
			// and IsDirty are both true and the current key is -1.
			_currentExternalEventId = -1;
		}

		/// <summary>
		/// Returns <code>true</code> if this object has data that needs to be persisted to the database.
		/// </summary>
		/// <value>A <code>bool</code>.</value>
		public override bool IsDirty 
		{
			get 
			{
				// Every column, the key included, takes part in this check. Date fields compare
				// exact ticks, so a date that differs only in milliseconds still makes the row
				// dirty.
				return (((_currentExternalEventId != _persistedExternalEventId) 
					|| (_currentEventEnabled != _persistedEventEnabled) 
					|| (_currentEventDate != _persistedEventDate) 
					|| (_currentParentTable != _persistedParentTable) 
					|| (_currentParentRecord != _persistedParentRecord) 
					|| (_currentSignOn != _persistedSignOn) 
					|| (_currentSignOnTaskEnable != _persistedSignOnTaskEnable) 
					|| (_currentSignOnTaskId != _persistedSignOnTaskId) 
					|| (_currentSignOnAssocId != _persistedSignOnAssocId) 
					|| (_currentSignOnTextId != _persistedSignOnTextId) 
					|| (_currentSignOnConfTextId != _persistedSignOnConfTextId) 
					|| (_currentSignOnTriggersAssign != _persistedSignOnTriggersAssign) 
					|| (_currentSignOff != _persistedSignOff) 
					|| (_currentSignOffTaskEnable != _persistedSignOffTaskEnable) 
					|| (_currentSignOffTaskId != _persistedSignOffTaskId) 
					|| (_currentSignOffAssocId != _persistedSignOffAssocId) 
					|| (_currentSignOffTextId != _persistedSignOffTextId) 
					|| (_currentSignOffConfTextId != _persistedSignOffConfTextId) 
					|| (_currentSignOffTriggersAssign != _persistedSignOffTriggersAssign) 
					|| (_currentRegistered != _persistedRegistered) 
					|| (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) 
					|| (_currentUpdated != _persistedUpdated) 
					|| (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) 
					|| (_currentUpdatedCount != _persistedUpdatedCount) 
					));
			}
		}

		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get 
			{
				ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();

				// On INSERT every column is written, including unchanged defaults and the current
				// primary key. For a row made by SetRowAsNew that key is -1 until SetPrimaryKey
				// replaces it.
				if (IsNew)
				{
					// INSERT INTO ExternalEvent (ExternalEventId, EventEnabled, EventDate, ParentTable, ParentRecord, SignOn, SignOnTaskEnable, SignOnTaskId, SignOnAssocId, SignOnTextId, SignOnConfTextId, SignOnTriggersAssign, SignOff, SignOffTaskEnable, SignOffTaskId, SignOffAssocId, SignOffTextId, SignOffConfTextId, SignOffTriggersAssign, Registered, RegisteredAssociateId, Updated, UpdatedAssociateId, UpdatedCount) VALUES (:ExternalEventId, :EventEnabled, :EventDate, :ParentTable, :ParentRecord, :SignOn, :SignOnTaskEnable, :SignOnTaskId, :SignOnAssocId, :SignOnTextId, :SignOnConfTextId, :SignOnTriggersAssign, :SignOff, :SignOffTaskEnable, :SignOffTaskId, :SignOffAssocId, :SignOffTextId, :SignOffConfTextId, :SignOffTriggersAssign, :Registered, :RegisteredAssociateId, :Updated, :UpdatedAssociateId, :UpdatedCount)
	
					fieldValuePairs[_tableInfo.ExternalEventId] = ZenreTix.Data.S.Parameter(_currentExternalEventId); 
					fieldValuePairs[_tableInfo.EventEnabled] = ZenreTix.Data.S.Parameter(_currentEventEnabled, true); 
					fieldValuePairs[_tableInfo.EventDate] = ZenreTix.Data.S.Parameter(_currentEventDate); 
					fieldValuePairs[_tableInfo.ParentTable] = ZenreTix.Data.S.Parameter(_currentParentTable, true); 
					fieldValuePairs[_tableInfo.ParentRecord] = ZenreTix.Data.S.Parameter(_currentParentRecord); 
					fieldValuePairs[_tableInfo.SignOn] = ZenreTix.Data.S.Parameter(_currentSignOn, true); 
					fieldValuePairs[_tableInfo.SignOnTaskEnable] = ZenreTix.Data.S.Parameter(_currentSignOnTaskEnable, true); 
					fieldValuePairs[_tableInfo.SignOnTaskId] = ZenreTix.Data.S.Parameter(_currentSignOnTaskId); 
					fieldValuePairs[_tableInfo.SignOnAssocId] = ZenreTix.Data.S.Parameter(_currentSignOnAssocId); 
					fieldValuePairs[_tableInfo.SignOnTextId] = ZenreTix.Data.S.Parameter(_currentSignOnTextId); 
					fieldValuePairs[_tableInfo.SignOnConfTextId] = ZenreTix.Data.S.Parameter(_currentSignOnConfTextId); 
					fieldValuePairs[_tableInfo.SignOnTriggersAssign] = ZenreTix.Data.S.Parameter(_currentSignOnTriggersAssign, true); 
					fieldValuePairs[_tableInfo.SignOff] = ZenreTix.Data.S.Parameter(_currentSignOff, true); 
					fieldValuePairs[_tableInfo.SignOffTaskEnable] = ZenreTix.Data.S.Parameter(_currentSignOffTaskEnable, true); 
					fieldValuePairs[_tableInfo.SignOffTaskId] = ZenreTix.Data.S.Parameter(_currentSignOffTaskId); 
					fieldValuePairs[_tableInfo.SignOffAssocId] = ZenreTix.Data.S.Parameter(_currentSignOffAssocId); 
					fieldValuePairs[_tableInfo.SignOffTextId] = ZenreTix.Data.S.Parameter(_currentSignOffTextId); 
					fieldValuePairs[_tableInfo.SignOffConfTextId] = ZenreTix.Data.S.Parameter(_currentSignOffConfTextId); 
					fieldValuePairs[_tableInfo.SignOffTriggersAssign] = ZenreTix.Data.S.Parameter(_currentSignOffTriggersAssign, true); 
					fieldValuePairs[_tableInfo.Registered] = ZenreTix.Data.S.Parameter(_currentRegistered); 
					fieldValuePairs[_tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(_currentRegisteredAssociateId); 
					fieldValuePairs[_tableInfo.Updated] = ZenreTix.Data.S.Parameter(_currentUpdated); 
					fieldValuePairs[_tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(_currentUpdatedAssociateId); 
					fieldValuePairs[_tableInfo.UpdatedCount] = ZenreTix.Data.S.Parameter(_currentUpdatedCount, true); 
				}
				else
				{
					// UPDATE ExternalEvent SET EventEnabled=:EventEnabled, EventDate=:EventDate, ParentTable=:ParentTable, ParentRecord=:ParentRecord, SignOn=:SignOn, SignOnTaskEnable=:SignOnTaskEnable, SignOnTaskId=:SignOnTaskId, SignOnAssocId=:SignOnAssocId, SignOnTextId=:SignOnTextId, SignOnConfTextId=:SignOnConfTextId, SignOnTriggersAssign=:SignOnTriggersAssign, SignOff=:SignOff, SignOffTaskEnable=:SignOffTaskEnable, SignOffTaskId=:SignOffTaskId, SignOffAssocId=:SignOffAssocId, SignOffTextId=:SignOffTextId, SignOffConfTextId=:SignOffConfTextId, SignOffTriggersAssign=:SignOffTriggersAssign, Registered=:Registered, RegisteredAssociateId=:RegisteredAssociateId, Updated=:Updated, UpdatedAssociateId=:UpdatedAssociateId, UpdatedCount=:UpdatedCount WHERE ExternalEvent.ExternalEventId=:PKVALUE
					
					if (_currentExternalEventId != _persistedExternalEventId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. ExternalEvent.ExternalEventId) should be the same for an SQL UPDATE command!", true);

					// Only changed columns are added on UPDATE. A field that was edited and then
					// set back to its persisted value is left out, and if nothing changed the
					// collection comes back empty.
					if (_currentEventEnabled != _persistedEventEnabled )
						fieldValuePairs[_tableInfo.EventEnabled] = ZenreTix.Data.S.Parameter(_currentEventEnabled, true); 
						
					if (_currentEventDate != _persistedEventDate )
						fieldValuePairs[_tableInfo.EventDate] = ZenreTix.Data.S.Parameter(_currentEventDate); 
						
					if (_currentParentTable != _persistedParentTable )
						fieldValuePairs[_tableInfo.ParentTable] = ZenreTix.Data.S.Parameter(_currentParentTable, true); 
						
					if (_currentParentRecord != _persistedParentRecord )
						fieldValuePairs[_tableInfo.ParentRecord] = ZenreTix.Data.S.Parameter(_currentParentRecord); 
						
					if (_currentSignOn != _persistedSignOn )
						fieldValuePairs[_tableInfo.SignOn] = ZenreTix.Data.S.Parameter(_currentSignOn, true); 
						
					if (_currentSignOnTaskEnable != _persistedSignOnTaskEnable )
						fieldValuePairs[_tableInfo.SignOnTaskEnable] = ZenreTix.Data.S.Parameter(_currentSignOnTaskEnable, true); 
						
					if (_currentSignOnTaskId != _persistedSignOnTaskId )
						fieldValuePairs[_tableInfo.SignOnTaskId] = ZenreTix.Data.S.Parameter(_currentSignOnTaskId); 
						
					if (_currentSignOnAssocId != _persistedSignOnAssocId )
						fieldValuePairs[_tableInfo.SignOnAssocId] = ZenreTix.Data.S.Parameter(_currentSignOnAssocId); 
						
					if (_currentSignOnTextId != _persistedSignOnTextId )
						fieldValuePairs[_tableInfo.SignOnTextId] = ZenreTix.Data.S.Parameter(_currentSignOnTextId); 
						
					if (_currentSignOnConfTextId != _persistedSignOnConfTextId )
						fieldValuePairs[_tableInfo.SignOnConfTextId] = ZenreTix.Data.S.Parameter(_currentSignOnConfTextId); 
						
					if (_currentSignOnTriggersAssign != _persistedSignOnTriggersAssign )
						fieldValuePairs[_tableInfo.SignOnTriggersAssign] = ZenreTix.Data.S.Parameter(_currentSignOnTriggersAssign, true); 
						
					if (_currentSignOff != _persistedSignOff )
						fieldValuePairs[_tableInfo.SignOff] = ZenreTix.Data.S.Parameter(_currentSignOff, true); 
						
					if (_currentSignOffTaskEnable != _persistedSignOffTaskEnable )
						fieldValuePairs[_tableInfo.SignOffTaskEnable] = ZenreTix.Data.S.Parameter(_currentSignOffTaskEnable, true); 
						
					if (_currentSignOffTaskId != _persistedSignOffTaskId )
						fieldValuePairs[_tableInfo.SignOffTaskId] = ZenreTix.Data.S.Parameter(_currentSignOffTaskId); 
						
					if (_currentSignOffAssocId != _persistedSignOffAssocId )
						fieldValuePairs[_tableInfo.SignOffAssocId] = ZenreTix.Data.S.Parameter(_currentSignOffAssocId); 
						
					if (_currentSignOffTextId != _persistedSignOffTextId )
						fieldValuePairs[_tableInfo.SignOffTextId] = ZenreTix.Data.S.Parameter(_currentSignOffTextId); 
						
					if (_currentSignOffConfTextId != _persistedSignOffConfTextId )
						fieldValuePairs[_tableInfo.SignOffConfTextId] = ZenreTix.Data.S.Parameter(_currentSignOffConfTextId); 
						
					if (_currentSignOffTriggersAssign != _persistedSignOffTriggersAssign )
						fieldValuePairs[_tableInfo.SignOffTriggersAssign] = ZenreTix.Data.S.Parameter(_currentSignOffTriggersAssign, true); 
						
					if (_currentRegistered != _persistedRegistered )
						fieldValuePairs[_tableInfo.Registered] = ZenreTix.Data.S.Parameter(_currentRegistered); 
						
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId )
						fieldValuePairs[_tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(_currentRegisteredAssociateId); 
						
					if (_currentUpdated != _persistedUpdated )
						fieldValuePairs[_tableInfo.Updated] = ZenreTix.Data.S.Parameter(_currentUpdated); 
						
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId )
						fieldValuePairs[_tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(_currentUpdatedAssociateId); 
						
					if (_currentUpdatedCount != _persistedUpdatedCount )
						fieldValuePairs[_tableInfo.UpdatedCount] = ZenreTix.Data.S.Parameter(_currentUpdatedCount, true); 
						
				}
				
				return fieldValuePairs;
			}
		}

		/// <summary>
		/// Gets the current ExternalEventId value.
		/// </summary>
		public virtual int ExternalEventId
		{
			get { return _currentExternalEventId; }
		}

		/// <summary>
		/// Gets or sets the current EventEnabled value.
		/// </summary>
		public virtual short EventEnabled
		{
			get { return _currentEventEnabled; }
			// The guard only skips a redundant store. No notification or dirty flag is raised;
			// dirtiness is always worked out by comparing current with persisted values.
			set { if (_currentEventEnabled != value) _currentEventEnabled = value; }
		}
			

		/// <summary>
		/// Gets or sets the current EventDate value.
		/// </summary>
		public virtual System.DateTime EventDate
		{
			get { return _currentEventDate; }
			set { if (_currentEventDate != value) _currentEventDate = value; }
		}
			

		/// <summary>
		/// Gets or sets the current ParentTable value.
		/// </summary>
		public virtual short ParentTable
		{
			get { return _currentParentTable; }
			set { if (_currentParentTable != value) _currentParentTable = value; }
		}
			

		/// <summary>
		/// Gets or sets the current ParentRecord value.
		/// </summary>
		public virtual int ParentRecord
		{
			get { return _currentParentRecord; }
			set { if (_currentParentRecord != value) _currentParentRecord = value; }
		}
			

		/// <summary>
		/// Gets or sets the current SignOn value.
		/// </summary>
		public virtual short SignOn
		{
			get { return _currentSignOn; }
			set { if (_currentSignOn != value) _currentSignOn = value; }
		}
			

		/// <summary>
		/// Gets or sets the current SignOnTaskEnable value.
		/// </summary>
		public virtual short SignOnTaskEnable
		{
			get { return _currentSignOnTaskEnable; }
			set { if (_currentSignOnTaskEnable != value) _currentSignOnTaskEnable = value; }
		}
			

		/// <summary>
		/// Gets or sets the current SignOnTaskId value.
		/// </summary>
		public virtual int SignOnTaskId
		{
			get { return _currentSignOnTaskId; }
			set { if (_currentSignOnTaskId != value) _currentSignOnTaskId = value; }
		}
			

		/// <summary>
		/// Gets or sets the current SignOnAssocId value.
		/// </summary>
		public virtual int SignOnAssocId
		{
			get { return _currentSignOnAssocId; }
			set { if (_currentSignOnAssocId != value) _currentSignOnAssocId = value; }
		}
			

		/// <summary>
		/// Gets or sets the current SignOnTextId value.
		/// </summary>
		public virtual int SignOnTextId
		{
			get { return _currentSignOnTextId; }
			set { if (_currentSignOnTextId != value) _currentSignOnTextId = value; }
		}
			

		/// <summary>
		/// Gets or sets the current SignOnConfTextId value.
		/// </summary>
		public virtual int SignOnConfTextId
		{
			get { return _currentSignOnConfTextId; }
			set { if (_currentSignOnConfTextId != value) _currentSignOnConfTextId = value; }
		}
			

		/// <summary>
		/// Gets or sets the current SignOnTriggersAssign value.
		/// </summary>
		public virtual short SignOnTriggersAssign
		{
			get { return _currentSignOnTriggersAssign; }
			set { if (_currentSignOnTriggersAssign != value) _currentSignOnTriggersAssign = value; }
		}
			

		/// <summary>
		/// Gets or sets the current SignOff value.
		/// </summary>
		public virtual short SignOff
		{
			get { return _currentSignOff; }
			set { if (_currentSignOff != value) _currentSignOff = value; }
		}
			

		/// <summary>
		/// Gets or sets the current SignOffTaskEnable value.
		/// </summary>
		public virtual short SignOffTaskEnable
		{
			get { return _currentSignOffTaskEnable; }
			set { if (_currentSignOffTaskEnable != value) _currentSignOffTaskEnable = value; }
		}
			

		/// <summary>
		/// Gets or sets the current SignOffTaskId value.
		/// </summary>
		public virtual int SignOffTaskId
		{
			get { return _currentSignOffTaskId; }
			set { if (_currentSignOffTaskId != value) _currentSignOffTaskId = value; }
		}
			

		/// <summary>
		/// Gets or sets the current SignOffAssocId value.
		/// </summary>
		public virtual int SignOffAssocId
		{
			get { return _currentSignOffAssocId; }
			set { if (_currentSignOffAssocId != value) _currentSignOffAssocId = value; }
		}
			

		/// <summary>
		/// Gets or sets the current SignOffTextId value.
		/// </summary>
		public virtual int SignOffTextId
		{
			get { return _currentSignOffTextId; }
			set { if (_currentSignOffTextId != value) _currentSignOffTextId = value; }
		}
			

		/// <summary>
		/// Gets or sets the current SignOffConfTextId value.
		/// </summary>
		public virtual int SignOffConfTextId
		{
			get { return _currentSignOffConfTextId; }
			set { if (_currentSignOffConfTextId != value) _currentSignOffConfTextId = value; }
		}
			

		/// <summary>
		/// Gets or sets the current SignOffTriggersAssign value.
		/// </summary>
		public virtual short SignOffTriggersAssign
		{
			get { return _currentSignOffTriggersAssign; }
			set { if (_currentSignOffTriggersAssign != value) _currentSignOffTriggersAssign = value; }
		}
			

		/// <summary>
		/// Gets or sets the current Registered value.
		/// </summary>
		public virtual System.DateTime Registered
		{
			get { return _currentRegistered; }
			set { if (_currentRegistered != value) _currentRegistered = value; }
		}
			

		/// <summary>
		/// Gets or sets the current RegisteredAssociateId value.
		/// </summary>
		public virtual int RegisteredAssociateId
		{
			get { return _currentRegisteredAssociateId; }
			set { if (_currentRegisteredAssociateId != value) _currentRegisteredAssociateId = value; }
		}
			

		/// <summary>
		/// Gets or sets the current Updated value.
		/// </summary>
		public virtual System.DateTime Updated
		{
			get { return _currentUpdated; }
			set { if (_currentUpdated != value) _currentUpdated = value; }
		}
			

		/// <summary>
		/// Gets or sets the current UpdatedAssociateId value.
		/// </summary>
		public virtual int UpdatedAssociateId
		{
			get { return _currentUpdatedAssociateId; }
			set { if (_currentUpdatedAssociateId != value) _currentUpdatedAssociateId = value; }
		}
			

		/// <summary>
		/// Gets or sets the current UpdatedCount value.
		/// </summary>
		public virtual short UpdatedCount
		{
			get { return _currentUpdatedCount; }
			set { if (_currentUpdatedCount != value) _currentUpdatedCount = value; }
		}
			
		/// <summary>
		/// This method will reset all _current values to the _persisted equivalent.
		/// </summary>
		protected override void Reset()
		{
			// This discards every unsaved edit, the current key included. Calling it on a new row
			// leaves current values at their defaults and clears the -1 key set by SetRowAsNew.
			_currentExternalEventId = _persistedExternalEventId;
			_currentEventEnabled = _persistedEventEnabled;
			_currentEventDate = _persistedEventDate;
			_currentParentTable = _persistedParentTable;
			_currentParentRecord = _persistedParentRecord;
			_currentSignOn = _persistedSignOn;
			_currentSignOnTaskEnable = _persistedSignOnTaskEnable;
			_currentSignOnTaskId = _persistedSignOnTaskId;
			_currentSignOnAssocId = _persistedSignOnAssocId;
			_currentSignOnTextId = _persistedSignOnTextId;
			_currentSignOnConfTextId = _persistedSignOnConfTextId;
			_currentSignOnTriggersAssign = _persistedSignOnTriggersAssign;
			_currentSignOff = _persistedSignOff;
			_currentSignOffTaskEnable = _persistedSignOffTaskEnable;
			_currentSignOffTaskId = _persistedSignOffTaskId;
			_currentSignOffAssocId = _persistedSignOffAssocId;
			_currentSignOffTextId = _persistedSignOffTextId;
			_currentSignOffConfTextId = _persistedSignOffConfTextId;
			_currentSignOffTriggersAssign = _persistedSignOffTriggersAssign;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

		/// <summary>
		/// Sets the persisted values from fields in a <code>SoDataReader</code>.
		/// </summary>
		/// <param name="reader">The <code>SoDataReader</code> that has the data to read.</param>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The row takes on the reader's table info, replacing the one chosen in the
			// constructor. TableInfo and the field-right lookups then refer to the loaded table.
			_tableInfo = (ExternalEventTableInfo)tableInfo;
			// Each column is unboxed directly. A database NULL or a column of a different CLR type
			// throws InvalidCastException here.
			_persistedExternalEventId = (int)reader[_tableInfo.ExternalEventId];
			_persistedEventEnabled = (short)reader[_tableInfo.EventEnabled];
			_persistedEventDate = (System.DateTime)reader[_tableInfo.EventDate];
			_persistedParentTable = (short)reader[_tableInfo.ParentTable];
			_persistedParentRecord = (int)reader[_tableInfo.ParentRecord];
			_persistedSignOn = (short)reader[_tableInfo.SignOn];
			_persistedSignOnTaskEnable = (short)reader[_tableInfo.SignOnTaskEnable];
			_persistedSignOnTaskId = (int)reader[_tableInfo.SignOnTaskId];
			_persistedSignOnAssocId = (int)reader[_tableInfo.SignOnAssocId];
			_persistedSignOnTextId = (int)reader[_tableInfo.SignOnTextId];
			_persistedSignOnConfTextId = (int)reader[_tableInfo.SignOnConfTextId];
			_persistedSignOnTriggersAssign = (short)reader[_tableInfo.SignOnTriggersAssign];
			_persistedSignOff = (short)reader[_tableInfo.SignOff];
			_persistedSignOffTaskEnable = (short)reader[_tableInfo.SignOffTaskEnable];
			_persistedSignOffTaskId = (int)reader[_tableInfo.SignOffTaskId];
			_persistedSignOffAssocId = (int)reader[_tableInfo.SignOffAssocId];
			_persistedSignOffTextId = (int)reader[_tableInfo.SignOffTextId];
			_persistedSignOffConfTextId = (int)reader[_tableInfo.SignOffConfTextId];
			_persistedSignOffTriggersAssign = (short)reader[_tableInfo.SignOffTriggersAssign];
			_persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			// Copying persisted values into current values leaves the row clean straight after a
			// load, so IsDirty is false.
			Reset();
		}




        /// <summary>
        /// Sets the primary key after an INSERT into the database.
        /// </summary>
        /// <param name="primaryKey">The value of the last insert.</param>
		protected override void SetPrimaryKey(int primaryKey)
		{
			
			// Only the current key changes here. The persisted key stays 0 until OnSavedAsync
			// copies it across, so IsNew remains true until the save completes.
			_currentExternalEventId = primaryKey;
				
		}



		/// <summary>
		/// This method is called before the row is saved in the database.
		/// It may be overridden to provide custom functionality in the
		/// subclass.
		/// </summary>
		protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
		{
			// This adds nothing of its own before the save and defers entirely to the base.
			await base.OnSaveAsync(batchSave);
		}

		/// <summary>
		/// This method is called after the row is saved in the database.
		/// It may be overridden to provide custom functionality in the
		/// subclass.
		/// </summary>
		/// <param name="bSucceeded">Indicates success.</param>
		protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
		{
            // Persisted values are copied from current values only after a successful INSERT or
            // UPDATE. After a failed save the row keeps its edits and stays dirty, so it can be
            // saved again.
            if (bSucceeded)
            {
                // For any other kind of statement the persisted values are left untouched.
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    // After an INSERT this copies the key that SetPrimaryKey placed in the current
                    // field. That makes the persisted key non-zero, so IsNew becomes false and
                    // later saves use UPDATE.
                    _persistedExternalEventId = _currentExternalEventId;
                    _persistedEventEnabled = _currentEventEnabled;
                    _persistedEventDate = _currentEventDate;
                    _persistedParentTable = _currentParentTable;
                    _persistedParentRecord = _currentParentRecord;
                    _persistedSignOn = _currentSignOn;
                    _persistedSignOnTaskEnable = _currentSignOnTaskEnable;
                    _persistedSignOnTaskId = _currentSignOnTaskId;
                    _persistedSignOnAssocId = _currentSignOnAssocId;
                    _persistedSignOnTextId = _currentSignOnTextId;
                    _persistedSignOnConfTextId = _currentSignOnConfTextId;
                    _persistedSignOnTriggersAssign = _currentSignOnTriggersAssign;
                    _persistedSignOff = _currentSignOff;
                    _persistedSignOffTaskEnable = _currentSignOffTaskEnable;
                    _persistedSignOffTaskId = _currentSignOffTaskId;
                    _persistedSignOffAssocId = _currentSignOffAssocId;
                    _persistedSignOffTextId = _currentSignOffTextId;
                    _persistedSignOffConfTextId = _currentSignOffConfTextId;
                    _persistedSignOffTriggersAssign = _currentSignOffTriggersAssign;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }
            }
			// The base handler runs after the persisted values are refreshed, so it sees the row
			// as clean.
			await base.OnSavedAsync(bSucceeded);
		}

		/// <summary>
		/// Validates the row before it is saved.
		/// </summary>
		/// <param name="rowValidator">Use this object to validate the fields in this row.</param>
		public override void Validate(RowValidator rowValidator)
		{
            // Each current field is passed by ref, so the validator may rewrite it. A rewrite that
            // changes a value can make the row dirty or add that column to the UPDATE.
            rowValidator.ValidateField(ref _currentExternalEventId, _tableInfo.ExternalEventId);
            rowValidator.ValidateField(ref _currentEventEnabled, _tableInfo.EventEnabled);
            rowValidator.ValidateField(ref _currentEventDate, _tableInfo.EventDate);
            rowValidator.ValidateField(ref _currentParentTable, _tableInfo.ParentTable);
            rowValidator.ValidateField(ref _currentParentRecord, _tableInfo.ParentRecord);
            rowValidator.ValidateField(ref _currentSignOn, _tableInfo.SignOn);
            rowValidator.ValidateField(ref _currentSignOnTaskEnable, _tableInfo.SignOnTaskEnable);
            rowValidator.ValidateField(ref _currentSignOnTaskId, _tableInfo.SignOnTaskId);
            rowValidator.ValidateField(ref _currentSignOnAssocId, _tableInfo.SignOnAssocId);
            rowValidator.ValidateField(ref _currentSignOnTextId, _tableInfo.SignOnTextId);
            rowValidator.ValidateField(ref _currentSignOnConfTextId, _tableInfo.SignOnConfTextId);
            rowValidator.ValidateField(ref _currentSignOnTriggersAssign, _tableInfo.SignOnTriggersAssign);
            rowValidator.ValidateField(ref _currentSignOff, _tableInfo.SignOff);
            rowValidator.ValidateField(ref _currentSignOffTaskEnable, _tableInfo.SignOffTaskEnable);
            rowValidator.ValidateField(ref _currentSignOffTaskId, _tableInfo.SignOffTaskId);
            rowValidator.ValidateField(ref _currentSignOffAssocId, _tableInfo.SignOffAssocId);
            rowValidator.ValidateField(ref _currentSignOffTextId, _tableInfo.SignOffTextId);
            rowValidator.ValidateField(ref _currentSignOffConfTextId, _tableInfo.SignOffConfTextId);
            rowValidator.ValidateField(ref _currentSignOffTriggersAssign, _tableInfo.SignOffTriggersAssign);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }


		/// <summary>
		/// Creates an ExternalEventRow using a custom search.
		/// </summary>
		/// <param name="query">The custom search query.</param>
		/// <returns>An ExternalEventRow row filled with the first result in the result set or an Empty ExternalEventRow if not found.</returns>
		public static ExternalEventRow GetFromCustomSearch(CustomSearch query)
		{
			// This is the synchronous counterpart of GetFromCustomSearchAsync and loads through
			// the search the same way.
			return query.ToExternalEventRow();
		}

		/// <summary>
		/// An abstract index class for ExternalEvent that provides methods to create the return values.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class ExternalEventRowIdxBase : IdxBase<ExternalEventTableInfo>
        {
			public static implicit operator ExternalEventRow(ExternalEventRowIdxBase pThis)
			{
			    return pThis.ToExternalEventRow();
			}

			public static implicit operator ExternalEventRows(ExternalEventRowIdxBase pThis)
			{
			    return pThis.ToExternalEventRows();
			}

			/// <summary>
			/// Constructs a new instance of <see cref="ExternalEventRowIdxBase"/>.
			/// </summary>
            protected ExternalEventRowIdxBase() : base(TablesInfo.GetExternalEventTableInfo())
            {
            }

			/// <summary>
            /// Gets the ExternalEventTableInfo object wrapped by this object.
            /// </summary>
            /// <value>A <code>ExternalEventTableInfo</code> object.</value>
			/// <remarks>Obsolete use the <see cref="TableInfo"/> property instead.</remarks>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public ExternalEventTableInfo ExternalEventTableInfo
			{
				// This returns the same object as the inherited TableInfo.
				get { return TableInfo; }
			}

            /// <summary>
			/// Creates a new ExternalEventRow object and calls LoadRow on it with this idx object.
			/// </summary>
			/// <returns>A ExternalEventRow row.</returns>
			[Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
			public async Task<ExternalEventRow> ToExternalEventRowAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
			{
				// A null handler is passed on, so no custom per-row handling is done.
				return await ToExternalEventRowAsync((ITableRowLoadHandler)null, cancellationToken);
			}

			/// <summary>
			/// Creates a new ExternalEventRow object and calls LoadRow on it with this idx object using an <see cref="ITableRowLoadHandler"/>.
			/// </summary>
			/// <param name="handler">The <see cref="ITableRowLoadHandler"/> instance to use.</param>
			/// <returns>A new ExternalEventRow row.</returns>
			[Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
			public async Task<ExternalEventRow> ToExternalEventRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
			{
				// The index is passed to the row's constructor, so the row uses this index's table
				// info.
				ExternalEventRow row = (ExternalEventRow)ClassFactory.Create(typeof(ExternalEventRow), new object[]{ this });
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			/// <summary>
			/// Creates an ExternalEventRows object and calls LoadRows on it with this idx object.
			/// </summary>
			/// <returns>An ExternalEventRows rows collection.</returns>
			[Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
			public async Task<ExternalEventRows> ToExternalEventRowsAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
			{
				// A null factory is passed on, so every row is loaded without custom handling.
				return await ToExternalEventRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
			}

			/// <summary>
			/// Creates an ExternalEventRows object and calls LoadRows on it with this idx object and an <see cref="ITableRowLoadHandlerFactory"/>.
			/// </summary>
			/// <param name="tableRowHandlerFactory">The <see cref="ITableRowLoadHandlerFactory"/> to allow optional custom handling for each row.</param>
			/// <returns>An ExternalEventRows rows collection.</returns>
			[Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
			public async Task<ExternalEventRows> ToExternalEventRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
			{
				// The rows collection is given this index so that it loads with the same
				// restriction and table info.
				ExternalEventRows rows = new ExternalEventRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

			/// <summary>
			/// Creates a new ExternalEventRow object and calls LoadRow on it with this idx object.
			/// </summary>
			/// <returns>A ExternalEventRow row.</returns>
			public ExternalEventRow ToExternalEventRow()
			{
				return ToExternalEventRow((ITableRowLoadHandler)null);
			}
			/// <summary>
			/// Creates a new ExternalEventRow object and calls LoadRow on it with this idx object using an <see cref="ITableRowLoadHandler"/>.
			/// </summary>
			/// <param name="handler">The <see cref="ITableRowLoadHandler"/> instance to use.</param>
			/// <returns>A new ExternalEventRow row.</returns>
			public ExternalEventRow ToExternalEventRow(ITableRowLoadHandler handler)
			{
				ExternalEventRow row = (ExternalEventRow)ClassFactory.Create(typeof(ExternalEventRow), new object[]{ this });
				row.RowLoad(handler);
				return row;
			}

			/// <summary>
			/// Creates an ExternalEventRows object and calls LoadRows on it with this idx object.
			/// </summary>
			/// <returns>An ExternalEventRows rows collection.</returns>
			public ExternalEventRows ToExternalEventRows()
			{
				return ToExternalEventRows((ITableRowLoadHandlerFactory)null);
			}
			/// <summary>
			/// Creates an ExternalEventRows object and calls LoadRows on it with this idx object and an <see cref="ITableRowLoadHandlerFactory"/>.
			/// </summary>
			/// <param name="tableRowHandlerFactory">The <see cref="ITableRowLoadHandlerFactory"/> to allow optional custom handling for each row.</param>
			/// <returns>An ExternalEventRows rows collection.</returns>
			public ExternalEventRows ToExternalEventRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				ExternalEventRows rows = new ExternalEventRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
        }

        /// <summary>
		/// A class that provides idx access to the ExternalEvent rows in the database.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class ExternalEventRowIdx : ExternalEventRowIdxBase
        {
        }

        /// <summary>
        /// This class is used for queries based on the primary key idx.
        /// Use this class to create idx with ExternalEvent.ExternalEventId values.
        /// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxExternalEventId : ExternalEventRowIdx
	    {
            private int _externalEventId;

            public IdxExternalEventId(int externalEventId)
            {
                _externalEventId = externalEventId;
            }

            /// <summary>
            /// The requested id goes into the current key while the persisted key stays 0. If
            /// nothing is found, the returned row keeps that id but is still new and dirty.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ExternalEventRow)baseRow)._currentExternalEventId = _externalEventId;
            }

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
                get
                {
				    // The search matches a single row by exact primary key value.
				    return TableInfo.ExternalEventId.Equal(ZenreTix.Data.S.Parameter(_externalEventId));
                }
			}		
		}

		/// <summary>
		/// This class is used for custom queries.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : ExternalEventRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			/// <summary>
			/// Constructs a new instance of <see cref="CustomSearch"/>.
			/// </summary>
			public CustomSearch()
			{
				// The order-by starts empty, ready for callers to fill in. The restriction starts
				// as null, which leaves the search unrestricted until one is set.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// A custom search does not put a key into the row. A row that is not found keeps all
			/// its defaults.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			protected override Restriction InnerRestriction
			{
				get { return _restriction; }
			}

			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// Sets/Gets the restriction (where clause) use by the search.
			/// </summary>
			public Restriction Restriction
			{
				get { return _restriction; }
				// Setting this replaces any chain built with RestrictionAnd or RestrictionOr.
				// Setting it to null removes the filter entirely.
				set { _restriction = value; }
			}

			/// <summary>
			/// Gets the OrderBy with the order to use.
			/// </summary>
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			} 

			/// <summary>
			/// Adds a restriction to a previously restriction using the AND operation.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// Restrictions fold from the left. Starting with A, then adding RestrictionAnd(B)
				// and then RestrictionOr(C) gives (A AND B) OR C, not A AND (B OR C).
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Adds a restriction to a previously restriction using the OR operation.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// With no restriction yet, the right-hand side simply becomes the restriction, so
				// the first call of either method starts the chain.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
    }
}
